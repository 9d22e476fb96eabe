/*
 * Each frame sets this object's local x to the target's local x times followSpeed, and leaves y
 * and z unchanged.
 */
using UnityEngine;

public class FollowMove : MonoBehaviour 
{
	public Transform followTarget;
	public float followSpeed = 0.8f;

	void Update () 
	{
		float x = followTarget.localPosition.x;
		Vector3 pos = transform.localPosition;
		pos.x = x * followSpeed;
		
		transform.localPosition = pos;
	}
}

/*
 * Destroys its own GameObject destroyDelayTime seconds after Start runs.
 */
using UnityEngine;

public class DelayDestroy : MonoBehaviour {

    public float destroyDelayTime = 1.0f;

    void Start () {
        Destroy(this.gameObject, destroyDelayTime);
    }

}

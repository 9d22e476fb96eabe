/*
 * Moves an implementer to a 2D position, either at once or through an IEnumerator.
 */
using System.Collections;
using UnityEngine;

public interface IReposition
{
	IEnumerator Reposition_IEnumerator (Vector2 pos);
	void Reposition (Vector2 pos);
}

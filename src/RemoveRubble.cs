/*
 * Destroys the other GameObject as soon as a collision with this object begins.
 */
using UnityEngine;

public class RemoveRubble : MonoBehaviour
{
	void OnCollisionEnter(Collision col)
	{
		Destroy (col.gameObject);
	}

}

/*
 * Spins this object steadily around its own up axis, once per frame.
 */
using UnityEngine;

public class Rotate_Object : MonoBehaviour {


	public float speed = 1f;					//rotate speed

	
	void Update(){								

		// Scaling by deltaTime makes speed degrees per second: speed 90 turns a quarter turn each
		// second at any frame rate.
		this.transform.Rotate(Vector3.up * Time.deltaTime * speed);			//rotation itself

	}
}

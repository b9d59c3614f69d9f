using System;
using UnityEngine;

[Serializable]
public class WheelData_
{
	public float rotation;
	public WheelCollider coll;					//wheel collider
	public Transform graphic;					//object rotates

	public float maxSteerAngle;		// max angle to steer
	/// <summary>
	/// Minus one means no skidmark has been placed yet.
	/// </summary>
	public int lastSkidMark = -1;		// index of last skidmark
	public bool powered;				// affected by motor
	public bool handbraked;				// affected by handbrake
	public Quaternion originalRotation;	// original rotation
}

/*
 * Reports the car's speed as the length of its Rigidbody's velocity.
 */
using UnityEngine;

public class Car : MonoBehaviour {
	public float Speed => GetComponent<Rigidbody>().velocity.magnitude;
}

/*
 * Holds the look sensitivity in one static value, 1 until something sets it.
 */
using UnityEngine;

public class MouseLook : MonoBehaviour {

	public static float sensitivity=1;
}

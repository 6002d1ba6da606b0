/*
 * Sets a static flag, shared by every instance, whenever any collider enters this trigger.
 */
using UnityEngine;

public class axeBladetrig : MonoBehaviour {

	public static bool isCut;

	void OnTriggerEnter (Collider other) {
		isCut = true;
	}
}

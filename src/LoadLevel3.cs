/*
 * Any collider entering this trigger calls AutoFade to load "Scene1-2" with black.
 */
using UnityEngine;

public class LoadLevel3 : MonoBehaviour {
	void OnTriggerEnter(Collider other) {
		AutoFade.LoadLevel("Scene1-2", 1, 1, Color.black);
	}
}

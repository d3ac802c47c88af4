/*
 * Any collider entering this trigger calls AutoFade to load "Scene3" with black.
 */
using UnityEngine;

public class LoadLevel2 : MonoBehaviour {
	void OnTriggerEnter(Collider other) {
		AutoFade.LoadLevel("Scene3", 1, 1, Color.black);
	}
}

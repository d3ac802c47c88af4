/*
 * Any collider entering this trigger calls AutoFade to load "Intro2" with black.
 */
using UnityEngine;

public class LoadLevel : MonoBehaviour {
	void OnTriggerEnter(Collider other) {
		AutoFade.LoadLevel("Intro2", 2, 2, Color.black);
	}
}

/*
 * Any collider entering this trigger calls AutoFade to load "Scene2-1" with black.
 */
using UnityEngine;

public class LoadLevel4 : MonoBehaviour {
	void OnTriggerEnter(Collider other) {
		AutoFade.LoadLevel("Scene2-1", 1, 1, Color.black);
	}
}

/*
 * Only a collider tagged "Player" makes AutoFade load "Scene2" with red.
 */
using UnityEngine;

public class Loadlevel6 : MonoBehaviour {
	void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Player") {
			AutoFade.LoadLevel("Scene2", 1, 1, Color.red);
		}
	}
}

/*
 * Only a collider tagged "Player" makes AutoFade load "Finish" with white.
 */
using UnityEngine;

public class LoadLevelFinish : MonoBehaviour {
	void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Player") {
			AutoFade.LoadLevel("Finish", 1, 1, Color.white);
		}
	}
}

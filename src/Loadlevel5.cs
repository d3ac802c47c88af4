/*
 * Only a collider tagged "Player" makes AutoFade load "GameOver" with white.
 */
using UnityEngine;

public class Loadlevel5 : MonoBehaviour {
	void OnTriggerEnter(Collider other) {
		if (other.gameObject.tag == "Player") {
			AutoFade.LoadLevel("GameOver", 2, 2, Color.white);
		}
	}
}

/*
 * Either quits the application or calls AutoFade to load "Intro" with white.
 */
using UnityEngine;

public class LoadLevel100 : MonoBehaviour {
	
	void QuitGame() {
		Debug.Log("Game is exiting..");
		Application.Quit();
	}
	
	void StartGame() {
		AutoFade.LoadLevel("Intro", 2, 2, Color.white);
	}
}

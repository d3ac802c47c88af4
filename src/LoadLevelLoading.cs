/*
 * Seven seconds after Start, loads "Intro", passing 0 where other loaders pass 1 or 2.
 */
using UnityEngine;

public class LoadLevelLoading : MonoBehaviour {
	void Start() {
		Invoke("nextScene", 7);
	}
	
	void nextScene() {
		AutoFade.LoadLevel("Intro", 0, 2, Color.black);
	}
}

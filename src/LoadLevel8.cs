/*
 * Thirteen seconds after Start, Invoke runs nextScene, which loads "Scene2" with black.
 */
using UnityEngine;

public class LoadLevel8 : MonoBehaviour {
	void Start() {
		Invoke("nextScene", 13);
	}
	
	void nextScene() {
		AutoFade.LoadLevel("Scene2", 2, 2, Color.black);
	}
}

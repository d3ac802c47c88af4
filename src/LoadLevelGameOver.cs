/*
 * Ten seconds after Start, Invoke runs nextScene, which loads "Scene2-1" with black.
 */
using UnityEngine;

public class LoadLevelGameOver : MonoBehaviour {
	void Start() {
		Invoke("nextScene", 10);
	}
	
	void nextScene() {
		AutoFade.LoadLevel("Scene2-1", 2, 2, Color.black);
	}
}

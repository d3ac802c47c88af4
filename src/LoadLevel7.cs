/*
 * Invoke finds nextScene by its name string twenty seconds after Start, then loads "Scene1".
 */
using UnityEngine;

public class LoadLevel7 : MonoBehaviour {
	void Start() {
		Invoke("nextScene", 20);
	}
	
	void nextScene() {
		AutoFade.LoadLevel("Scene1", 2, 2, Color.black);
	}
}

using System;
using UnityEngine;

// Plays the engine's part for the menu scene: start, ten frames, quit.
static class Program {
	static void Main() {
		GameObject menu = new GameObject().AddComponent<LoadLevel100>().gameObject;
		menu.SendMessage("StartGame");
		for (int frame = 0; frame < 10; frame++) {
			Engine.Step(0.5f);
			Console.WriteLine($"{Time.time}s {Application.loadedLevelName} {GUI.drawn}");
		}
		menu.SendMessage("QuitGame");
	}
}

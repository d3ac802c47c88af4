/*
 * The tests drive the stub engine in half-second frames, spawning trigger zones, a timed scene,
 * the menu or a fade, and check the recorded level name and what GUI last drew.
 */
using UnityEngine;
using Xunit;

// The engine is static: each test ends its fade, on a level of its own.
public class JobTests {
	static string Play(float seconds) {
		// The loop runs while the sum of frames is below seconds, so Play(2) steps four frames,
		// Play(0.5) one and Play(4.5) nine.
		for (float time = 0; time < seconds; time += 0.5f) Engine.Step(0.5f);
		return Application.loadedLevelName;
	}

	static void Enter<T>(string tag) where T : Component, new() {
		new GameObject().AddComponent<T>().gameObject.SendMessage("OnTriggerEnter", new GameObject { tag = tag }.AddComponent<Collider>());
	}

	[Fact]
	public void ZoneLoadsForAnyCollider() {
		Enter<LoadLevel2>("Untagged");
		Assert.Equal("Scene3", Play(2));
	}

	[Fact]
	public void PlayerZoneLoadsForThePlayerAlone() {
		Enter<Loadlevel5>("Untagged");
		Play(0.5f);
		// An untagged collider must leave nothing drawn.
		Assert.Null(GUI.drawn);
		Enter<Loadlevel5>("Player");
		Assert.Equal("GameOver", Play(4));
	}

	[Fact]
	public void TimedSceneLoadsAfterItsDelay() {
		new GameObject().AddComponent<LoadLevel7>();
		Play(20);
		// After twenty seconds nothing is drawn yet.
		Assert.Null(GUI.drawn);
		Assert.Equal("Scene1", Play(4.5f));
	}

	[Fact]
	public void MenuStartsAndQuits() {
		GameObject menu = new GameObject().AddComponent<LoadLevel100>().gameObject;
		menu.SendMessage("StartGame");
		Assert.Equal("Intro", Play(4));
		menu.SendMessage("QuitGame");
		Assert.True(Application.quit);
	}

	[Fact]
	public void FadeCoversLoadsAndClears() {
		AutoFade.LoadLevel("Level", 1, 1, Color.red);
		Play(0.5f);
		Assert.Equal("RGBA(1.000, 0.000, 0.000, 0.500)", GUI.drawn.ToString());
		Play(0.5f);
		// This call arrives after two frames, while the fade-in is still running, so it is dropped
		// and the level stays Level.
		AutoFade.LoadLevel("Ignored", 0, 0, Color.black);
		Assert.Equal("Level", Play(1));
		Assert.Null(GUI.drawn);
	}
}

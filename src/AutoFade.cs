/*
 * A single AutoFade, created on first use and marked to persist across level loads, runs one fade
 * coroutine at a time. The coroutine raises the overlay's alpha from 0 towards 1, loads the level,
 * then lowers the alpha again. OnGUI covers the whole screen in that colour while fading is set.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Fades the screen to a colour, loads the level and fades back; ignores calls mid-fade.
/// </summary>
public class AutoFade : MonoBehaviour {
	static AutoFade instance;
	bool fading;
	Color overlay;

	public static void LoadLevel(string level, float fadeOutTime, float fadeInTime, Color color) {
		if (instance == null) {
			instance = new GameObject().AddComponent<AutoFade>();
			DontDestroyOnLoad(instance.gameObject);
		}
		if (!instance.fading) instance.StartCoroutine(instance.Fade(level, fadeOutTime, fadeInTime, color));
	}

	IEnumerator Fade(string level, float fadeOutTime, float fadeInTime, Color color) {
		fading = true;
		overlay = color;
		// Alpha follows elapsed frame time. With fadeOutTime 1 and half-second frames it reads 0,
		// then 0.5, and then the level loads. A zero time skips the loop.
		for (float time = 0; time < fadeOutTime; time += Time.deltaTime) {
			overlay.a = time / fadeOutTime;
			yield return null;
		}
		Application.LoadLevel(level);
		for (float time = 0; time < fadeInTime; time += Time.deltaTime) {
			overlay.a = 1 - time / fadeInTime;
			yield return null;
		}
		fading = false;
	}

	void OnGUI() {
		if (fading) {
			GUI.color = overlay;
			GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), Texture2D.whiteTexture);
		}
	}
}

/*
 * Drives a progress window: Awake caches the child label, slider and version label, and show and
 * hide toggle the window while updating the hint text and slider value.
 */
using UnityEngine;

public class DownloadPanel : MonoBehaviour {
	public static DownloadPanel instance;

	GameObject window;

	UILabel hint;
	UISlider slider;
	UILabel version;

	void Awake () {
		instance = this;

		window = transform.Find ("Window").gameObject;
		hint = window.transform.Find ("Label").GetComponent<UILabel> ();
		slider = window.transform.Find ("Slider").GetComponent<UISlider> ();
		version = window.transform.Find ("Version").GetComponent<UILabel> ();
	}

	// Use this for initialization
	void Start () {
		version.text = "v" + Application.version;
	}

	public void show(string txt, float p) {
		window.SetActive (true);
		// Logs only when the message changes, so repeated progress updates with the same text add
		// one log entry.
		if (hint.text != txt + "......") {
			DebugManager.instance.addLog (txt);
		}
		hint.text = txt + "......";
		slider.value = p;
	}

	public void hide() {
		window.SetActive (false);
	}

	public bool isActive() {
		// Uses activeInHierarchy, so this stays false after show if a parent object is inactive.
		return window.activeInHierarchy;
	}
}

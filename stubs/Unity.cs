// Stand-in for Unity and NGUI: a game object is its own transform and holds one component.
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace UnityEngine {
	public class MonoBehaviour {
		public GameObject gameObject;
		public GameObject transform => gameObject;
	}

	public class GameObject {
		GameObject parent;
		bool active = true;
		Dictionary<string, GameObject> children = new ();
		MonoBehaviour component;

		public GameObject (string name, GameObject parent = null) {
			this.parent = parent;
			parent?.children[name] = this;
		}

		public GameObject gameObject => this;
		public GameObject transform => this;
		public bool activeInHierarchy => active && parent?.activeInHierarchy != false;
		/// <summary>
		/// A missing name throws here; Unity returns null.
		/// </summary>
		public GameObject Find (string name) => children[name];
		public T GetComponent<T> () where T : class => component as T;
		public void SetActive (bool value) => active = value;

		public T AddComponent<T> () where T : MonoBehaviour, new () {
			component = new T { gameObject = this };
			// Start runs at once here; Unity runs it later, before the first Update.
			foreach (var message in new[] { "Awake", "Start" })
				typeof (T).GetMethod (message, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke (component, null);
			return (T)component;
		}
	}

	public static class Application {
		public static string version = "1.0";
	}
}

public class UILabel : MonoBehaviour { public string text; }
public class UISlider : MonoBehaviour { public float value; }

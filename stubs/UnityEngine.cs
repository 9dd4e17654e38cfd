// Stand-in for the Unity engine, which is not rebuilt: only the members that the scripts and the example call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class SerializeField : Attribute { }

	public class HideInInspector : Attribute { }

	public class Object {
		public string name;
	}

	public class Sprite : Object { }

	public class Transform : Object { }

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform => this.gameObject.transform;
	}

	public class MonoBehaviour : Component { }

	public class GameObject : Object {
		public GameObject(string name) {
			this.name = name;
		}

		public T AddComponent<T>() where T : Component, new() {
			T component = new T { gameObject = this };
			this.components.Add(component);
			// Awake is sent even on an inactive object, unlike Unity, which delays it until first
			// activation.
			Send(component, "Awake");
			if (this.activeSelf) {
				Send(component, "OnEnable");
			}
			return component;
		}

		public void SetActive(bool value) {
			if (value != this.activeSelf) {
				this.activeSelf = value;
				foreach (Component component in this.components) {
					Send(component, value ? "OnEnable" : "OnDisable");
				}
			}
		}

		private static void Send(Component component, string message) =>
			component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);

		/// <summary>
		/// This name is not the GameObject's, unlike Unity, where the two share one name.
		/// </summary>
		public Transform transform = new Transform();

		public bool activeSelf = true;

		private List<Component> components = new List<Component>();
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text;
	}

	public class Image : MonoBehaviour {
		public Sprite sprite;
	}

	public class Button : MonoBehaviour {
		public Events.UnityEvent onClick = new Events.UnityEvent();
	}
}

namespace UnityEngine.Events {
	public delegate void UnityAction();

	public class UnityEvent {
		public void AddListener(UnityAction call) => this.calls += call;

		public void RemoveListener(UnityAction call) => this.calls -= call;

		public void Invoke() => this.calls?.Invoke();

		private UnityAction calls;
	}
}

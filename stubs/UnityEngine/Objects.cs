// Stand-in for the Unity engine: objects, components and behaviours, only the members that the
// game's scripts call. No physics, rendering or audio: see Player for the loop that drives them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		public string tag { get; set; }
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get { return GetComponent<Transform>(); } }

		internal GameObject() { }

		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }

		public T AddComponent<T>() where T : Component
		{
			var component = (T)Activator.CreateInstance(typeof(T), true);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		// Like Unity, both finds see active objects only.
		public static GameObject Find(string name) { return Player.objects.FirstOrDefault(o => o.name == name && Player.Active(o)); }

		public static GameObject FindGameObjectWithTag(string tag) { return Player.objects.FirstOrDefault(o => o.tag == tag && Player.Active(o)); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
	}

	public class Behaviour : Component { }

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var coroutine = new Coroutine { routine = routine };
			Player.coroutines.Add(coroutine);
			coroutine.Next();
			return coroutine;
		}

		public Coroutine StartCoroutine(string methodName) { return StartCoroutine((IEnumerator)Player.Call(this, methodName)); }

		public static void print(object message) { Player.Log("print: " + message); }
	}

	public sealed class Coroutine
	{
		internal IEnumerator routine;
		internal float wait;
		internal WWW www;

		internal void Next()
		{
			wait = 0;
			www = null;
			if (!routine.MoveNext()) { Player.coroutines.Remove(this); return; }
			if (routine.Current is WaitForSeconds) wait = ((WaitForSeconds)routine.Current).seconds;
			www = routine.Current as WWW;
		}

		// A WWW holds the frame for up to its real length while the answer is on its way.
		internal bool Ready()
		{
			if (www != null) return ((IAsyncResult)www.task).AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(Player.step));
			wait -= Time.deltaTime;
			return wait <= 0;
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public RequireComponent(Type requiredComponent) { }
	}

	public class Transform : Component
	{
		internal Vector3 euler;
		public Vector3 position { get; set; }

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			euler = new Vector3((euler.x + xAngle) % 360, (euler.y + yAngle) % 360, (euler.z + zAngle) % 360);
		}
	}

	public sealed class RectTransform : Transform { }

	public class Collider : Component { }

	public class Collision { }

	public class Texture : Object { }

	public sealed class AudioClip : Object { }

	public sealed class AudioListener
	{
		public static bool pause { get; set; }
	}

	public sealed class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip)
		{
			if (!AudioListener.pause) Player.Log("sound: " + (clip == null ? "none" : clip.name));
		}
	}

	public sealed class Animator : Behaviour
	{
		internal readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public void SetBool(string name, bool value) { bools[name] = value; }
	}

	public sealed class LineRenderer : Component
	{
		internal Vector3[] points = new Vector3[0];
		public void SetVertexCount(int count) { points = new Vector3[count]; }
		public void SetPosition(int index, Vector3 position) { points[index] = position; }
	}
}

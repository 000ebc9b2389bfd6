// Stand-in for the Unity engine: the uGUI button and input field, and the event that a button
// raises when it is pressed.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		readonly List<UnityAction> calls = new List<UnityAction>();
		public void AddListener(UnityAction call) { calls.Add(call); }
		public void Invoke() { foreach (var call in calls.ToArray()) call(); }
	}
}

namespace UnityEngine.UI
{
	public class Button : Behaviour
	{
		public class ButtonClickedEvent : Events.UnityEvent { }

		public bool interactable { get; set; } = true;
		public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();
	}

	public class InputField : Behaviour
	{
		string value = string.Empty;
		public int characterLimit { get; set; }

		public string text
		{
			get { return value; }
			set { this.value = characterLimit > 0 && value.Length > characterLimit ? value.Substring(0, characterLimit) : value; }
		}
	}
}

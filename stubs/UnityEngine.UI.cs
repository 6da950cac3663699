// Stand-in for Unity's UI (UnityEngine.UI) and scene-management namespaces: only what the scripts,
// the example and the tests use. Nothing is drawn; the state is kept for the scripts to read.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
		public Color color = Color.black;
		public FontStyle fontStyle;
	}

	public class Image : Behaviour
	{
		public Color color = Color.white;
	}

	/// <summary>
	/// The value stays within minValue..maxValue; a new maxValue clamps it again.
	/// </summary>
	public class Slider : Behaviour
	{
		public float minValue;
		float wartosc;
		float maksimum = 1f;

		public float value
		{
			get { return wartosc; }
			set { wartosc = Math.Max(minValue, Math.Min(maksimum, value)); }
		}

		public float maxValue
		{
			get { return maksimum; }
			set
			{
				maksimum = value;
				this.value = wartosc;
			}
		}
	}

	/// <summary>
	/// onClick holds the handlers that a click runs, as wired in a scene.
	/// </summary>
	public class Button : Behaviour
	{
		public bool interactable = true;
		public readonly List<Action> onClick = new List<Action>();
	}
}

namespace UnityEngine.SceneManagement
{
	// Only named by a using in upgradescript.cs; the scenes are loaded through Application.LoadLevel.
	public static class SceneManager { }
}

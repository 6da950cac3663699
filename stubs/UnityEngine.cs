// Stand-in for the Unity engine, which is not rebuilt here: only the members that the scripts in
// src/, the example and the tests call, behaving as the scripts rely on. Engine runs the frames
// that Unity's player runs; there is no renderer, no sound device and no browser.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public GameObject parent;
		bool aktywny = true;
		internal readonly List<Component> komponenty = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
		}

		public bool activeSelf { get { return aktywny; } }

		public bool activeInHierarchy { get { return aktywny && (parent == null || parent.activeInHierarchy); } }

		public void SetActive(bool value)
		{
			aktywny = value;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			Component c = (Component)Activator.CreateInstance(componentType);
			c.gameObject = this;
			komponenty.Add(c);
			return c;
		}

		public T GetComponent<T>()
		{
			foreach (Component c in komponenty)
				if (c is T t)
					return t;
			return default(T);
		}

		// Itself first, then its children, depth first.
		public T GetComponentInChildren<T>()
		{
			T t = GetComponent<T>();
			foreach (GameObject o in Engine.objects)
				if (t == null && o.parent == this)
					t = o.GetComponentInChildren<T>();
			return t;
		}

		// Itself first, then its parents.
		public T GetComponentInParent<T>()
		{
			T t = GetComponent<T>();
			return t != null || parent == null ? t : parent.GetComponentInParent<T>();
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>() { return gameObject.GetComponentInChildren<T>(); }
		public T GetComponentInParent<T>() { return gameObject.GetComponentInParent<T>(); }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool poAwake, poStart;
	}

	public class Renderer : Component { }

	public class MeshFilter : Component { }

	/// <summary>
	/// The part of Unity's player that the scripts rely on: the objects of the loaded scene, the
	/// scenes that Application.LoadLevel can load, and the frame loop.
	/// </summary>
	public static class Engine
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		internal static string nastepnaScena;
		static readonly Dictionary<string, MethodInfo> metody = new Dictionary<string, MethodInfo>();

		/// <summary>
		/// Drops the current scene's objects and builds the scene registered under that name; its
		/// scripts get Awake and Start during the load, before the next frame or click.
		/// </summary>
		public static void LoadScene(string name)
		{
			nastepnaScena = null;
			objects.Clear();
			scenes[name]();
			Przygotuj();
		}

		/// <summary>
		/// Awake once for each script on an active object, then Start once for each enabled one;
		/// gives back all the scripts of the scene.
		/// </summary>
		static List<MonoBehaviour> Przygotuj()
		{
			List<MonoBehaviour> skrypty = new List<MonoBehaviour>();
			foreach (GameObject o in objects)
				foreach (Component c in o.komponenty)
					if (c is MonoBehaviour m)
						skrypty.Add(m);
			foreach (MonoBehaviour m in skrypty)
				if (!m.poAwake && m.gameObject.activeInHierarchy)
				{
					m.poAwake = true;
					Wywolaj(m, "Awake");
				}
			foreach (MonoBehaviour m in skrypty)
				if (m.poAwake && !m.poStart && m.enabled && m.gameObject.activeInHierarchy)
				{
					m.poStart = true;
					Wywolaj(m, "Start");
				}
			return skrypty;
		}

		/// <summary>
		/// One frame: Awake and Start for scripts that became active, then Update while enabled; a
		/// level asked for during the frame loads at its end.
		/// </summary>
		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			foreach (MonoBehaviour m in Przygotuj())
				if (m.poStart && m.enabled && m.gameObject.activeInHierarchy)
					Wywolaj(m, "Update");
			if (nastepnaScena != null)
				LoadScene(nastepnaScena);
		}

		// The scripts declare their messages as private methods; Unity finds them by name.
		static void Wywolaj(MonoBehaviour m, string nazwa)
		{
			string klucz = m.GetType().FullName + "." + nazwa;
			if (!metody.TryGetValue(klucz, out MethodInfo metoda))
				metody[klucz] = metoda = m.GetType().GetMethod(nazwa, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (metoda != null)
				Run(() => metoda.Invoke(m, null));
		}

		/// <summary>
		/// Runs a script's code as Unity does: an exception is logged and the frame goes on.
		/// </summary>
		public static void Run(Action kod)
		{
			try
			{
				kod();
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e is TargetInvocationException ? e.InnerException : e);
			}
		}
	}

	public static class Application
	{
		public static void LoadLevel(string name)
		{
			Engine.nastepnaScena = name;
		}

		// No browser here: the address is printed.
		public static void OpenURL(string url)
		{
			Console.WriteLine("open URL: " + url);
		}
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Mathf
	{
		// Halves round to even, as in Unity.
		public static float Round(float f) { return (float)Math.Round(f); }
		public static int RoundToInt(float f) { return (int)Math.Round(f); }
	}

	public static class Random
	{
		static readonly System.Random los = new System.Random();

		// The upper bound is left out.
		public static int Range(int min, int max) { return los.Next(min, max); }

		// The upper bound is included.
		public static float Range(float min, float max) { return min + (max - min) * (los.Next(0x1000001) / (float)0x1000000); }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color red { get { return new Color(1f, 0f, 0f, 1f); } }
		public static Color blue { get { return new Color(0f, 0f, 1f, 1f); } }
		public static Color yellow { get { return new Color(1f, 0.92f, 0.016f, 1f); } }
		public static Color green { get { return new Color(0f, 1f, 0f, 1f); } }
		public static Color magenta { get { return new Color(1f, 0f, 1f, 1f); } }
		public static Color cyan { get { return new Color(0f, 1f, 1f, 1f); } }
		public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }
		public static Color black { get { return new Color(0f, 0f, 0f, 1f); } }

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}

	public enum FontStyle
	{
		Normal,
		Bold,
		Italic,
		BoldAndItalic
	}

	public class HideInInspector : Attribute { }

	public static class AudioListener
	{
		public static bool pause;
	}

	public class AudioClip
	{
		public string name;
	}

	public class AudioSource : Behaviour
	{
		// No sound device here: the clip's name is printed, and nothing while the listener is paused.
		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			if (!AudioListener.pause)
				Console.WriteLine("sound: " + clip.name);
		}
	}

	/// <summary>
	/// Values live in memory; Save writes them to PlayerPrefs.txt in the working folder, which is
	/// read back on first use.
	/// </summary>
	public static class PlayerPrefs
	{
		const string Plik = "PlayerPrefs.txt";
		static Dictionary<string, object> wartosci;

		static Dictionary<string, object> Wartosci
		{
			get
			{
				if (wartosci == null)
				{
					wartosci = new Dictionary<string, object>();
					if (File.Exists(Plik))
						foreach (string linia in File.ReadAllLines(Plik))
						{
							string[] czesci = linia.Split('\t');
							if (czesci[0] == "i")
								wartosci[czesci[1]] = int.Parse(czesci[2], CultureInfo.InvariantCulture);
							else
								wartosci[czesci[1]] = float.Parse(czesci[2], CultureInfo.InvariantCulture);
						}
				}
				return wartosci;
			}
		}

		public static void SetInt(string key, int value) { Wartosci[key] = value; }
		public static int GetInt(string key) { return Wartosci.TryGetValue(key, out object v) && v is int i ? i : 0; }
		public static void SetFloat(string key, float value) { Wartosci[key] = value; }
		public static float GetFloat(string key) { return Wartosci.TryGetValue(key, out object v) && v is float f ? f : 0f; }
		public static void DeleteAll() { Wartosci.Clear(); }

		public static void Save()
		{
			List<string> linie = new List<string>();
			foreach (KeyValuePair<string, object> w in Wartosci)
				linie.Add((w.Value is int ? "i\t" : "f\t") + w.Key + "\t" + ((IFormattable)w.Value).ToString(null, CultureInfo.InvariantCulture));
			File.WriteAllLines(Plik, linie);
		}
	}
}

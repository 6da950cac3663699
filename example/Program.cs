// The example that does Unity's part on the stand-in in stubs/: it loads a scene (Sceny.cs), runs
// the frames and delivers the button clicks typed on standard input, one command a line:
//   click NAME     runs the button's handlers, then one frame
//   wait SECONDS   runs frames of 1/60 s for that long
//   show [NAME]    the active texts and buttons, or one object's state
// At the end of the input the preferences are saved, as Unity saves them on quit.
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public const float Klatka = 1f / 60f;

	public static void Main(string[] args)
	{
		Sceny.Zarejestruj();
		Engine.LoadScene(args.Length > 0 ? args[0] : "sa");
		Engine.Frame(Klatka);
		string linia;
		while ((linia = Console.ReadLine()) != null)
			Polecenie(linia);
		PlayerPrefs.Save();
	}

	static void Polecenie(string linia)
	{
		string[] czesci = linia.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		string argument = czesci.Length > 1 ? czesci[1].Trim() : null;
		if (czesci.Length == 0)
			return;
		if (czesci[0] == "click" && argument != null)
			Kliknij(argument);
		else if (czesci[0] == "wait" && float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float sekundy))
			Czekaj(sekundy);
		else if (czesci[0] == "show" && argument == null)
			Pokaz();
		else if (czesci[0] == "show")
			Pokaz(argument);
		else
			Console.WriteLine("unknown command: " + linia.Trim());
	}

	public static GameObject Znajdz(string nazwa)
	{
		return Engine.objects.Find(o => o.name == nazwa);
	}

	/// <summary>
	/// Runs the handlers of button NAME if its object is active and interactable, else says why;
	/// then one frame.
	/// </summary>
	public static void Kliknij(string nazwa)
	{
		GameObject obiekt = Znajdz(nazwa);
		Button przycisk = obiekt == null ? null : obiekt.GetComponent<Button>();
		if (przycisk == null)
		{
			Console.WriteLine("no button named " + nazwa);
			return;
		}
		if (!obiekt.activeInHierarchy)
			Console.WriteLine(nazwa + " is not active");
		else if (!przycisk.interactable)
			Console.WriteLine(nazwa + " is not interactable");
		else
			foreach (Action akcja in przycisk.onClick.ToArray())
				Engine.Run(akcja);
		Engine.Frame(Klatka);
	}

	public static void Czekaj(float sekundy)
	{
		for (int i = 0; i < Math.Round(sekundy / Klatka); i++)
			Engine.Frame(Klatka);
	}

	// Each active text as name: text, then the names of the active buttons.
	static void Pokaz()
	{
		List<string> przyciski = new List<string>();
		foreach (GameObject o in Engine.objects.ToArray())
		{
			if (!o.activeInHierarchy)
				continue;
			if (o.GetComponent<Text>() != null)
				Console.WriteLine(o.name + ": " + o.GetComponent<Text>().text);
			if (o.GetComponent<Button>() != null)
				przyciski.Add(o.name);
		}
		Console.WriteLine("buttons: " + string.Join(" ", przyciski));
	}

	static void Pokaz(string nazwa)
	{
		GameObject o = Znajdz(nazwa);
		if (o == null)
		{
			Console.WriteLine("no object named " + nazwa);
			return;
		}
		Console.WriteLine(nazwa + (o.activeInHierarchy ? " (active)" : " (not active)"));
		Text tekst = o.GetComponent<Text>();
		if (tekst != null)
			Console.WriteLine("  Text: \"" + tekst.text + "\" " + tekst.color + " " + tekst.fontStyle);
		Image obraz = o.GetComponent<Image>();
		if (obraz != null)
			Console.WriteLine("  Image: " + obraz.color + (obraz.enabled ? "" : " (disabled)"));
		Slider suwak = o.GetComponent<Slider>();
		if (suwak != null)
			Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "  Slider: {0} of {1}..{2}", suwak.value, suwak.minValue, suwak.maxValue));
		Button przycisk = o.GetComponent<Button>();
		if (przycisk != null)
			Console.WriteLine("  Button: " + (przycisk.interactable ? "interactable" : "not interactable") + ", " + przycisk.onClick.Count + " handler(s)");
	}
}

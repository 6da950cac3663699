using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each test loads its scene as the example builds it, from the statics that the program starts
/// with (a fresh process in Unity), with no saved preferences.
/// </summary>
public abstract class Scena
{
	static readonly List<(FieldInfo, object)> Poczatek = Zapamietaj();

	static List<(FieldInfo, object)> Zapamietaj()
	{
		List<(FieldInfo, object)> pola = new List<(FieldInfo, object)>();
		foreach (Type typ in typeof(MANAGERscript).Assembly.GetTypes())
			foreach (FieldInfo pole in typ.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!pole.IsLiteral && !pole.IsInitOnly && !typ.ContainsGenericParameters)
					pola.Add((pole, Kopia(pole.GetValue(null))));
		return pola;
	}

	static object Kopia(object wartosc)
	{
		return wartosc is Array tablica ? tablica.Clone() : wartosc;
	}

	protected Scena(string scena)
	{
		PlayerPrefs.DeleteAll();
		Uruchom(scena);
	}

	// Starts the program again on that scene; the preferences stay.
	protected static void Uruchom(string scena)
	{
		foreach ((FieldInfo pole, object wartosc) in Poczatek)
			pole.SetValue(null, Kopia(wartosc));
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		AudioListener.pause = false;
		Sceny.Zarejestruj();
		Engine.LoadScene(scena);
		Engine.Frame(Program.Klatka);
	}

	protected static GameObject Obiekt(string nazwa)
	{
		return Program.Znajdz(nazwa);
	}

	protected static T Skrypt<T>(string nazwa)
	{
		return Obiekt(nazwa).GetComponent<T>();
	}

	protected static string Tekst(string nazwa)
	{
		return Skrypt<Text>(nazwa).text;
	}

	protected static bool Aktywny(string nazwa)
	{
		return Obiekt(nazwa).activeInHierarchy;
	}

	protected static void Kliknij(params string[] nazwy)
	{
		foreach (string nazwa in nazwy)
			Program.Kliknij(nazwa);
	}

	// What the code printed: sounds played and addresses opened.
	protected static string Wyjscie(Action kod)
	{
		TextWriter dawne = Console.Out;
		StringWriter wyjscie = new StringWriter();
		Console.SetOut(wyjscie);
		try
		{
			kod();
		}
		finally
		{
			Console.SetOut(dawne);
		}
		return wyjscie.ToString();
	}
}

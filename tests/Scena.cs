using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;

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
		foreach ((FieldInfo pole, object wartosc) in Poczatek)
			pole.SetValue(null, Kopia(wartosc));
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		AudioListener.pause = false;
		PlayerPrefs.DeleteAll();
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

	protected static void Kliknij(params string[] nazwy)
	{
		foreach (string nazwa in nazwy)
			Program.Kliknij(nazwa);
	}
}

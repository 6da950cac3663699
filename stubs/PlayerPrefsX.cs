// Stand-in for PlayerPrefsX, the outside helper that SAVEScript uses to keep bools and arrays: the
// members it calls, stored through PlayerPrefs. A key never set gives false or an empty array.
using System;
using UnityEngine;

public static class PlayerPrefsX
{
	public static void SetBool(string name, bool value) { PlayerPrefs.SetInt(name, value ? 1 : 0); }
	public static bool GetBool(string name) { return PlayerPrefs.GetInt(name) == 1; }

	public static void SetIntArray(string key, int[] intArray) { Zapisz(key, intArray, PlayerPrefs.SetInt); }
	public static int[] GetIntArray(string key) { return Wczytaj(key, PlayerPrefs.GetInt); }
	public static void SetBoolArray(string key, bool[] boolArray) { Zapisz(key, boolArray, SetBool); }
	public static bool[] GetBoolArray(string key) { return Wczytaj(key, GetBool); }
	public static void SetFloatArray(string key, float[] floatArray) { Zapisz(key, floatArray, PlayerPrefs.SetFloat); }
	public static float[] GetFloatArray(string key) { return Wczytaj(key, PlayerPrefs.GetFloat); }

	// An array keeps its length under its key and each value under key|index.
	static void Zapisz<T>(string key, T[] tablica, Action<string, T> zapisz)
	{
		PlayerPrefs.SetInt(key, tablica.Length);
		for (int i = 0; i < tablica.Length; i++)
			zapisz(key + "|" + i, tablica[i]);
	}

	static T[] Wczytaj<T>(string key, Func<string, T> wczytaj)
	{
		T[] tablica = new T[PlayerPrefs.GetInt(key)];
		for (int i = 0; i < tablica.Length; i++)
			tablica[i] = wczytaj(key + "|" + i);
		return tablica;
	}
}

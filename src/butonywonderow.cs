/*
 * Opens and closes a wonder panel together with its cover object, and turns this object's Image
 * green once the linked WonderBulid reports a Wynik of 2.
 */
using UnityEngine;

public class butonywonderow : MonoBehaviour {

	public GameObject zakrywacz;
	public GameObject panel;

	public WonderBulid pasownycud;

	public void clickpanel()
	{
		zakrywacz.SetActive (true);
		panel.SetActive (true);
	}

	public void paneloffwonder()
	{
		zakrywacz.SetActive (false);
		panel.SetActive (false);
	}

	void Start () {
		
	}

	void Update () {

		if(pasownycud.Wynik == 2)
		{
			GetComponent<UnityEngine.UI.Image> ().color = Color.green;
		}
	}
}

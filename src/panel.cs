/*
 * Gives paired on and off handlers for the map, tech, stat and options panels. Each handler acts
 * on one panel only, so several can be open at once, and closing one leaves the others as they
 * are.
 */
using UnityEngine;

public class panel : MonoBehaviour {

	public GameObject Mapapanel;
	public GameObject Techpanel;
	public GameObject Statpanel;
	public GameObject Opcjepanel;

	public void ClickMapaOn()
	{
		Mapapanel.SetActive(true);

	}

	public void ClickMapaOff()
	{
		Mapapanel.SetActive(false);
	}

	public void ClickTechOn()
	{
		Techpanel.SetActive(true);
	}


	public void ClickTechOff()
	{
		Techpanel.SetActive(false);
	}

	public void ClickStatOn()
	{
		Statpanel.SetActive(true);
	}

	public void ClickStatOff()
	{
		Statpanel.SetActive(false);
	}

	public void ClickOpcjeOn()
	{
		Opcjepanel.SetActive(true);
	}

	public void ClickOpcjeOff()
	{
		Opcjepanel.SetActive(false);
	}
	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {
		
	}
}

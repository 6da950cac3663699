/*
 * Steps through a ten-page tutorial. open1 hides the stat, tech and army panels and shows the
 * first page, the blocker and the exit control. Each later openN hides the previous page and shows
 * the next, so the pages are meant to be opened in order. open5 to open7 keep the army panel
 * visible, and open9 does the same for the tech panel. exitturorial closes everything from any
 * step.
 */
using UnityEngine;

public class help : MonoBehaviour {

	public GameObject statpanel;
	public GameObject tutorial1;
	public GameObject blokada;
	public GameObject tutorial2;
	public GameObject tutorial3;
	public GameObject tutorial4;
	public GameObject tutorial5;
	public GameObject tutorial6;
	public GameObject tutorial7;
	public GameObject tutorial8;
	public GameObject tutorial9;
	public GameObject tutorial10;
	public GameObject techpanel;
	public GameObject armypanel;
	public GameObject exittut;


	public void open1()
	{
		armypanel.SetActive(false);
		techpanel.SetActive (false);
		statpanel.SetActive(false);
		tutorial1.SetActive(true);
		blokada.SetActive(true);
		exittut.SetActive (true);
	}

	public void open2()
	{
		tutorial1.SetActive(false);
		tutorial2.SetActive(true);
		blokada.SetActive(true);
	}

	public void open3()
	{
		tutorial2.SetActive(false);
		tutorial3.SetActive(true);
		blokada.SetActive(true);
	}

	public void open4()
	{
		tutorial3.SetActive(false);
		tutorial4.SetActive(true);
		blokada.SetActive(true);
	}
	public void open5()
	{
		// The army panel is shown from this step until open8 hides it again.
		armypanel.SetActive(true);
		tutorial4.SetActive(false);
		tutorial5.SetActive(true);
		blokada.SetActive(true);
	}
	public void open6()
	{
		tutorial5.SetActive(false);
		tutorial6.SetActive(true);
		blokada.SetActive(true);
	}
	public void open7()
	{
		tutorial6.SetActive(false);
		tutorial7.SetActive(true);
		blokada.SetActive(true);
	}
	public void open8()
	{
		armypanel.SetActive(false);
		tutorial7.SetActive(false);
		tutorial8.SetActive(true);
		blokada.SetActive(true);
	}
	public void open9()
	{
		// The tech panel appears only for page 9 and is hidden by open10.
		techpanel.SetActive(true);
		tutorial8.SetActive(false);
		tutorial9.SetActive(true);
		blokada.SetActive(true);
	}
	public void open10()
	{
		techpanel.SetActive(false);
		tutorial9.SetActive(false);
		tutorial10.SetActive(true);
		blokada.SetActive(true);
	}

	public void exitturorial()
	{
		// Hides every page whatever step was reached, so it can be called mid-tutorial; statpanel
		// stays hidden as open1 left it.
		armypanel.SetActive(false);
		techpanel.SetActive(false);
		tutorial1.SetActive(false);
		tutorial2.SetActive(false);
		tutorial3.SetActive(false);
		tutorial4.SetActive(false);
		tutorial5.SetActive(false);
		tutorial6.SetActive(false);
		tutorial7.SetActive(false);
		tutorial8.SetActive(false);
		tutorial9.SetActive(false);
		tutorial10.SetActive(false);
		blokada.SetActive(false);
		exittut.SetActive (false);
	}

	void Update () {
		
	}
}

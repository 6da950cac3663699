/*
 * Runs one building button whose purchase is a multi-click cycle counted in klik1_4. When a click
 * moves the counter from 0 to 1, Update charges buldCost from MANAGERscript.CASH and raises the
 * price by MANAGERscript.buldmulti. Later ClickUp calls advance the counter, and at 6 it adds one
 * to Wynik and goes back to 0. BuldStage steps Bstage1_4 on its own, and Update shows the image
 * for that stage. Every frame Wynik drives income into the resource chosen by C1_A2_T3.
 */
using UnityEngine;
using UnityEngine.UI;

public class buldScriptE2 : MonoBehaviour {


	/// <summary>
	/// Chooses which resource Wynik feeds in Update: 1 for CASH, 2 for ARMY, 3 for TECH; any other
	/// value earns nothing.
	/// </summary>
	public int C1_A2_T3;

	public float buldCost;
	public float ZarobekBud;

	public AudioClip click_sound;
	public AudioSource click_soundS;

	[HideInInspector] public int klik1_4;
	[HideInInspector] public int Bstage1_4;
	[HideInInspector] public int Wynik;

	public GameObject zakrywacz;

	public Text textDown;
	public Text textUp;
	public Image disable;
	public Image imageBlank;
	public Image image1;
	public Image image2;
	public Image image3;
	public Image image4;

	public void ClickUp()
	{
		klik1_4 ++;
	}

	public void BuldStage()
	{
		// Runs through 1 to 5 and wraps, so from 5 the next call goes back to 1, and from the
		// starting 0 the first call gives 1.
		if(Bstage1_4 < 5)
		{
			Bstage1_4 ++;
		}
		else
		{
			Bstage1_4 = 1;
		}
	}

	public void sound_on_click()
	{
		click_soundS.PlayOneShot(click_sound, 100f);
	}

	// Update is called once per frame
	void Update () {

		// The lock applies only between cycles; once a cycle has started the button stays
		// clickable whatever CASH holds.
		if(klik1_4 == 0 && buldCost > MANAGERscript.CASH)
		{
			zakrywacz.GetComponent<Button>().interactable = false;
			disable.enabled = true;
		}
		else
		{
			zakrywacz.GetComponent<Button>().interactable = true;
			disable.enabled = false;
		}

		if(klik1_4 == 1)
		{
			// Setting the counter to 2 right away means the charge runs once per cycle; e.g. cost
			// 100 with buldmulti 1.15 charges 100 and the next purchase costs 115.
			MANAGERscript.CASH -= buldCost;
			buldCost *= MANAGERscript.buldmulti;
			klik1_4 = 2;
		}

		if(klik1_4 == 6)
		{
			Wynik += 1;
			klik1_4 = 0;
		}


		switch(Bstage1_4)
		{
		case 1:
			imageBlank.enabled = true;
			image1.enabled = false;
			image2.enabled = false;
			image3.enabled = false;
			image4.enabled = false;
			break;
		case 2:
			imageBlank.enabled = false;
			image1.enabled = true;
			image2.enabled = false;
			image3.enabled = false;
			image4.enabled = false;
			break;
		case 3:
			imageBlank.enabled = false;
			image1.enabled = false;
			image2.enabled = true;
			image3.enabled = false;
			image4.enabled = false;
			break;
		case 4:
			imageBlank.enabled = false;
			image1.enabled = false;
			image2.enabled = false;
			image3.enabled = true;
			image4.enabled = false;
			break;
		case 5:
			imageBlank.enabled = false;
			image1.enabled = false;
			image2.enabled = false;
			image3.enabled = false;
			image4.enabled = true;
			break;

		default:
			break;
		}

		switch(C1_A2_T3)
		{
		case 1:
			// The per-frame gain is scaled by Time.deltaTime, so the rate per second does not
			// depend on the frame rate.
			MANAGERscript.CASH += Wynik * buldScript.bustmnoznikC * buldScript.atakstop * buldScript.EarnSpeedC * ZarobekBud * Time.deltaTime;
			break;
		case 2:
			MANAGERscript.ARMY += Wynik * buldScript.bustmnoznikA * buldScript.atakstop * buldScript.EarnSpeedA * ZarobekBud * Time.deltaTime;
			break;
		case 3:
			MANAGERscript.TECH += Wynik * buldScript.bustmnoznikT * buldScript.atakstop * buldScript.EarnSpeedT * ZarobekBud * Time.deltaTime;
			break;

		default:
			break;
		}

		if(buldCost > 1000000000000000f)
		{
			textUp.text = "" + (buldCost / 1000000000000000f).ToString ("n3") + " Quadrillion";
		}
		else if(buldCost > 1000000000000f)
		{
			textUp.text = "" + (buldCost / 1000000000000f).ToString ("n3") + " Trillion";
		}
		else if(buldCost > 1000000000f)
		{
			textUp.text = "" + (buldCost / 1000000000f).ToString ("n3") + " Bilion";
		}
		else if(buldCost > 1000000f)
		{
			textUp.text = "" + (buldCost / 1000000f).ToString ("n3") + " Milion";
		}
		else
		{
			textUp.text = "" + Mathf.Round(buldCost).ToString ("n0");
		}

		if(klik1_4 != 8 && klik1_4 != 0)
		{
			textUp.text = string.Empty;
		}


		textDown.text = "" + Wynik;
	}
}

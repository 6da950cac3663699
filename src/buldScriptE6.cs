/*
 * Drives the seven-stage version of the building button. In klik1_4, a 0 to 1 step makes Update
 * take buldCost from MANAGERscript.CASH and scale the price by MANAGERscript.buldmulti. The
 * counter then runs up to 8, which adds one to Wynik and resets it to 0. BuldStage cycles
 * Bstage1_4 through 1 to 7, and the matching image alone is shown. Every frame, Wynik earns into
 * the resource picked by C1_A2_T3 and the labels are rewritten.
 */
using UnityEngine;
using UnityEngine.UI;

public class buldScriptE6 : MonoBehaviour {


	/// <summary>
	/// Income target for Update: 1 means CASH, 2 ARMY, 3 TECH; other values switch income off.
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
	public Image image5;
	public Image image6;

	public void ClickUp()
	{
		klik1_4 ++;
	}

	public void BuldStage()
	{
		// Counts 1 to 7 and then wraps to 1, one step per blank or image; the initial 0 steps to
		// 1.
		if(Bstage1_4 < 7)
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

		// Only an idle cycle with a price above CASH disables the button and shows the cover
		// image.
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

		// Moving to 2 immediately stops a second charge on the next frame; e.g. cost 1,000 with
		// buldmulti 1.2 takes 1,000 and leaves 1,200 as the next price.
		if(klik1_4 == 1)
		{
			MANAGERscript.CASH -= buldCost;
			buldCost *= MANAGERscript.buldmulti;
			klik1_4 = 2;
		}

		// The eighth step finishes the building: Wynik rises by one and the counter returns to 0,
		// so a new purchase can start.
		if(klik1_4 == 8)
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
			image5.enabled = false;
			image6.enabled = false;
			break;
		case 2:
			imageBlank.enabled = false;
			image1.enabled = true;
			image2.enabled = false;
			image3.enabled = false;
			image4.enabled = false;
			image5.enabled = false;
			image6.enabled = false;
			break;
		case 3:
			imageBlank.enabled = false;
			image1.enabled = false;
			image2.enabled = true;
			image3.enabled = false;
			image4.enabled = false;
			image5.enabled = false;
			image6.enabled = false;
			break;
		case 4:
			imageBlank.enabled = false;
			image1.enabled = false;
			image2.enabled = false;
			image3.enabled = true;
			image4.enabled = false;
			image5.enabled = false;
			image6.enabled = false;
			break;
		case 5:
			imageBlank.enabled = false;
			image1.enabled = false;
			image2.enabled = false;
			image3.enabled = false;
			image4.enabled = true;
			image5.enabled = false;
			image6.enabled = false;
			break;
		case 6:
			imageBlank.enabled = false;
			image1.enabled = false;
			image2.enabled = false;
			image3.enabled = false;
			image4.enabled = false;
			image5.enabled = true;
			image6.enabled = false;
			break;
		case 7:
			imageBlank.enabled = false;
			image1.enabled = false;
			image2.enabled = false;
			image3.enabled = false;
			image4.enabled = false;
			image5.enabled = false;
			image6.enabled = true;
			break;

		default:
			break;
		}

		// The yield is Wynik times the shared multipliers from buldScript, ZarobekBud and
		// Time.deltaTime, giving a steady rate per second.
		switch(C1_A2_T3)
		{
		case 1:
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

		// Suffix and divisor come from the largest scale the price exceeds; e.g. 3,000,000,000,000
		// shows 3.000 with the trillion suffix.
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

		// Cost is hidden while a cycle is under way; at 8 the cycle has already reset to 0.
		if(klik1_4 != 8 && klik1_4 != 0)
		{
			textUp.text = string.Empty;
		}


		textDown.text = "" + Wynik;
	}
}

/*
 * Works like the smaller building buttons but has six stage images. The first click of a klik1_4
 * cycle charges buldCost from MANAGERscript.CASH and multiplies the price by
 * MANAGERscript.buldmulti. Further clicks count up to 7, which adds one finished building to Wynik
 * and rewinds the counter to 0. BuldStage steps the displayed image from 1 to 6. Update also feeds
 * Wynik-based income into CASH, ARMY or TECH each frame and refreshes the price and count labels.
 */
using UnityEngine;
using UnityEngine.UI;

public class buldScriptE5 : MonoBehaviour {


	/// <summary>
	/// Resource selector read by the income switch: 1 for CASH, 2 for ARMY, 3 for TECH; any other
	/// value gives no income.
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

	public void ClickUp()
	{
		klik1_4 ++;
	}

	public void BuldStage()
	{
		// Wraps after 6 back to 1, giving blank plus five images; a fresh 0 becomes 1 on the first
		// call.
		if(Bstage1_4 < 6)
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

		// Locking needs both an idle cycle and a price above CASH, so a cycle already under way
		// can always be clicked on.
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
			// Charge and price growth happen once, because the counter jumps straight to 2; e.g.
			// 200 with buldmulti 1.1 takes 200 and sets the next price to 220.
			MANAGERscript.CASH -= buldCost;
			buldCost *= MANAGERscript.buldmulti;
			klik1_4 = 2;
		}

		// Completing the cycle at 7 is the only place Wynik grows, and returning to 0 allows the
		// next purchase.
		if(klik1_4 == 7)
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
			break;
		case 2:
			imageBlank.enabled = false;
			image1.enabled = true;
			image2.enabled = false;
			image3.enabled = false;
			image4.enabled = false;
			image5.enabled = false;
			break;
		case 3:
			imageBlank.enabled = false;
			image1.enabled = false;
			image2.enabled = true;
			image3.enabled = false;
			image4.enabled = false;
			image5.enabled = false;
			break;
		case 4:
			imageBlank.enabled = false;
			image1.enabled = false;
			image2.enabled = false;
			image3.enabled = true;
			image4.enabled = false;
			image5.enabled = false;
			break;
		case 5:
			imageBlank.enabled = false;
			image1.enabled = false;
			image2.enabled = false;
			image3.enabled = false;
			image4.enabled = true;
			image5.enabled = false;
			break;
		case 6:
			imageBlank.enabled = false;
			image1.enabled = false;
			image2.enabled = false;
			image3.enabled = false;
			image4.enabled = false;
			image5.enabled = true;
			break;

		default:
			break;
		}

		// Each finished building adds Wynik times the buldScript multipliers, ZarobekBud and the
		// frame time, so production scales linearly with Wynik.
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

		// Uses the largest scale the price exceeds, e.g. 2,500,000,000 shows 2.500 with the
		// billion suffix; one million or less is rounded to whole units with group separators.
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

		// Cost is hidden while a cycle is under way; at 7 the cycle has already reset to 0.
		if(klik1_4 != 7 && klik1_4 != 0)
		{
			textUp.text = string.Empty;
		}


		textDown.text = "" + Wynik;
	}
}

/*
 * Runs a battle between static MyArmy and HisArmy. While both are positive, each frame every side
 * loses the other's strength times fighttime plus a random share of it, and atakclick applies a
 * ten-times larger random share on demand. The slider shows MyArmy's share of the total.
 * atackbreak ends the fight, returns MyArmy to ARMY, stores HisArmy for the attacked country and
 * hides this object.
 */
using UnityEngine;
using UnityEngine.UI;

public class testpaska : MonoBehaviour {

	public PodbojScript podbojj;

	public Slider healthBarSlider;
	public static float MyArmy = 0;
	public static float HisArmy = 0;
	public static float fighttime = 0.000005f;
	public static float armiawraca = 0;

	public Text myarmy_text;
	public Text hisarmy_text;

	/// <summary>
	/// The fields are static, so their values outlive this object being disabled; this restores the
	/// starting values before a new fight.
	/// </summary>
	public void resetstatic()
	{
		MyArmy = 0;
		HisArmy = 0;
		fighttime = 0.000005f;
		armiawraca = 0;
	}
	void Start () {
		
	}

	public void atackbreak()
	{
		MANAGERscript.CzyToczySieWalka = false;
		MANAGERscript.testpowrotuarmi = false;
		MANAGERscript.czywygaszaczdziala = false;
		// Every building's income is multiplied by atakstop, so setting it to 1 restores full
		// income after the fight.
		buldScript.atakstop = 1f;
		MANAGERscript.ARMY += MyArmy;
		podbojj.WalkaZaczeta = false;

		// The defender's remaining strength is written back to its country slot, so a later attack
		// starts from what is left.
		podbojj.TabArmiaKraju[podbojj.NrKraju] = HisArmy;
		gameObject.SetActive(false);

	}

	public void atakclick()
	{
		if(MyArmy > 0 && HisArmy > 0)
		{
			MyArmy = MyArmy - (HisArmy * fighttime + Random.Range((float)(0.001 * HisArmy),(float)(0.009 * HisArmy)));
			// HisArmy's loss uses MyArmy already reduced on the line above, so the player's losses
			// are applied first in each exchange.
			HisArmy = HisArmy - (MyArmy * fighttime + Random.Range((float)(0.001 * MyArmy),(float)(0.009 * MyArmy)));
		}
	}

	// Update is called once per frame
	void Update () {

		if(MyArmy > 0 && HisArmy > 0)
		{
			// e.g. HisArmy 1,000,000 with fighttime 0.000005 removes 5 plus a random 100 to 900
			// from MyArmy this frame.
			MyArmy = MyArmy - (HisArmy * fighttime + Random.Range((float)(0.0001 * HisArmy),(float)(0.0009 * HisArmy)));
			HisArmy = HisArmy - (MyArmy * fighttime + Random.Range((float)(0.0001 * MyArmy),(float)(0.0009 * MyArmy)));
			// The bar's fill is MyArmy divided by both armies together, so an even fight sits at
			// 0.5.
			healthBarSlider.value = MyArmy / (HisArmy+MyArmy);

			// armiawraca is updated only while both sides are positive, so after the fight it
			// keeps MyArmy from the last exchange.
			armiawraca = MyArmy;
		}



		if(MyArmy > 1000000000000000f)
		{
			myarmy_text.text = "" + (MyArmy / 1000000000000000f).ToString ("n2") + " Quadrillion";
		}
		else if(MyArmy > 1000000000000f)
		{
			myarmy_text.text = "" + (MyArmy / 1000000000000f).ToString ("n2") + " Trillion";
		}
		else if(MyArmy > 1000000000f)
		{
			myarmy_text.text = "" + (MyArmy / 1000000000f).ToString ("n2") + " Billion";
		}
		else if(MyArmy > 1000000f)
		{
			myarmy_text.text = "" + (MyArmy / 1000000f).ToString ("n2") + " Million";
		}
		else
		{
			myarmy_text.text = "" + Mathf.Round(MyArmy).ToString("n0");
		}


		if(HisArmy > 1000000000000000f)
		{
			hisarmy_text.text = "" + (HisArmy / 1000000000000000f).ToString ("n2") + " Quadrillion";
		}
		else if(HisArmy > 1000000000000f)
		{
			hisarmy_text.text = "" + (HisArmy / 1000000000000f).ToString ("n2") + " Trillion";
		}
		else if(HisArmy > 1000000000f)
		{
			hisarmy_text.text = "" + (HisArmy / 1000000000f).ToString ("n2") + " Billion";
		}
		else if(HisArmy > 1000000f)
		{
			hisarmy_text.text = "" + (HisArmy / 1000000f).ToString ("n2") + " Million";
		}
		else
		{
			hisarmy_text.text = "" + Mathf.Round(HisArmy).ToString("n0");
		}
	}
}

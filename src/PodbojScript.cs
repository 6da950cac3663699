/*
 * Shows a panel of stats for a country chosen on the map and starts attacks on it. The country is
 * tracked by the index NrKraju. Each aN button handler sets that index, fills the panel from the
 * parallel per-country tables, and sends the country's army to MANAGERscript. A Walka method moves
 * part of MANAGERscript.ARMY into testpaska to start a battle. Each frame, Update credits one-time
 * rewards for conquered countries, settles a finished battle into czypodbite and TabArmiaKraju,
 * and tints the map buttons green or white.
 */
using UnityEngine;
using UnityEngine.UI;

public class PodbojScript : MonoBehaviour
{
	public GameObject pasekkwalki;
	public GameObject PanelPanstwa;
	public int NrKraju;
	public Text textNazwaKraju;
	public Text textArmiaKraju;
	public Text textGoldGain;
	public Text textArmyGain;
	public Text textTechGain;
	public GameObject picNarra;
	public GameObject picNiwia;
	public GameObject picKovu;
	public GameObject picVenga;
	public GameObject picKapsh;
	public GameObject Atakbutton25;
	public GameObject Atakbutton50;
	public GameObject Atakbutton100;
	/// <summary>
	/// Conquest flag per country index. Index 0 is never set here, and Update reads entries 1 to
	/// 37.
	/// </summary>
	public bool [] czypodbite = new bool[44];
	public GameObject[] buttony;

	/// <summary>
	/// Per-country tables are parallel and keyed by NrKraju, with index 0 as an all-zero "Home"
	/// row. The army, gain and one-time-flag arrays hold 38 entries (0 to 37), so every country
	/// index used here must stay at or below 37.
	/// </summary>
	private string[] NazwaKraju = new string[]{"Home","Revir","Dent","Omni","Prus","Kont",
			"Badent","Nordent","Kalka","Haris","Ars","Wiarra","Dabir","Loder","Korr","Karruria",
			"Darra","West Kovu","Far Coast","East Kovu","Bojar","Jurria","Vij","Kisiel",
			"Budyn","Vappor","Maslanka","Kambria","Carpatia","Manolia","Suwaria","Ash-Tor",
			"Ur","Val-Zus","Lei-Zus","Aems","Aepsh","Lae-Do","Kot","Kot","Kot","Kot"};
	/// <summary>
	/// Current defending army per country. Update rewrites an entry after each battle: 0 on
	/// conquest, or the defender's leftover strength after a failed attack.
	/// </summary>
	public float [] TabArmiaKraju = new float []{0,700,1200,9000,15000,35000,50000,9e+04f,1.35e+05f,
			4e+05f,9.2e+05f,800000,220000,320000,170000,280000,1.5e+06f,963000,963000,963000,
			2e+06f,2.5e+06f,4e+06f,8e+06f,1.2e+06f,1.5e+06f,5e+06f,8e+06f,4e+06f,5e+07f,4.5e+06f,
			4.5e+06f,9e+06f,9e+06f,6e+06f,8e+06f,8e+08f,9e+07f};
    private int [] TabGoldGain = new int[]{0,9,12,19,24,28,26,30,25,2,29,38,55,55,65,95,69,0,0,
			0,120,140,130,350,200,250,250,300,300,1500,400,1500,1500,1700,1600,1500,5000,1500};
	private int [] TabArmyGain = new int[]{0,5,8,6,8,7,11,12,12,2,18,20,32,28,14,19,11,80,80,80,
			30,40,35,45,55,30,40,150,150,250,150,500,500,450,450,450,1000,500};
    private int [] TabTechGain = new int[]{0,1,2,1,4,3,3,3,3,8,4,4,2,4,2,5,11,0,0,0,4,4,6,6,6,
			6,6,10,10,70,12,18,22,30,45,20,200,50};
	public bool WalkaZaczeta;
	/// <summary>
	/// Static, so a country's reward can be credited only once for as long as the program runs,
	/// whichever instance reads it.
	/// </summary>
	public static bool[] add1timefromconquer = new bool[]{true,true,true,true,true,true,true,true,
			true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,true,
			true,true,true,true,true,true,true,true,true,true,true,true,true};

	/// <summary>
	/// Running totals of gold, army and tech gains from conquered countries. They only grow here
	/// and are read outside this class.
	/// </summary>
	public static float CASHfromconquer;
	public static float ARMYfromconquer;
	public static float TECHfromconquer;


	/// <summary>
	/// Refreshes the panel for the country in NrKraju and must run after NrKraju is set. The attack
	/// buttons appear only while the country is unconquered.
	/// </summary>
	public void PodstawDaneDoPanelu()
	{
		if (czypodbite[NrKraju] == false) {
			Atakbutton25.SetActive(true);
			Atakbutton50.SetActive(true);
			Atakbutton100.SetActive(true);
		}
		else if (czypodbite[NrKraju] == true) {
			Atakbutton25.SetActive(false);
			Atakbutton50.SetActive(false);
			Atakbutton100.SetActive(false);
		}

		// Chooses one of five pictures by index range: 1–9, 10–16, 17–19, 20–30 and 31–37. Any
		// other index, such as 0, leaves the pictures as they were.
		switch (NrKraju)
		{
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
			case 8:
			case 9:
				picNarra.SetActive(false);
				picNiwia.SetActive(true);
				picKovu.SetActive(false);
				picVenga.SetActive(false);
				picKapsh.SetActive(false);
				break;
			case 10:
			case 11:
			case 12:
			case 13:
			case 14:
			case 15:
			case 16:
				picNarra.SetActive(true);
				picNiwia.SetActive(false);
				picKovu.SetActive(false);
				picVenga.SetActive(false);
				picKapsh.SetActive(false);
				break;
			case 17:
			case 18:
			case 19:
				picNarra.SetActive(false);
				picNiwia.SetActive(false);
				picKovu.SetActive(true);
				picVenga.SetActive(false);
				picKapsh.SetActive(false);
				break;
			case 20:
			case 21:
			case 22:
			case 23:
			case 24:
			case 25:
			case 26:
			case 27:
			case 28:
			case 29:
			case 30:
				picNarra.SetActive(false);
				picNiwia.SetActive(false);
				picKovu.SetActive(false);
				picVenga.SetActive(true);
				picKapsh.SetActive(false);
				break;
			case 31:
			case 32:
			case 33:
			case 34:
			case 35:
			case 36:
			case 37:
				picNarra.SetActive(false);
				picNiwia.SetActive(false);
				picKovu.SetActive(false);
				picVenga.SetActive(false);
				picKapsh.SetActive(true);
				break;
			default:
				break;
		}

		// Army sizes above a million are scaled to a unit and shown with two decimals. For
		// example, 1.5e6 is above 1e6, so 1.5e6/1e6 shows as "1.50 Million". The checks are
		// strict, so exactly 1,000,000 falls through to the plain branch.
		if (TabArmiaKraju[NrKraju]>1000000000000000)
		{
			textArmiaKraju.text = ""+(TabArmiaKraju[NrKraju]/1000000000000000).ToString("n2")+" Quadrillion";
		}
		else if (TabArmiaKraju[NrKraju]>1000000000000)
		{
			textArmiaKraju.text = ""+(TabArmiaKraju[NrKraju]/1000000000000).ToString("n2")+" Trillion";
		}
		else if (TabArmiaKraju[NrKraju]>1000000000)
		{
			textArmiaKraju.text = ""+(TabArmiaKraju[NrKraju]/1000000000).ToString("n2")+" Billion";
		}
		else if (TabArmiaKraju[NrKraju]>1000000)
		{
			textArmiaKraju.text = ""+(TabArmiaKraju[NrKraju]/1000000).ToString("n2")+" Million";
		}
		else
		{
			// Values up to a million show as whole numbers with group separators. For example,
			// 963000 shows as "963,000", with the separator depending on the current culture.
			textArmiaKraju.text = ""+TabArmiaKraju[NrKraju].ToString("n0");
		}

		textNazwaKraju.text = ""+NazwaKraju[NrKraju];
		textGoldGain.text = ""+TabGoldGain[NrKraju].ToString("n0");
		textArmyGain.text = ""+TabArmyGain[NrKraju].ToString("n0");
		textTechGain.text = ""+TabTechGain[NrKraju].ToString("n0");
	}
	/// <summary>
	/// Closes the panel and clears the MANAGERscript flag that the aN handlers set.
	/// </summary>
	public void offpanel()
	{
		PanelPanstwa.SetActive(false);
		MANAGERscript.czywygaszaczdziala=false;
	}
    /// <summary>
    /// a1 to a37 are identical apart from the index they assign. Each fills the panel first so the
    /// data is current before it appears, then sets HISArmy so a following Walka call sees this
    /// country's defenders.
    /// </summary>
    public void a1()
    {
		NrKraju = 1;
		PodstawDaneDoPanelu ();
		// HISArmy is copied from the table when the panel opens. A later change to TabArmiaKraju
		// reaches it only when the country is reopened.
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a2()
    {
		NrKraju = 2;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a3()
    {
		NrKraju = 3;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a4()
    {
		NrKraju = 4;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a5()
    {
		NrKraju = 5;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a6()
    {
		NrKraju = 6;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a7()
    {
		NrKraju = 7;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a8()
    {
		NrKraju = 8;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a9()
    {
		NrKraju = 9;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a10()
    {
		NrKraju = 10;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a11()
    {
		NrKraju = 11;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a12()
    {
		NrKraju = 12;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a13()
    {
		NrKraju = 13;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a14()
    {
		NrKraju = 14;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a15()
    {
		NrKraju = 15;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a16()
    {
		NrKraju = 16;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a17()
    {
		NrKraju = 17;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a18()
    {
		NrKraju = 18;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a19()
    {
		NrKraju = 19;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a20()
    {
		NrKraju = 20;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a21()
    {
		NrKraju = 21;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a22()
    {
		NrKraju = 22;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a23()
    {
		NrKraju = 23;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a24()
    {
		NrKraju = 24;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a25()
    {
		NrKraju = 25;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a26()
    {
		NrKraju = 26;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a27()
    {
		NrKraju = 27;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a28()
    {
		NrKraju = 28;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a29()
    {
		NrKraju = 29;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a30()
    {
		NrKraju = 30;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a31()
    {
		NrKraju = 31;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a32()
    {
		NrKraju = 32;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a33()
    {
		NrKraju = 33;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a34()
    {
		NrKraju = 34;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a35()
    {
		NrKraju = 35;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    public void a36()
    {
		NrKraju = 36;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
    /// <summary>
    /// Last handler. The tables have no row beyond index 37.
    /// </summary>
    public void a37()
    {
		NrKraju = 37;
		PodstawDaneDoPanelu ();
		MANAGERscript.HISArmy = TabArmiaKraju [NrKraju];
		MANAGERscript.czywygaszaczdziala=true;
        PanelPanstwa.SetActive(true);
    }
	/// <summary>
	/// Commits a third of the player's army. It moves 0.33 of ARMY into testpaska.MyArmy and
	/// removes it from ARMY, so ARMY 1000 gives MyArmy 330 and leaves 670. Unlike the other two
	/// attacks, it leaves buldScript.atakstop unchanged.
	/// </summary>
	public void Walka025()
	{
		pasekkwalki.SetActive(true);
		testpaska.MyArmy = 0.33f*MANAGERscript.ARMY;
		// The defender strength comes from HISArmy, so a country's aN handler must have run before
		// this.
		testpaska.HisArmy = MANAGERscript.HISArmy;
		MANAGERscript.ARMY -= 0.33f*MANAGERscript.ARMY;
		MANAGERscript.CzyToczySieWalka = true;
		PanelPanstwa.SetActive(false);
		// WalkaZaczeta makes Update watch testpaska until one side drops below 1.
		WalkaZaczeta=true;
		MANAGERscript.testpowrotuarmi=true;
		MANAGERscript.czywygaszaczdziala=false;
	}
	/// <summary>
	/// Commits 0.66 of ARMY. ARMY 1000 gives MyArmy 660 and leaves 340.
	/// </summary>
	public void Walka050()
	{
		pasekkwalki.SetActive(true);
		testpaska.MyArmy = 0.66f*MANAGERscript.ARMY;
		testpaska.HisArmy = MANAGERscript.HISArmy;
		MANAGERscript.ARMY -= 0.66f*MANAGERscript.ARMY;
		MANAGERscript.CzyToczySieWalka = true;
		PanelPanstwa.SetActive(false);
		WalkaZaczeta=true;
		MANAGERscript.testpowrotuarmi=true;
		MANAGERscript.czywygaszaczdziala=false;

		// Set to 0.33 here and to 0 in Walka100. How buldScript uses it is not part of this class.
		buldScript.atakstop=0.33f;
	}
	/// <summary>
	/// Commits the whole army. MyArmy takes all of ARMY, and ARMY becomes 0.
	/// </summary>
	public void Walka100()
	{
		pasekkwalki.SetActive(true);
		testpaska.MyArmy = 1f*MANAGERscript.ARMY;
		testpaska.HisArmy = MANAGERscript.HISArmy;
		MANAGERscript.ARMY -= 1f*MANAGERscript.ARMY;
		MANAGERscript.CzyToczySieWalka = true;
		PanelPanstwa.SetActive(false);
		WalkaZaczeta=true;
		MANAGERscript.testpowrotuarmi=true;
		MANAGERscript.czywygaszaczdziala=false;

		buldScript.atakstop=0f;
	}




	/// <summary>
	/// Runs every frame. The reward step comes before the battle step, so a conquest is credited on
	/// the frame after the battle ends, as long as NrKraju still names that country.
	/// </summary>
	void Update()
	{
		// Credits the gains only while the static flag is true, then clears it. A country
		// conquered twice still pays once.
		if (czypodbite[NrKraju] == true && add1timefromconquer[NrKraju] == true) {
			CASHfromconquer+=TabGoldGain[NrKraju];
			ARMYfromconquer+=TabArmyGain[NrKraju];
			TECHfromconquer+=TabTechGain[NrKraju];
			add1timefromconquer[NrKraju]=false;
		}
		if (WalkaZaczeta) {
			// The win check comes first, so if both sides fall below 1 in the same frame, the
			// attack counts as a conquest.
			if (testpaska.HisArmy<1) {
				TabArmiaKraju[NrKraju]=0;
				czypodbite[NrKraju]=true;
				WalkaZaczeta=false;
			}
			else if(testpaska.MyArmy<1) {
				TabArmiaKraju[NrKraju]=testpaska.HisArmy;
				WalkaZaczeta=false;
			}
		}
		// Recolors map buttons 1 to 37 every frame from czypodbite, so buttony needs at least 38
		// entries.
		for (int i=1; i<38; i++) {
			if (czypodbite[i] == true) {
				buttony[i].GetComponent<Image>().color = Color.green;
			}
			else if (czypodbite[i] == false) {
				buttony[i].GetComponent<Image>().color = Color.white;
			}
		}
	}
}

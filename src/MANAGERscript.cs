/*
 * Runs the main loop of a clicker strategy game. It keeps cash, army and tech as static totals
 * that button handlers and other scripts share, adds click income and per-second conquest income,
 * and drives timed boosts, age progression and building rebuilds. Each frame Update reads conquest
 * flags from PodbojScript and wonder flags from WonderBulid, and turns completed province groups
 * into region flags and game over. It then recomputes the per-second readouts, applies income with
 * multipliers stored on buldScript, and advances ages from the TECH total. Awake seeds the statics
 * from inspector values and caches building components before Update uses them, and resetstatics
 * clears the statics again.
 */
using UnityEngine;
using UnityEngine.UI;

public class MANAGERscript : MonoBehaviour {

	
	/// <summary>
	/// When true, Update calls SAVES.SAVE every ten seconds of accumulated frame time.
	/// </summary>
	public bool autosave;

	float timerSAVE;
	
	

	//wspolne
	public static float buldmulti_copy;
	public static float buldmulti_copydomnozenia;
	/// <summary>
	/// buldmulti and both copies are set from MnoznikBudowy in Awake. In this class only
	/// buldmulti_copy is read, as the cost factor applied when buildings are rebuilt for a new age.
	/// </summary>
	public static float buldmulti;
	/// <summary>
	/// These are static, so there is one shared copy for all instances and other scripts. They keep
	/// their values across scene loads until Awake or resetstatics overwrites them.
	/// </summary>
	public static float CASH, ARMY, TECH;
	public PodbojScript PodbojScript;
	
	/// <summary>
	/// Click multipliers, seeded from ClickC, ClickA and ClickT in Awake; a click adds the matching
	/// clickstrenght times this value.
	/// </summary>
	public static float Cclickstrenghtmnoznik;
	public static float Aclickstrenghtmnoznik;
	public static float Tclickstrenghtmnoznik;

	/// <summary>
	/// Mirrored every frame onto the active state of wygaszaczmapy.
	/// </summary>
	public static bool czywygaszaczdziala = false;
	/// <summary>
	/// True while a battle runs. Update hides the attack buttons during a battle and clears this
	/// flag once either testpaska army drops below 1.
	/// </summary>
	public static bool CzyToczySieWalka = false;

	/// <summary>
	/// Per-resource boost factors. The active boost multiplier is pred_mnoz_bustu times one of
	/// these, so 1 × 3 = 3 by default; resetstatics puts them back to 3, not 0.
	/// </summary>
	public static float bonus_bustu_A_zaTech = 3f;
	public static float bonus_bustu_C_zaTech = 3f;
	public static float bonus_bustu_T_zaTech = 3f;
	public static float HISArmy =0;

	/// <summary>
	/// When set, Update adds testpaska.armiawraca to ARMY once, only while no battle runs, then
	/// clears the flag.
	/// </summary>
	public static bool testpowrotuarmi = false;
	public testpaska TESTPASKA;

	/// <summary>
	/// Each click adds strength times multiplier, for example 2 × 1.5 = 3 cash, which is the same
	/// product the per-click text shows rounded.
	/// </summary>
	public void CASHKlik()
	{
		CASH += Cclickstrenght*Cclickstrenghtmnoznik; 
	}
	public void ARMYKlik()
	{
		ARMY += Aclickstrenght*Aclickstrenghtmnoznik;
	}
	public void TECHKlik()
	{
		TECH += Tclickstrenght*Tclickstrenghtmnoznik;
	}


	//mutowanie
	public bool czyHEactive = false; // z true na false dla domyslnie zapalonego ognia
	/// <summary>
	/// These three flags are raised together with their region flags in Update; while one is true,
	/// its wonder object is re-enabled every frame.
	/// </summary>
	public bool czyMAZEactive = false;
	public bool czyHOLEactive = false;

	

	public bool SHelp =false;

	//SAVE
	public bool CZY_BYL_SAVE = false;


	

	int currentSAVE = 0;
	public SAVEScript SAVES;
	/// <summary>
	/// Shown once, when all five region flags are set; endgame keeps Update from reopening it after
	/// gameoverclose hides it.
	/// </summary>
	public GameObject gameover;
	bool endgame = false;



	//Bust
	public float STARTARMY, STARTTECH, STARTGOLD;
	/// <summary>
	/// Boost duration in seconds. It is also the maximum of the three sliders, and it doubles each
	/// time WonderBulid.czybusttim_active is raised.
	/// </summary>
	public float Busttime;

	public float ClickC;
	public float ClickA;
	public float ClickT;

	public  float MnoznikBudowy = 0;

	/// <summary>
	/// TECH thresholds for ages 1 to 4; an age starts only once TECH is strictly above its
	/// threshold.
	/// </summary>
	public int Era1;
	public int Era2;
	public int Era3;
	public int Era4;


	/// <summary>
	/// POMOC and POMOC2 record the age last entered. While POMOCneutral or POMOCneutral2 is true,
	/// Update replays that age's object states once and then the flag turns false.
	/// </summary>
	public int POMOC =0;
	public int POMOC2=0;

	public bool POMOCneutral = true;
	public bool POMOCneutral2 = true;

	//Wonders
	//Text Wondeily
	public Text AGE1ile;
	public Text AGE2ile;
	public Text AGE3ile;
	public Text AGE4ile;
	public Text AGE5ile;
	public Text Mutetext;

	//Efekt wygaszacz map
	public GameObject wygaszaczmapy;

	//Budynki na maps
	public GameObject AGEII;
	public GameObject	AGEIII;
	public GameObject	AGEIV;
	public GameObject	AGEV;
	
	//Text Powyzej per klik do GUI
	public Text text_C_perclick;
	public Text text_A_perclick;
	public Text text_T_perclick;
	/// <summary>
	/// Last rounded per-second gains, kept so the capital texts can subtract conquest income from
	/// them.
	/// </summary>
	float textCCC;
	float textTTT;
	float textAAA;
	

	
	public Text Niwiabutton;
	public Text Narrabutton;
	public Text Kapshbutton;
	public Text Vengabutton;
	public Text Kovubutton;

	//Timery
	
	float timerR = 0f;
	
	//Text Cash na Sec
	public Text cash_sec_text;
	public Text army_sec_text;
	public Text tech_sec_text;

	public Text text_cash_conquer;
	public Text text_army_conquer;
	public Text text_tech_conquer;

	public Text text_cash_stolica;
	public Text text_army_stolica;
	public Text text_tech_stolica;

	public GameObject buttonTARGU;

	public GameObject przycisk2budowania;
	public Text text_budowania_x_iles;

	/// <summary>
	/// current and current2 start at 0 and are only incremented, so the sampling guards in Update
	/// pass. The per_sec*1 fields hold totals sampled each second, the per_sec*2 fields totals
	/// sampled every two seconds.
	/// </summary>
	int current = 0;
	float timerR2 = 0f;
	int current2 = 0;
	float per_sec1, per_sec2;
	float per_secA1, per_secA2;
	float per_secT1, per_secT2;

	//atak 20s mnoznik
	public GameObject buttonyataku;
	
	public float timer = 0f;
	/// <summary>
	/// Selects which boost the shared timer drives: 1 cash, 2 army, 3 tech. A value of 0 falls to
	/// the default case, so no multiplier is touched.
	/// </summary>
	public int bust1C_2A_3T=0;

	public GameObject objecttestpaska;
	testpaska Skrypttestpaska;

	//begin slide buldmulti
	
		
	
	public Slider techslider;
	public Slider armyslider;
	public Slider cashslider;
	

	/// <summary>
	/// Region flags, each set once by Update from province groups. All five true triggers game
	/// over, and each one turns its button text green and bold.
	/// </summary>
	public bool niwiapodbita = false; // true = przejdz poziom
	public bool narrapodbita = false;
	public bool kovupodbita = false;
	public bool vengapodbita = false;
	public bool kapshpodbita = false;

	//swiat
	public int Age0_1_2_3;
	public int age_help ;
	public int testage1;

 
	public Text textC;
	public Text textA;
	public Text textT;

	
	
	/// <summary>
	/// Completion flags for province groups, each 0 or 1. Update uses entries 0 to 12 and sets each
	/// one at most once.
	/// </summary>
	public int[] bonus_za_prowincje = new int[31];
	/// <summary>
	/// Base boost factor: 1 until a WonderBulid flag sets it to 3.
	/// </summary>
	public int pred_mnoz_bustu =1 ;
	
	public float Cclickstrenght;
	public float Aclickstrenght;
	public float Tclickstrenght;
	
	/// <summary>
	/// Share of old buildings carried into their replacement; 0.5 halves the count before rounding.
	/// </summary>
	public float przebudowadomkow =0.5f;

	 
	//Surowce na budynkach
	public GameObject Zigurat;
	public GameObject Godface;
	public GameObject Latarnia;
	public GameObject Maze;
	public GameObject Hole;
	public GameObject Mlyn;
	 
	
	public GameObject Observ;
	 
	 //WYNIKI (przebudowa) wszystkich budynkow

	 public GameObject Castle;
	/// <summary>
	/// Cached in Awake. Their Wynik values set the rebuilt counts and the number of buldCost
	/// multiplications.
	/// </summary>
	buldScriptE2 fortwynik;
	buldScriptE6 castlewynik;
	 
	public GameObject	City,Dock, Windmil;
	buldScriptE6 windmillwynik;
	
	public GameObject Church;
	 
	public GameObject Menhir;
	buldScript menhirwynik;
	buldScriptE6 churchwynik;
	public GameObject Cave;
	public GameObject Mine;
	buldScriptE5 minewynik;
	buldScript cavewynik;
	 public GameObject Rybaki;
	 
	 public GameObject Tartak;
	 public GameObject Fort;
	
	public GameObject Farm;
	buldScriptE2 farmwynik;
	public GameObject Port;
	public GameObject UWM;
	public GameObject camp;
	public GameObject hodowla;
	buldScript campwynik;
	buldScriptE2 hodowlawynik;



	float przejsciowa;


	/// <summary>
	/// Copies inspector start values into the statics and caches the building components that the
	/// rebuild blocks in Update use.
	/// </summary>
	void Awake ()
	{
		autosave = false;

	
	SHelp = false;

	Skrypttestpaska = objecttestpaska.GetComponent<testpaska> ();
	czywygaszaczdziala = false;
	// If MnoznikBudowy stays at its default 0, any rebuild with a nonzero count sets that
	// building's cost to 0.
	buldmulti = MnoznikBudowy;
	CASH = STARTGOLD;
		ARMY = STARTARMY;
		TECH = STARTTECH;
		Cclickstrenghtmnoznik = ClickC;
		Aclickstrenghtmnoznik = ClickA;
		Tclickstrenghtmnoznik = ClickT;
		testage1 = 0;
		
		
		
		buldmulti_copy = buldmulti;
		buldmulti_copydomnozenia = buldmulti;
		
		//TU DANE STARTOWE 
		przycisk2budowania.SetActive (false);

	//odpowiedniki q,w,e w kodzie w wypadku zmian.
		cavewynik = Cave.GetComponent <buldScript> ();
		minewynik = Mine.GetComponent <buldScriptE5> ();

		campwynik = camp.GetComponent<buldScript> ();
		hodowlawynik = hodowla.GetComponent<buldScriptE2> ();

		farmwynik = Farm.GetComponent <buldScriptE2> ();

		castlewynik = Castle.GetComponent <buldScriptE6> ();
		fortwynik = Fort.GetComponent<buldScriptE2> ();

		menhirwynik = Menhir.GetComponent <buldScript> ();
		churchwynik = Church.GetComponent <buldScriptE6> ();

		windmillwynik = Windmil.GetComponent<buldScriptE6> ();

		farmwynik = Farm.GetComponent <buldScriptE2> ();
	}
	
	
		

/// <summary>
/// Hides the game-over panel; endgame stays true, so Update does not show it again.
/// </summary>
public void gameoverclose(){
		gameover.SetActive(false);
	}

	/// <summary>
	/// Opens a fixed external web page in the browser through Application.OpenURL.
	/// </summary>
	public void URLOpen11(){
		Application.OpenURL("http://www.crazygames.com/t/clicking?utm_source=clickilization&utm_medium=splash&utm_campaign=clickilization");
	}

		




		//BIG KNOT

	void Update () {


		// Update settles region flags and boosts before it adds income, and ages before rebuilds.
		// timerSAVE keeps the remainder after each save, so saves stay on a ten-second rhythm with
		// at most one save per frame.
		if (autosave) {
						timerSAVE += Time.deltaTime;
						if (timerSAVE > 10f) {
								SAVES.SAVE ();
								timerSAVE -= 10f;
						}
				}


		if (niwiapodbita && narrapodbita && kovupodbita && kapshpodbita && vengapodbita && endgame == false) {
				gameover.SetActive(true);
			
				endgame = true;
			}

		//POZIOMY
		if (PodbojScript.czypodbite [1] && PodbojScript.czypodbite [2] && bonus_za_prowincje [0] == 0) {
				bonus_za_prowincje [0] = 1;
		}
		if (PodbojScript.czypodbite [3] && PodbojScript.czypodbite [4] && PodbojScript.czypodbite [5] && bonus_za_prowincje [1] == 0) {
				bonus_za_prowincje [1] = 1;
		}
		if (PodbojScript.czypodbite [6] && PodbojScript.czypodbite [7] && PodbojScript.czypodbite [8] && PodbojScript.czypodbite [9] && bonus_za_prowincje [2] == 0) {
				bonus_za_prowincje [2] = 1;
		}
		// The first region needs groups 0, 1 and 2 (provinces 1–2, 3–5 and 6–9). It raises
		// niwiapodbita and czyHEactive and shows Godface once.
		if (bonus_za_prowincje [0] == 1 && bonus_za_prowincje [1] == 1 && bonus_za_prowincje [2] == 1 && niwiapodbita == false) {
				Godface.SetActive (true);
				niwiapodbita = true;
				czyHEactive = true;
		}
		// Runs every frame while czyHEactive is true, so Godface is re-shown whenever it is found
		// inactive.
		if (czyHEactive) {
				Godface.SetActive (true);

		}

		//narra
		if (PodbojScript.czypodbite [10] && PodbojScript.czypodbite [11] && bonus_za_prowincje [3] == 0) {
				bonus_za_prowincje [3] = 1;
		}
		if (PodbojScript.czypodbite [12] && PodbojScript.czypodbite [13] && bonus_za_prowincje [4] == 0) {
				bonus_za_prowincje [4] = 1;
		}
		if (PodbojScript.czypodbite [14] && PodbojScript.czypodbite [15] && PodbojScript.czypodbite [16] && bonus_za_prowincje [5] == 0) {
				bonus_za_prowincje [5] = 1;
		}
		// Completing provinces 10–16 also adds 1000 to each conquest income; the narrapodbita
		// check stops this from repeating.
		if (bonus_za_prowincje [3] == 1 && bonus_za_prowincje [4] == 1 && bonus_za_prowincje [5] == 1 && narrapodbita == false) {
			PodbojScript.CASHfromconquer += 1000;
			PodbojScript.ARMYfromconquer += 1000;
			PodbojScript.TECHfromconquer += 1000;
				Hole.SetActive (true);
				narrapodbita = true;
				czyHOLEactive = true;

		}
		if (czyHOLEactive) {
				Hole.SetActive (true);
			
		}
		//kovubamba
		if (PodbojScript.czypodbite [17] && PodbojScript.czypodbite [18] && PodbojScript.czypodbite [19] && bonus_za_prowincje [6] == 0) {
				bonus_za_prowincje [6] = 1;
		}
	
		
		// This region has a single group, provinces 17–19.
		if (bonus_za_prowincje [6] == 1 && kovupodbita == false) {
				Maze.SetActive (true);
				kovupodbita = true;
				czyMAZEactive = true;
		}
		if (czyMAZEactive) {
			Maze.SetActive (true);
		}
		
		//Kapsha
		if (PodbojScript.czypodbite [20] && PodbojScript.czypodbite [21] && PodbojScript.czypodbite [22] && bonus_za_prowincje [7] == 0) {
				bonus_za_prowincje [7] = 1;
		}
		if (PodbojScript.czypodbite [23] && PodbojScript.czypodbite [24] && PodbojScript.czypodbite [25] && PodbojScript.czypodbite [26] && bonus_za_prowincje [8] == 0) {
				bonus_za_prowincje [8] = 1;
		}
		if (PodbojScript.czypodbite [27] && PodbojScript.czypodbite [28] && PodbojScript.czypodbite [29] && PodbojScript.czypodbite [30] && bonus_za_prowincje [9] == 0) {
				bonus_za_prowincje [9] = 1;
		}
		// Provinces 20–30 set vengapodbita and provinces 31–37 set kapshpodbita; neither region
		// shows a wonder object here.
		if (bonus_za_prowincje [7] == 1 && bonus_za_prowincje [8] == 1 && bonus_za_prowincje [9] == 1 && vengapodbita == false) {
				vengapodbita = true;
		}
		//venga
		if (PodbojScript.czypodbite [31] && PodbojScript.czypodbite [32] && bonus_za_prowincje [10] == 0) {
				bonus_za_prowincje [10] = 1;
		}
		if (PodbojScript.czypodbite [33] && PodbojScript.czypodbite [34] && PodbojScript.czypodbite [35] && bonus_za_prowincje [11] == 0) {
				bonus_za_prowincje [11] = 1;
		}
		if (PodbojScript.czypodbite [36] && PodbojScript.czypodbite [37] && bonus_za_prowincje [12] == 0) {
				bonus_za_prowincje [12] = 1;
		}
		if (bonus_za_prowincje [10] == 1 && bonus_za_prowincje [11] == 1 && bonus_za_prowincje [12] == 1 && kapshpodbita == false) {
				kapshpodbita = true;
		}
		

		//////////////////////////////////..............BIG UPGRADES V BUST MNOZNIK/////////////
		
		if (WonderBulid.czybusttim_active == true) {
				// The WonderBulid flags are consumed here. Each raise either doubles Busttime once
				// (20 becomes 40) or sets the base factor to 3, and the flag is then cleared.
				Busttime *= 2;
				
				WonderBulid.czybusttim_active = false;
			}
		if (WonderBulid.czybustmnoz_active == true) {
				pred_mnoz_bustu = 3;

				WonderBulid.czybustmnoz_active = false;
			
		}
		
		
		
		//Czas na ilosc surowca w ciagu 1sekundy TO XXXX SEC
		
		if (current > -1) {
			
			// The one-second and two-second samples run on separate timers. Subtracting the
			// interval keeps the leftover time, so the samples do not drift.
			timerR += Time.deltaTime;
			
			if (timerR > 1.0f)
			{
				per_sec1 = CASH;
				per_secA1 = ARMY;
				per_secT1 = TECH;
				current++;
				timerR -= 1f;
				
			}
			
		}
		if (current2 > -1) {
			
			timerR2 += Time.deltaTime;
			
			if (timerR2 > 2.0f)
			{
				per_sec2 = CASH;
				per_secA2 = ARMY;
				per_secT2 = TECH;
				current2++;
				timerR2 -= 2f;
				
			}
		}
		
		//TO TEXT ON SCREEN vvvvvvvvvvvvvvvvv
		//cash per sec
		if (per_sec2 > per_sec1) {
			// The readout is the gap between the two samples. With a steady gain of 50 a second,
			// if both fire in the same frame at 2 s they are equal. At 3 s per_sec1 moves on while
			// per_sec2 still holds the 2 s total, so 50 is shown. When the samples are equal
			// neither branch runs, and the old text and textCCC stay.
			cash_sec_text.text = "" + Mathf.Round((per_sec2 - per_sec1)) + " ";
			textCCC = Mathf.Round((per_sec2 - per_sec1));
		} else if (per_sec1 > per_sec2) {
			cash_sec_text.text = "" + Mathf.Round((per_sec1 - per_sec2)) + " ";
			textCCC = Mathf.Round((per_sec1 - per_sec2));
		}
		
				
		//army per sec
		
		if (per_secA2 > per_secA1) {
			army_sec_text.text = "" + Mathf.Round((per_secA2 - per_secA1)) + "  ";
			textAAA = Mathf.Round((per_secA2 - per_secA1));
		} else if (per_secA1 > per_secA2) {
			army_sec_text.text = "" + Mathf.Round((per_secA1 - per_secA2)) + "  ";
			textAAA = Mathf.Round((per_secA1 - per_secA2));
		}
		
		//tech per sec
		
		if (per_secT2 > per_secT1) {
			tech_sec_text.text = "" + Mathf.Round((per_secT2 - per_secT1)) + "  ";
			textTTT = Mathf.Round((per_secT2 - per_secT1));
		} else if (per_secT1 > per_secT2) {
			tech_sec_text.text = "" + Mathf.Round((per_secT1 - per_secT2)) + "  ";
			textTTT = Mathf.Round((per_secT1 - per_secT2));
		}
	
		//Insta zysk
		
		 text_cash_conquer.text = "" + Mathf.Round (PodbojScript.CASHfromconquer) + "  ";
		 text_army_conquer.text = "" + Mathf.Round (PodbojScript.ARMYfromconquer) + "  ";
		 text_tech_conquer.text = "" + Mathf.Round (PodbojScript.TECHfromconquer) + "  ";
		
		 // The capital share is the per-second total minus conquest income: 150 − 40 shows 110. It
		 // goes negative when the sampled total is below conquest income.
		 text_cash_stolica.text = "" + ( Mathf.Round (textCCC) - Mathf.Round (PodbojScript.CASHfromconquer) ) + "  ";
		 text_army_stolica.text = "" + ( Mathf.Round (textAAA) - Mathf.Round (PodbojScript.ARMYfromconquer) ) + "  ";
		 text_tech_stolica.text = "" + ( Mathf.Round (textTTT) - Mathf.Round (PodbojScript.TECHfromconquer) ) + "  ";
		
		
		//TEXT NA EKRAN NA SEKUNDE ^^^^^^^


		if(testpaska.MyArmy < 1f || testpaska.HisArmy < 1f)
		{
			// Closes the battle bar once either army falls below 1; the flag check makes this
			// happen once per battle.
			if(CzyToczySieWalka == true){
				
				objecttestpaska.SetActive(false);
				
				CzyToczySieWalka = false;

				
			}
		}
		
		//COMBAT RESULTS
		CASH += PodbojScript.CASHfromconquer * buldScript.atakstop * buldScript.bustmnoznikC * Time.deltaTime;
		// Conquest income is a per-second rate scaled by frame time. For example, 40 a second with
		// atakstop 1 and a cash boost of 3 adds 120 a second.
		ARMY += PodbojScript.ARMYfromconquer * buldScript.atakstop * buldScript.bustmnoznikA * Time.deltaTime;
		TECH += PodbojScript.TECHfromconquer * buldScript.atakstop * buldScript.bustmnoznikT * Time.deltaTime;
		
		
		// The sliders count down from Busttime, so their maximum follows it after a doubling.
		techslider.maxValue = Busttime;
		armyslider.maxValue = Busttime;
		cashslider.maxValue = Busttime;
		
		//text ktory pokazuje per click do GUI - to XXXX per click
		text_C_perclick.text = "" + (Mathf.Round (Cclickstrenght * Cclickstrenghtmnoznik));
		text_A_perclick.text = "" + (Mathf.Round (Aclickstrenght * Aclickstrenghtmnoznik));
		text_T_perclick.text = "" + (Mathf.Round (Tclickstrenght * Tclickstrenghtmnoznik));

		
	
		
		/////BEGIN ATAK 20 STARCIA i UPGRADES ^^^^^^^^
		
		if (CzyToczySieWalka == true) {
			// atakstop is restored to 1 only outside battle; during a battle it keeps whatever
			// value it was given.
			buttonyataku.SetActive (false);
		} else {
			buttonyataku.SetActive (true);
			buldScript.atakstop = 1f;
		}

		// Only the most recently chosen boost is timed. The other two texts show their offer,
		// while the chosen one counts down and holds its multiplier until timer reaches 0, then
		// drops to 1. With Busttime 20, pred_mnoz_bustu 3 and a factor of 3, that is 9× for 20
		// seconds.
		switch (bust1C_2A_3T) {
			
		case 1:
			textA.text = " Click to activate " + pred_mnoz_bustu*bonus_bustu_A_zaTech + " multiplier for " + Busttime + " seconds. ";
			textT.text = " Click to activate " + pred_mnoz_bustu*bonus_bustu_T_zaTech + " multiplier for " + Busttime + " seconds. ";
			if (timer > 0f) {
				if (bust1C_2A_3T == 1) {
					timer -= Time.deltaTime;
					
					//wyswietlanie czasu
					textC.text = "" + Mathf.Round (timer);
					
					//mnoznik
					buldScript.bustmnoznikC = pred_mnoz_bustu*bonus_bustu_C_zaTech;
					

					cashslider.value = timer;
				}
			} else {
				
				
				
				//mnoznik X1
				buldScript.bustmnoznikC = 1f; 
				

				textC.text = " Click to activate " + pred_mnoz_bustu*bonus_bustu_C_zaTech + " multiplier for " + Busttime + " seconds. ";
				

			}
			
			break;
			
		case 2:
			textC.text = " Click to activate " + pred_mnoz_bustu*bonus_bustu_C_zaTech + " multiplier for " + Busttime + " seconds. ";
			textT.text = " Click to activate " + pred_mnoz_bustu*bonus_bustu_T_zaTech + " multiplier for " + Busttime + " seconds. ";
			if (timer > 0f) {
				if (bust1C_2A_3T == 2) {
					timer -= Time.deltaTime;
					
					//wyswietlanie czasu
					textA.text = "" + Mathf.Round (timer);
					
					//mnoznik
					buldScript.bustmnoznikA = pred_mnoz_bustu*bonus_bustu_A_zaTech;
					

					armyslider.value = timer;
				}
			} else {
				
				
				
				//mnoznik X1
				buldScript.bustmnoznikA = 1f;
				

				textA.text = " Click to activate " + pred_mnoz_bustu*bonus_bustu_A_zaTech + " multiplier for " + Busttime + " seconds. ";
				

			}
			break;
			
		case 3:
			textC.text = " Click to activate " + pred_mnoz_bustu*bonus_bustu_C_zaTech + " multiplier for " + Busttime + " seconds. ";
			textA.text = " Click to activate " + pred_mnoz_bustu*bonus_bustu_A_zaTech + " multiplier for " + Busttime + " seconds. ";
			if (timer > 0f) {
				if (bust1C_2A_3T == 3) {
					timer -= Time.deltaTime;
					
					//wyswietlanie czasu
					textT.text = "" + Mathf.Round (timer);
					
					//mnoznik
					buldScript.bustmnoznikT = pred_mnoz_bustu*bonus_bustu_T_zaTech;
					

					techslider.value = timer;
				}
			} else {
				
				
				
				//mnoznik X1
				buldScript.bustmnoznikT = 1f;
				

				textT.text = " Click to activate " + pred_mnoz_bustu*bonus_bustu_T_zaTech + " multiplier for " + Busttime + " seconds. ";
				

			}
			break;
			
		default:
			break;
			
			
		}
		
	
	
		
		
		
		//------------Begin Kasa i Upgrade 
		
		//Era Upgrade
		
		
		AGE1ile.text = "";
		
		// Each age label shows its threshold while TECH is below it. At TECH exactly equal to a
		// threshold the label already clears, but the age starts only once TECH exceeds it.
		if (TECH < Era1) {
			AGE2ile.text = "" + Era1;
		} else {
			AGE2ile.text = "";
		}
		if (TECH < Era2) {
			AGE3ile.text = "" + Era2;
		} else {
			AGE3ile.text = "";
		}
		if (TECH < Era3) {
			AGE4ile.text = "" + Era3;
		} else {
			AGE4ile.text = "";
		}
		if (TECH < Era4) {
			AGE5ile.text = "" + Era4;
		} else {
			AGE5ile.text = "";
		}
		
	// age_help forces ages to advance in order; TECH past several thresholds at once reaches them
	// all in one frame.
	if ((TECH > Era1) && (age_help == 0)) {
			Age0_1_2_3 = 1;
			age_help = 1;
			AGEII.SetActive(true);
			POMOC = 1;
		}
		// In normal play this fires in the same frame as the first advance and turns POMOCneutral
		// false, so the later POMOC blocks no longer run.
		if ((POMOC == 1) && (POMOCneutral == true)) {
			Age0_1_2_3 = 1;
			age_help = 1;
			AGEII.SetActive(true);
			POMOCneutral = false;
		}
		if ((TECH > Era2) && (age_help == 1)) {
				Age0_1_2_3 = 2;
				age_help = 2;
				AGEII.SetActive (true);
				AGEIII.SetActive (true);
			POMOC = 2;
		}
		if ((POMOC == 2) && (POMOCneutral == true)) {
		Age0_1_2_3 = 2;
		age_help = 2;
		AGEII.SetActive (true);
		AGEIII.SetActive (true);
			POMOCneutral = false;
		}
		if ((TECH > Era3) && (age_help == 2)) {
				Age0_1_2_3 = 3;
				age_help = 3;
				AGEII.SetActive (true);
				AGEIII.SetActive (true);
				AGEIV.SetActive (true);
			POMOC = 3;
		}
		if ((POMOC == 3) && (POMOCneutral == true)) {
		Age0_1_2_3 = 3;
		age_help = 3;
		AGEII.SetActive (true);
		AGEIII.SetActive (true);
		AGEIV.SetActive (true);
			POMOCneutral = false;
		}
		if ((TECH > Era4) && (age_help == 3)) {
				Age0_1_2_3 = 4;
				age_help = 4;
				AGEII.SetActive (true);
				AGEIII.SetActive (true);
				AGEIV.SetActive (true);
				AGEV.SetActive (true);
			POMOC = 4;
		}
		if ((POMOC == 4) && (POMOCneutral == true)) {
		Age0_1_2_3 = 4;
		age_help = 4;
		AGEII.SetActive (true);
		AGEIII.SetActive (true);
		AGEIV.SetActive (true);
		AGEV.SetActive (true);
			POMOCneutral = false;
		}



		// The rebuild runs once per age because testage1 is advanced, age by age, so ages reached
		// in one frame are all rebuilt. The POMOC2 blocks re-enable objects without repeating the
		// count and cost changes.
		if ((Age0_1_2_3 >= 1) && (testage1 == 0)) {
			camp.SetActive(false);
			hodowla.SetActive(true);
			Farm.SetActive(true);
			Fort.SetActive(true);
			Zigurat.SetActive(true);
			// A camp count of 7 × 0.5 = 3.5 rounds to 4, because Mathf.RoundToInt rounds halves to
			// even, so a count of 5 gives 2. The loop then multiplies cost by buldmulti_copy once
			// per building, for example 100 × 1.1^4 ≈ 146.41.
			hodowlawynik.Wynik = Mathf.RoundToInt(campwynik.Wynik*przebudowadomkow);
			for(int i = 0 ; i < hodowlawynik.Wynik; i++){
				hodowlawynik.buldCost*=buldmulti_copy;
			}
			testage1 = 1;
			POMOC2 = 1;
		}
		if ((POMOC2 == 1) && (POMOCneutral2 == true)) {
			camp.SetActive(false);
			hodowla.SetActive(true);
			Farm.SetActive(true);
			Fort.SetActive(true);
			Zigurat.SetActive(true);
			testage1 = 1;
			POMOCneutral2 = false;
		}

	//age 1 
		

		if ((Age0_1_2_3 >= 2) && (testage1 == 1))   {
			// Age 2 only adds new buildings and converts nothing.
			Rybaki.SetActive(true);
			Tartak.SetActive(true);
			Latarnia.SetActive(true);
			testage1 = 2;

			camp.SetActive(false);
			hodowla.SetActive(true);
			Farm.SetActive(true);
			Fort.SetActive(true);
			Zigurat.SetActive(true);
			POMOC2 = 2;
		}
		if ((POMOC2 == 2) && (POMOCneutral2 == true)) {
			Rybaki.SetActive(true);
			Tartak.SetActive(true);
			Latarnia.SetActive(true);
			camp.SetActive(false);
			hodowla.SetActive(true);
			Farm.SetActive(true);
			Fort.SetActive(true);
			Zigurat.SetActive(true);
			testage1 = 2;
			POMOCneutral2 = false;
		}
		

		if ((Age0_1_2_3 >= 3) && (testage1 == 2)) {
			// Age 3 replaces four buildings, each taking the rounded share of the old count and
			// the matching cost growth: Cave to Mine, Fort to Castle, Menhir to Church and Farm to
			// Windmil.
			Cave.SetActive(false);
			Mine.SetActive(true);
			minewynik.Wynik = Mathf.RoundToInt(cavewynik.Wynik*przebudowadomkow);
			for(int i = 0 ; i < minewynik.Wynik; i++){
				minewynik.buldCost*=buldmulti_copy;
			}
			
			Fort.SetActive(false);
			Castle.SetActive(true);
			castlewynik.Wynik = Mathf.RoundToInt(fortwynik.Wynik*przebudowadomkow);
			for(int i = 0 ; i < castlewynik.Wynik; i++){
				castlewynik.buldCost*=buldmulti_copy;
			}
			
			Menhir.SetActive(false);
			Church.SetActive(true);
			churchwynik.Wynik = Mathf.RoundToInt(menhirwynik.Wynik*przebudowadomkow);
			for(int i = 0 ; i < churchwynik.Wynik; i++){
				churchwynik.buldCost*=buldmulti_copy;
			}
			
			Farm.SetActive(false);
			Windmil.SetActive(true);
			windmillwynik.Wynik = Mathf.RoundToInt(farmwynik.Wynik*przebudowadomkow);
			for(int i = 0 ; i < windmillwynik.Wynik; i++){
				windmillwynik.buldCost*=buldmulti_copy;
			}
			
			City.SetActive(true);
			Dock.SetActive(true);
			Mlyn.SetActive(true);
			testage1 = 3;
			Rybaki.SetActive(true);
			Tartak.SetActive(true);
			Latarnia.SetActive(true);
			camp.SetActive(false);
			hodowla.SetActive(true);
			Zigurat.SetActive(true);
			POMOC2 = 3;

		}
		if ((POMOC2 == 3) && (POMOCneutral2 == true)) {
			testage1 = 3;
			Rybaki.SetActive(true);
			Tartak.SetActive(true);
			Latarnia.SetActive(true);
			camp.SetActive(false);
			hodowla.SetActive(true);
			Zigurat.SetActive(true);
			
			City.SetActive(true);
			Dock.SetActive(true);
			Mlyn.SetActive(true);
			
			Farm.SetActive(false);
			Windmil.SetActive(true);
			
			
			Menhir.SetActive(false);
			Church.SetActive(true);
			
			
			Fort.SetActive(false);
			Castle.SetActive(true);
			
			
			Cave.SetActive(false);
			Mine.SetActive(true);
			POMOCneutral2 = false;
		}
		
		if ((Age0_1_2_3 >= 4) && (testage1 == 3)) {
			// Age 4 adds Port, UWM and Observ and re-asserts all earlier object states; no counts
			// or costs change.
			Port.SetActive(true);
			UWM.SetActive(true);
			Observ.SetActive(true);
			testage1 = 4;
			Rybaki.SetActive(true);
			Tartak.SetActive(true);
			Latarnia.SetActive(true);
			camp.SetActive(false);
			hodowla.SetActive(true);
			Zigurat.SetActive(true);
			
			City.SetActive(true);
			Dock.SetActive(true);
			Mlyn.SetActive(true);
			
			Farm.SetActive(false);
			Windmil.SetActive(true);
			
			
			Menhir.SetActive(false);
			Church.SetActive(true);
			
			
			Fort.SetActive(false);
			Castle.SetActive(true);
			
			
			Cave.SetActive(false);
			Mine.SetActive(true);
			POMOC2 = 4;
		}
		if ((POMOC2 == 4) && (POMOCneutral2 == true)) {
			
			Rybaki.SetActive(true);
			Tartak.SetActive(true);
			Latarnia.SetActive(true);
			camp.SetActive(false);
			hodowla.SetActive(true);
			Zigurat.SetActive(true);
			
			City.SetActive(true);
			Dock.SetActive(true);
			Mlyn.SetActive(true);
			
			Farm.SetActive(false);
			Windmil.SetActive(true);
			
			
			Menhir.SetActive(false);
			Church.SetActive(true);
			
			
			Fort.SetActive(false);
			Castle.SetActive(true);
			
			
			Cave.SetActive(false);
			Mine.SetActive(true);
			
			
			Port.SetActive(true);
			UWM.SetActive(true);
			Observ.SetActive(true);
			testage1 = 4;
			POMOCneutral2 = false;
		}
		
		
		
		
		//^^^^^^^^^^^^^^^^^^^^Era Upgrade
		
		//miekkie granice
		if (ARMY < 0f) {
			// Army is clamped at 0 here, so it does not stay negative past this frame.
			ARMY = 0f;
		}
		
		//wygaszacz odpalanie przy true
		if (czywygaszaczdziala == false) {
			wygaszaczmapy.SetActive(false);
		} else {
			wygaszaczmapy.SetActive(true);
		}
		
		//RESETARMII odbieranie armii z czarnej skrzynki
		if (CzyToczySieWalka == false) {
			if (testpowrotuarmi == true) {
				ARMY += testpaska.armiawraca;
				testpowrotuarmi = false;
			}
		}
		
		//BIG KNOT CZESC 2//
		
		if (niwiapodbita == true)
		{
			Niwiabutton.color = Color.green;
			Niwiabutton.fontStyle = FontStyle.BoldAndItalic;
		}
		if (narrapodbita == true)
		{
			Narrabutton.color = Color.green;
			Narrabutton.fontStyle = FontStyle.BoldAndItalic;
		}
		
		if (kovupodbita == true)
		{
			Kovubutton.color = Color.green;
			Kovubutton.fontStyle = FontStyle.BoldAndItalic;
		}
		if (kapshpodbita == true)
		{
			Kapshbutton.color = Color.green;
			Kapshbutton.fontStyle = FontStyle.BoldAndItalic;
		}
		if (vengapodbita == true)
		{
			Vengabutton.color = Color.green;
			Vengabutton.fontStyle = FontStyle.BoldAndItalic;
		}

		if (AudioListener.pause == false) {
			// The label reads "Mute: on" while AudioListener.pause is false and "Mute: off" while
			// it is true.
			Mutetext.text = "Mute: on"; 
		}
		else{
			Mutetext.text = "Mute: off";
		}		
		}

	

		

	
	

		
		/// <summary>
		/// Loads the shared timer with Busttime and resets the other two multipliers and sliders,
		/// so starting one boost ends any other.
		/// </summary>
		public void aktywuj_bustC(){
			timer = Busttime; bust1C_2A_3T = 1;buldScript.bustmnoznikA = 1;buldScript.bustmnoznikT = 1;techslider.value = 0f;armyslider.value = 0f; }
		public void aktywuj_bustA(){
			timer = Busttime; bust1C_2A_3T = 2;buldScript.bustmnoznikC = 1;buldScript.bustmnoznikT = 1;cashslider.value = 0f;techslider.value = 0f;}
	 /// <summary>
	 /// Toggles the global audio pause; Update refreshes the label on the next frame.
	 /// </summary>
	 public void Mute(){
			AudioListener.pause = !AudioListener.pause;
	 } 
		public void aktywuj_bustT(){
			timer = Busttime; bust1C_2A_3T = 3;buldScript.bustmnoznikA = 1;buldScript.bustmnoznikC = 1;cashslider.value = 0f;armyslider.value = 0f;}
		
		//resetowanie zmiennych statycznych
		
		public void resetstatics ()
		{
			
			// Returns the shared statics to a fresh state, including conquest income on
			// PodbojScript. Click multipliers and the building multipliers become 0, so clicks add
			// nothing until Awake seeds them again, while the boost factors go back to 3.
			buldmulti_copy = 0f;
			buldmulti_copydomnozenia = 0f;
			buldmulti = 0f;
			CASH = 0f;
			ARMY = 0f;
			TECH = 0f;
			
			Cclickstrenghtmnoznik = 0f;
			Aclickstrenghtmnoznik = 0f;
			Tclickstrenghtmnoznik = 0f;

			bonus_bustu_A_zaTech = 3f;
			bonus_bustu_C_zaTech = 3f;
			bonus_bustu_T_zaTech = 3f;
			
			czywygaszaczdziala = false;
			CzyToczySieWalka = false;
			
			HISArmy = 0f;
			testpowrotuarmi = false;
			
			PodbojScript.CASHfromconquer = 0f;
			PodbojScript.ARMYfromconquer = 0f;
			PodbojScript.TECHfromconquer = 0f;
		}



	}

/*
 * Saves the game's state into PlayerPrefs under fixed string keys, restores it from the same keys,
 * and wipes it. SAVE copies fields from the linked building scripts, eight wonder scripts, the
 * manager and the conquest script, plus static fields of several classes. It sets a save marker
 * last and then flushes to disk. LOAD reads that marker first and restores values only when it is
 * true, so both methods must use identical keys and types. Dellte_data deletes every key, reloads
 * a scene and puts static fields back to starting values. The other public methods show or hide
 * confirmation panels.
 */
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// MonoBehaviour whose public methods are meant to be wired to UI buttons; every scene reference
/// below must be assigned in the Inspector, or SAVE and LOAD stop at the first missing one.
/// </summary>
public class SAVEScript : MonoBehaviour {
	public GameObject czynewgamepanel;
	public GameObject Zakrywka;
	public GameObject napewnousunac;
	public GameObject anuluj;
	public PodbojScript ppooddboj;
	/// <summary>
	/// Both members of this instance and static members of MANAGERscript are persisted, so a
	/// field's key depends on whether it is read through this reference or through the class.
	/// </summary>
	public MANAGERscript ManagerScript;
	public testpaska testpasska;
	public WonderBulid wondbuld;
	
	
	//ZMIENNE X - budzynki
	public buldScript buldSC;
	//BUDYNKI TZW MENHIRY
	public buldScript menhir , cave , camp;
	// FARMERKI
	public buldScriptE2 hodowla , farm , fort;
	//KOPALNIE
	public buldScriptE5 tartak , fish , mine;
	// ULEPSZONE
	public buldScriptE6 church , castle, city, dok, winmill, univ, port;
	
	/// <summary>
	/// Static so that loadRESET can fill it without an instance; it is kept under the key "WWW",
	/// apart from the main save.
	/// </summary>
	public static bool czyladowac = false;
	
	//ZMIENNE X - CUDA SWIATA
	
	public GameObject objecttesstpaska;
	
	
	/// <summary>
	/// Each wonder reference has its own block of six keys whose middle digit matches its number,
	/// so swapping two references in the Inspector swaps their saved progress.
	/// </summary>
	public WonderBulid Wonder1;
	public WonderBulid Wonder2;
	public WonderBulid Wonder3;
	public WonderBulid Wonder4;
	public WonderBulid Wonder5;
	public WonderBulid Wonder6;
	public WonderBulid Wonder7;
	public WonderBulid Wonder8;

	public Text kasa_text;
	
	private float kojot2 = 700f;
	private float kojot = 2000f;

	/// <summary>
	/// Shows the new-game confirmation panel; NONO hides it again.
	/// </summary>
	public void NAPEWNOnewgame(){
			czynewgamepanel.SetActive (true);
		}
		public void NONO(){
		czynewgamepanel.SetActive (false);
		}
	void Update () {
	
	}
	/// <summary>
	/// Shows the delete-confirmation pair of objects; offpanel hides the same pair, so the two must
	/// list the same objects.
	/// </summary>
	public void napewno(){
	
	napewnousunac.SetActive(true);
	anuluj.SetActive(true);
	}
	
	
	public void offpanel(){
	
	napewnousunac.SetActive(false);
	anuluj.SetActive(false);
	}

	/// <summary>
	/// Removes the covering panel and turns on the manager's autosave flag, which leaves autosaving
	/// off until this is called.
	/// </summary>
	public void zacznijgre(){
		Zakrywka.SetActive(false);
		ManagerScript.autosave = true;
	}
	
	/// <summary>
	/// Writes the whole state in one pass. Each building uses four keys built from a prefix and an
	/// index digit, with suffixes 1 to 4 holding Bstage1_4, klik1_4, Wynik and buldCost; menhir,
	/// for example, uses "1B11" to "1B14". Ints and floats go through PlayerPrefs, while bools and
	/// arrays go through PlayerPrefsX. Keys are only overwritten here, never removed, so a value
	/// that is skipped keeps its older stored copy.
	/// </summary>
	public void SAVE(){
		//MENHIR
		PlayerPrefs.SetInt ("1B11", menhir.Bstage1_4);
		PlayerPrefs.SetInt ("1B12", menhir.klik1_4);
		PlayerPrefs.SetInt ("1B13", menhir.Wynik);
		PlayerPrefs.SetFloat ("1B14", menhir.buldCost);	
		//CAVE
		PlayerPrefs.SetInt ("1B21", cave.Bstage1_4);
		PlayerPrefs.SetInt ("1B22", cave.klik1_4);
		PlayerPrefs.SetInt ("1B23", cave.Wynik);
		PlayerPrefs.SetFloat ("1B24", cave.buldCost);
		//camp
		PlayerPrefs.SetInt ("1B31", camp.Bstage1_4);
		PlayerPrefs.SetInt ("1B32", camp.klik1_4);
		PlayerPrefs.SetInt ("1B33", camp.Wynik);
		PlayerPrefs.SetFloat ("1B34", camp.buldCost);
		//hodowla
		PlayerPrefs.SetInt ("1B41", hodowla.Bstage1_4);
		PlayerPrefs.SetInt ("1B42", hodowla.klik1_4);
		PlayerPrefs.SetInt ("1B43", hodowla.Wynik);
		PlayerPrefs.SetFloat ("1B44", hodowla.buldCost);
		
		//Farm
		PlayerPrefs.SetInt ("1B51", farm.Bstage1_4);
		PlayerPrefs.SetInt ("1B52", farm.klik1_4);
		PlayerPrefs.SetInt ("1B53", farm.Wynik);
		// Farm's cost is stored under "1777", not under the "1B54" pattern. LOAD reads the same
		// key, so the two must be changed together.
		PlayerPrefs.SetFloat ("1777", farm.buldCost);

		
		//fort
		PlayerPrefs.SetInt ("1B61", fort.Bstage1_4);
		PlayerPrefs.SetInt ("1B62", fort.klik1_4);
		PlayerPrefs.SetInt ("1B63", fort.Wynik);
		PlayerPrefs.SetFloat ("1B64", fort.buldCost);
		
		//TARTAK
		PlayerPrefs.SetInt ("1B71", tartak.Bstage1_4);
		PlayerPrefs.SetInt ("1B72", tartak.klik1_4);
		PlayerPrefs.SetInt ("1B73", tartak.Wynik);
		PlayerPrefs.SetFloat ("1B74", tartak.buldCost);
		
		//FISH
		PlayerPrefs.SetInt ("1B81", fish.Bstage1_4);
		PlayerPrefs.SetInt ("1B82", fish.klik1_4);
		PlayerPrefs.SetInt ("1B83", fish.Wynik);
		PlayerPrefs.SetFloat ("1B84", fish.buldCost);
		
		
		//MINE
		PlayerPrefs.SetInt ("1B91", mine.Bstage1_4);
		PlayerPrefs.SetInt ("1B92", mine.klik1_4);
		PlayerPrefs.SetInt ("1B93", mine.Wynik);
		PlayerPrefs.SetFloat ("1B94", mine.buldCost);
		
		
		//CHURCH
		PlayerPrefs.SetInt ("1BB11", church.Bstage1_4);
		PlayerPrefs.SetInt ("1BB12", church.klik1_4);
		PlayerPrefs.SetInt ("1BB13", church.Wynik);
		PlayerPrefs.SetFloat ("1BB14", church.buldCost);
		
		
		//CASTLE
		PlayerPrefs.SetInt ("1BB21", castle.Bstage1_4);
		PlayerPrefs.SetInt ("1BB22", castle.klik1_4);
		PlayerPrefs.SetInt ("1BB23", castle.Wynik);
		PlayerPrefs.SetFloat ("1BB24", castle.buldCost);
		
		
		//CITY
		PlayerPrefs.SetInt ("1BB31", city.Bstage1_4);
		PlayerPrefs.SetInt ("1BB32", city.klik1_4);
		PlayerPrefs.SetInt ("1BB33", city.Wynik);
		PlayerPrefs.SetFloat ("1BB34", city.buldCost);
		
		
		//DOK
		PlayerPrefs.SetInt ("1BBB41", dok.Bstage1_4);
		// Dok uses the prefix "1BBB4", with three B's, unlike the other upgraded buildings; LOAD
		// reads it with that same prefix.
		PlayerPrefs.SetInt ("1BBB42", dok.klik1_4);
		PlayerPrefs.SetInt ("1BBB43", dok.Wynik);
		PlayerPrefs.SetFloat ("1BBB44", dok.buldCost);
		
		
		//WINMILL
		PlayerPrefs.SetInt ("1BB51", winmill.Bstage1_4);
		PlayerPrefs.SetInt ("1BB52", winmill.klik1_4);
		PlayerPrefs.SetInt ("1BB53", winmill.Wynik);
		PlayerPrefs.SetFloat ("1BB54", winmill.buldCost);
		
		
		//UNIV
		PlayerPrefs.SetInt ("1BB61", univ.Bstage1_4);
		PlayerPrefs.SetInt ("1BB62", univ.klik1_4);
		PlayerPrefs.SetInt ("1BB63", univ.Wynik);
		PlayerPrefs.SetFloat ("1BB64", univ.buldCost);
		
		
		//PORT
		PlayerPrefs.SetInt ("1BB71", port.Bstage1_4);
		PlayerPrefs.SetInt ("1BB72", port.klik1_4);
		PlayerPrefs.SetInt ("1BB73", port.Wynik);
		// Port's cost also has its own key outside the "1BB74" pattern, matched by the read in
		// LOAD.
		PlayerPrefs.SetFloat ("1KURWA", port.buldCost);
		
		
		
		
		//MANAGER
		PlayerPrefsX.SetBool ("1MS111", ManagerScript.czyHEactive);
		PlayerPrefsX.SetBool ("1MS222b", ManagerScript.czyHOLEactive);
		PlayerPrefsX.SetBool ("1MS333", ManagerScript.czyMAZEactive);
		// The whole int array is written, so its current length is stored with it and comes back
		// at that length.
		PlayerPrefsX.SetIntArray ("1MS222", ManagerScript.bonus_za_prowincje);
		
		PlayerPrefs.SetFloat ("1kupa", MANAGERscript.buldmulti);
		
		//SCRIPT UPGRADY
		PlayerPrefsX.SetBoolArray ("1UpS1" , upgradescript.czy_kupione);
		PlayerPrefsX.SetBoolArray ("1UpS2" , upgradescript.test1razu);
		PlayerPrefsX.SetIntArray ("1UpS3" , upgradescript.SH);
		
		
		//CUDA
		//budowle 1-4
		
			//WONDER1
		PlayerPrefsX.SetBool ("1Wb1_1", Wonder1.czykupione22);
		// For each wonder, suffix 1 is czykupione22, 2 is testaktywacjicudu, 3 is
		// ile_klikow_nazbudowanie, 4 is klik1_4, 5 is Bstage1_12 and 6 is Wynik.
		PlayerPrefsX.SetBool ("1Wb1_2", Wonder1.testaktywacjicudu);
		PlayerPrefs.SetInt ("1Wb1_3", Wonder1.ile_klikow_nazbudowanie);
		PlayerPrefs.SetInt ("1Wb1_4", Wonder1.klik1_4);
		PlayerPrefs.SetInt ("1Wb1_5", Wonder1.Bstage1_12);
		PlayerPrefs.SetInt ("1Wb1_6", Wonder1.Wynik);
		
			//WONDER2
		PlayerPrefsX.SetBool ("1Wb2_1", Wonder2.czykupione22);
		PlayerPrefsX.SetBool ("1Wb2_2", Wonder2.testaktywacjicudu);
		PlayerPrefs.SetInt ("1Wb2_3", Wonder2.ile_klikow_nazbudowanie);
		PlayerPrefs.SetInt ("1Wb2_4", Wonder2.klik1_4);
		PlayerPrefs.SetInt ("1Wb2_5", Wonder2.Bstage1_12);
		PlayerPrefs.SetInt ("1Wb2_6", Wonder2.Wynik);
		
			//WONDER3
		PlayerPrefsX.SetBool ("1Wb3_1", Wonder3.czykupione22);
		PlayerPrefsX.SetBool ("1Wb3_2", Wonder3.testaktywacjicudu);
		PlayerPrefs.SetInt ("1Wb3_3", Wonder3.ile_klikow_nazbudowanie);
		PlayerPrefs.SetInt ("1Wb3_4", Wonder3.klik1_4);
		PlayerPrefs.SetInt ("1Wb3_5", Wonder3.Bstage1_12);
		PlayerPrefs.SetInt ("1Wb3_6", Wonder3.Wynik);
			
			//WONDER4
		PlayerPrefsX.SetBool ("1Wb4_1", Wonder4.czykupione22);
		PlayerPrefsX.SetBool ("1Wb4_2", Wonder4.testaktywacjicudu);
		PlayerPrefs.SetInt ("1Wb4_3", Wonder4.ile_klikow_nazbudowanie);
		PlayerPrefs.SetInt ("1Wb4_4", Wonder4.klik1_4);
		PlayerPrefs.SetInt ("1Wb4_5", Wonder4.Bstage1_12);
		PlayerPrefs.SetInt ("1Wb4_6", Wonder4.Wynik);
			
			//WONDER5
		PlayerPrefsX.SetBool ("1Wb5_1", Wonder5.czykupione22);
		PlayerPrefsX.SetBool ("1Wb5_2", Wonder5.testaktywacjicudu);
		PlayerPrefs.SetInt ("1Wb5_3", Wonder5.ile_klikow_nazbudowanie);
		PlayerPrefs.SetInt ("1Wb5_4", Wonder5.klik1_4);
		PlayerPrefs.SetInt ("1Wb5_5", Wonder5.Bstage1_12);
		PlayerPrefs.SetInt ("1Wb5_6", Wonder5.Wynik);
			
			//WONDER6
		PlayerPrefsX.SetBool ("1Wb6_1", Wonder6.czykupione22);
		PlayerPrefsX.SetBool ("1Wb6_2", Wonder6.testaktywacjicudu);
		PlayerPrefs.SetInt ("1Wb6_3", Wonder6.ile_klikow_nazbudowanie);
		PlayerPrefs.SetInt ("1Wb6_4", Wonder6.klik1_4);
		PlayerPrefs.SetInt ("1Wb6_5", Wonder6.Bstage1_12);
		PlayerPrefs.SetInt ("1Wb6_6", Wonder6.Wynik);
			
			//WONDER7
		PlayerPrefsX.SetBool ("1Wb7_1", Wonder7.czykupione22);
		PlayerPrefsX.SetBool ("1Wb7_2", Wonder7.testaktywacjicudu);
		PlayerPrefs.SetInt ("1Wb7_3", Wonder7.ile_klikow_nazbudowanie);
		PlayerPrefs.SetInt ("1Wb7_4", Wonder7.klik1_4);
		PlayerPrefs.SetInt ("1Wb7_5", Wonder7.Bstage1_12);
		PlayerPrefs.SetInt ("1Wb7_6", Wonder7.Wynik);
			
			//WONDER8
		PlayerPrefsX.SetBool ("1Wb8_1", Wonder8.czykupione22);
		PlayerPrefsX.SetBool ("1Wb8_2", Wonder8.testaktywacjicudu);
		PlayerPrefs.SetInt ("1Wb8_3", Wonder8.ile_klikow_nazbudowanie);
		PlayerPrefs.SetInt ("1Wb8_4", Wonder8.klik1_4);
		PlayerPrefs.SetInt ("1Wb8_5", Wonder8.Bstage1_12);
		PlayerPrefs.SetInt ("1Wb8_6", Wonder8.Wynik);
		
		// These three static flags are shared by all wonders and use "1Wb1" to "1Wb3" with no
		// suffix. They do not clash with the per-wonder keys such as "1Wb1_1", because those keys
		// are different strings.
		PlayerPrefsX.SetBool ("1Wb1", WonderBulid.czybustmnoz_active);
		PlayerPrefsX.SetBool ("1Wb2", WonderBulid.czybusttim_active);
		PlayerPrefsX.SetBool ("1Wb3", WonderBulid.Czypodwojnebudowanie);
		
		PlayerPrefs.SetInt ("1MS1", ManagerScript.pred_mnoz_bustu);
		
		// TESTPASKA armiowa
		PlayerPrefsX.SetBool ("1MS3", MANAGERscript.CzyToczySieWalka);
		// Army values are written only while a fight is running. Otherwise the keys keep whatever
		// a previous save put there, and LOAD ignores them unless the saved fight flag is true.
		if(MANAGERscript.CzyToczySieWalka){
		PlayerPrefs.SetFloat ("1testpaska1", testpaska.MyArmy);
		PlayerPrefs.SetFloat ("1testpaska2", testpaska.HisArmy);
		}
		
		
		
		// Resources are stored rounded to whole numbers, so 1234.6 cash is saved as 1235 and any
		// fraction is lost when LOAD reads it back.
		PlayerPrefs.SetFloat ("1MS4", Mathf.Round (MANAGERscript.CASH));
		PlayerPrefs.SetFloat ("1MS5", Mathf.Round (MANAGERscript.ARMY));
		PlayerPrefs.SetFloat ("1MS6", Mathf.Round (MANAGERscript.TECH));
		
		PlayerPrefs.SetFloat ("1MS7", ManagerScript.Busttime);
		PlayerPrefs.SetFloat ("1MS8", MANAGERscript.Cclickstrenghtmnoznik);
		PlayerPrefs.SetFloat ("1MS9", MANAGERscript.Aclickstrenghtmnoznik);
		PlayerPrefs.SetFloat ("1MS10", MANAGERscript.Tclickstrenghtmnoznik);
		PlayerPrefs.SetFloat ("1MS11", MANAGERscript.buldmulti_copy);
		PlayerPrefs.SetFloat ("1MS12", MANAGERscript.buldmulti_copydomnozenia);
		PlayerPrefsX.SetBool ("1MS13", ManagerScript.niwiapodbita);
		PlayerPrefsX.SetBool ("1MS14", ManagerScript.narrapodbita);
		PlayerPrefsX.SetBool ("1MS15", ManagerScript.kapshpodbita);
		PlayerPrefsX.SetBool ("1MS16", ManagerScript.kovupodbita);
		PlayerPrefsX.SetBool ("1MS17", ManagerScript.vengapodbita);
		
		PlayerPrefs.SetInt ("1MS18", ManagerScript.testage1);
		PlayerPrefs.SetInt ("1MS19", ManagerScript.Age0_1_2_3);
		PlayerPrefs.SetInt ("1MS20", ManagerScript.age_help);
		PlayerPrefs.SetInt ("1MS21", ManagerScript.POMOC);
		PlayerPrefs.SetInt ("1MS22", ManagerScript.POMOC2);
		
		
		
		//Podboj
		PlayerPrefs.SetFloat ("1A3", Mathf.Round (PodbojScript.ARMYfromconquer));
		// The conquest totals are rounded the same way; the arrays below are stored whole with
		// their lengths.
		PlayerPrefs.SetFloat ("1A4", Mathf.Round (PodbojScript.CASHfromconquer));
		PlayerPrefs.SetFloat ("1A5", Mathf.Round (PodbojScript.TECHfromconquer));
		PlayerPrefsX.SetBoolArray ("1A1" , ppooddboj.czypodbite);
		PlayerPrefsX.SetBoolArray ("1A2" , PodbojScript.add1timefromconquer );
		PlayerPrefsX.SetFloatArray ("1A6" , ppooddboj.TabArmiaKraju);
		PlayerPrefsX.SetBool ("1A7" , ppooddboj.WalkaZaczeta);
		
		
		
		
		
		
		// The marker is set after every other key has been written, and SAVE1 is what LOAD checks
		// before trusting the rest.
		ManagerScript.CZY_BYL_SAVE = true;
		PlayerPrefsX.SetBool ("SAVE1" , ManagerScript.CZY_BYL_SAVE );
		
		// Flushes all the writes above to disk at once, so an interrupted SAVE does not leave them
		// written without the marker.
		PlayerPrefs.Save ();
		
	}
	
	/// <summary>
	/// Resets the game. Because static fields keep their values across a scene load, every static
	/// that SAVE or LOAD touches, and several more, is set back by hand after the reload call.
	/// </summary>
	public void Dellte_data(){
	
		// This also removes SAVE1, so a later LOAD finds no marker and restores nothing.
		PlayerPrefs.DeleteAll ();
		
		// Reloading rebuilds the scene objects and their instance fields, but none of the static
		// assignments below depend on those objects, so they still run in this call.
		Application.LoadLevel("sa");
		
		PodbojScript.ARMYfromconquer = 0;
		PodbojScript.CASHfromconquer = 0;
		PodbojScript.TECHfromconquer = 0;
	
		MANAGERscript.ARMY = 0;
		MANAGERscript.TECH = 0;
		MANAGERscript.CASH = 0;
	
		// The three tech bonuses start at 3 instead of 0; all the other counters in this method go
		// back to zero or false.
		MANAGERscript.bonus_bustu_A_zaTech = 3;
		MANAGERscript.bonus_bustu_C_zaTech = 3;
		MANAGERscript.bonus_bustu_T_zaTech = 3;
		MANAGERscript.CzyToczySieWalka = false;
		MANAGERscript.czywygaszaczdziala = false;
	
		MANAGERscript.HISArmy = 0;
		MANAGERscript.testpowrotuarmi = false;
	
		// Each loop covers its own array from index 1 and leaves index 0 as it is.
		for (int i = 1;i<PodbojScript.add1timefromconquer.Length;i++){
		PodbojScript.add1timefromconquer[i] = true;
	
			
		}
	
		PodbojScript.ARMYfromconquer = 0;
		PodbojScript.TECHfromconquer = 0;
		PodbojScript.CASHfromconquer = 0;
	
		
		for (int i = 1;i<upgradescript.test1razu.Length;i++){
			upgradescript.test1razu[i] = true;
		}
		for (int i = 1;i<upgradescript.czy_kupione.Length;i++){
			upgradescript.czy_kupione[i] = false;
		}
	
		for (int i = 1;i<upgradescript.SH.Length;i++){
			upgradescript.SH[i] = 0;
		}
	
		// Static battle values on testpaska, cleared so that a stored fight cannot carry into the
		// new game.
		testpaska.MyArmy = 0;
		testpaska.HisArmy = 0;

		testpaska.fighttime = 0.000005f;
		testpaska.armiawraca = 0;
	
		WonderBulid.czybusttim_active = false;
	
		WonderBulid.czybustmnoz_active = false;
	
	
		WonderBulid.Czypodwojnebudowanie = false;
		
	
		
		// The static rate and multiplier fields on buldScript all start from 1.
		buldScript.atakstop = 1;
		
		
		buldScript.EarnSpeedA = 1f;
		buldScript.EarnSpeedC = 1f;
		buldScript.EarnSpeedT = 1f;
		
		
		buldScript.bustmnoznikT = 1f;
		buldScript.bustmnoznikC = 1f;
		buldScript.bustmnoznikA = 1f;
	
	
	
	
	
		
	}
	
	public void saveRESET(){
		// Writes czyladowac without calling PlayerPrefs.Save, so it reaches disk on the next
		// flush, which SAVE performs, or when the application quits normally.
		PlayerPrefsX.SetBool ("WWW" , czyladowac);
	}
	
	
	
	
	
	
	public static void loadRESET(){
		// Static counterpart to saveRESET: it fills czyladowac from the same key and can be called
		// before any instance exists.
		czyladowac = PlayerPrefsX.GetBool ("WWW");
	
	
	}
	
	
	
	
/// <summary>
/// Restores the game state in roughly the order SAVE wrote it, reading each value under the same
/// key and type.
/// </summary>
public void LOAD(){
		
		// The marker is read first and also copied into the manager, so the manager reflects
		// whether a save exists.
		ManagerScript.CZY_BYL_SAVE = (PlayerPrefsX.GetBool("SAVE1"));
		
		
		// Without the marker, nothing is read and every field keeps its scene value; a missing int
		// or float key would otherwise read as 0.
		if(ManagerScript.CZY_BYL_SAVE){
			
			
			
			// The static building multiplier and the manager flags come back before the buildings.
			MANAGERscript.buldmulti = PlayerPrefs.GetFloat("1kupa");
			ManagerScript.czyHEactive = (PlayerPrefsX.GetBool("1MS111"));
			ManagerScript.czyHOLEactive = (PlayerPrefsX.GetBool("1MS222b"));
			ManagerScript.czyMAZEactive = (PlayerPrefsX.GetBool("1MS333"));
			//Budzynki menhiry
			//menhir
			menhir.buldCost = PlayerPrefs.GetFloat("1B14");
			// Per-building reads mirror the four-key scheme in SAVE; changing a key here without
			// changing it in SAVE silently loads 0.
			menhir.Bstage1_4 = PlayerPrefs.GetInt("1B11");
			menhir.klik1_4 = PlayerPrefs.GetInt("1B12");
			menhir.Wynik = PlayerPrefs.GetInt("1B13");
			
			//cave
			cave.buldCost = PlayerPrefs.GetFloat("1B24");
			cave.Bstage1_4 = PlayerPrefs.GetInt("1B21");
			cave.klik1_4 = PlayerPrefs.GetInt("1B22");
			cave.Wynik = PlayerPrefs.GetInt("1B23");
			
			//camp
			camp.buldCost = PlayerPrefs.GetFloat("1B34");
			camp.Bstage1_4 = PlayerPrefs.GetInt("1B31");
			camp.klik1_4 = PlayerPrefs.GetInt("1B32");
			camp.Wynik = PlayerPrefs.GetInt("1B33");
			
			// FARMERKI
			hodowla.buldCost = PlayerPrefs.GetFloat("1B44");
			hodowla.Bstage1_4 = PlayerPrefs.GetInt("1B41");
			hodowla.klik1_4 = PlayerPrefs.GetInt("1B42");
			hodowla.Wynik = PlayerPrefs.GetInt("1B43");
			
			// Reads farm's cost from the same unusual key that SAVE writes it to.
			farm.buldCost = PlayerPrefs.GetFloat("1777");
			farm.Bstage1_4 = PlayerPrefs.GetInt("1B51");
			farm.klik1_4 = PlayerPrefs.GetInt("1B52");
			farm.Wynik = PlayerPrefs.GetInt("1B53");
			
			
			// Fort and the later buildings read cost last instead of first; the order does not
			// matter because each field is set independently.
			fort.Bstage1_4 = PlayerPrefs.GetInt("1B61");
			fort.klik1_4 = PlayerPrefs.GetInt("1B62");
			fort.Wynik = PlayerPrefs.GetInt("1B63");
			fort.buldCost = PlayerPrefs.GetFloat("1B64");
			
			//KOPALNIE
			tartak.Bstage1_4 = PlayerPrefs.GetInt("1B71");
			tartak.klik1_4 = PlayerPrefs.GetInt("1B72");
			tartak.Wynik = PlayerPrefs.GetInt("1B73");
			tartak.buldCost = PlayerPrefs.GetFloat("1B74");
			
			fish.Bstage1_4 = PlayerPrefs.GetInt("1B81");
			fish.klik1_4 = PlayerPrefs.GetInt("1B82");
			fish.Wynik = PlayerPrefs.GetInt("1B83");
			fish.buldCost = PlayerPrefs.GetFloat("1B84");
			
			mine.Bstage1_4 = PlayerPrefs.GetInt("1B91");
			mine.klik1_4 = PlayerPrefs.GetInt("1B92");
			mine.Wynik = PlayerPrefs.GetInt("1B93");
			mine.buldCost = PlayerPrefs.GetFloat("1B94");
			
			
			//ULEPSZONE
			church.Bstage1_4 = PlayerPrefs.GetInt("1BB11");
			church.klik1_4 = PlayerPrefs.GetInt("1BB12");
			church.Wynik = PlayerPrefs.GetInt("1BB13");
			church.buldCost = PlayerPrefs.GetFloat("1BB14");
			
			castle.Bstage1_4 = PlayerPrefs.GetInt("1BB21");
			castle.klik1_4 = PlayerPrefs.GetInt("1BB22");
			castle.Wynik = PlayerPrefs.GetInt("1BB23");
			castle.buldCost = PlayerPrefs.GetFloat("1BB24");
			
			city.Bstage1_4 = PlayerPrefs.GetInt("1BB31");
			city.klik1_4 = PlayerPrefs.GetInt("1BB32");
			city.Wynik = PlayerPrefs.GetInt("1BB33");
			city.buldCost = PlayerPrefs.GetFloat("1BB34");
			
			
			dok.Bstage1_4 = PlayerPrefs.GetInt("1BBB41");
			dok.klik1_4 = PlayerPrefs.GetInt("1BBB42");
			dok.Wynik = PlayerPrefs.GetInt("1BBB43");
			dok.buldCost = PlayerPrefs.GetFloat("1BBB44");
			
			winmill.Bstage1_4 = PlayerPrefs.GetInt("1BB51");
			winmill.klik1_4 = PlayerPrefs.GetInt("1BB52");
			winmill.Wynik = PlayerPrefs.GetInt("1BB53");
			winmill.buldCost = PlayerPrefs.GetFloat("1BB54");
			
			univ.Bstage1_4 = PlayerPrefs.GetInt("1BB61");
			univ.klik1_4 = PlayerPrefs.GetInt("1BB62");
			univ.Wynik = PlayerPrefs.GetInt("1BB63");
			univ.buldCost = PlayerPrefs.GetFloat("1BB64");
			
			port.Bstage1_4 = PlayerPrefs.GetInt("1BB71");
			port.klik1_4 = PlayerPrefs.GetInt("1BB72");
			port.Wynik = PlayerPrefs.GetInt("1BB73");
			port.buldCost = PlayerPrefs.GetFloat("1KURWA");
			
			
			//UPGRADEY
			
			//bool
			upgradescript.czy_kupione = PlayerPrefsX.GetBoolArray("1UpS1");
			// Each array is replaced, not copied element by element, so its length after loading
			// is whatever length was stored.
			upgradescript.test1razu = PlayerPrefsX.GetBoolArray("1UpS2");
			
			//int
			upgradescript.SH = PlayerPrefsX.GetIntArray("1UpS3");
			
			
			//CUDA
			
			//int
			ManagerScript.bonus_za_prowincje = PlayerPrefsX.GetIntArray("1MS222");
			//bool
			Wonder1.czykupione22 = (PlayerPrefsX.GetBool("1Wb1_1"));
			// Wonder blocks read suffixes 1 to 6 into the same six fields that SAVE wrote from.
			Wonder1.testaktywacjicudu = (PlayerPrefsX.GetBool("1Wb1_2"));
			Wonder1.ile_klikow_nazbudowanie = PlayerPrefs.GetInt("1Wb1_3");
			Wonder1.klik1_4 = PlayerPrefs.GetInt("1Wb1_4");
			Wonder1.Bstage1_12 = PlayerPrefs.GetInt("1Wb1_5");
			Wonder1.Wynik = PlayerPrefs.GetInt("1Wb1_6");
			
			
			Wonder2.czykupione22 = (PlayerPrefsX.GetBool("1Wb2_1"));
			Wonder2.testaktywacjicudu = (PlayerPrefsX.GetBool("1Wb2_2"));
			Wonder2.ile_klikow_nazbudowanie = PlayerPrefs.GetInt("1Wb2_3");
			Wonder2.klik1_4 = PlayerPrefs.GetInt("1Wb2_4");
			Wonder2.Bstage1_12 = PlayerPrefs.GetInt("1Wb2_5");
			Wonder2.Wynik = PlayerPrefs.GetInt("1Wb2_6");
			
			Wonder3.czykupione22 = (PlayerPrefsX.GetBool("1Wb3_1"));
			Wonder3.testaktywacjicudu = (PlayerPrefsX.GetBool("1Wb3_2"));
			Wonder3.ile_klikow_nazbudowanie = PlayerPrefs.GetInt("1Wb3_3");
			Wonder3.klik1_4 = PlayerPrefs.GetInt("1Wb3_4");
			Wonder3.Bstage1_12 = PlayerPrefs.GetInt("1Wb3_5");
			Wonder3.Wynik = PlayerPrefs.GetInt("1Wb3_6");
			
			Wonder4.czykupione22 = (PlayerPrefsX.GetBool("1Wb4_1"));
			Wonder4.testaktywacjicudu = (PlayerPrefsX.GetBool("1Wb4_2"));
			Wonder4.ile_klikow_nazbudowanie = PlayerPrefs.GetInt("1Wb4_3");
			Wonder4.klik1_4 = PlayerPrefs.GetInt("1Wb4_4");
			Wonder4.Bstage1_12 = PlayerPrefs.GetInt("1Wb4_5");
			Wonder4.Wynik = PlayerPrefs.GetInt("1Wb4_6");
			
			Wonder5.czykupione22 = (PlayerPrefsX.GetBool("1Wb5_1"));
			Wonder5.testaktywacjicudu = (PlayerPrefsX.GetBool("1Wb5_2"));
			Wonder5.ile_klikow_nazbudowanie = PlayerPrefs.GetInt("1Wb5_3");
			Wonder5.klik1_4 = PlayerPrefs.GetInt("1Wb5_4");
			Wonder5.Bstage1_12 = PlayerPrefs.GetInt("1Wb5_5");
			Wonder5.Wynik = PlayerPrefs.GetInt("1Wb5_6");
			
			Wonder6.czykupione22 = (PlayerPrefsX.GetBool("1Wb6_1"));
			Wonder6.testaktywacjicudu = (PlayerPrefsX.GetBool("1Wb6_2"));
			Wonder6.ile_klikow_nazbudowanie = PlayerPrefs.GetInt("1Wb6_3");
			Wonder6.klik1_4 = PlayerPrefs.GetInt("1Wb6_4");
			Wonder6.Bstage1_12 = PlayerPrefs.GetInt("1Wb6_5");
			Wonder6.Wynik = PlayerPrefs.GetInt("1Wb6_6");
			
			Wonder7.czykupione22 = (PlayerPrefsX.GetBool("1Wb7_1"));
			Wonder7.testaktywacjicudu = (PlayerPrefsX.GetBool("1Wb7_2"));
			Wonder7.ile_klikow_nazbudowanie = PlayerPrefs.GetInt("1Wb7_3");
			Wonder7.klik1_4 = PlayerPrefs.GetInt("1Wb7_4");
			Wonder7.Bstage1_12 = PlayerPrefs.GetInt("1Wb7_5");
			Wonder7.Wynik = PlayerPrefs.GetInt("1Wb7_6");
			
			Wonder8.czykupione22 = (PlayerPrefsX.GetBool("1Wb8_1"));
			Wonder8.testaktywacjicudu = (PlayerPrefsX.GetBool("1Wb8_2"));
			Wonder8.ile_klikow_nazbudowanie = PlayerPrefs.GetInt("1Wb8_3");
			Wonder8.klik1_4 = PlayerPrefs.GetInt("1Wb8_4");
			Wonder8.Bstage1_12 = PlayerPrefs.GetInt("1Wb8_5");
			Wonder8.Wynik = PlayerPrefs.GetInt("1Wb8_6");
				
				
				
				
			//wonderbuild bool
			WonderBulid.czybustmnoz_active = (PlayerPrefsX.GetBool("1Wb1"));
			// The shared wonder flags come back from the unsuffixed keys.
			WonderBulid.czybusttim_active = (PlayerPrefsX.GetBool("1Wb2"));
			WonderBulid.Czypodwojnebudowanie = (PlayerPrefsX.GetBool("1Wb3"));
			
			// Restored into the instance field it was written from.
			ManagerScript.pred_mnoz_bustu = PlayerPrefs.GetInt("1MS1");
			
			// TESTPASKA
			MANAGERscript.CzyToczySieWalka = (PlayerPrefsX.GetBool("1MS3"));
			
			// When a fight was saved as running, the battle display object is switched on,
			// testpowrotuarmi is set, and both army values are read back; otherwise they stay as
			// they are.
			if(MANAGERscript.CzyToczySieWalka){
				
				objecttesstpaska.SetActive(true);
				MANAGERscript.testpowrotuarmi = true;
			testpaska.MyArmy = PlayerPrefs.GetFloat("1testpaska1");
			testpaska.HisArmy = PlayerPrefs.GetFloat("1testpaska2");
				}
			
			
			//FLOATY
			MANAGERscript.CASH = PlayerPrefs.GetFloat("1MS4");
			// These come back as the rounded values that SAVE stored.
			MANAGERscript.ARMY = PlayerPrefs.GetFloat("1MS5");
			MANAGERscript.TECH = PlayerPrefs.GetFloat("1MS6");
			
			
			ManagerScript.Busttime = PlayerPrefs.GetFloat("1MS7");
			MANAGERscript.Cclickstrenghtmnoznik = PlayerPrefs.GetFloat("1MS8");
			MANAGERscript.Aclickstrenghtmnoznik = PlayerPrefs.GetFloat("1MS9");
			MANAGERscript.Tclickstrenghtmnoznik = PlayerPrefs.GetFloat("1MS10");
			
			MANAGERscript.buldmulti_copy = PlayerPrefs.GetFloat("1MS11");
			MANAGERscript.buldmulti_copydomnozenia = PlayerPrefs.GetFloat("1MS12");
			ManagerScript.niwiapodbita = (PlayerPrefsX.GetBool("1MS13"));
			ManagerScript.narrapodbita = (PlayerPrefsX.GetBool("1MS14"));
			ManagerScript.kapshpodbita = (PlayerPrefsX.GetBool("1MS15"));
			ManagerScript.kovupodbita = (PlayerPrefsX.GetBool("1MS16"));
			ManagerScript.vengapodbita = (PlayerPrefsX.GetBool("1MS17"));
			ManagerScript.testage1 = PlayerPrefs.GetInt("1MS18");
			
			ManagerScript.Age0_1_2_3 = PlayerPrefs.GetInt("1MS19");
			ManagerScript.age_help = PlayerPrefs.GetInt("1MS20");
			ManagerScript.POMOC = PlayerPrefs.GetInt("1MS21");
			ManagerScript.POMOC2 = PlayerPrefs.GetInt("1MS22");
			// These two flags are not saved; every successful load sets both to true.
			ManagerScript.POMOCneutral = true;
			ManagerScript.POMOCneutral2 = true;
			
			//PODBOJ
			PodbojScript.ARMYfromconquer = PlayerPrefs.GetFloat("1A3");
			// Conquest totals, the conquered-country arrays and the fight-started flag are
			// restored last; the arrays replace the existing ones along with their stored lengths.
			PodbojScript.CASHfromconquer = PlayerPrefs.GetFloat("1A4");
			PodbojScript.TECHfromconquer = PlayerPrefs.GetFloat("1A5");
			ppooddboj.czypodbite = (PlayerPrefsX.GetBoolArray("1A1")); 
			PodbojScript.add1timefromconquer = (PlayerPrefsX.GetBoolArray("1A2"));
			ppooddboj.TabArmiaKraju = (PlayerPrefsX.GetFloatArray("1A6"));
			// WalkaZaczeta is restored separately from the manager's fight flag read earlier; the
			// two use different keys.
			ppooddboj.WalkaZaczeta = (PlayerPrefsX.GetBool("1A7"));
		
			
			}
		

		}
}

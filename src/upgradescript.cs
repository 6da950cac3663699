/*
 * Drives one upgrade button, and its upgrade_nr indexes static tables of names, costs and purchase
 * state shared by every instance. Awake formats the cost label and sets the progress slider's
 * range to the cost. buy_tech_byclik deducts TECH and marks the upgrade bought. Each Update
 * enables the button only while TECH exceeds the cost and applies the upgrade's multiplier once,
 * guarded by test1razu. Once the upgrade is bought, Update keeps the button disabled. statiscreset
 * clears the shared flags for indices 1 and up.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class upgradescript : MonoBehaviour {

	/// <summary>
	/// Copied from the static arrays every Update, so inspector edits are overwritten on the next
	/// frame.
	/// </summary>
	public bool CZY_KUPIONE;
	public int SSHH;

	public int UPNR;

	/// <summary>
	/// Names indexed by upgrade number, with index 0 as a placeholder; all four static tables have
	/// 34 entries, so upgrade_nr must be 0 to 33.
	/// </summary>
	public static string[] nazwaupa = new string[] { "ZERO", "Gold gain x2", "Army gain x2", "Gold click x5", "Tech click x3", "War time x6", "Gold click x10", "Tech gain x2", "Army gain x2", "Gold gain x2", "Army click x10", "Gold click x15", "Tech click x3", "Tech gain x2", "Army gain x2", "Gold gain x2", "Gold click x10", "Army click x15", "Tech click x5", "Tech gain x1.5", "Army gain x1.5", "Gold gain x1.5", "Army boost x2", "Gold boost x2", "Tech boost x2","Army boost x2", "Tech boost x2", "Gold boost x2", "Tech gain x2", "Army gain x2", "Gold gain x2", "War time x6", "Gold click x10", "Army click x10" };

	/// <summary>
	/// True means the effect is not yet applied; Update clears the entry after multiplying, so each
	/// purchase multiplies once until reset.
	/// </summary>
	public static bool[] test1razu = new bool[] {true, true, true, true,true,true,true,true ,true ,true ,true ,true ,true ,true ,true ,true ,true ,true ,true ,true ,true ,true ,true , true , true, true, true, true, true, true, true, true, true, true };
	private Text podpistecha;
	public Slider sliderpostepu;
	public GameObject SUWAKpieprzony;

	public int upgrade_nr;

	/// <summary>
	/// Costs in TECH, also used as the slider maximum; for example, upgrade 1 costs 120.
	/// </summary>
	public static int[] tech_cost = new int[] { 0,120,500,240,12000,1800,3500,8000,5000,5000,45000,30000,200000,400000,150000,80000,500000,800000,3000000,5000000,2500000,2000000,1000000,1000000,1000000,10000000,10000000,10000000,50000000,20000000,20000000,30000000,15000000,20000000};

	public GameObject tenbutton;
	/// <summary>
	/// Static, so purchase state is shared by all button instances and survives reloading this
	/// scene's objects.
	/// </summary>
	public static bool[] czy_kupione = new bool[34];

	/// <summary>
	/// Set to 1 by buy_tech_byclik; while it is 1, Update keeps the button disabled, shows the
	/// plain name and activates kurwa.
	/// </summary>
	public static int[] SH = new int[34];

	private Color kolor_moznakupic;
	private Color kolor_niestaccie;

	private Slider sprawdzto;

	private Button TENbutton;

	private Color kolordisabled;

	public Text NOiCiekawe;
	public GameObject kurwa;
	private string helpstring;

	public bool TEST1RAZU = true;

	// Use this for initialization
	 void Awake()
	{
		// Values above one million are divided and shown with two decimals: 2500000 becomes "2.50
		// Million". Exactly 1000000 is not greater than 1e6, so it prints as "1000000".
		if (tech_cost[upgrade_nr] > 1e9f) { helpstring = "" + (tech_cost[upgrade_nr] / 1e9f).ToString("n2") + " Billion"; }
		else if (tech_cost[upgrade_nr] > 1e6f)
		{ helpstring = "" + (tech_cost[upgrade_nr] / 1e6f).ToString("n2") + " Million"; }
		else { helpstring = "" + (tech_cost[upgrade_nr]); }

		// With the range 0 to the cost, Update's assignment of TECH shows progress toward
		// affording the upgrade.
		sliderpostepu.maxValue = tech_cost[upgrade_nr];
		sprawdzto = gameObject.GetComponent<Slider>();
		sliderpostepu.value = 0;
		TENbutton = tenbutton.GetComponent<Button>();
		podpistecha = GetComponentInChildren<Text>();
		NOiCiekawe.text = "" + nazwaupa[upgrade_nr] + " (" + helpstring + ")";
	}
	/// <summary>
	/// Starts at 1, leaving placeholder index 0 untouched; multipliers already applied to
	/// MANAGERscript, buldScript and testpaska keep their values.
	/// </summary>
	public void statiscreset()
	{
		for (int nr = 1; nr < czy_kupione.Length; nr++)
		{
			test1razu[nr]  = true;
			czy_kupione[nr]  = false;
			SH[nr] = 0;
		}
	}

	/// <summary>
	/// Does no affordability or already-bought check itself; it relies on Update enabling the
	/// button only when TECH exceeds the cost.
	/// </summary>
	public void buy_tech_byclik()
	{
		MANAGERscript.TECH -= tech_cost[upgrade_nr];
		czy_kupione[upgrade_nr] = true;
		TENbutton.interactable = false;
		 NOiCiekawe.text = "DONE";
		kurwa.SetActive(true);

		SH[upgrade_nr] = 1;
	}



	// Update is called once per frame
	void Update ()
	{
		CZY_KUPIONE = czy_kupione[upgrade_nr];
		TEST1RAZU = test1razu[upgrade_nr];
		SSHH = SH[upgrade_nr];
		UPNR = upgrade_nr;

		// The comparison is strict: with TECH equal to the cost, for example 120 for upgrade 1,
		// the button stays disabled. Bought upgrades skip both branches and are handled by the SH
		// block below.
		if (tech_cost[upgrade_nr] < MANAGERscript.TECH && !czy_kupione[upgrade_nr]) { TENbutton.interactable = true; }
		else if (!czy_kupione[upgrade_nr]) { TENbutton.interactable = false; }

		// Runs on the first frame where the bought flag is set and the pending flag is still true.
		// For example, upgrade 3 multiplies Cclickstrenghtmnoznik by 5 exactly once, then clears
		// its flag.
		if (czy_kupione[upgrade_nr] && test1razu[upgrade_nr])
		{
			// Index 0 matches no case, so nothing is applied and its test1razu entry stays true.
			switch (upgrade_nr)
			{
				case 1:

					buldScript.EarnSpeedC *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 2:

					buldScript.EarnSpeedA *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 3:

					MANAGERscript.Cclickstrenghtmnoznik *= 5f;
					test1razu[upgrade_nr] = false;
					break;

				case 4:

					MANAGERscript.Tclickstrenghtmnoznik *= 3f;
					test1razu[upgrade_nr] = false;
					break;

				case 5:

					testpaska.fighttime *= 6f;
					test1razu[upgrade_nr] = false;
					break;

				case 6:

					MANAGERscript.Cclickstrenghtmnoznik *= 10f;
					test1razu[upgrade_nr] = false;
					break;

				case 7:

					buldScript.EarnSpeedT *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 8:

					buldScript.EarnSpeedA *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 9:

					buldScript.EarnSpeedC *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 10:

					MANAGERscript.Aclickstrenghtmnoznik *= 10f;
					test1razu[upgrade_nr] = false;
					break;

				case 11:

					MANAGERscript.Cclickstrenghtmnoznik *= 15f;
					test1razu[upgrade_nr] = false;
					break;

				case 12:

					MANAGERscript.Tclickstrenghtmnoznik *= 3f;
					test1razu[upgrade_nr] = false;
					break;

				case 13:

					buldScript.EarnSpeedT *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 14:

					buldScript.EarnSpeedA *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 15:

					buldScript.EarnSpeedC *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 16:

					MANAGERscript.Cclickstrenghtmnoznik *= 10f;
					test1razu[upgrade_nr] = false;
					break;

				case 17:

					MANAGERscript.Aclickstrenghtmnoznik *= 15f;
					test1razu[upgrade_nr] = false;
					break;

				case 18:

					MANAGERscript.Tclickstrenghtmnoznik *= 5f;
					test1razu[upgrade_nr] = false;
					break;

				case 19:

					buldScript.EarnSpeedT *= 1.5f;
					test1razu[upgrade_nr] = false;
					break;

				case 20:

					buldScript.EarnSpeedA *= 1.5f;
					test1razu[upgrade_nr] = false;
					break;

				case 21:

					buldScript.EarnSpeedC *= 1.5f;
					test1razu[upgrade_nr] = false;
					break;

				case 22:

					MANAGERscript.bonus_bustu_A_zaTech *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 23:

					MANAGERscript.bonus_bustu_C_zaTech *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 24:

					MANAGERscript.bonus_bustu_T_zaTech *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 25:

					MANAGERscript.bonus_bustu_A_zaTech *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 26:

					MANAGERscript.bonus_bustu_T_zaTech *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 27:

					MANAGERscript.bonus_bustu_C_zaTech *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 28:

					buldScript.EarnSpeedT *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 29:

					buldScript.EarnSpeedA *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 30:

					buldScript.EarnSpeedC *= 2f;
					test1razu[upgrade_nr] = false;
					break;

				case 31:

					testpaska.fighttime *= 6f;
					test1razu[upgrade_nr] = false;
					break;

				case 32:

					MANAGERscript.Cclickstrenghtmnoznik *= 10f;
					test1razu[upgrade_nr] = false;
					break;

				case 33:

					MANAGERscript.Aclickstrenghtmnoznik *= 10f;
					test1razu[upgrade_nr] = false;
					break;
			}
		}
		// Repeated every frame, so the "DONE" text set at purchase is replaced by the upgrade name
		// on the next Update.
		if (SH[upgrade_nr] == 1)
		{
			TENbutton.interactable = false;
		    NOiCiekawe.text = nazwaupa[upgrade_nr];
			kurwa.SetActive(true);
		}
		// The slider follows TECH only until purchase, then keeps its last value; Unity's Slider
		// clamps values above maxValue.
		if (!czy_kupione[upgrade_nr]){
			sliderpostepu.value = MANAGERscript.TECH;
		}
	}
}

/*
 * Runs a five-column match-three board of ButtonSc tiles held in SSS, with rows and columns
 * counted from 1. A swap takes three calls in order: Wpiszpodmianka1 records and highlights the
 * first tile, Wpiszpodmianka2 records the second, and Podmien exchanges their LICZBA values.
 * Check3match then copies the board into TEST, marks runs of three to five equal values with 10 in
 * both directions, and has SpadajaNowe pull columns down and refill rows 6 to 10. Update refreshes
 * the same TEST copy every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class MatchSc : MonoBehaviour {

	/// <summary>
	/// Set true by CHECKkol or CHECKwier whenever they mark a run; nothing in this class sets it
	/// back to false.
	/// </summary>
	public bool CzyMatch;
	private Color ColorPodswietlenia = Color.cyan;
	/// <summary>
	/// Value and row/column of the first pick (podmianka1, W1, K1) and of the second (podmianka2,
	/// W2, K2); Podmien writes each value onto the other's position.
	/// </summary>
	public int podmianka1;
	public int podmianka2;
	public  int W1;
	public int K1;
	public int W2;
	public int K2;

	public float timer;



	/// <summary>
	/// One array per board row, each holding five tile objects; Start copies their ButtonSc
	/// components into SSS.
	/// </summary>
	public GameObject[] B1 = new  GameObject[5];
	public GameObject[] B2 = new  GameObject[5];
	public GameObject[] B3 = new  GameObject[5];
	public GameObject[] B4 = new  GameObject[5];
	public GameObject[] B5 = new  GameObject[5];
	public GameObject[] B6 = new  GameObject[5];
	public GameObject[] B7 = new  GameObject[5];
	public GameObject[] B8 = new  GameObject[5];
	public GameObject[] B9 = new  GameObject[5];
	public GameObject[] B10 = new  GameObject[5];
	/// <summary>
	/// Highlight rows of seven images; a pick at column k lights indexes k-1, k and k+1, so k from
	/// 1 to 5 stays within 0 to 6.
	/// </summary>
	public GameObject[] Z1 = new  GameObject[7];
	public GameObject[] Z2 = new  GameObject[7];
	public GameObject[] Z3 = new  GameObject[7];
	public GameObject[] Z4 = new  GameObject[7];
	public GameObject[] Z5 = new  GameObject[7];
	public bool[,] Pozycja = new bool[12,12];
	/// <summary>
	/// Copy of LICZBA for rows 1 to 10 and columns 1 to 5; every other cell stays 0.
	/// </summary>
	public int[,] TEST = new int[11,11];
	/// <summary>
	/// Tile grid indexed [row, column] from 1; row 0 and column 0 are left null.
	/// </summary>
	public ButtonSc[,] SSS = new ButtonSc[11,10];
	public bool[,] checkmove = new bool[15,15];

	// Use this for initialization
	void Start () {

		// i runs from 1 to 5, so SSS column i takes array index i-1.
		for(int i=1; i<6; i++)
		{ SSS[1,i] = B1[i-1].GetComponent<ButtonSc>(); }

		for(int i=1; i<6; i++)
		{ SSS[2,i] = B2[i-1].GetComponent<ButtonSc>(); }

		for(int i=1; i<6; i++)
		{ SSS[3,i] = B3[i-1].GetComponent<ButtonSc>(); }

		for(int i=1; i<6; i++)
		{ SSS[4,i] = B4[i-1].GetComponent<ButtonSc>(); }

		for(int i=1; i<6; i++)
		{ SSS[5,i] = B5[i-1].GetComponent<ButtonSc>(); }

		for(int i=1; i<6; i++)
		{ SSS[6,i] = B6[i-1].GetComponent<ButtonSc>(); }

		for(int i=1; i<6; i++)
		{ SSS[7,i] = B7[i-1].GetComponent<ButtonSc>(); }

		for(int i=1; i<6; i++)
		{ SSS[8,i] = B8[i-1].GetComponent<ButtonSc>(); }

		for(int i=1; i<6; i++)
		{ SSS[9,i] = B9[i-1].GetComponent<ButtonSc>(); }

		for(int i=1; i<6; i++)
		{ SSS[10,i] = B10[i-1].GetComponent<ButtonSc>(); }
	
	}

	//Wpisanie danych a pierwszym kliknieciu
	public void Wpiszpodmianka1(int x, int w, int k){

		// Marks the four orthogonal neighbours of the first pick in checkmove; for example w=2,
		// k=3 sets [3,3], [1,3], [2,4] and [2,2].
		checkmove[w+1,k] = true;
		checkmove[w-1,k] = true;
		checkmove[w,k+1] = true;
		checkmove[w,k-1] = true;

		// Lights the same neighbours on the Z rows: the pick's own row at k-1 and k+1, and the
		// rows above and below at k. Row 1 has no Z row before it and row 5 none after it, and a w
		// outside 1 to 5 lights nothing.
		switch (w) {
		case 1:
			Z1 [k - 1].GetComponent<Image> ().color = ColorPodswietlenia;
			Z1 [k + 1].GetComponent<Image> ().color = ColorPodswietlenia;
			Z2 [k].GetComponent<Image> ().color = ColorPodswietlenia;
			break;
		case 2:
			Z2 [k - 1].GetComponent<Image> ().color = ColorPodswietlenia;
			Z2 [k + 1].GetComponent<Image> ().color = ColorPodswietlenia;
			Z1 [k].GetComponent<Image> ().color = ColorPodswietlenia;
			Z3 [k].GetComponent<Image> ().color = ColorPodswietlenia;
			break;
		case 3:
			Z3 [k - 1].GetComponent<Image> ().color = ColorPodswietlenia;
			Z3 [k + 1].GetComponent<Image> ().color = ColorPodswietlenia;
			Z2 [k].GetComponent<Image> ().color = ColorPodswietlenia;
			Z4 [k].GetComponent<Image> ().color = ColorPodswietlenia;
			break;
		case 4:
			Z4 [k - 1].GetComponent<Image> ().color = ColorPodswietlenia;
			Z4 [k + 1].GetComponent<Image> ().color = ColorPodswietlenia;
			Z3 [k].GetComponent<Image> ().color = ColorPodswietlenia;
			Z5 [k].GetComponent<Image> ().color = ColorPodswietlenia;
			break;
		case 5:
			Z5 [k - 1].GetComponent<Image> ().color = ColorPodswietlenia;
			Z5 [k + 1].GetComponent<Image> ().color = ColorPodswietlenia;
			Z4 [k].GetComponent<Image> ().color = ColorPodswietlenia;
			break;

		default:
			break;
		}

		podmianka1 = x;
		W1 = w;
		K1 = k;

	}

	/// <summary>
	/// Resets all seven cells, since a pick in column 1 or 5 lights cell 0 or 6 of its own row.
	/// </summary>
	public void ZerujZ1_Z5(){
		for (int i = 0; i < 7; i++) {
			Z1[i].GetComponent<Image>().color = Color.white;
			Z2[i].GetComponent<Image>().color = Color.white;
			Z3[i].GetComponent<Image>().color = Color.white;
			Z4[i].GetComponent<Image>().color = Color.white;
			Z5[i].GetComponent<Image>().color = Color.white;
		}
	}



	//Wpisanie danych a drugim kliknieciu
	public void Wpiszpodmianka2(int y, int w, int k){
		podmianka2 = y;
		W2 = w;
		K2 = k;
	}

	//Podmianka
	public void Podmien(){
		// Needs both Wpiszpodmianka calls first; the values passed as x and y are written
		// crosswise, so the result is a true swap only if they were the tiles' LICZBA when picked.
		SSS [W1,K1].LICZBA = podmianka2;
		SSS [W2,K2].LICZBA = podmianka1;
	}

	public void zerujcheckmove(){
		// Clears rows 0 to 11 and columns 0 to 6, which covers every cell Wpiszpodmianka1 sets for
		// w up to 10 and k up to 5.
		for (int wier = 0; wier < 12; wier++){
			for (int kol = 0; kol < 7; kol++){
					checkmove[wier,kol] = false;
				}
			}
	}

	public void ZerujPozycja(){
		for (int i=0; i<12; i++) { for (int j=0; j<12; j++) { Pozycja[i,j] = false; }}
	}


	public void SpadajaNowe()
	{
		// Going from row 5 down means a cleared tile pulls its column down one step. Each step
		// reads up to row wier+5, at most row 10.
		for(int wier = 5; wier>0; wier--)
		{ for(int kol = 1; kol<6; kol++)
			    {
				if(SSS[wier,kol].LICZBA == 10)
				{
					for(int i=0;i<5;i++)
					{SSS[wier+i,kol].LICZBA = SSS[wier+i+1,kol].LICZBA;
					}
				}
			}
		}
		
		// Random.Range with int bounds excludes the upper one, so refills are 1 to 4 and never the
		// cleared marker 10. Rows 6 to 10 are redrawn on every call, whether or not anything
		// matched.
		for(int wier = 6; wier<11; wier++)
		{ for(int kol = 1; kol<6; kol++)
			{SSS[wier,kol].LICZBA = Random.Range(1,5);
			}
		}
	}

	public void Check3match(){
		// Both directions are marked before anything falls, so a tile shared by a row run and a
		// column run is cleared once. They judge a snapshot of the board taken after the swap.
		Update ();
		CHECKkol ();
		CHECKwier ();
		SpadajaNowe ();
	}
	
	public void CHECKkol(){
		for (int kol = 5; kol > 0; kol--) {
			for (int wier = 1; wier < 6; wier++) {
				// Runs are judged on TEST, the snapshot Check3match takes, so marking tiles with 10
				// here does not change detection during the pass.
				if (TEST [wier, kol] == TEST [wier - 1, kol] && TEST [wier - 1, kol] == TEST [wier - 2, kol]) {
					if(TEST [wier - 2, kol] == TEST [wier - 3, kol])
					{
						if(TEST [wier - 3, kol] == TEST [wier - 4, kol])
						{
							SSS [wier, kol].LICZBA = 10;
							SSS [wier-1, kol].LICZBA = 10;
							SSS [wier-2, kol].LICZBA = 10;
							SSS [wier-3, kol].LICZBA = 10;
							SSS [wier-4, kol].LICZBA = 10;
							CzyMatch = true;
						}
						else
						{
							SSS [wier, kol].LICZBA = 10;
							SSS [wier-1, kol].LICZBA = 10;
							SSS [wier-2, kol].LICZBA = 10;
							SSS [wier-3, kol].LICZBA = 10;
							CzyMatch = true;
						}
					}
					else
					{
						SSS [wier, kol].LICZBA = 10;
						SSS [wier-1, kol].LICZBA = 10;
						SSS [wier-2, kol].LICZBA = 10;
						CzyMatch = true;
					}
				}
			}
		}
	}
	
	public void CHECKwier(){
		for (int w = 1; w < 6; w++) {
			for (int k = 1; k < 6; k++) {
				// Example: row values 2,2,2,2,3 give a run of four at k=1, marking columns 1 to 4,
				// then a run of three at k=2 that marks 2 to 4 again; the overlap does no harm
				// because TEST does not change.
				if (TEST [w, k] == TEST [w, k + 1] && TEST [w, k + 1] == TEST [w, k + 2]) {
					if (TEST [w, k + 2] == TEST [w, k + 3]) {
						if(TEST [w, k + 3] == TEST [w, k + 4])
						{
							SSS [w, k].LICZBA = 10;
							SSS [w, k+1].LICZBA = 10;
							SSS [w, k+2].LICZBA = 10;
							SSS [w, k+3].LICZBA = 10;
							SSS [w, k+4].LICZBA = 10;
							CzyMatch = true;
						}
						else
						{
							SSS [w, k].LICZBA = 10;
							SSS [w, k+1].LICZBA = 10;
							SSS [w, k+2].LICZBA = 10;
							SSS [w, k+3].LICZBA = 10;
							CzyMatch = true;
						}
					}
					else
					{
						SSS [w, k].LICZBA = 10;
						SSS [w, k+1].LICZBA = 10;
						SSS [w, k+2].LICZBA = 10;
						CzyMatch = true;
					}
				}
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
		// Columns past 5 are never copied and stay 0, so the row checks read 0 beyond the board's
		// edge.
		for(int wier=1; wier<11; wier++)
		{for(int kol=1; kol<6; kol++)
			{TEST[wier,kol] = SSS[wier,kol].LICZBA;

			}}
	}





}

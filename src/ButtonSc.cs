/*
 * Runs one cell of a board grid. Each cell gets a random value from 1 to 5 and shows it as a
 * number and a colour. Clicks pass the first and second picked cells to the parent MatchSc, which
 * does the exchange and checks the board. A static flag shared by every cell records whether a
 * first pick is waiting. The Update method redraws the highlight and colour each frame from
 * MatchSc's Pozycja grid and LICZBA.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonSc : MonoBehaviour
{
    public int LICZBA;
    public int NrW,NrK;    
    public Text Liczba_txt;
    public MatchSc matchSc;
    /// <summary>
    /// Static, so every cell shares one value: true from a first pick until that selection is
    /// cleared or completed.
    /// </summary>
    private static bool czy1zaznaczone = false, czy2zaznaczone;
    private Color Barwa;
    private GameObject TloButton;

    //Metoda wykonywana po kliknięciu myszy
    public void Clicked()
    {
        // Clicking the cell that is already selected cancels the selection and resets all of
        // MatchSc's selection state.
        if (matchSc.Pozycja[NrW, NrK] == true)
        {
            matchSc.zerujcheckmove();
            matchSc.ZerujPozycja();
            matchSc.ZerujZ1_Z5();
            czy1zaznaczone = false;
        }
        else if (czy1zaznaczone == true)
        {
            // Only cells that checkmove marks count as a valid second pick; any other cell clears
            // the old selection and becomes the new first pick.
            if (matchSc.checkmove[NrW, NrK] == true)
            {
                // The second cell is written before Podmien so MatchSc holds both picks, and
                // Check3match runs only after every marker has been reset.
                SecondClick();
                matchSc.Podmien();
                matchSc.ZerujZ1_Z5();
                matchSc.zerujcheckmove();
                matchSc.ZerujPozycja();
                czy1zaznaczone = false;
                matchSc.Check3match();
            }
            else
            {
                matchSc.zerujcheckmove();
                matchSc.ZerujPozycja();
                matchSc.ZerujZ1_Z5();
                czy1zaznaczone = false;
                FirstClick();
            }
        }
        else FirstClick();
    }

    private void FirstClick()
    {
        czy1zaznaczone = true;
        matchSc.Wpiszpodmianka1(LICZBA, NrW, NrK);
        matchSc.Pozycja[NrW, NrK] = true;
    }

    private void SecondClick()
    {
        matchSc.Wpiszpodmianka2(LICZBA, NrW, NrK);
    }

    // Use this for initialization
    void Start () {
        Liczba_txt = gameObject.GetComponentInChildren<Text>();
        matchSc = GetComponentInParent<MatchSc>();
        // The integer overload excludes the upper bound, so the value is 1 to 5, and each value
        // has a case below.
        LICZBA = Random.Range(1, 6);
        Barwa = gameObject.GetComponent<Image>().color;
    }
	
	// Update is called once per frame
	void Update ()
    {
        // The selected cell is drawn with white bold text.
        if (matchSc.Pozycja[NrW, NrK] == true)
        {
            Liczba_txt.color = Color.white;
            Liczba_txt.fontStyle = FontStyle.Bold;
        }
        else
        {
            Liczba_txt.color = Color.black;
            Liczba_txt.fontStyle = FontStyle.Normal;
        }

        // The colour is set again every frame, so it follows any later change to LICZBA.
        switch(LICZBA)
        {
            case 1:
                gameObject.GetComponent<Image>().color = Color.red;
                Barwa = Color.red;
                break;
            case 2:
                gameObject.GetComponent<Image>().color = Color.blue;
                Barwa = Color.blue;
                break;
            case 3:
                gameObject.GetComponent<Image>().color = Color.yellow;
                Barwa = Color.yellow;
                break;
            case 4:
                gameObject.GetComponent<Image>().color = Color.green;
                Barwa = Color.green;
                break;
            case 5:
                gameObject.GetComponent<Image>().color = Color.magenta;
                Barwa = Color.magenta;
                break;
            default:
                break;
        }

        Liczba_txt.text = "" + LICZBA;
    }
}

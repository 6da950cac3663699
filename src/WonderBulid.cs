/*
 * Runs one wonder as a timed project. The first click charges buldCost from MANAGERscript.CASH,
 * and klik1_4 then advances by itself about once per second until it reaches
 * ile_klikow_nazbudowanie. Every frame, Update maps that progress to one of thirteen images, sets
 * the button state from affordability and completion, and refreshes the cost, status and
 * remaining-count labels. On completion, the effect chosen by whitch_Wonder1_8 is applied once,
 * either by scaling static rates on buldScript or testpaska or by raising one of this class's
 * static flags.
 */
using UnityEngine;
using UnityEngine.UI;


public class WonderBulid : MonoBehaviour {

    /// <summary>
    /// These flags are static, so one wonder raising a flag affects every instance. The completion
    /// switch sets the first two, and resetstat clears all three.
    /// </summary>
    public static bool czybusttim_active = false;
    public static bool czybustmnoz_active = false;
    public static bool Czypodwojnebudowanie = false;

    /// <summary>
    /// Indexed by whitch_Wonder1_8 only in the cheap-price label, so that value must be 0–8 there
    /// or the lookup throws IndexOutOfRangeException.
    /// </summary>
    private string[] NAZWY = new string[] {"pusto","Kurhan","He","Ziggurat","Hole","High Light"," Great Mill","Red Maze","Observatory" } ;


    /// <summary>
    /// Clears only the static flags. Per-instance progress, Wynik, the latch and rates already
    /// changed on buldScript stay as they are.
    /// </summary>
    public void resetstat()
    {
        
        czybusttim_active = false;
        czybustmnoz_active = false;
        Czypodwojnebudowanie = false;

    }

    /// <summary>
    /// Update fetches the Button from this object every frame to toggle whether it can be clicked.
    /// The disable overlay is shown only while the wonder is unaffordable and not started.
    /// </summary>
    public GameObject zakrywacz;
    public Text textDown, textUp;
    public AudioClip click_sound;
    public AudioSource click_soundS;
    public Image disable;

    public Image imageBlank, image1, image2, image3, image4, image5, image6, image7, image8, image9, image10, image11, image12;
    /// <summary>
    /// The first ClickUp sets this, and this class never clears it. Once it is true, progress runs
    /// on the timer and the price label gives way to status text.
    /// </summary>
    public bool czykupione22;

   

    /// <summary>
    /// Collects frame time between automatic steps. It is reset to 0 instead of reduced by 1, so
    /// each step takes slightly over a second and leftover time is dropped.
    /// </summary>
    private float timert;
    /// <summary>
    /// klik1_4 is 0 before purchase, is 1 only for the frame that charges the cost, and then counts
    /// from 2 up to ile_klikow_nazbudowanie. Wynik moves from 0 to 1 (complete, effect pending) to
    /// 2 (effect applied).
    /// </summary>
    public int ile_klikow_nazbudowanie,klik1_4,Bstage1_12,Wynik;
    public float buldCost;
    /// <summary>
    /// Latches on completion so Wynik becomes 1 only once, even though klik1_4 stays at its target
    /// on later frames.
    /// </summary>
    public bool testaktywacjicudu;

    public int whitch_Wonder1_8;

    /// <summary>
    /// The first call moves klik1_4 from 0 to 1 so Update charges the cost. Later calls while
    /// building stay possible, because the button remains clickable, and each adds a step.
    /// </summary>
    public void ClickUp()
    {
        klik1_4++;
        czykupione22 = true;
    }
    
    public void sound_on_click()
    {
        click_soundS.PlayOneShot(click_sound, 100);
    }

    void Awake()
    {
        
    }

	// Update is called once per frame
	void Update () {

        // Timer steps start only after purchase and stop at the target.
        if (czykupione22)
        {
            if (klik1_4 < ile_klikow_nazbudowanie)
            {
                timert = timert + Time.deltaTime;
                if (timert > 1)
                {
                    klik1_4++;
                    timert = 0;
                }
            }
        }
        // Each threshold is a fraction of the target, tested from the top so the highest band
        // wins. With a target of 50 and klik1_4 at 40, neither 46 nor 43 is exceeded but 39 (0.78
        // × 50) is, giving stage 9.
        if (klik1_4 >= ile_klikow_nazbudowanie)
        {
            Bstage1_12 = 12;
        }
        else if (klik1_4 > ile_klikow_nazbudowanie * 0.92f)
        {
            Bstage1_12 = 11;
        }
        else if (klik1_4 > ile_klikow_nazbudowanie * 0.86f)
        {
            Bstage1_12 = 10;
        }
        else if (klik1_4 > ile_klikow_nazbudowanie * 0.78f)
        {
            Bstage1_12 = 9;
        }
        else if (klik1_4 > ile_klikow_nazbudowanie * 0.7f)
        {
            Bstage1_12 = 8;
        }
        else if (klik1_4 > ile_klikow_nazbudowanie * 0.62f)
        {
            Bstage1_12 = 7;
        }
        else if (klik1_4 > ile_klikow_nazbudowanie * 0.56f)
        {
            Bstage1_12 = 6;
        }
        else if (klik1_4 > ile_klikow_nazbudowanie * 0.48f)
        {
            Bstage1_12 = 5;
        }
        else if (klik1_4 > ile_klikow_nazbudowanie * 0.4f)
        {
            Bstage1_12 = 4;
        }
        else if (klik1_4 > ile_klikow_nazbudowanie * 0.32f)
        {
            Bstage1_12 = 3;
        }
        else if (klik1_4 > ile_klikow_nazbudowanie * 0.24f)
        {
            Bstage1_12 = 2;
        }
        else if (klik1_4 > ile_klikow_nazbudowanie * 0.16f)
        {
            // At or below 16% no branch matches, so Bstage1_12 keeps its previous value. Nothing
            // here sets it back to 0.
            Bstage1_12 = 1;
        }

        // Not started and unaffordable shows the overlay and blocks clicks. Finished blocks clicks
        // without the overlay. Every other case, including a build in progress, stays clickable.
        if (klik1_4 == 0 && buldCost > MANAGERscript.CASH)
        {
            zakrywacz.GetComponent<Button>().interactable = false;
            disable.enabled = true;
        }
        else if (klik1_4 == ile_klikow_nazbudowanie)
        {
            zakrywacz.GetComponent<Button>().interactable = false;
            disable.enabled = false;
        }
        else
        {
            zakrywacz.GetComponent<Button>().interactable = true;
            disable.enabled = false;
        }



        // Jumping straight to 2 means the cost is charged once. Unlike in buldScript, the cost is
        // not raised afterwards.
        if (klik1_4 == 1)
        {

            MANAGERscript.CASH -= buldCost;
            klik1_4 = 2;
        }

        // Shows exactly one of the thirteen images. A stage outside 0–12 goes to default and
        // leaves the previous images showing.
        switch (Bstage1_12)
        {
            case 0:
                imageBlank.enabled = true;
                image1.enabled = false;
                image2.enabled = false;
                image3.enabled = false;
                image4.enabled = false;
                image5.enabled = false;
                image6.enabled = false;
                image7.enabled = false;
                image8.enabled = false;
                image9.enabled = false;
                image10.enabled = false;
                image11.enabled = false;
                image12.enabled = false;

                break;
            case 1:

                imageBlank.enabled = false;
                image1.enabled = true;
                image2.enabled = false;
                image3.enabled = false;
                image4.enabled = false;
                image5.enabled = false;
                image6.enabled = false;
                image7.enabled = false;
                image8.enabled = false;
                image9.enabled = false;
                image10.enabled = false;
                image11.enabled = false;
                image12.enabled = false;
                break;
            case 2:

                imageBlank.enabled = false;
                image1.enabled = false;
                image2.enabled = true;
                image3.enabled = false;
                image4.enabled = false;
                image5.enabled = false;
                image6.enabled = false;
                image7.enabled = false;
                image8.enabled = false;
                image9.enabled = false;
                image10.enabled = false;
                image11.enabled = false;
                image12.enabled = false;
                break;
            case 3:

                imageBlank.enabled = false;
                image1.enabled = false;
                image2.enabled = false;
                image3.enabled = true;
                image4.enabled = false;
                image5.enabled = false;
                image6.enabled = false;
                image7.enabled = false;
                image8.enabled = false;
                image9.enabled = false;
                image10.enabled = false;
                image11.enabled = false;
                image12.enabled = false;
                break;
            case 4:

                imageBlank.enabled = false;
                image1.enabled = false;
                image2.enabled = false;
                image3.enabled = false;
                image4.enabled = true;
                image5.enabled = false;
                image6.enabled = false;
                image7.enabled = false;
                image8.enabled = false;
                image9.enabled = false;
                image10.enabled = false;
                image11.enabled = false;
                image12.enabled = false;
                break;
            case 5:

                imageBlank.enabled = false;
                image1.enabled = false;
                image2.enabled = false;
                image3.enabled = false;
                image4.enabled = false;
                image5.enabled = true;
                image6.enabled = false;
                image7.enabled = false;
                image8.enabled = false;
                image9.enabled = false;
                image10.enabled = false;
                image11.enabled = false;
                image12.enabled = false;
                break;
            case 6:

                imageBlank.enabled = false;
                image1.enabled = false;
                image2.enabled = false;
                image3.enabled = false;
                image4.enabled = false;
                image5.enabled = false;
                image6.enabled = true;
                image7.enabled = false;
                image8.enabled = false;
                image9.enabled = false;
                image10.enabled = false;
                image11.enabled = false;
                image12.enabled = false;
                break;
            case 7:

                imageBlank.enabled = false;
                image1.enabled = false;
                image2.enabled = false;
                image3.enabled = false;
                image4.enabled = false;
                image5.enabled = false;
                image6.enabled = false;
                image7.enabled = true;
                image8.enabled = false;
                image9.enabled = false;
                image10.enabled = false;
                image11.enabled = false;
                image12.enabled = false;
                break;
            case 8:

                imageBlank.enabled = false;
                image1.enabled = false;
                image2.enabled = false;
                image3.enabled = false;
                image4.enabled = false;
                image5.enabled = false;
                image6.enabled = false;
                image7.enabled = false;
                image8.enabled = true;
                image9.enabled = false;
                image10.enabled = false;
                image11.enabled = false;
                image12.enabled = false;
                break;
            case 9:

                imageBlank.enabled = false;
                image1.enabled = false;
                image2.enabled = false;
                image3.enabled = false;
                image4.enabled = false;
                image5.enabled = false;
                image6.enabled = false;
                image7.enabled = false;
                image8.enabled = false;
                image9.enabled = true;
                image10.enabled = false;
                image11.enabled = false;
                image12.enabled = false;
                break;

                
            case 10:

                imageBlank.enabled = false;
                image1.enabled = false;
                image2.enabled = false;
                image3.enabled = false;
                image4.enabled = false;
                image5.enabled = false;
                image6.enabled = false;
                image7.enabled = false;
                image8.enabled = false;
                image9.enabled = false;
                image10.enabled = true;
                image11.enabled = false;
                image12.enabled = false;
                break;

            case 11:

                imageBlank.enabled = false;
                image1.enabled = false;
                image2.enabled = false;
                image3.enabled = false;
                image4.enabled = false;
                image5.enabled = false;
                image6.enabled = false;
                image7.enabled = false;
                image8.enabled = false;
                image9.enabled = false;
                image10.enabled = false;
                image11.enabled = true;
                image12.enabled = false;
                break;

            case 12:

                imageBlank.enabled = false;
                image1.enabled = false;
                image2.enabled = false;
                image3.enabled = false;
                image4.enabled = false;
                image5.enabled = false;
                image6.enabled = false;
                image7.enabled = false;
                image8.enabled = false;
                image9.enabled = false;
                image10.enabled = false;
                image11.enabled = false;
                image12.enabled = true;
                break;

            default:
                break;
        }

        // The latch turns the lasting completed state into a single Wynik = 1 event.
        if (klik1_4 == ile_klikow_nazbudowanie)
        {
            if (!testaktywacjicudu)
            {
                Wynik = 1;
                testaktywacjicudu = true;
            }
        }
        // Applies the effect once, then sets Wynik to 2 so later frames skip it. A selector
        // outside 1–8 leaves Wynik at 1, so this runs every frame with no effect.
        if (Wynik == 1)
        {
            switch (whitch_Wonder1_8)
            {
                // Scales the static rates on buldScript, so effects stack and reach every building
                // of that resource. For example, two finished type-1 wonders give EarnSpeedC a
                // value of 4.
                case 1:
                    buldScript.EarnSpeedC *= 2;
                    Wynik = 2;
                    break;

                case 2:
                    buldScript.EarnSpeedT *= 2;
                    Wynik = 2;
                    break;
                case 3:
                    testpaska.fighttime *=9;
                    Wynik = 2;
                    break;
                case 4:
                    buldScript.EarnSpeedC *= 1.5f;
                    buldScript.EarnSpeedT *= 1.5f;
                    buldScript.EarnSpeedA *= 1.5f;
                    Wynik = 2;
                    break;
                case 5:
                    buldScript.EarnSpeedA *= 3;
                    Wynik = 2;
                    break;
                case 6:
                    // Cases 6 and 7 change no rate; they only raise a static flag, which resetstat
                    // clears.
                    czybustmnoz_active = true;
                    Wynik = 2;
                    break;
                case 7:
                    czybusttim_active = true;
                    Wynik = 2;
                    break;
                // Applies nothing but still marks the wonder as done.
                case 8:
                    Wynik = 2;
                    break;
            }
        }

        // Before purchase the label shows the price. Prices above a million are divided down and
        // printed with two decimals and a scale word, so 2,500,000 shows as 2.50 Million, with
        // separators following the current culture. Only smaller prices are followed by the
        // wonder's name.
        if(!czykupione22)
        {
            if(buldCost>1000000000000000)
            textUp.text = "" + (buldCost / 1000000000000000).ToString("n2") + " Quadrillion";
            else if (buldCost > 1000000000000)
                textUp.text = "" + (buldCost / 1000000000000).ToString("n2") + " Trillion";
            else if (buldCost > 1000000000)
                textUp.text = "" + (buldCost / 1000000000).ToString("n2") + " Billion";
            else if (buldCost > 1000000)
                textUp.text = "" + (buldCost / 1000000).ToString("n2") + " Million";
            else
                textUp.text = buldCost.ToString("n0") +" "+NAZWY[whitch_Wonder1_8];
        }
        else if (klik1_4 < ile_klikow_nazbudowanie)
        {
            textUp.text = "in progress...";
        }
        else 
        {
           
            // After completion the label shows the name. A selector outside 1–8 leaves the
            // previous text.
            switch (whitch_Wonder1_8)
            {
                
                case 1:
                    textUp.text = "Kurhan";
                    break;
                case 2:
                    textUp.text ="He";
                    break;
                case 3:
                    textUp.text = "Ziggurat";
                    break;
                case 4:
                    textUp.text = "Hole";
                    break;
                case 5:
                    textUp.text ="High Light" ;
                    break;
                case 6:
                    textUp.text = "Great Mill";
                    break;
                case 7:
                    textUp.text = "Red Maze";
                    break;
                case 8:
                    textUp.text ="Observatory";
                    break;
            }
            
        }
        // Shows how many steps remain, so a target of 30 with klik1_4 at 12 shows 18. The label is
        // blanked once the effect is applied.
        if (Wynik != 2)
            textDown.text = ""+(ile_klikow_nazbudowanie - klik1_4);
        else
            textDown.text = string.Empty;

	}
}

/*
 * Runs one repeatable building. The first click of a cycle charges buldCost and raises the price
 * by MANAGERscript.buldmulti, and the fourth click adds one to Wynik. Every frame, Update pays out
 * Wynik times the static multipliers, ZarobekBud and Time.deltaTime into cash, army or tech, as
 * chosen by C1_A2_T3. The static rates are shared by all buildings, WonderBulid changes them, and
 * resetstat sets them back to 1.
 */
using UnityEngine;
using UnityEngine.UI;


public class buldScript : MonoBehaviour {

    public GameObject zakrywacz;
    public Text textDown, textUp;
    public AudioClip click_sound;
    public AudioSource click_soundS;
    public Image disable;
    public int C1_A2_T3;
    private float MnM;
    public float buldCost,ZarobekBud;
    public Image imageBlank,image1,image2, image3;
    /// <summary>
    /// Scales all three payouts; 1 leaves them unchanged.
    /// </summary>
    public static float atakstop = 1;

    public static float bustmnoznikC = 1;
    public static float bustmnoznikA = 1;
    public static float bustmnoznikT = 1;

    public static float EarnSpeedC = 1;
    public static float EarnSpeedA = 1;
    public static float EarnSpeedT = 1;


    /// <summary>
    /// klik1_4 is 0 when idle, 1 only on the charging frame, then 2–4, and 5 ends the cycle within
    /// the same frame. Wynik counts completed cycles and scales the payout.
    /// </summary>
    public int klik1_4, Bstage1_4,Wynik;

    public void ClickUp()
    {
        klik1_4 = klik1_4 + 1;
    }
    /// <summary>
    /// Steps the image 1→2→3→4 and wraps to 1. A value of 0 goes to default and changes no image.
    /// </summary>
    public void BuldStage()
    {
        if (Bstage1_4 < 4)
        {
            Bstage1_4 = Bstage1_4 + 1;
        }
        else
            Bstage1_4 = 1;
    }
    public void sound_on_click()
    {
        click_soundS.PlayOneShot(click_sound, 100);
    }
    public void resetstat()
    {
        atakstop = 1;

        bustmnoznikC = 1;
        bustmnoznikA = 1;
        bustmnoznikT = 1;

        EarnSpeedC = 1;
        EarnSpeedA = 1;
        EarnSpeedT = 1;
    }

   
    void Awake()
    {
        MnM = MANAGERscript.buldmulti_copy;
    }
	// Update is called once per frame
	void Update () {
        
        //KLIK tylko wtedy gdy mnie stac bo albo stoi albo ruszamy
        if (klik1_4 == 0 && buldCost > MANAGERscript.CASH)
        {
            zakrywacz.GetComponent<Button>().interactable = false;
            disable.enabled = true;
        }
     
        else
        {
            zakrywacz.GetComponent<Button>().interactable = true;
            disable.enabled = false;
        }
        
        //BUDOWA I KOSZT
        if (klik1_4 == 1)
        {

            // For example, a price of 100 with a multiplier of 1.5 becomes 150 for the next cycle.
            MANAGERscript.CASH -= buldCost;
            buldCost = buldCost * MANAGERscript.buldmulti;
            klik1_4 = 2;
        }
        //Zarabianie

        if (klik1_4 == 5)
        {
            // Reached after three more clicks (2→3→4→5). Resetting to 0 brings back the
            // affordability check.
            Wynik++;
            klik1_4 = 0;
        }
        switch (Bstage1_4)
        {
            case 1:
                imageBlank.enabled = true;
                image1.enabled = false;
                image2.enabled = false;
                image3.enabled = false;

                break;
            case 2:

                imageBlank.enabled = false;
                image1.enabled = true;
               image2.enabled = false;
                image3.enabled = false;
                break;
            case 3:

                imageBlank.enabled = false;
                image1.enabled = false;
                image2.enabled = true;
               image3.enabled = false;
                break;
            case 4:

                imageBlank.enabled = false;
                image1.enabled = false;
               image2.enabled = false;
                image3.enabled = true;
                break;
           
            default:
                
                break;
        }

        switch (C1_A2_T3)
        {
            case 1:
		        // A per-second rate times frame time: Wynik 2, ZarobekBud 5 and all multipliers at
		        // 1 add about 10 per second.
		        MANAGERscript.CASH+=Wynik*bustmnoznikC*atakstop*EarnSpeedC*ZarobekBud*Time.deltaTime;
                break;

            case 2:
                MANAGERscript.ARMY += Wynik*bustmnoznikA*atakstop* EarnSpeedA*ZarobekBud * Time.deltaTime;
                break;

            case 3:
                MANAGERscript.TECH += Wynik*bustmnoznikT*atakstop* EarnSpeedT*ZarobekBud * Time.deltaTime;
                break;
            default:

                break;
        }


        textDown.text = "" + Wynik;
        if(buldCost>1000000000000000)
            textUp.text = "" + (buldCost / 1000000000000000).ToString("n3")+" Quadrillion";
        else if(buldCost>1000000000000)
        textUp.text = "" + (buldCost / 1000000000000).ToString("n3")+ " Trillion"; 
        else if (buldCost > 1000000000)
            textUp.text = "" + (buldCost / 1000000000).ToString("n3")+" Bilion";
        else if (buldCost > 1000000)
            textUp.text = "" + (buldCost / 1000000).ToString("n3")+" Milion";
        else
            textUp.text = "" + Mathf.Round(buldCost).ToString("n0");

        // Hides the price while a cycle runs. klik1_4 is never 5 here, because it was reset
        // earlier in this Update.
        if(klik1_4!=5&&klik1_4!=0)
            textUp.text = string.Empty;

       
	}
}

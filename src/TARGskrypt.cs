/*
 * Converts a share of MANAGERscript.CASH into army or tech. Each purchase method spends 10% or 30%
 * of cash, rounded, and adds 10% of that amount as army or 5% as tech. Update recomputes the same
 * figures every frame so the four labels show what a click would cost and give right now.
 */
using UnityEngine;
using UnityEngine.UI;

public class TARGskrypt : MonoBehaviour {

    int lowGold, lowArmy, HighGold, HighArmy, lowTech, HighTech;
    int textgoldlow,textgoldhigh,textarmylow,textarmyhigh,texttechlow,texttechhigh;
    public Text lowarmytext,higharmytext;
    public Text lowtechtext, hightechtext;

    public void KupArmieLow()
    {
        // With CASH 1000 this spends 100 and adds 10 army. With CASH 40 it spends 4 but adds 0,
        // because 0.4 rounds to 0.
        lowGold = Mathf.RoundToInt(0.1f * MANAGERscript.CASH);
        lowArmy = Mathf.RoundToInt(0.1f * lowGold);
        MANAGERscript.CASH-=lowGold;
        MANAGERscript.ARMY+=lowArmy;
    }

    public void KupArmieHigh()
    {
        HighGold = Mathf.RoundToInt(0.3f * MANAGERscript.CASH);
        HighArmy = Mathf.RoundToInt(0.1f * HighGold);
        MANAGERscript.CASH -= HighGold;
        MANAGERscript.ARMY += HighArmy;
    }
    public void KupTechLow()
    {
        lowGold = Mathf.RoundToInt(0.1f * MANAGERscript.CASH);
        lowTech = Mathf.RoundToInt(0.05f * lowGold);
        MANAGERscript.CASH -= lowGold;
        MANAGERscript.TECH += lowTech;
    }
    public void KupTechHigh()
    {
        HighGold = Mathf.RoundToInt(0.3f * MANAGERscript.CASH);
        // Tech converts at half the army rate: CASH 1000 spends 300 here for 15 tech.
        HighTech = Mathf.RoundToInt(0.05f * HighGold);
        MANAGERscript.CASH -= HighGold;
        MANAGERscript.TECH += HighTech;
    }
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Repeats the purchase formulas, so a label matches the next click as long as CASH does
        // not change before that click.
        textgoldlow = Mathf.RoundToInt(MANAGERscript.CASH * 0.1f);
        textgoldhigh = Mathf.RoundToInt(MANAGERscript.CASH * 0.3f);
        textarmylow=Mathf.RoundToInt(textgoldlow  * 0.1f);
        textarmyhigh = Mathf.RoundToInt(textgoldhigh  * 0.1f);
        texttechlow = Mathf.RoundToInt(textgoldlow * 0.05f);
        texttechhigh = Mathf.RoundToInt(textgoldhigh  * 0.05f);

        lowarmytext.text=""+textarmylow+"A for "+textgoldlow+"G";
        higharmytext.text = "" + textarmyhigh + "A for "+textgoldhigh+"G";
        lowtechtext.text=""+texttechlow+"T for "+textgoldlow+"G";
        hightechtext.text= "" + texttechhigh + "T for "+textgoldhigh+"G";
	}
}

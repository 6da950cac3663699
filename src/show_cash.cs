/*
 * Prints MANAGERscript.CASH into the Text on this object each frame. Amounts are divided by the
 * largest scale they exceed and shown with three decimals, and smaller sums are rounded and given
 * the GOLD suffix.
 */
using UnityEngine;

public class show_cash : MonoBehaviour {


	private UnityEngine.UI.Text text;

	// Use this for initialization
	void Start () {
		text = GetComponent<UnityEngine.UI.Text> ();
	}
	
	// Update is called once per frame
	void Update () {

		// e.g. 12,345,678,000 exceeds one billion, so it shows 12.346 with the billion suffix.
		if (MANAGERscript.CASH > 1000000000000000f) {
			text.text = (MANAGERscript.CASH / 1000000000000000f).ToString ("n3") + " Quadrillion";
		} else if (MANAGERscript.CASH > 1000000000000f) {
			text.text = (MANAGERscript.CASH / 1000000000000f).ToString ("n3") + " Trillion";
		}
		else if(MANAGERscript.CASH > 1000000000f)
		{
			text.text = (MANAGERscript.CASH / 1000000000f).ToString ("n3") + " Bilion";
		}
		else if (MANAGERscript.CASH > 1000000f) {
			text.text = (MANAGERscript.CASH / 1000000f).ToString ("n3") + " Milion";
		}
		else
		{
			text.text = Mathf.Round(MANAGERscript.CASH).ToString("n0") + " GOLD"; 
		}
		
	}
}

/*
 * Writes MANAGERscript.ARMY into the Text on this object every frame. Large values are scaled to
 * million through quadrillion with two decimals, and smaller ones are rounded with the army
 * suffix.
 */
using UnityEngine;

public class show_army : MonoBehaviour {

	private UnityEngine.UI.Text text;

	// Use this for initialization
	void Start () {
		text = GetComponent<UnityEngine.UI.Text> ();
	}
	
	// Update is called once per frame
	void Update () {

		// e.g. 3,400,000 fails the first three tests and shows 3.40 with the million suffix;
		// exactly 1,000,000 is not greater, so it falls to the rounded branch.
		if (MANAGERscript.ARMY > 1000000000000000f) {
			text.text = (MANAGERscript.ARMY / 1000000000000000f).ToString ("n2") + " Quadrillion";
		} else if (MANAGERscript.ARMY > 1000000000000f) {
			text.text = (MANAGERscript.ARMY / 1000000000000f).ToString ("n2") + " Trillion";
		} else if (MANAGERscript.ARMY > 1000000000f) {
			text.text = (MANAGERscript.ARMY / 1000000000f).ToString ("n2") + " Billion";
		} else if (MANAGERscript.ARMY > 1000000f) {
			text.text = (MANAGERscript.ARMY / 1000000f).ToString ("n2") + " Million";
		} else {
			text.text = Mathf.Round(MANAGERscript.ARMY).ToString("n0") + " ARMY"; 
		}
		

	}
}

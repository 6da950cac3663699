/*
 * Keeps the Text on this object showing MANAGERscript.TECH each frame. Large values get a scale
 * suffix and three decimals, and values of one million or less are rounded and marked TECH.
 */
using UnityEngine;

public class show_tech : MonoBehaviour {

	private UnityEngine.UI.Text text;

	// Use this for initialization
	void Start () {
		text = GetComponent<UnityEngine.UI.Text> ();
	}
	
	// Update is called once per frame
	void Update () {

		// Tests run from the largest scale down, so only the first threshold exceeded applies;
		// e.g. 7,500,000 shows 7.500 with the million suffix.
		if (MANAGERscript.TECH > 1000000000000000f) {
			text.text = (MANAGERscript.TECH / 1000000000000000f).ToString ("n3") + " Quadrillion";
		} else if (MANAGERscript.TECH > 1000000000000f) {
			text.text = (MANAGERscript.TECH / 1000000000000f).ToString ("n3") + " Trillion";
		} else if (MANAGERscript.TECH > 1000000000f) {
			text.text = (MANAGERscript.TECH / 1000000000f).ToString ("n3") + " Bilion";
		} else if (MANAGERscript.TECH > 1000000f) {
			text.text = (MANAGERscript.TECH / 1000000f).ToString ("n3") + " Milion";
		} else {
			text.text = Mathf.Round(MANAGERscript.TECH).ToString("n0") + " TECH"; 
		}

	}
}

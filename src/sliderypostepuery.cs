/*
 * Shows TECH progress toward four era thresholds taken from the MANAGERscript on MANskrypt at
 * Start. Every frame, each slider receives the current TECH, and its bar object is hidden once
 * that slider is full.
 */
using UnityEngine;
using UnityEngine.UI;

public class sliderypostepuery : MonoBehaviour {


	public Slider Slider2ery;
	public GameObject Slider2;
	public Slider Slider3ery;
	public GameObject Slider3;
	public Slider Slider4ery;
	public GameObject Slider4;
	public Slider Slider5ery;
	public GameObject Slider5;
	private MANAGERscript skryptMan;

	public GameObject MANskrypt;	
	void Start()
	{
		skryptMan = MANskrypt.GetComponent<MANAGERscript> ();
		// The maxima are copied once, so later changes to Era1 through Era4 do not reach the
		// sliders.
		Slider2ery.maxValue = skryptMan.Era1;
		Slider3ery.maxValue = skryptMan.Era2;
		Slider4ery.maxValue = skryptMan.Era3;
		Slider5ery.maxValue = skryptMan.Era4;

	}
	void Update()
	{
		Slider2ery.value = MANAGERscript.TECH;
		// Slider clamps value to maxValue, so any TECH at or above the threshold makes these
		// equal; e.g. TECH 1200 with max 1000 sets value 1000 and hides Slider2.
		if(Slider2ery.value == Slider2ery.maxValue)
		{
			Slider2.SetActive(false);
		}
		Slider3ery.value = MANAGERscript.TECH;
		if(Slider3ery.value == Slider3ery.maxValue)
		{
			Slider3.SetActive(false);
		}
		Slider4ery.value = MANAGERscript.TECH;
		if(Slider4ery.value == Slider4ery.maxValue)
		{
			Slider4.SetActive(false);
		}
		Slider5ery.value = MANAGERscript.TECH;
		if(Slider5ery.value == Slider5ery.maxValue)
		{
			Slider5.SetActive(false);
		}
	}



}

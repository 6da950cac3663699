/*
 * While the static flag czy_busty_aktywne is true, turns on three buttons and their three matching
 * objects every frame. This script only reads the flag and never turns them off again.
 */
using UnityEngine;

public class TechSkrypt : MonoBehaviour {
    public GameObject bustCbutton,bustAbutton,bustTbutton;
    public GameObject BustC, BustA, BustT;

    public static bool czy_busty_aktywne = false;
	// Use this for initialization
	void Start () 
    {
	}
	
	// Update is called once per frame
	void Update () {
	
        if(czy_busty_aktywne)
        {
            bustAbutton.SetActive(true);
            bustTbutton.SetActive(true);
            bustCbutton.SetActive(true);
            BustA.SetActive(true);
            BustC.SetActive(true);
            BustT.SetActive(true);
        }

	}
}

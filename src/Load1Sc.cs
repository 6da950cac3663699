using UnityEngine;

public class Load1Sc : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	//Rozpoczecie gry
	public void StartIntro () {
		// Scene names must match scenes in the build settings.
		Application.LoadLevel ("sa1");
	}

	public void StartIntro2 () {
		Application.LoadLevel ("sa");
	}

	

	// Update is called once per frame
	void Update () {
	
	}
}

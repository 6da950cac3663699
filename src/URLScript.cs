using UnityEngine;

public class URLScript : MonoBehaviour 
{
    public GameObject Button; // Przypisz tutaj ten sam obiekt przycisku dodany do tego skryptu
    private float timer = 5.0f;

    // Use this for initialization
    void Start()
    {

    }
    // Metoda odpowiedzialna za wywołanie nowej zakładki
    public void URLOpen()
    {
        Application.OpenURL("http://www.crazygames.com/t/idle?utm_source=clickilization&utm_medium=splash&utm_campaign=clickilization");
    }

    // Update is called once per frame
    void Update()
    {
        // Counts down by frame time; the button appears once about five seconds have elapsed and
        // is re-activated every frame after that.
        timer -= Time.deltaTime;
        if (timer < 0)
        {
            Button.SetActive(true);
        }
    }
}

using UnityEngine;

public class StartGame : MonoBehaviour {

    // Use this for initialization
    public void Awake()
    {
        // Pauses physics and time-scaled motion; Update and OnGUI still run.
        Time.timeScale = 0;
    }
    // Update is called once per frame
    public void Update ()
    {
	
	}
}

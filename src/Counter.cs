using UnityEngine;

public class Counter : MonoBehaviour
{

	static public int points;
    static public int highscoreold;
    static public int highscorenew;
	// Use this for initialization
	public void Awake ()
    {
        // The static total outlives scene reloads, so each load resets it here.
        points = 0;
	}
	
	// Update is called once per frame
	public void Update ()
    {
        highscorenew = points;
        guiText.text = "Light Years: " + points;
        if (highscoreold > highscorenew)
        {
        }
	}
}

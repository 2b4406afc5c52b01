/*
 * Watches the player object and, once it is gone, draws a game-over screen with the score from
 * Counter.points, a restart button and a quit button.
 */
using UnityEngine;

public class GameOver : MonoBehaviour
{
    public bool isDead;
    public GameObject PlayerObject;
    // Update is called once per frame
    public void Update()
    {
        // A destroyed object compares equal to null, so destroying the player sets this flag.
        if (PlayerObject == null)
            isDead = true;
    }

    public void OnGUI()
    {
        GUI.skin.button.fontSize = 35;
        if (isDead)
        {
            if (GUI.Button(new Rect(150, 100, 550, 75), "Game Over Your Light Years: " + Counter.points))
            {
            }
            if (GUI.Button(new Rect(275, 200, 250, 50), "Start"))
                Application.LoadLevel(0);
            if (GUI.Button(new Rect(275, 300, 250, 50), "Exit Game"))
                Application.Quit();
        }
    }
}

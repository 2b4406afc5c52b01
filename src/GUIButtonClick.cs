/*
 * Draws four stacked buttons in the top-left corner, 55 pixels apart, and each one plays its own
 * clip once. Clicking the object itself destroys it, so OnGUI stops and the buttons disappear.
 */
using UnityEngine;

public class GUIButtonClick : MonoBehaviour
{
    public AudioClip sound1;
    public AudioClip sound2;
    public AudioClip sound3;
    public AudioClip sound4;
    public void OnMouseDown()
    {
        Destroy(gameObject);
    }
    public void OnGUI()
    {
        if(GUI.Button(new Rect(10, 10, 120, 50), "Femal Scream"))
            audio.PlayOneShot(sound1);
        if (GUI.Button(new Rect(10, 65, 120, 50), "Scream & Die"))
            audio.PlayOneShot(sound2);
        if (GUI.Button(new Rect(10, 120, 120, 50), "Screaming Femal"))
            audio.PlayOneShot(sound3);
        if (GUI.Button(new Rect(10, 175, 120, 50), "Woman Scream"))
            audio.PlayOneShot(sound4);
    }
  
}

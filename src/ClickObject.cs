/*
 * Plays the assigned sound once whenever this object's collider is clicked.
 */
using UnityEngine;

public class ClickObject : MonoBehaviour
{
    public AudioClip sound;

    public void OnMouseDown()
    {
        audio.PlayOneShot(sound);
    }
}

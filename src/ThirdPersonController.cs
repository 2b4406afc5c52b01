/*
 * Pauses the game until the first mouse click. After that it keeps pushing the player forward, and
 * each click makes a fixed upward jump with a sound.
 */
using UnityEngine;

public class ThirdPersonController : MonoBehaviour
{
    public AudioClip sound2;
    public AudioClip sound3;
    public bool infoboxdisable;
    // Use this for initialization
    public void Awake()
    {
        Time.timeScale = 0;
        audio.PlayOneShot(sound3);
    }

    public float jumpSpeed = 8.0f;
    public float gravity = 20.0f;
    // Update is called once per frame
    public void Update()
    {
        rigidbody.AddForce(transform.forward * 10);
        if (Input.GetMouseButtonDown(0))
        {
            // Replaces the whole velocity, so any forward speed from the pushing force is lost at
            // each jump.
            rigidbody.velocity = new Vector3(0, 5, 0);
            audio.PlayOneShot(sound2);
        }

        // Runs after the jump check, so the first click both jumps and unpauses.
        ResumeGame();
    }

    public void ResumeGame()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Time.timeScale = 1;
            infoboxdisable = true;
        }
    }

    public void OnGUI()
    {
        GUI.skin.button.fontSize = 35;
        if (!infoboxdisable)
        {
            GUI.Button(new Rect(350, 200, 200, 50), "Tap to start!");
        }
    }
}

/*
 * Destroys whatever enters this trigger, then plays sound1 from this object's audio source.
 */
using UnityEngine;

public class DeathColider : MonoBehaviour {

    public AudioClip sound1;
    public void OnTriggerEnter(Collider other)
     {
        Destroy(other.gameObject);
        audio.PlayOneShot(sound1);
    }
}

/*
 * Adds one to the shared Counter.points whenever something enters this trigger.
 */
using UnityEngine;

public class ScorePlus : MonoBehaviour
{
    public void OnTriggerEnter()
    {
        Counter.points = Counter.points +1;
    }
}

/*
 * Declares an empty component that adds no behaviour where attached.
 */
using UnityEngine;

public class Highscore : MonoBehaviour {

}

/*
 * Drifts the object one unit per second along its local negative z, and once no camera sees it,
 * puts it back at z mover with a height from 7.5 to 9.
 */
using UnityEngine;

public class Charmoverup : MonoBehaviour
{
    static public int mover = 15;
    // Update is called once per frame
    public void Update()
    {
        transform.Translate(0, 0, -Time.deltaTime);
    }

    public void OnBecameInvisible()
    {
        Vector3 position = transform.position;
        position.z = mover;
        position.y = Random.Range(7.5f, 9);
        transform.position = position;
    }

}

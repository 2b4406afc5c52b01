/*
 * Scrolls the object toward negative z at five units per second, wrapping it back to z 20 once it
 * passes -20.
 */
using UnityEngine;

public class Charmover : MonoBehaviour
{

    // Update is called once per frame
    public void Update()
    {
            Vector3 position = transform.position;
            position.z = transform.position.z - 5 * Time.deltaTime;
            transform.position = position;

            if (transform.position.z < -20)
            {
                position.z = 20;
                // Integer Random.Range excludes 10, so the height is 6 to 9.
                position.y = Random.Range(6,10);
                transform.position = position;
            }
    }
}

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
                position = transform.position;
                position.z = 20;
                transform.position = position;
                position = transform.position;
                position.y = Random.Range(6,10);
                transform.position = position;
            }
    }
}

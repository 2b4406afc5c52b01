/*
 * Clicking this object moves the main camera by myX, myY, myZ along the camera's local axes.
 */
using UnityEngine;

public class MoveCamera : MonoBehaviour
{
    public float myX;
    public float myY;
    public float myZ;
    public void OnMouseDown()
    {

        Camera.main.transform.Translate(myX, myY, myZ);
    }
}

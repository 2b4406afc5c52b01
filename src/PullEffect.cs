/*
 * On start, builds a five by five grid of brick copies at world x 0 to 4 and y 0 to 4, parented to
 * this object.
 */
using UnityEngine;

public class PullEffect : MonoBehaviour
{
    public Transform brick;

	// Use this for initialization
	public void Start ()
    {
        for(var i=0;i<5;i++)
        {
            for(var j=0;j<5;j++)
            {
                ((Transform)Instantiate(brick, new Vector3(j,i,0), Quaternion.identity)).parent = transform;
            }
        }
	}

}

using UnityEngine;

public class ScrollTexture : MonoBehaviour {
    public float scrollSpeed = 2.5f;

	// Update is called once per frame
    public void Update()
    {
        // Grows steadily with time; at t = 2 the offset is 5.
        var offset = Time.time * scrollSpeed;
        renderer.material.SetTextureOffset("_MainTex", new Vector2(offset, 0));
	}
}

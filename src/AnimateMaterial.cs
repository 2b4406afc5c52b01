/*
 * Scrolls this object's main texture each frame; each axis drifts steadily with time, or sways
 * along a sine wave when its amplitude is positive.
 */
using UnityEngine;

public class AnimateMaterial : MonoBehaviour {

	public float scrollSpeedU;
	public float scrollSpeedV = 0.25f;
	public float amplitudeU;
	public float amplitudeV;

    //scroll main texture based on time 

    void Update() {
		float offsetU = 0;
		float offsetV = 0;

		// With amplitudeU 0.5 and scrollSpeedU 2, the offset swings between -0.5 and 0.5; zero or
		// negative amplitude gives linear drift instead.
		if (amplitudeU > 0) {
			offsetU = amplitudeU * Mathf.Sin(scrollSpeedU * Time.time);
		}
		else {
			offsetU = Time.time * scrollSpeedU;
		}
		if (amplitudeV > 0) {
			offsetV = amplitudeV * Mathf.Sin(scrollSpeedV * Time.time);
		}
		else { 
			offsetV = Time.time * scrollSpeedV;
		}

        renderer.material.SetTextureOffset ("_MainTex", new Vector2(offsetU,offsetV));
    }
}

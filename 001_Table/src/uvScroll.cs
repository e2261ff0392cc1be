/*
 * Scrolls the renderer's material texture offset each frame by speed times frame time. Positive
 * speeds make the offset decrease, for example by 0.5 per second at speed 0.5.
 */
using UnityEngine;

public class uvScroll : MonoBehaviour
{
    public float scrollSpeedX = 0.0f;
    public float scrollSpeedY = 0.0f;

    void Update () {
		GetComponent<Renderer>().material.mainTextureOffset = new Vector2(
			GetComponent<Renderer>().material.mainTextureOffset.x - Time.deltaTime * scrollSpeedX,
			GetComponent<Renderer>().material.mainTextureOffset.y - Time.deltaTime * scrollSpeedY);
	}
}

/*
 * Scrolls this renderer's main texture at constant speed, deriving the offset from Time.time
 * rather than accumulating it.
 */
using UnityEngine;

public class eff_AnimationScrollTexture : MonoBehaviour{
	public float speedX;
	public float speedY;
	private float offsetX;
	private float offsetY;
	
	void Start()
	{
	}
	
	
	void FixedUpdate()
	{
		offsetX = Time.time * -speedX;
		offsetY = Time.time * -speedY;
		
		GetComponent<Renderer>().material.mainTextureOffset = new Vector2(offsetX, offsetY);
	}
 }

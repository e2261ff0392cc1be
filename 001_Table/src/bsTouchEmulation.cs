/*
 * Mutable value holding the per-touch fields that the mouse emulator fills each frame.
 */
using UnityEngine;

public struct	bsTouchEmulation{
	public	Vector2	deltaPosition{get;set;}
	public	float	deltaTime {get;set;}
	public	int		fingerId {get;set;}
	public	TouchPhase	phase	 {get;set;}
	public	Vector2		position	 {get;set;}
	public	int			tapCount	 {get;set;}
};

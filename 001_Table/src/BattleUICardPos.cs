/*
 * Shows a grid of card slots and waits for it to settle. Start attaches a tween manager and
 * registers a completion on tween 0, the In animation. That completion queues every grid child,
 * repositions the grid and flashes the cards. As each child's spring finishes, it is removed from
 * the queue, and isInitEnd becomes true when the queue is empty. WindowIn and WindowOut play the
 * same tween forward or in reverse, guarded by isVisible.
 */
using UnityEngine;
using System.Collections;

using System.Collections.Generic;

public class BattleUICardPos : MonoBehaviour
{
	public bool isVisible;
	public bool isFlash;
	public bool isInitEnd;
	public bool isRepositioning;
	
	public enum Anim
	{
		In
	}
	
	private GameObject go;
	private UIPanel panel;
	private UITweenManager tm;
	
	private UIGridEx grid;
	private readonly string gridPath = "card_slot";
	
	private Dictionary<int, GameObject> repositionQueue = new Dictionary<int, GameObject>();
	
	private void Awake (){}

	private void OnDestroy (){}
	
	private void Start ()
	{
		go 				= transform.gameObject;
		panel			= go.GetComponent<UIPanel> ();
		tm				= go.AddComponent<UITweenManager> ();
		tm.InitFromObject (go, false, false);
		
		grid			= go.transform.Find(gridPath).gameObject.GetComponent<UIGridEx> ();
		
		tm.Queue.AddCompletion(0,new EventDelegate(() =>
		{
			SetRepositionQueue();
			grid.onRepositionEnd = RepositionEnd;
			grid.Reposition(true);
			
			CardFlash();
		}));
	}
	
	private void Update ()
	{
	}
	
	private void CardFlash()
	{
		// The flash runs only while the window is visible and flagged, and clearing isFlash makes
		// it a one-shot.
		if (!isVisible || !isFlash)
			return;
		
		foreach (Transform child in grid.transform)
		{
			var cs = child.gameObject.GetComponent<UIPlayerCard>();
			cs.OnSlideUpEnd();
		}
		isFlash = false;
	}
	
	private void SetRepositionQueue ()
	{
		foreach (Transform child in grid.transform)
		{
			// Keying by instance ID lets RepositionEnd match a finished spring back to its queued
			// child.
			repositionQueue.Add (child.gameObject.GetInstanceID(), child.gameObject);
		}
	}
	
	private void RepositionEnd (SpringPosition spring)
	{
		var instanceID = spring.gameObject.GetInstanceID();
		// Springs on objects that are not queued are ignored. With three children, the third
		// matching call completes initialisation.
		if (repositionQueue.ContainsKey(instanceID)) repositionQueue.Remove(instanceID);
		
		if (repositionQueue.Count == 0)
		{
			RepositionCompletion();
		}
	}
	
	private void RepositionCompletion()
	{
		isInitEnd = true;
	}
	
	public void WindowIn()
	{
		// This guard keeps the tween from replaying when the window is already shown.
		if (isVisible) return;
		isVisible = true;
		tm.Play((int)Anim.In, UITweenManager.Dir.Forward, 0f);
	}
	
	public void WindowOut()
	{
		if (!isVisible) return;
		isVisible = false;
		tm.Play((int)Anim.In, UITweenManager.Dir.Reverse, 0f);
	}
}

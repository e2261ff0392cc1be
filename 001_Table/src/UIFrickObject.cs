/*
 * Turns press-and-move input into callbacks: while pressed, onDrag gets the pointer movement since
 * the previous frame, and onDrop gets the total movement from press to release.
 */
using UnityEngine;

public class UIFrickObject : MonoBehaviour
{
	public System.Action<Vector3> onDrag;

	public System.Action<Vector3> onDrop;

	private bool isPress;

	private Vector3 firstPos;

	private Vector3 oldPos;

	public void OnPress(bool pressed)
	{
		isPress = pressed;
		if (isPress)
		{
			firstPos = (oldPos = Input.mousePosition);
		}
		else if (onDrop != null)
		{
			onDrop(Input.mousePosition - firstPos);
		}
	}

	private void Update()
	{
		if (isPress && onDrag != null)
		{
			Vector3 mousePosition = Input.mousePosition;
			onDrag(mousePosition - oldPos);
			oldPos = mousePosition;
		}
	}
}

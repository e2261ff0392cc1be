/*
 * Base for list buttons bound to one TData item; RefleshTexture does nothing unless overridden.
 */
using UnityEngine;
using System;

public abstract class UIQuestList_QuestButtonBase<TData> : UIBase
{
	public abstract void SetButtonEvent( Action<TData> callback );
	public abstract void SetData( TData data );
	public TData data { get; protected set; }

	public virtual void RefleshTexture() { }
}

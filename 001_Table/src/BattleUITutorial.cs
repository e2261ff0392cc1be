/*
 * Fixed screen offsets for tutorial pointers; each getter returns a new Vector2 on every read.
 */
using UnityEngine;

public class BattleUITutorial
{
	public static Vector2 CardArrowOffset
	{
		get
		{
			// ID 40のカードに合せて設定
			return new Vector2(-32, 96);
		}
	}

	public static Vector2 DeckSkillButtonOffset
	{
		get { return new Vector2(0, 24); }
	}

	public static Vector2 DeckSkillSelectorOffset
	{
		get { return new Vector2(200, 56); }
	}
}

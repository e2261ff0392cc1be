/*
 * Named integer codes for card skill columns, grouped per column in sealed classes of static
 * get-only properties. The class names match CardSkillTable's trigger_condition,
 * trigger_condition_param, skill_type and target_type_icon columns. Each group ends with MAX, one
 * past its last code, so a valid value v meets v < MAX. Because these are properties rather than
 * const fields, they cannot appear as switch case labels.
 */
using UnityEngine;

namespace Table
{
public sealed class eCardSkillTable_TriggerCondition
{
	/// <summary>
	/// 0 means no trigger condition, and the codes run up to 14, with MAX at 15.
	/// </summary>
	public static int NULL { get { return 0; } }
	public static int MY_HAND_NUM_AND_UNDER { get { return 1; } }
	public static int MY_HAND_NUM_AND_OVER { get { return 2; } }
	public static int OPPONENT_HAND_NUM_AND_UNDER { get { return 3; } }
	public static int OPPONENT_HAND_NUM_AND_OVER { get { return 4; } }
	public static int MY_HP_AND_UNDER { get { return 5; } }
	public static int MY_HP_AND_OVER { get { return 6; } }
	public static int SUIT { get { return 7; } }
	public static int PUT_TYPE { get { return 8; } }
	public static int UNIT_NUM_AND_UNDER { get { return 9; } }
	public static int UNIT_NUM_AND_OVER { get { return 10; } }
	public static int ROUND_WIN { get { return 11; } }
	public static int ROUND_LOSE { get { return 12; } }
	public static int CARD_NUMBER { get { return 13; } }
	public static int ATK { get { return 14; } }
	public static int MAX { get { return 15; } }
}

public sealed class eCardSkillTable_TriggerConditionParam
{
	/// <summary>
	/// The PUT_TYPE_ codes run from 1 to 4, with 0 as NULL.
	/// </summary>
	public static int NULL { get { return 0; } }
	public static int PUT_TYPE_ONE { get { return 1; } }
	public static int PUT_TYPE_PLURAL { get { return 2; } }
	public static int PUT_TYPE_STAIRS { get { return 3; } }
	public static int PUT_TYPE_REVOLUTION { get { return 4; } }
	public static int MAX { get { return 5; } }
}

public sealed class eCardSkillTable_SkillType
{
	public static int NULL { get { return 0; } }
	public static int MELEE { get { return 1; } }
	public static int SHOOT { get { return 2; } }
	public static int REMOTE { get { return 3; } }
	public static int DIRECT { get { return 4; } }
	public static int SHOOT_PENETRATE { get { return 5; } }
	public static int REMOTE_PENETRATE { get { return 6; } }
	public static int MAX { get { return 7; } }
}

public sealed class eCardSkillTable_TargetTypeIcon
{
	/// <summary>
	/// Unlike the other groups, this one has no NULL entry; a value of 0 here is COMPANION_SINGLE.
	/// </summary>
	public static int COMPANION_SINGLE { get { return 0; } }
	public static int COMPANION_MULTI { get { return 1; } }
	public static int COMPANION_ALL { get { return 2; } }
	public static int ENEMY_SINGLE { get { return 3; } }
	public static int ENEMY_MULTI { get { return 4; } }
	public static int ENEMY_ALL { get { return 5; } }
	public static int FIELD_ALL { get { return 6; } }
	public static int MAX { get { return 7; } }
}
}

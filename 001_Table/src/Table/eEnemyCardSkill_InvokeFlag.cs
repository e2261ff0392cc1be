namespace Table
{
	/// <summary>
	/// invoke_flag of EnemyCardSkillAITable: NONE (0) never invokes the card skill.
	/// </summary>
	public enum eEnemyCardSkill_InvokeFlag
	{
		NONE = 0,
	}
}

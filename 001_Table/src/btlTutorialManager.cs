/// <summary>
/// チュートリアル管理
/// </summary>
public class btlTutorialManager
{
	/// <summary>
	/// Tutorial mode is enabled only for the TUTORIAL_00 and TUTORIAL_01 battle IDs. The dialog
	/// helper is always created.
	/// </summary>
	public btlTutorialManager()
	{
		IsTutorialEnable = false;
		TutorialData = new btlTutorialData();
		Dialog = new btlTutorialDialog(this);

		if (gdUserData.Battle.BattleId == Table.eBattleTable.TUTORIAL_00)
		{
			IsTutorialEnable = true;
		}
		else if (gdUserData.Battle.BattleId == Table.eBattleTable.TUTORIAL_01)
		{
			IsTutorialEnable = true;
		}

		// Tutorial data is filled only when enabled; otherwise it stays an empty instance.
		if (IsTutorialEnable == true)
		{
			TutorialData.CreateData();
		}
	}

	/// <summary>
	/// チュートリアルが有効か
	/// </summary>
	public bool IsTutorialEnable
	{
		get; private set;
	}

	/// <summary>
	/// チュートリアルデータ
	/// </summary>
	public btlTutorialData TutorialData
	{
		get; private set;
	}

	/// <summary>
	/// ダイアログ処理
	/// </summary>
	public btlTutorialDialog Dialog
	{
		get; private set;
	}
}

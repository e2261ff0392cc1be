using System.Collections.Generic;

/// <summary>
/// プレイヤー情報.
/// </summary>
public class btlSktDataPlayerInfo : btlSktDataBase
{
	/// <summary>
	/// One entry per participant, NPCs included. IsFirstNpc marks the cooperating NPC.
	/// </summary>
	public class Player
	{
		public long UserId;		// ユーザId.
		public int Owner;		// オーナー.
		public bool IsNpc;		// Npcか.
		public bool IsFirstNpc;	// 共闘Npcか.
		public string NpcName;	// Npc名.
	}

	public List<Player> ListPlayer;	// プレイヤー情報リスト.
	/// <summary>
	/// Both indexes travel with the list so every client picks the same NPC entry and name entry.
	/// </summary>
	public int NpcListIndex;		// Npcリストのインデックス.
	public int NpcNameListIndex;	// Npcの名前リストのインデックス.
	public long KeyUserId;		// キー用ユーザID. SendCount判定に使用.
	public int KeySendCount;	// キー用送信回数. SendCount判定に使用.
	public int KeyBattle;		// キーバトル.
	public int KeyDeal;			// キーディール.
	public int KeyRound;		// キーラウンド.
	public int KeyTurn;			// キーターン.

	public btlSktDataPlayerInfo() : base()
	{
	}

	public override TYPE GetDataType()
	{
		return(TYPE.PLAYER_INFO);
	}

	public override KIND GetDataKind()
	{
		return(KIND.NORMAL);
	}
}

using System.Collections.Generic;

/// <summary>
/// 部屋情報.
/// </summary>
public class btlSktDataRoomInfo : btlSktDataBase
{
	public class User
	{
		public long UserId;		// ユーザID.
		public int Owner;		// オーナー.
		public int EntryNum;	// エントリー順.
	}

	public List<User> ListUser;			// ユーザー情報.
	public long HostUserId;		// 部屋を作ったユーザID.
	/// <summary>
	/// Each user's EntryNum is taken from this counter and never reassigned, so entry order holds
	/// across the room's life.
	/// </summary>
	public int EntryCount;		// 新規エントリー時に設定される順位. 一度決まったら再度決定される事はない.
	/// <summary>
	/// A shared seed lets every client draw the same random sequence.
	/// </summary>
	public int Seed;						// 乱数シード.
	public List<long> ListNpcUserId;		// NpcのuserIdリスト.
	public int NpcListIndex;		// Npcリストのインデックス.
	public int NpcNameListIndex;	// Npcの名前リストのインデックス.
	public long KeyUserId;		// キー用ユーザID. SendCount判定に使用.
	public int KeySendCount;	// キー用送信回数. SendCount判定に使用.
	public int KeyBattle;		// キーバトル.
	public int KeyDeal;			// キーディール.
	public int KeyRound;		// キーラウンド.
	public int KeyTurn;			// キーターン.

	public btlSktDataRoomInfo() : base()
	{
	}

	public override TYPE GetDataType()
	{
		return(TYPE.ROOM_INFO);
	}

	public override KIND GetDataKind()
	{
		return(KIND.INTERRUPT);
	}
}

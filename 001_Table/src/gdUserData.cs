/*
 * Holds the player's data as one singleton whose fields each cover one area, such as characters,
 * items, options, friends, quests or the shop. Create builds every part afresh after calling
 * Destroy. The static accessors read the fields of bsSingleton<gdUserData>.Instance, so they see
 * the singleton's parts even from code that holds no reference to it. The file also defines
 * DTWrap, a DateTime paired with a flag and produced by ConvertDateFromString, along with helpers
 * that return a seed-derived string and the UUID.Identifier value.
 */
using System;
using System.Security.Cryptography;

using System.Timers;

using UnityEngine;


/// <summary>
/// DateTimeWrap
/// </summary>
public struct DTWrap {
	/// <summary>
	/// True only when dt came from an exact match in ConvertDateFromString; when it is false, dt
	/// may still hold a loosely parsed value.
	/// </summary>
	public bool enable;
	public DateTime dt;	

	public DTWrap(bool _enable, DateTime _dt) {
		enable	= _enable;
		dt = _dt;
	}
}


/// <summary>
/// ユーザーデータ.
/// </summary>
[Serializable]
public sealed class gdUserData : bsSingleton<gdUserData> {

	[SerializeField]
	private gdUserDataCharacter m_character;

	[SerializeField]
    private gdUserDataDeckDisk m_deckDisk;

	[SerializeField]
	private gdUserDataItem		m_item;

	[SerializeField]
	private gdUserDataOption	m_option;

	[SerializeField]
	private gdUserDataLocal		m_local;

	[SerializeField]
	private gdUserGeneral	m_general;

	[SerializeField]
	private gdUserCommon	m_common;

	[SerializeField]
	private gdUserParameter	m_parameter;

	[SerializeField]
	private gdUserFriend	m_friend;

	[SerializeField]
	private gdUserPresent m_present;

	[SerializeField]
	private gdUserAchievement	m_achievement;

	[SerializeField]
	private gdUserBattle		m_battle;

	[SerializeField]
	private gdUserBattleResult	m_battleResult;

	[SerializeField]
	private gdUserQuest m_quest;

	[SerializeField]
	private gdUserBoost m_boost;

	[SerializeField]
	private gdUserCollection m_collection;

	[SerializeField]
	private gdUserShop m_shop;

	/// <summary>
	/// All fields stay null until Create runs.
	/// </summary>
	public gdUserData() {
	}

	/// <summary>
	/// キャラクタアクセサ.
	/// </summary>
	public gdUserDataCharacter Character {
		get { return m_character; }
	}

	/// <summary>
	/// デッキディスク.
	/// </summary>
	public gdUserDataDeckDisk DeckDisk {
		get { return m_deckDisk; }
	}

	/// <summary>
	/// アイテムアクセサ.
	/// </summary>
	public gdUserDataItem Item {
		get { return m_item; }
	}

	/// <summary>
	/// オプション.
	/// </summary>
	public gdUserDataOption	Option {
		get { return m_option; }
	}

	/// <summary>
	/// ローカル.
	/// </summary>
	public gdUserDataLocal Local {
		get { return m_local; }
	}

	/// <summary>
	/// 汎用.
	/// </summary>
	public static gdUserGeneral General {
		// Unlike the instance accessors above, this accessor and those below are static and read
		// the singleton's field, which is null until Create runs.
		get { return bsSingleton<gdUserData>.Instance.m_general; }
	}

	/// <summary>
	/// 共通.
	/// </summary>
	public static gdUserCommon Common {
		get { return bsSingleton<gdUserData>.Instance.m_common; }
	}

	/// <summary>
	/// パラメータ
	/// </summary>
	public static gdUserParameter Parameter {
		get { return bsSingleton<gdUserData>.Instance.m_parameter; }
	}

	/// <summary>
	/// フレンド
	/// </summary>
	public static gdUserFriend Friend {
		get { return bsSingleton<gdUserData>.Instance.m_friend; }
	}

	/// <summary>
	/// プレゼント
	/// </summary>
	public static gdUserPresent	Present {
		get { return bsSingleton<gdUserData>.Instance.m_present; }
	}

	/// <summary>
	/// アチーブメント.
	/// </summary>
	public static gdUserAchievement	Achievement {
		get { return bsSingleton<gdUserData>.Instance.m_achievement; }
	}

	/// <summary>
	/// 戦闘.
	/// </summary>
	public static gdUserBattle Battle {
		get { return bsSingleton<gdUserData>.Instance.m_battle; }
	}

	/// <summary>
	/// 戦闘結果
	/// </summary>
	public static gdUserBattleResult BattleResult {
		get { return bsSingleton<gdUserData>.Instance.m_battleResult; }
	}

	/// <summary>
	/// クエスト
	/// </summary>
	public static gdUserQuest Quest {
		get { return bsSingleton<gdUserData>.Instance.m_quest; }
	
	}
	/// <summary>
	/// ブースト
	/// </summary>
	public static gdUserBoost Boost {
		get { return bsSingleton<gdUserData>.Instance.m_boost; }
	}

	/// <summary>
	/// コレクション
	/// </summary>
	public static gdUserCollection Collection {
		get { return bsSingleton<gdUserData>.Instance.m_collection; }
	}

	/// <summary>
	/// ショップ
	/// </summary>
	public static gdUserShop Shop {
		get { return bsSingleton<gdUserData>.Instance.m_shop; }
	}

	/// <summary>
	/// プレイヤーの名前.
	/// </summary>
	public string UserName { get; set; }

	/// <summary>
	/// フレンドコード(他プレイヤーから見えるコード?).
	/// </summary>
	public int FriendCode { get; set; }

	/// <summary>
	/// プレイヤーのID.
	/// </summary>
	public int UserId { get; set; }

	/// <summary>
	/// キャラデータのセット用
	/// </summary>
	public void SetCharacter(gdUserDataCharacter character) {
		m_character = character;
	}
	/// <summary>
	/// ユーザーデータ生成
	/// </summary>
	public void Create() {
		// Every field is then replaced, so each part starts from its own constructor's state.
		Destroy();

		m_character		= new gdUserDataCharacter();
        m_deckDisk		= new gdUserDataDeckDisk(); 
		m_option		= new gdUserDataOption();
		m_item			= new gdUserDataItem();
		m_local			= new gdUserDataLocal();
		m_general		= new gdUserGeneral();
		// Building gdUserCommon also loads the news view times from local storage.
		m_common		= new gdUserCommon();
		m_parameter		= new gdUserParameter();
		m_friend		= new gdUserFriend();
		m_present		= new gdUserPresent();
		m_achievement	= new gdUserAchievement();
		m_battle		= new gdUserBattle();
		m_battleResult	= new gdUserBattleResult();
		m_quest			= new gdUserQuest();
		m_boost			= new gdUserBoost();
		m_collection	= new gdUserCollection();
		m_shop			= new gdUserShop();

		// Character and item data are cleared after construction; the other parts rely on their
		// constructors alone.
		m_character.Clear();
		m_item.Clear();
	}
	/// <summary>
	/// ユーザーデータ破棄
	/// </summary>
	public void Destroy() {
		// m_item and m_general are left as they are here; Create replaces them right after calling
		// this.
		m_character		= null;
        m_deckDisk      = null; 
		m_common		= null;
		m_option		= null;
		m_local			= null;
		m_parameter		= null;
		m_friend		= null;
		m_present		= null;
		m_achievement	= null;
		m_battle		= null;
		m_battleResult	= null;
		m_quest			= null;
		m_boost			= null;
		m_collection	= null;
		m_shop			= null;
	}

	public void Update() {
	}

	// DateTime変換用関数
    public static DTWrap ConvertDateFromString(string str) {
        // Starts disabled with the default DateTime and is returned as is when the loose parse
        // fails.
        DTWrap dt = new DTWrap(false, default(DateTime));
	
		if (DateTime.TryParse(str, out dt.dt) == false) {
			return dt;
		}

       	// Strings that TryParse accepts in any other layout return with enable false.
       	DateTime exact;
       	// The exact layout is year-month-day, a space, then 24-hour hour:minute:second; the null
       	// format provider means the current culture's rules apply.
       	if (DateTime.TryParseExact(str, "yyyy-MM-dd HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out exact) == false) {
       		return dt;
       	}
       	return new DTWrap(true, exact);
    }

    public static string Gpw() {
        // Joins 12, 14 and 10 characters taken from the three seed strings, each after one
        // character substitution, for 36 characters in all; a seed too short for its Substring
        // throws.
        return (gd.PasswordSeedA.Replace('2', 'a')).Substring(3, 12) +
           (bsDispose.PasswordSeedB.Replace('M', '7')).Substring(5, 14) +
           (bsApplication.PasswordSeedC.Replace('p', 'q')).Substring(1, 10);
    }

	public static string Gss() {
		return UUID.Identifier();
	}
	///////////////////////////////////////////////
	// デバッグ用ダミーデータ
	///////////////////////////////////////////////
	private void InitDebugChara() {
	}

	private void InitDebugDeck() {
	}

	/// <summary>
	/// Calls InitFromMaster on m_item, which must already exist from Create.
	/// </summary>
	private void InitDebugItem() {
		// アイテム
		m_item.InitFromMaster();
	}



}

/*
 * Holds the response code master table: named integer ids for each code, and a Unity
 * ScriptableObject that keeps the rows both as a serialized list of ParamSeri and as a runtime
 * list of Param wrappers. Rows reach the runtime list in one of two ways. CopyFromLocal reads the
 * serialized list and builds a fresh Data for each row through Copy. CopyFromGDMaster instead
 * wraps the Data objects held by the gdMasterData store. Both refill methods clear the runtime
 * list first, and one of them must run before Count, Item, GetList or EnumerateNum return any
 * rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;



namespace Table
{
    /// <summary>
    /// Each code is a static read-only property rather than a const, so the values can be compared
    /// at runtime but cannot be used as switch case labels or attribute arguments. The ids run
    /// consecutively from 0 for NULL to 222, and MAX gives the row count.
    /// </summary>
    public sealed class eResponseCodeTable
    {
        /// <summary>
        /// NULL is 0, the value an int field holds by default, so an unset code such as a fresh
        /// ParamSeri.api_action reads as NULL.
        /// </summary>
        public static int NULL { get { return 0; } }
        public static int Success { get { return 1; } }
        public static int InternalError { get { return 2; } }
        public static int RequestFailed { get { return 3; } }
        public static int RequestTimeOut { get { return 4; } }
        public static int NetworkDisabled { get { return 5; } }
        public static int PHP_FatalError { get { return 6; } }
        public static int InvalidURLAccess { get { return 7; } }
        public static int NotFoundAPIClass { get { return 8; } }
        public static int NotFoundAPIAction { get { return 9; } }
        public static int NotFoundRequestParams { get { return 10; } }
        public static int NotFoundResponseParams { get { return 11; } }
        public static int NotFoundClientVersion { get { return 12; } }
        public static int NotFoundDeviceType { get { return 13; } }
        public static int InvalidRequestParams { get { return 14; } }
        public static int MasterDBAccessFailed { get { return 15; } }
        public static int UserDBAccessFailed { get { return 16; } }
        public static int UserDataDBAccessFailed { get { return 17; } }
        public static int UserLogDBAccessFailed { get { return 18; } }
        public static int Maintenance { get { return 19; } }
        public static int PurchaseMaintenance { get { return 20; } }
        public static int ConsumeMaintenance { get { return 21; } }
        public static int NeedClientUpdate { get { return 22; } }
        public static int SessionTimeOut { get { return 23; } }
        public static int ServiceEnd { get { return 24; } }
        public static int AlreadyCoughtBonus { get { return 25; } }
        public static int UUIDDuplicate { get { return 26; } }
        public static int LoginFailed_InvalidUUID { get { return 27; } }
        public static int LoginFailed_InvalidDeviceID { get { return 28; } }
        public static int LoginFailed_BAN { get { return 29; } }
        public static int LoginFailed_InvalidUserKey { get { return 30; } }
        public static int LoginFailed_Other { get { return 31; } }
        public static int InvalidUserNameFormat { get { return 32; } }
        public static int NGWordInUserName { get { return 33; } }
        public static int InvalidTutorialIｄ { get { return 34; } }
        public static int AlreadyClearedTutorial { get { return 35; } }
        public static int InvalidOptionId { get { return 36; } }
        public static int InvalidOptionValue { get { return 37; } }
        public static int InvalidBirthday { get { return 38; } }
        public static int BirthdayAlreadyRegistered { get { return 39; } }
        public static int InvaidChatWordNum { get { return 40; } }
        public static int InvalidChatWordFormat { get { return 41; } }
        public static int NGWordInChatWord { get { return 42; } }
        public static int ReceiveLimit_Coint { get { return 43; } }
        public static int ReceiveLimit_FriendPoint { get { return 44; } }
        public static int ReceiveLimit_Item { get { return 45; } }
        public static int ReceiveLimit_Chara { get { return 46; } }
        public static int ReceiveLimit_Multiple { get { return 47; } }
        public static int AlreadyHaveDisk { get { return 48; } }
        public static int NotSpecifiedPresent { get { return 49; } }
        public static int InvalidPresent { get { return 50; } }
        public static int PresentOufOfPeriod { get { return 51; } }
        public static int NotExistUserAchievementRecord { get { return 52; } }
        public static int NotClearedAchievement { get { return 53; } }
        public static int AlreadyCaughtAchievementReward { get { return 54; } }
        public static int FriendRequest_LimitOver_Mine { get { return 55; } }
        public static int FriendAllowRequest_LimitOver_Mine { get { return 56; } }
        public static int FriendRequest_LimitOver_Target { get { return 57; } }
        public static int FriendAllowRequest_LimitOver_Target { get { return 58; } }
        public static int FriendRequest_NotExistTargetUser { get { return 59; } }
        public static int FriendSearch_NotExistTargetUser { get { return 60; } }
        public static int FriendAllowRequest_NotExistTargetUser { get { return 61; } }
        public static int FriendDenyRequest_NotExistTargetUser { get { return 62; } }
        public static int FriendDelete_NotFriendTarget { get { return 63; } }
        public static int FriendAllowRequest_NotExistRequest { get { return 64; } }
        public static int FriendDenyRequest_NotExistRequest { get { return 65; } }
        public static int FriendCancelRequest_NotExistRequest { get { return 66; } }
        public static int FriendRequest_AlreadyFriend { get { return 67; } }
        public static int FriendRequest_AlreadyRequest { get { return 68; } }
        public static int FriendSearch_Myself { get { return 69; } }
        public static int FriendRequest_RequestLimitOver { get { return 70; } }
        public static int FriendRequest_AppLimitOver { get { return 71; } }
        public static int BattleStartBegin_NotEnoughStamina { get { return 72; } }
        public static int BattleStartBegin_UnitLimitOver { get { return 73; } }
        public static int BattleStartBegin_CostExceeded { get { return 74; } }
        public static int BattleStartBegin_StageDataNotExist { get { return 75; } }
        public static int BattleStartBegin_EnemyNotExist { get { return 76; } }
        public static int BattleStartBegin_ConditionNotAchieved_Battle { get { return 77; } }
        public static int BattleStartBegin_ConditionNotAchieved_Quest { get { return 78; } }
        public static int BattleStartBegin_ConditionNotAchieved_Rank { get { return 79; } }
        public static int BattleStartCommit_TokenNotExist { get { return 80; } }
        public static int BattleEnd_TokenNotExist { get { return 81; } }
        public static int BattleRetire_TokenNotExist { get { return 82; } }
        public static int BattleContinue_TokenNotExist { get { return 83; } }
        public static int BattleStartCommit_InvalidToken { get { return 84; } }
        public static int BattleEnd_InvalidToken { get { return 85; } }
        public static int BattleRetire_InvalidToken { get { return 86; } }
        public static int BattleContinue_InvalidToken { get { return 87; } }
        public static int BattleStartCommit_AlreadｙAnotherBattle { get { return 88; } }
        public static int BattleEnd_AlreadyAnotherBattle { get { return 89; } }
        public static int BattleRetire_AlreadyAnotherBattle { get { return 90; } }
        public static int BattleContinue_AlreadyAnotherBattle { get { return 91; } }
        public static int BattleEnd_TooEaｒｌｙ { get { return 92; } }
        public static int BattleEnd_FalsificationFound { get { return 93; } }
        public static int BattleEnd_IllegalGiveDamage { get { return 94; } }
        public static int BattleEnd_IllegalReceiveDamage { get { return 95; } }
        public static int BattleEnd_IllegalEnemy { get { return 96; } }
        public static int BattleEnd_IllegalDropItem { get { return 97; } }
        public static int BattleContinue_InsifficientCurrency { get { return 98; } }
        public static int QuestAccept_OrderLimit { get { return 99; } }
        public static int QuestAccept_AlreadyOrder { get { return 100; } }
        public static int QuestCancel_AlreadyCleared { get { return 101; } }
        public static int QuestAccept_NotExistQuest { get { return 102; } }
        public static int QuestCancel_NotExistQuest { get { return 103; } }
        public static int QuestReport_NotExistQuest { get { return 104; } }
        public static int QuestAccept_OutOfPeriod { get { return 105; } }
        public static int QuestAccept_ConditionNotAchieved { get { return 106; } }
        public static int QuestAccept_TargetInCooldown { get { return 107; } }
        public static int QuestCancel_NotOrderdQuest { get { return 108; } }
        public static int QuestReport_NotOrderedQuest { get { return 109; } }
        public static int QuestReport_ConditionNotAchieved { get { return 110; } }
        public static int QuestReport_Expired { get { return 111; } }
        public static int StoryUpdate_NotExistStoryArray { get { return 112; } }
        public static int StoryUpdate_NotExistStoryId { get { return 113; } }
        public static int UnsealSlot_DontHaveDisk { get { return 114; } }
        public static int EditDeck_DontHaveDisk { get { return 115; } }
        public static int EditChara_DontHaveDisk { get { return 116; } }
        public static int UnsealSlot_DeckNoOutOfRange { get { return 117; } }
        public static int EditDeck_DeckNoOutOfRange { get { return 118; } }
        public static int EditChara_DeckNoOutOfRange { get { return 119; } }
        public static int EditChara_SlotNoOutOfRange { get { return 120; } }
        public static int UnsealSlot_ConditionNotEnough_PlayerRank { get { return 121; } }
        public static int UnsealSlot_ConditionNotEnough_DiskLevel { get { return 122; } }
        public static int UnsealSlot_InvalidSlot { get { return 123; } }
        public static int UnsealSlot_AlreadyUndealed { get { return 124; } }
        public static int UnsealSlot_ConditionNotEnough_Material { get { return 125; } }
        public static int UnsealSlot_ConditionNotEnough_Gold { get { return 126; } }
        public static int EditChara_InvalidSlot { get { return 127; } }
        public static int EditChara_InvalidUserChara { get { return 128; } }
        public static int EditChara_EmptyLeaderSlot { get { return 129; } }
        public static int EditChara_DuplicateReferenceChara { get { return 130; } }
        public static int EditChara_CostExceeded { get { return 131; } }
        public static int EditChara_NotExistDiskMaster { get { return 132; } }
        public static int EditChara_NotExistUserDisk { get { return 133; } }
        public static int StrengthenChara_DontHaveUserChara_Base { get { return 134; } }
        public static int EvolveChara_DontHaveUserChara_Base { get { return 135; } }
        public static int Favorite_DontHaveUserChara_Base { get { return 136; } }
        public static int StrengthenChara_DontHaveUserChara_Material { get { return 137; } }
        public static int CharaSell_DontHaveUserChara_Material { get { return 138; } }
        public static int StrengthenChara_FavoriteChara { get { return 139; } }
        public static int CharaSell_FavoriteChara { get { return 140; } }
        public static int StrengthenChara_NotEnoughGold { get { return 141; } }
        public static int EvolveChara_NotEnoughGold { get { return 142; } }
        public static int EvolveChara_NotEnoughMaterial { get { return 143; } }
        public static int EvolveChara_ConditionNotEnough_BaseLevel { get { return 144; } }
        public static int GachaPlay_NotEnoughRemainingCard { get { return 145; } }
        public static int GachaPlay_NotEnoughCurrency { get { return 146; } }
        public static int GachaPlay_NotEnoughFriendPoint { get { return 147; } }
        public static int GachaPlay_NotEnoughItem { get { return 148; } }
        public static int GachaContentList_NotExistGacha { get { return 149; } }
        public static int GachaPlay_NoｔExistGacha { get { return 150; } }
        public static int GachaReset_NotExistGacha { get { return 151; } }
        public static int GachaPlay_NoｔExistAlternateItem { get { return 152; } }
        public static int GachaContentList_OutOfPeriod { get { return 153; } }
        public static int GachaPlay_OutOfPeriod { get { return 154; } }
        public static int GachaReset_OutOfPeriod { get { return 155; } }
        public static int GachaContentList_BuyLimitOver { get { return 156; } }
        public static int GachaPlay_BuyLimitOver { get { return 157; } }
        public static int GachaReset_BuyLimitOver { get { return 158; } }
        public static int GachaReset_NotBoxGacha { get { return 159; } }
        public static int CurrencyBuy_NotExistProductKey { get { return 160; } }
        public static int CurrencyBuy_VerifyError { get { return 161; } }
        public static int CurrencyBuy_AnotherPurchaseInfo { get { return 162; } }
        public static int CurrencyBuy_AlreadyPurchased { get { return 163; } }
        public static int CurrencyBuy_DuplicateRegistered { get { return 164; } }
        public static int StaminaRecover_NotEnoughCurrency { get { return 165; } }
        public static int CharaSpaceBuy_NotEnoughCurrency { get { return 166; } }
        public static int BoostBuy_NotEnoughCurrency { get { return 167; } }
        public static int StaminaRecover_AlreadyFull { get { return 168; } }
        public static int CharaSpaceBuy_AlreadyFull { get { return 169; } }
        public static int BoostBuy_NotExistBoost { get { return 170; } }
        public static int BoostBuy_AlreadyUsed { get { return 171; } }
        public static int EvBattleStartBegin_UnitLimitOver { get { return 172; } }
        public static int EvBattleStartRandom_UnitLimitOver { get { return 173; } }
        public static int EvBattleStartEnter_UnitLimitOver { get { return 174; } }
        public static int EvBattleStartBegin_CostExceeded { get { return 175; } }
        public static int EvBattleStartRandom_CostExceeded { get { return 176; } }
        public static int EvBattleStartEnter_CostExceeded { get { return 177; } }
        public static int EvBattleStartBegin_RoomCreateFailed { get { return 178; } }
        public static int EvBattleStartBegin_RoomInfoDisable { get { return 179; } }
        public static int EvBattleStartBegin_RoomEnterFailed { get { return 180; } }
        public static int EvBattleStartEnter_RoomCreateFailed { get { return 181; } }
        public static int EvBattleStartEnter_RoomInfoDisable { get { return 182; } }
        public static int EvBattleStartEnter_RoomEnterFailed { get { return 183; } }
        public static int EvBattleStartRandom_RoomCreateFailed { get { return 184; } }
        public static int EvBattleStartRandom_RoomInfoDisable { get { return 185; } }
        public static int EvBattleStartRandom_RoomEnterFailed { get { return 186; } }
        public static int GetMasterData_NotExistMasterId { get { return 187; } }
        public static int _NotExistList { get { return 188; } }
        public static int InpuｔMoveKey_UnissuedMoveKey { get { return 189; } }
        public static int InputMoveKey_AlreadyMoved { get { return 190; } }
        public static int InputMoveKey_TryLimitOver { get { return 191; } }
        public static int InputMoveKey_NotExistAccount { get { return 192; } }
        public static int InputMoveKey_PasswordTypingError { get { return 193; } }
        public static int InputMoveKey_BAN_User { get { return 194; } }
        public static int SetMoveKey_MoveRestrictedPeriod { get { return 195; } }
        public static int EvBattleReEnter_RoomNotExistError { get { return 196; } }
        public static int EvBattleReEnter_RoomEntryError { get { return 197; } }
        public static int EvBattleReEnter_StartAnotherEventError { get { return 198; } }
        public static int EvBattleReEnter_RequestFailed { get { return 199; } }
        public static int EvBattleReEnter_RequestTimeOut { get { return 200; } }
        public static int EvBattleReEnter_NetworkDisabled { get { return 201; } }
        public static int EvBattleStartEnter_RoomEnterFailed2 { get { return 202; } }
        public static int WWWSendFailed { get { return 203; } }
        public static int JsonParseFailed { get { return 204; } }
        public static int WWWError { get { return 205; } }
        public static int CreateParamsFailed { get { return 206; } }
        public static int UnknownErrorCode { get { return 207; } }
        public static int FriendDetail_NotExistTargetUser { get { return 208; } }
        public static int EvBattleReEnter_WWWSendFailed { get { return 209; } }
        public static int EvBattleReEnter_JsonParseFailed { get { return 210; } }
        public static int EvBattleReEnter_WWWError { get { return 211; } }
        public static int EvBattleReEnter_CreateParamsFailed { get { return 212; } }
        public static int EvBattleReEnter_UnknownErrorCode { get { return 213; } }
        public static int BattleEnd_TotalGiveDamageZeroError { get { return 214; } }
        public static int BattleEnd_TotalTurnCountZeroError { get { return 215; } }
        public static int FriendSpaceBuy_NotEnoughCurrency { get { return 216; } }
        public static int FriendSpaceBuy_AlreadyFull { get { return 217; } }
        public static int BattleStartBegin_OutOfPeriod { get { return 218; } }
        public static int BattleStartBegin_OutOfPeriod2 { get { return 219; } }
        public static int EvBattleStartBegin_OutOfPeriod { get { return 220; } }
        public static int EvBattleStartEnter_OutOfPeriod { get { return 221; } }
        public static int EvBattleStartRandom_OutOfPeriod { get { return 222; } }
        /// <summary>
        /// Row count for the table. It is the loaded master list's VirtualCount when gdMasterData
        /// has one, otherwise the fixed 223, which is one more than the highest id above (222).
        /// </summary>
        public static int MAX
        {
            get
            {
                int max = 0;

                // Looked up on every read, so the result can change once master data has been
                // loaded.
                gdMasterParamList list = gdMasterData.GetParamList<ResponseCodeTable.Data>();
                if( null == list )
                {
                    // Fallback when no master list exists: ids 0 through 222 make 223 entries.
                    max = 0 + 223;
                }
                else
                {
                    // This is the same GetParamList lookup and the same bound that
                    // CopyFromGDMaster loops to, so MAX matches the number of rows that method
                    // builds when it runs.
                    max = list.VirtualCount();
                }

                return max;
            }
        }
    }

    /// <summary>
    /// ScriptableObject asset holding the response code rows. Unity serializes the public list into
    /// the asset. listParam is private and not serialized, so it starts empty on each load and
    /// stays empty until CopyFromLocal or CopyFromGDMaster fills it.
    /// </summary>
    public sealed class ResponseCodeTable : ScriptableObject
    {
        /// <summary>
        /// Plain serialized form of one row as stored in the asset. delete_flg is kept as a
        /// one-element byte array and converted to a single sbyte by Copy, and Copy does not read
        /// KeyLabel or KeyReference.
        /// </summary>
        [Serializable]
        public class ParamSeri
        {
            public string KeyLabel = null;
            public string KeyReference = null;
		    public int api_action = 0;
		    public string code = null;
		    public int behavior_type = 0;
		    public int behavior_value = 0;
		    public byte[] delete_flg = new byte[1];
		    public string update_date = null;
		    public string insert_date = null;
		    public int selfId = 0;
        }
        /// <summary>
        /// Public so Unity serializes it. CopyFromLocal reads it but never writes it, so edits made
        /// here only reach the runtime rows on the next CopyFromLocal call.
        /// </summary>
        public List<ParamSeri> list = new List<ParamSeri>();

        /// <summary>
        /// Runtime rows served by Count, Item, GetList and EnumerateNum; positions in this list are
        /// the indexes Item accepts.
        /// </summary>
        private List<Param> listParam = new List<Param>();

        /// <summary>
        /// Mutable row values. delete_flg and selfId override members of ParamBase, while the other
        /// properties are plain virtual auto-properties.
        /// </summary>
        public class Data : ParamBase
        {
		    public virtual int api_action
		    {
			    get;
			    set;
		    }
		    public virtual string code
		    {
			    get;
			    set;
		    }
		    public virtual int behavior_type
		    {
			    get;
			    set;
		    }
		    public virtual int behavior_value
		    {
			    get;
			    set;
		    }
		    public override sbyte delete_flg
		    {
			    get;
			    set;
		    }
		    public virtual string update_date
		    {
			    get;
			    set;
		    }
		    public virtual string insert_date
		    {
			    get;
			    set;
		    }
            public override int selfId
            {
                get;
                set;
            }
            public Data()
            {
            }
            /// <summary>
            /// Copies values out through the Param getters, so code, update_date and insert_date
            /// arrive already passed through Util.ConvProxyChar rather than as the raw stored text.
            /// </summary>
            public Data(ResponseCodeTable.Param p)
            {
		        api_action = p.api_action;
		        code = p.code;
		        behavior_type = p.behavior_type;
		        behavior_value = p.behavior_value;
		        delete_flg = p.delete_flg;
		        update_date = p.update_date;
		        insert_date = p.insert_date;
                selfId = p.selfId;
            }
        }
        /// <summary>
        /// Read-only view over a Data object. Every getter reads data on each call, so a change
        /// made to the Data after wrapping shows through.
        /// </summary>
        public class Param
        {
            public Data data;
            /// <summary>
            /// Shares p's Data instance instead of copying it, so both Params read the same row and
            /// a later change to that Data is seen by both.
            /// </summary>
            public Param(ResponseCodeTable.Param p)
            {
                data = p.data;
            }
            /// <summary>
            /// Starts with an empty Data, which Copy relies on when it fills data fields without
            /// checking for null.
            /// </summary>
            public Param()
            {
                data = new ResponseCodeTable.Data();
            }
            /// <summary>
            /// The cast back to Data throws InvalidCastException if src is a
            /// gdMasterParam&lt;Data&gt; that is not a Data; CopyFromGDMaster only passes Data
            /// objects here.
            /// </summary>
            public Param(gdMasterParam<ResponseCodeTable.Data> src)
            {
                data = (ResponseCodeTable.Data)src;
            }
		    public virtual int api_action
		    {
			    get{ return data.api_action; }
		    }
		    public virtual string code
		    {
			    // String getters return the stored text run through Util.ConvProxyChar on each
			    // read, while the numeric getters return the stored value unchanged.
			    get{ return Util.ConvProxyChar(data.code); }
		    }
		    public virtual int behavior_type
		    {
			    get{ return data.behavior_type; }
		    }
		    public virtual int behavior_value
		    {
			    get{ return data.behavior_value; }
		    }
		    public virtual sbyte delete_flg
		    {
			    get{ return data.delete_flg; }
		    }
		    public virtual string update_date
		    {
			    get{ return Util.ConvProxyChar(data.update_date); }
		    }
		    public virtual string insert_date
		    {
			    get{ return Util.ConvProxyChar(data.insert_date); }
		    }
		    public virtual int selfId
		    {
			    get{ return data.selfId; }
		    }
            /// <summary>
            /// Lets a Param be used as a condition, true when the reference is non-null. A caller
            /// can therefore write if (table.Item(i)) to skip the null that Item returns for a bad
            /// index.
            /// </summary>
            public static implicit operator bool(ResponseCodeTable.Param b)
            {
                return !(null == b);
            }
        }

        //--------------------------------------------------------------
        //アセット登録時に使用する関数
        private static string assetName = "ResponseCodeTable.asset";
        public static string AssetName
        {
            get
            {
                return assetName;
            }
        }
        /// <summary>
        /// Builds a new Param with its own Data from one serialized row. Strings pass through
        /// Util.ConvProxyChar, and the byte-array delete flag becomes an sbyte via
        /// Util.ConvByteArrayToSbyte.
        /// </summary>
        private Param Copy(ParamSeri i)
        {
            Param tbl = new Param();

            tbl.data.api_action = i.api_action;
            tbl.data.code = Util.ConvProxyChar(i.code);
            tbl.data.behavior_type = i.behavior_type;
            tbl.data.behavior_value = i.behavior_value;
            tbl.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
            tbl.data.update_date = Util.ConvProxyChar(i.update_date);
            tbl.data.insert_date = Util.ConvProxyChar(i.insert_date);
            tbl.data.selfId = i.selfId;

            return tbl;
        }

        public int Count()
        {
            return listParam.Count;
        }

        /// <summary>
        /// Bounds-checked lookup where valid indexes are 0 to Count() - 1. For example, with 3 rows
        /// Item(2) returns the last row, while Item(3) or Item(-1) logs an error and returns null
        /// instead of throwing.
        /// </summary>
        public Param Item(int index)
        {
            if( index  < 0 || listParam.Count <= index )
            {
                NativeLog.nPrintE( "インデックスが範囲外 listParam:" + index );
                return null;
            }

            return listParam[index];
        }

        /// <summary>
        /// Returns the internal list itself, not a copy. Adding, removing or reordering through it
        /// changes what Count and Item see, and the next CopyFrom call clears it out from under the
        /// caller.
        /// </summary>
        public List<Param> GetList()
        {
            return listParam;
        }

        /// <summary>
        /// Lazy iterator over listParam. If the list is changed while a caller is still
        /// enumerating, for example by CopyFromLocal, the List enumerator throws
        /// InvalidOperationException on the next step.
        /// </summary>
        public IEnumerable<Param> EnumerateNum()
        {
            foreach (var data in listParam)
            {
                yield return data;
            }
        }

        /// <summary>
        /// Rebuilds listParam from the serialized list, one new Param per ParamSeri in the same
        /// order.
        /// </summary>
        public void CopyFromLocal()
        {
            // Only a null list stops the refill and leaves the previous rows in place; an empty
            // list goes on and leaves listParam with zero rows.
            if( null == list )
            {
                NativeLog.nPrintW( "CopyFromLocal list null or empty." );
                return;
            }

            // Cleared before refilling so that repeated calls replace the rows rather than append
            // duplicates.
            listParam.Clear();

            foreach (var i in list)
            {
                listParam.Add(Copy(i));
            }
        }

        /// <summary>
        /// Rebuilds listParam from the gdMasterData store, one entry per index up to the param
        /// list's VirtualCount. It wraps the store's Data objects rather than copying them.
        /// </summary>
        public void CopyFromGDMaster()
        {
            gdMasterParamList paramlist = gdMasterData.GetParamList<ResponseCodeTable.Data>();
            List<ResponseCodeTable.Data> masterList = gdMasterData.GetList<ResponseCodeTable.Data>();
            // If either lookup is null the method returns before clearing, so rows from an earlier
            // load remain.
            if( null == masterList || null == paramlist )
            {
                NativeLog.nPrintW( "CopyFromGDMaster masterList null or paramList null." );
                return;
            }

            listParam.Clear();

            int i;
            // VirtualCount is re-evaluated on each loop test. The loop index is passed to
            // MasterItem and also becomes the position in listParam.
            for( i = 0 ; i < paramlist.VirtualCount() ; ++i )
            {
                ResponseCodeTable.Data data = (ResponseCodeTable.Data)gdMasterData.MasterItem<ResponseCodeTable.Data>(i);
                // A missing entry is replaced by an empty Data whose selfId is the index and whose
                // delete_flg is 1. This keeps one entry per index, so Item(i) still lines up with
                // master index i. For example, with VirtualCount 5 and nothing at index 3, Item(3)
                // returns this placeholder with selfId 3.
                if( null == data )
                {
                    data = new ResponseCodeTable.Data();
                    data.selfId = i;
                    data.delete_flg = 1;
                }
                // Cast up to gdMasterParam<Data> to pick the wrapping constructor. That
                // constructor casts it back, so the new Param holds this same Data object.
                listParam.Add(new Param((gdMasterParam<ResponseCodeTable.Data>)data));
            }
        }

        /// <summary>
        /// Refreshes the table instance held in the gdTable singleton's ResponseCode, and does
        /// nothing when that instance is null.
        /// </summary>
        public static void CopyFromGDMasterStatic()
        {
            if( null != bsSingleton<gdTable>.Instance.ResponseCode )
            {
                bsSingleton<gdTable>.Instance.ResponseCode.CopyFromGDMaster();
            }
        }
    }
}

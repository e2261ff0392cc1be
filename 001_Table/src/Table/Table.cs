/*
 * Defines two ScriptableObject tables and a class of integer ids. Each table keeps the serialized
 * ParamSeri rows Unity loads into list, plus a private listParam of Param wrappers that every
 * reader uses: Count, Item, GetList and EnumerateNum. listParam starts empty, so readers see
 * nothing until CopyFromLocal, or for EnemyBuffTolerantTable also CopyFromGDMaster, rebuilds it.
 * Each copy method clears the old contents first. Param gives read-only getters over a mutable
 * Data object. Its string getters pass values through Util.ConvProxyChar on read, on top of the
 * conversion Copy applies when rows are loaded.
 */
#pragma warning disable 1591
namespace Table
{
  /// <summary>
  /// Table of enemy, buff, rate and slip damage rate rows. list is the serialized source and
  /// listParam is the working copy that callers read.
  /// </summary>
  public sealed class EnemyBuffTolerantTable : UnityEngine.ScriptableObject {
    /// <summary>
    /// Unity fills this from the asset. Only CopyFromLocal reads it, and editing it later does not
    /// change listParam until CopyFromLocal runs again.
    /// </summary>
    public System.Collections.Generic.List<ParamSeri> list = new System.Collections.Generic.List<ParamSeri>();
    //returnCopyされたParamを格納するlist
    private System.Collections.Generic.List<Param> listParam = new System.Collections.Generic.List<Param>();

    public EnemyBuffTolerantTable() { }

    /// <summary>
    /// Static and shared by every instance. It is read only through AssetName.
    /// </summary>
    static string assetName = "EnemyBuffTolerantTable.asset";
    public static string AssetName { get { return assetName; } }

    [System.Serializable]
    public class ParamSeri
    {
      public string KeyLabel;
      public string KeyReference;
      public int enemy_id;
      public int buff_id;
      public int rate;
      public int slip_damage_rate;
      /// <summary>
      /// Kept as a one-byte array so it serializes. Util.ConvByteArrayToSbyte turns it into the
      /// sbyte that Data.delete_flg holds.
      /// </summary>
      public byte[] delete_flg = new byte[1];
      public string insert_date;
      public string update_date;
      public int selfId;
    };

    /// <summary>
    /// Mutable store behind a Param. delete_flg and selfId override members of ParamBase, and the
    /// other fields are declared here.
    /// </summary>
    public class Data : ParamBase
    {
    	public Data(){}
    	/// <summary>
    	/// Reads through the Param getters, so both dates arrive already passed through
    	/// Util.ConvProxyChar rather than as raw data values.
    	/// </summary>
    	public Data(EnemyBuffTolerantTable.Param p) {
    		enemy_id = p.enemy_id;
    		buff_id = p.buff_id;
    		rate = p.rate;
    		slip_damage_rate = p.slip_damage_rate;
    		delete_flg = p.delete_flg;
    		insert_date = p.insert_date;
    		update_date = p.update_date;
    		selfId = p.selfId;
    	}
    	public virtual int enemy_id {get; set;}
    	public virtual int buff_id {get; set;}
    	public virtual int rate {get; set;}
    	public virtual int slip_damage_rate {get; set;}
    	public override sbyte delete_flg {get; set;}
    	public virtual System.String insert_date {get; set;}
    	public virtual System.String update_date {get; set;}
    	public override int selfId {get; set;}
    }
    /*!
     *  @class Param
     *  @brief EnemyBuffTolerant用のパラメータ
     */
    public class Param
    {
      /// <summary>
      /// Public and writable, so whoever holds a Param can change the row it reports.
      /// </summary>
      public Data data;

      /// <summary>
      /// Stores the argument, cast to Data, as this row's data. CopyFromGDMaster passes each master
      /// item through here.
      /// </summary>
      public Param(gdMasterParam<Data> src) {
        data = (Data)src;
      }
      public Param() {
      	data = new Data();
      }
      /// <summary>
      /// Shares p's Data object rather than building a new one, so a change made through either
      /// Param shows in both.
      /// </summary>
      public Param( EnemyBuffTolerantTable.Param p )
      {
      	data = p.data;
      }
      public virtual int enemy_id { get { return data.enemy_id; } }
      public virtual int buff_id { get { return data.buff_id; } }
      public virtual int rate { get { return data.rate; } }
      public virtual int slip_damage_rate { get { return data.slip_damage_rate; } }
      public virtual sbyte delete_flg { get { return data.delete_flg; } }
      /// <summary>
      /// Converted on every read. Rows built by Copy were already converted once when loaded.
      /// </summary>
      public virtual System.String insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
      public virtual System.String update_date { get { return Util.ConvProxyChar(data.update_date); } }
      public virtual int selfId { get { return data.selfId; } }
      /// <summary>
      /// Lets callers write if (param) as a null test. This matters because Item returns null for a
      /// bad index.
      /// </summary>
      public static implicit operator bool(Param b)
      {
		  return !( null == b );
      }
    };

    /*! Param をコピーする */
    private EnemyBuffTolerantTable.Param Copy( ParamSeri i )
    {
      // The parameterless Param constructor gives each row its own fresh Data, so rows never share
      // state with each other.
      EnemyBuffTolerantTable.Param p = new EnemyBuffTolerantTable.Param();
		p.data.enemy_id = i.enemy_id;
		p.data.buff_id = i.buff_id;
		p.data.rate = i.rate;
		p.data.slip_damage_rate = i.slip_damage_rate;
		// Collapses the serialized byte array into the single sbyte flag.
		p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		p.data.insert_date = Util.ConvProxyChar(i.insert_date);
		p.data.update_date = Util.ConvProxyChar(i.update_date);
		p.data.selfId = i.selfId;
      return p;
    }

    // ! EnemyBuffTolerantのコピー数を取得
    public int Count()
    {
      // Counts listParam, not the serialized list, so it is 0 until a copy method has run.
      return listParam.Count;
    }
    //==============
    /*!
     *  @fn EnemyBuffTolerantTable.Param Item( int index )
     *  @brief インデックス指定でコピー取得
     */
    public EnemyBuffTolerantTable.Param Item( int index )
    {
      // For example, with Count() at 3, indexes 0 to 2 return rows, while 3 or -1 log an error and
      // return null instead of throwing.
      if( ( index < 0 ) || ( listParam.Count <= index ) )
      {
	    NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
      	return null;
      }
      return listParam[index];
    }
    //==============
    /*!
     *  @fn List<EnemyBuffTolerantTable.Param> GetList()
     *  @brief コピーのリストを取得
     */
    public System.Collections.Generic.List<EnemyBuffTolerantTable.Param> GetList()
    {
      // Returns the live internal list, not a copy. Adding or removing through it changes the
      // table, and the next copy method clears those changes.
      return listParam;
    }
    //==============
    /*!
     *  @fn IEnumerable<Param> EnumerateNum()
     *  @brief パラメータをEnumでnextItemするのに使う
     */
    public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
    {
		// Lazy: items are yielded as the caller iterates. If a copy method clears listParam
		// mid-loop, the List enumerator throws InvalidOperationException on the next MoveNext.
		System.Collections.Generic.List<EnemyBuffTolerantTable.Param>.Enumerator paramEnum = listParam.GetEnumerator();
		while ( paramEnum.MoveNext() )
		{
			yield return paramEnum.Current;
		}
	  yield break;
    }
    //==============
    /*!
     *  @fn void CopyFromLocal()
     *  @brief ローカルのにあるものをコピー
     */
    public void CopyFromLocal()
    {
      // Only null is rejected here. An empty list passes through and leaves listParam empty after
      // the clear.
      if( null == list )
      {
        NativeLog.nPrintW("CopyFromLocal list null or empty.");
        return;
      }
      // Without this, calling CopyFromLocal twice would append every row a second time.
      listParam.Clear(); //念の為クリア
      ParamSeri p;
      System.Collections.Generic.List<ParamSeri>.Enumerator paramEnum = list.GetEnumerator();
      while( paramEnum.MoveNext() )
      {
        p = paramEnum.Current;
        listParam.Add( Copy( p ) );
      }
    }
    //==============
    /*!
     *  @fn void CopyFromGDMaster()
     *  @brief gdMasterDataからのコピー
     */
    public void CopyFromGDMaster()
    {
      // Both lookups must succeed. On failure the method returns before the clear, so listParam
      // keeps whatever it held before.
      gdMasterParamList paramList = gdMasterData.GetParamList<Data>();
      System.Collections.Generic.List<Data> masterList = gdMasterData.GetList<Data>();
      if( (null == masterList) || (null == paramList) ) {
        NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
        return;
      }
      listParam.Clear(); //念の為クリア
      Data data;
      // The loop runs over VirtualCount indexes and adds exactly one Param per index, so
      // listParam.Count equals cnt and position i always matches master index i.
      int cnt = paramList.VirtualCount();
      for(int i=0;i<cnt;i++){
        data = (Data)gdMasterData.MasterItem<Data>(i);
        // An empty slot still gets a placeholder so positions stay aligned. For example, with cnt
        // 5 and index 2 empty, listParam[2] has selfId 2 and delete_flg 1, and the other fields
        // keep their defaults.
        if( null == data ) {
          //空の場合初期値をセット
          data = new Data();
          data.selfId = i;
          data.delete_flg = 1;
        }
        listParam.Add(new Param(data));
      }
    }
    //==============
    /*!
     *  @fn void CopyFromGDMasterStatic()
     *  @brief gdMasterDataからのコピー
     */
    public static void CopyFromGDMasterStatic()
    {
      // Refreshes the instance held by the gdTable singleton from master data. If that instance is
      // null, nothing happens.
      if( null != bsSingleton<gdTable>.Instance.EnemyBuffTolerant ) { bsSingleton<gdTable>.Instance.EnemyBuffTolerant.CopyFromGDMaster(); }
    }
  }
  /// <summary>
  /// Integer ids exposed as static get-only properties, running from NULL at 0 up to MAX at 96 in
  /// steps of one. Because they are properties and not const fields, they cannot be used as switch
  /// case labels.
  /// </summary>
  public sealed class eEnemyCardSkillAIGroupTable {
    public eEnemyCardSkillAIGroupTable(){}
    /// <summary>
    /// Zero is reserved for "no group". The named groups start at 1.
    /// </summary>
    public static int NULL {
       get {
          return 0;
       }
    }
    public static int ENEMYCSKILLAIGROUP_000 {
       get {
          return 1;
       }
    }
    public static int ENEMYCSKILLAIGROUP_001 {
       get {
          return 2;
       }
    }
    /// <summary>
    /// Values follow declaration order, not the digits in the names. For example, EVENT_000_000 is
    /// 3 and EVENT_001_000 is 4, but EVENT_000_001 is 14.
    /// </summary>
    public static int EVENT_000_000 {
       get {
          return 3;
       }
    }
    public static int EVENT_001_000 {
       get {
          return 4;
       }
    }
    public static int EVENT_001_001 {
       get {
          return 5;
       }
    }
    public static int EVENT_001_002 {
       get {
          return 6;
       }
    }
    public static int EVENT_001_003 {
       get {
          return 7;
       }
    }
    public static int EVENT_001_004 {
       get {
          return 8;
       }
    }
    public static int EVENT_002_000 {
       get {
          return 9;
       }
    }
    public static int EVENT_003_000 {
       get {
          return 10;
       }
    }
    public static int EVENT_003_001 {
       get {
          return 11;
       }
    }
    public static int EVENT_003_002 {
       get {
          return 12;
       }
    }
    public static int EVENT_003_003 {
       get {
          return 13;
       }
    }
    /// <summary>
    /// This continues the EVENT_000 series after the EVENT_003 entries, which is why its value
    /// jumps to 14.
    /// </summary>
    public static int EVENT_000_001 {
       get {
          return 14;
       }
    }
    public static int EVENT_000_002 {
       get {
          return 15;
       }
    }
    public static int EVENT_000_003 {
       get {
          return 16;
       }
    }
    public static int EVENT_001_005 {
       get {
          return 17;
       }
    }
    public static int EVENT_001_006 {
       get {
          return 18;
       }
    }
    public static int EVENT_004_000 {
       get {
          return 19;
       }
    }
    public static int EVENT_004_001 {
       get {
          return 20;
       }
    }
    public static int EVENT_004_002 {
       get {
          return 21;
       }
    }
    public static int EVENT_004_003 {
       get {
          return 22;
       }
    }
    public static int EVENT_004_004 {
       get {
          return 23;
       }
    }
    public static int EVENT_004_005 {
       get {
          return 24;
       }
    }
    public static int EVENT_004_006 {
       get {
          return 25;
       }
    }
    public static int EVENT_004_007 {
       get {
          return 26;
       }
    }
    public static int EVENT_004_008 {
       get {
          return 27;
       }
    }
    public static int EVENT_004_009 {
       get {
          return 28;
       }
    }
    public static int EVENT_004_010 {
       get {
          return 29;
       }
    }
    public static int EVENT_004_011 {
       get {
          return 30;
       }
    }
    public static int EVENT_004_012 {
       get {
          return 31;
       }
    }
    public static int EVENT_004_013 {
       get {
          return 32;
       }
    }
    /// <summary>
    /// The EVENT_005 series starts at _001, with no _000 entry.
    /// </summary>
    public static int EVENT_005_001 {
       get {
          return 33;
       }
    }
    public static int EVENT_005_002 {
       get {
          return 34;
       }
    }
    public static int EVENT_005_003 {
       get {
          return 35;
       }
    }
    public static int EVENT_005_004 {
       get {
          return 36;
       }
    }
    public static int EVENT_005_005 {
       get {
          return 37;
       }
    }
    public static int EVENT_005_006 {
       get {
          return 38;
       }
    }
    public static int EVENT_005_007 {
       get {
          return 39;
       }
    }
    public static int EVENT_005_008 {
       get {
          return 40;
       }
    }
    public static int EVENT_005_009 {
       get {
          return 41;
       }
    }
    public static int EVENT_006_001 {
       get {
          return 42;
       }
    }
    public static int EVENT_006_002 {
       get {
          return 43;
       }
    }
    public static int EVENT_006_003 {
       get {
          return 44;
       }
    }
    public static int EVENT_006_004 {
       get {
          return 45;
       }
    }
    public static int EVENT_007_001 {
       get {
          return 46;
       }
    }
    public static int EVENT_007_002 {
       get {
          return 47;
       }
    }
    public static int EVENT_007_003 {
       get {
          return 48;
       }
    }
    public static int EVENT_007_004 {
       get {
          return 49;
       }
    }
    public static int EVENT_007_005 {
       get {
          return 50;
       }
    }
    public static int EVENT_007_006 {
       get {
          return 51;
       }
    }
    public static int EVENT_007_007 {
       get {
          return 52;
       }
    }
    public static int EVENT_007_008 {
       get {
          return 53;
       }
    }
    public static int EVENT_007_009 {
       get {
          return 54;
       }
    }
    public static int EVENT_007_010 {
       get {
          return 55;
       }
    }
    public static int EVENT_007_011 {
       get {
          return 56;
       }
    }
    public static int EVENT_007_012 {
       get {
          return 57;
       }
    }
    public static int EVENT_007_013 {
       get {
          return 58;
       }
    }
    public static int EVENT_007_014 {
       get {
          return 59;
       }
    }
    public static int EVENT_007_015 {
       get {
          return 60;
       }
    }
    public static int EVENT_007_016 {
       get {
          return 61;
       }
    }
    public static int EVENT_007_017 {
       get {
          return 62;
       }
    }
    public static int EVENT_007_018 {
       get {
          return 63;
       }
    }
    public static int EVENT_007_019 {
       get {
          return 64;
       }
    }
    public static int EVENT_008_001 {
       get {
          return 65;
       }
    }
    public static int EVENT_008_002 {
       get {
          return 66;
       }
    }
    public static int EVENT_008_003 {
       get {
          return 67;
       }
    }
    public static int EVENT_008_004 {
       get {
          return 68;
       }
    }
    public static int EVENT_008_005 {
       get {
          return 69;
       }
    }
    public static int EVENT_008_006 {
       get {
          return 70;
       }
    }
    public static int EVENT_009_001 {
       get {
          return 71;
       }
    }
    public static int EVENT_009_002 {
       get {
          return 72;
       }
    }
    public static int EVENT_009_003 {
       get {
          return 73;
       }
    }
    public static int EVENT_009_004 {
       get {
          return 74;
       }
    }
    public static int EVENT_009_005 {
       get {
          return 75;
       }
    }
    public static int EVENT_009_006 {
       get {
          return 76;
       }
    }
    public static int EVENT_009_007 {
       get {
          return 77;
       }
    }
    public static int EVENT_009_008 {
       get {
          return 78;
       }
    }
    public static int EVENT_009_009 {
       get {
          return 79;
       }
    }
    public static int EVENT_009_010 {
       get {
          return 80;
       }
    }
    public static int EVENT_009_011 {
       get {
          return 81;
       }
    }
    public static int EVENT_009_012 {
       get {
          return 82;
       }
    }
    public static int EVENT_009_013 {
       get {
          return 83;
       }
    }
    public static int EVENT_009_014 {
       get {
          return 84;
       }
    }
    public static int EVENT_009_015 {
       get {
          return 85;
       }
    }
    public static int EVENT_009_016 {
       get {
          return 86;
       }
    }
    public static int EVENT_009_017 {
       get {
          return 87;
       }
    }
    public static int EVENT_009_018 {
       get {
          return 88;
       }
    }
    public static int EVENT_009_019 {
       get {
          return 89;
       }
    }
    public static int EVENT_009_020 {
       get {
          return 90;
       }
    }
    public static int EVENT_009_021 {
       get {
          return 91;
       }
    }
    public static int EVENT_009_022 {
       get {
          return 92;
       }
    }
    public static int EVENT_009_023 {
       get {
          return 93;
       }
    }
    public static int EVENT_009_024 {
       get {
          return 94;
       }
    }
    public static int EVENT_009_025 {
       get {
          return 95;
       }
    }
    /// <summary>
    /// One more than the last id, 95, which is EVENT_009_025. A loop from 0 to MAX - 1 visits every
    /// id including NULL, and MAX also works as an array size for per-id data.
    /// </summary>
    public static int MAX {
       get {
          return 96;
       }
    }
  }
  /// <summary>
  /// Same table pattern as EnemyBuffTolerantTable, but its rows carry only the delete flag, the two
  /// dates and selfId. Only CopyFromLocal fills listParam here.
  /// </summary>
  public sealed class EnemyCardSkillAIGroupTable : UnityEngine.ScriptableObject {
    public System.Collections.Generic.List<ParamSeri> list = new System.Collections.Generic.List<ParamSeri>();
    //returnCopyされたParamを格納するlist
    private System.Collections.Generic.List<Param> listParam = new System.Collections.Generic.List<Param>();

    public EnemyCardSkillAIGroupTable() { }

    /// <summary>
    /// The asset file name, kept apart from EnemyBuffTolerantTable's so each table loads its own
    /// asset.
    /// </summary>
    static string assetName = "EnemyCardSkillAIGroupTable.asset";
    public static string AssetName { get { return assetName; } }

    [System.Serializable]
    public class ParamSeri
    {
      public string KeyLabel;
      public string KeyReference;
      /// <summary>
      /// A one-byte array for serialization, converted to sbyte by Copy.
      /// </summary>
      public byte[] delete_flg = new byte[1];
      public string insert_date;
      public string update_date;
      public int selfId;
    };

    public class Data : ParamBase
    {
    	public Data(){}
    	/// <summary>
    	/// Takes the dates through Param getters, so they arrive already converted by
    	/// Util.ConvProxyChar.
    	/// </summary>
    	public Data(EnemyCardSkillAIGroupTable.Param p) {
    		delete_flg = p.delete_flg;
    		insert_date = p.insert_date;
    		update_date = p.update_date;
    		selfId = p.selfId;
    	}
    	public override sbyte delete_flg {get; set;}
    	public virtual System.String insert_date {get; set;}
    	public virtual System.String update_date {get; set;}
    	public override int selfId {get; set;}
    }
    /*!
     *  @class Param
     *  @brief EnemyCardSkillAIGroup用のパラメータ
     */
    public class Param
    {
      /// <summary>
      /// Public and writable, so any holder of this Param can change the underlying row.
      /// </summary>
      public Data data;

      public Param(gdMasterParam<Data> src) {
        data = (Data)src;
      }
      public Param() {
      	data = new Data();
      }
      /// <summary>
      /// Shares p's Data object, so the two Params read and write the same row.
      /// </summary>
      public Param( EnemyCardSkillAIGroupTable.Param p )
      {
      	data = p.data;
      }
      public virtual sbyte delete_flg { get { return data.delete_flg; } }
      public virtual System.String insert_date { get { return Util.ConvProxyChar(data.insert_date); } }
      public virtual System.String update_date { get { return Util.ConvProxyChar(data.update_date); } }
      public virtual int selfId { get { return data.selfId; } }
      /// <summary>
      /// True for any non-null Param, so the null returned by Item tests as false.
      /// </summary>
      public static implicit operator bool(Param b)
      {
		  return !( null == b );
      }
    };

    /*! Param をコピーする */
    private EnemyCardSkillAIGroupTable.Param Copy( ParamSeri i )
    {
      // Each row gets a new Param with its own Data. The flag is converted from bytes, and both
      // dates go through Util.ConvProxyChar.
      EnemyCardSkillAIGroupTable.Param p = new EnemyCardSkillAIGroupTable.Param();
		p.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
		p.data.insert_date = Util.ConvProxyChar(i.insert_date);
		p.data.update_date = Util.ConvProxyChar(i.update_date);
		p.data.selfId = i.selfId;
      return p;
    }

    // ! EnemyCardSkillAIGroupのコピー数を取得
    public int Count()
    {
      // Counts the working copy, which is 0 until CopyFromLocal has run.
      return listParam.Count;
    }
    //==============
    /*!
     *  @fn EnemyCardSkillAIGroupTable.Param Item( int index )
     *  @brief インデックス指定でコピー取得
     */
    public EnemyCardSkillAIGroupTable.Param Item( int index )
    {
      // Any index from 0 to Count() - 1 is valid. Others are logged and return null.
      if( ( index < 0 ) || ( listParam.Count <= index ) )
      {
	    NativeLog.nPrintE("インデックスが範囲外 listParam:" + index);
      	return null;
      }
      return listParam[index];
    }
    //==============
    /*!
     *  @fn List<EnemyCardSkillAIGroupTable.Param> GetList()
     *  @brief コピーのリストを取得
     */
    public System.Collections.Generic.List<EnemyCardSkillAIGroupTable.Param> GetList()
    {
      // Returns the internal list itself, so a caller's edits last until the next CopyFromLocal
      // clears them.
      return listParam;
    }
    //==============
    /*!
     *  @fn IEnumerable<Param> EnumerateNum()
     *  @brief パラメータをEnumでnextItemするのに使う
     */
    public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
    {
		// Yields lazily from listParam. Calling CopyFromLocal during the loop makes the next
		// MoveNext throw.
		System.Collections.Generic.List<EnemyCardSkillAIGroupTable.Param>.Enumerator paramEnum = listParam.GetEnumerator();
		while ( paramEnum.MoveNext() )
		{
			yield return paramEnum.Current;
		}
	  yield break;
    }
    //==============
    /*!
     *  @fn void CopyFromLocal()
     *  @brief ローカルのにあるものをコピー
     */
    public void CopyFromLocal()
    {
      // Only null stops the copy. An empty list still clears listParam.
      if( null == list )
      {
        NativeLog.nPrintW("CopyFromLocal list null or empty.");
        return;
      }
      // Clearing first means repeated calls replace the rows instead of appending duplicates.
      listParam.Clear(); //念の為クリア
      ParamSeri p;
      System.Collections.Generic.List<ParamSeri>.Enumerator paramEnum = list.GetEnumerator();
      while( paramEnum.MoveNext() )
      {
        p = paramEnum.Current;
        listParam.Add( Copy( p ) );
      }
    }
    //==============
    public void CopyFromGDMaster()
    {
    }
    //==============
    public static void CopyFromGDMasterStatic()
    {
    }
  }
}

//
//このコードは、Googleスプレッドシートのファイル
//CharaTable
//をもとに、コードジェネレータツール「ObjectSerializeShellExExp」により自動生成されたファイルです。
//なるべく直接の編集を避け、
//テーブルファイルやツールを修正のうえ、再生成して使ってください。
//
namespace Table {
/// <summary>
/// Unity ScriptableObject that holds the character table in two forms: rows saved with the asset as
/// ParamSeri in list, and runtime rows as Param in listParam, which the accessor methods below
/// read.
/// </summary>
public  sealed class CharaTable : UnityEngine.ScriptableObject
{
        /// <summary>
        /// One row in the form Unity serializes into the asset; System.Serializable lets the public
        /// list field below store these rows, and all members are public fields so the serializer
        /// picks them up.
        /// </summary>
        [System.Serializable]
        public class ParamSeri
        {
                //以下pathTableLabelPath !=nullの場合有効データ。
                public string KeyLabel;
                /// <summary>
                /// Copy never reads KeyLabel or KeyReference, so neither value reaches Param or
                /// Data.
                /// </summary>
                public string KeyReference;	//キー名称


                //フィールド
                public int		name_id;	//キャラ名テキストID
                public int		rarity_id;	//レアリティテキストID
                public int		attribute_id;	//属性テキストID
                public int		attack_attribute_id;	//攻撃属性辞書ID
                public int		level_growth_type_id;	//成長カーブ逸すID
                public int		level_limit;	//分割限界Lv
                public int		ex_level_limit;	//最大Lv
                public int		ex_add_level;	//個体増加限界Lv
                public int		ex_evolve_group;	//限界超え変身グループ
                public int		hp_growth_curve;	//HP成長カーブ辞書ID
                public int		min_hp;	//HP初期値
                public int		max_hp;	//HP最大値
                public int		atk_growth_curve;	//力成長カーブ辞書ID
                public int		min_atk;	//力初期値
                public int		max_atk;	//力最大値
                public int		def_growth_curve;	//素早さ成長カーブ辞書ID
                public int		min_def;	//素早さ初期値
                public int		max_def;	//素早さ最大値
                public int		init_luk;	//運の初期値
                public int		deck_cost;	//遠征コスト
                public int		skill_group;	//スキルグループ
                public int		skill_id;	//固有スキルID
                public int		skill_id2;	//固有スキルID2
                public int		leader_skill_id;	//リーダースキル
                public int		union_exp;	//合成経験値
                public int		union_ex_exp;	//熟練度経験値
                public int		union_price;	//合成価格
                public int		sell_price;	//売却価格
                public int		sell_ex_exp;	//売却熟練度経験値
                public int		chara_resouce_set_id;	//アセットIDが複数ある場合
                public int		heat_number_id;	//クエスト画面でのLv表示辞書ID
                public int		size;	//サイズ
                public int		atk_motion;	//攻撃モーション
                public int		atk_count;	//攻撃回数
                public int		atk_name_id;	//通常攻撃名前
                public int		book_id;	//図鑑ID
                public int		book_order;	//検索順
                public int		unit_type;	//キャラ種類
                /// <summary>
                /// Starts as a one-element array so a row created in code has a non-null array;
                /// Copy passes it to Util.ConvByteArrayToSbyte to get the sbyte that Data keeps.
                /// </summary>
                public byte[]		delete_flg=new byte[1];	//削除フラグ
                public string		update_date;	//最終更新日時
                public string		insert_date;	//登録日時
                /// <summary>
                /// Copied unchanged into Data.selfId, which Data overrides from ParamBase.
                /// </summary>
                public int		selfId;	//レスポンス用ID
        }
        /// <summary>
        /// Public, so Unity saves it with the asset; it is the only source CopyFromLocal reads, and
        /// nothing in this class writes to it.
        /// </summary>
        public System.Collections.Generic.List<CharaTable.ParamSeri> list=new System.Collections.Generic.List<CharaTable.ParamSeri>();  
        /// <summary>
        /// Runtime rows behind Count, Item, the indexer, GetList and EnumerateNum; being private
        /// and of a type without System.Serializable, it is not saved with the asset, so it stays
        /// empty until CopyFromLocal or CopyFromGDMaster fills it.
        /// </summary>
        System.Collections.Generic.List<CharaTable.Param> listParam=new System.Collections.Generic.List<CharaTable.Param>(); 


        /// <summary>
        /// Mutable row object built either from a ParamSeri (through Copy) or from the master data
        /// source (through CopyFromGDMaster); each Param wraps one instance. It derives from
        /// ParamBase and overrides its delete_flg and selfId.
        /// </summary>
        public class Data : ParamBase
        {
                //フィールド
                public virtual int	name_id { get; set; }	//キャラ名テキストID
                public virtual int	rarity_id { get; set; }	//レアリティテキストID
                public virtual int	attribute_id { get; set; }	//属性テキストID
                public virtual int	attack_attribute_id { get; set; }	//攻撃属性辞書ID
                public virtual int	level_growth_type_id { get; set; }	//成長カーブ逸すID
                public virtual int	level_limit { get; set; }	//分割限界Lv
                public virtual int	ex_level_limit { get; set; }	//最大Lv
                public virtual int	ex_add_level { get; set; }	//個体増加限界Lv
                public virtual int	ex_evolve_group { get; set; }	//限界超え変身グループ
                public virtual int	hp_growth_curve { get; set; }	//HP成長カーブ辞書ID
                public virtual int	min_hp { get; set; }	//HP初期値
                public virtual int	max_hp { get; set; }	//HP最大値
                public virtual int	atk_growth_curve { get; set; }	//力成長カーブ辞書ID
                public virtual int	min_atk { get; set; }	//力初期値
                public virtual int	max_atk { get; set; }	//力最大値
                public virtual int	def_growth_curve { get; set; }	//素早さ成長カーブ辞書ID
                public virtual int	min_def { get; set; }	//素早さ初期値
                public virtual int	max_def { get; set; }	//素早さ最大値
                public virtual int	init_luk { get; set; }	//運の初期値
                public virtual int	deck_cost { get; set; }	//遠征コスト
                public virtual int	skill_group { get; set; }	//スキルグループ
                public virtual int	skill_id { get; set; }	//固有スキルID
                public virtual int	skill_id2 { get; set; }	//固有スキルID2
                public virtual int	leader_skill_id { get; set; }	//リーダースキル
                public virtual int	union_exp { get; set; }	//合成経験値
                public virtual int	union_ex_exp { get; set; }	//熟練度経験値
                public virtual int	union_price { get; set; }	//合成価格
                public virtual int	sell_price { get; set; }	//売却価格
                public virtual int	sell_ex_exp { get; set; }	//売却熟練度経験値
                public virtual int	chara_resouce_set_id { get; set; }	//アセットIDが複数ある場合
                public virtual int	heat_number_id { get; set; }	//クエスト画面でのLv表示辞書ID
                public virtual int	size { get; set; }	//サイズ
                public virtual int	atk_motion { get; set; }	//攻撃モーション
                public virtual int	atk_count { get; set; }	//攻撃回数
                public virtual int	atk_name_id { get; set; }	//通常攻撃名前
                public virtual int	book_id { get; set; }	//図鑑ID
                public virtual int	book_order { get; set; }	//検索順
                public virtual int	unit_type { get; set; }	//キャラ種類
                /// <summary>
                /// Held as one sbyte, while ParamSeri stores a byte array; CopyFromGDMaster sets it
                /// to 1 on placeholder rows.
                /// </summary>
                public override sbyte	delete_flg { get; set; }
                public virtual string	update_date { get; set; }	//最終更新日時
                public virtual string	insert_date { get; set; }	//登録日時
                /// <summary>
                /// CopyFromGDMaster sets this to the loop index on placeholder rows, so a
                /// placeholder at index 2 gets selfId 2.
                /// </summary>
                public override int	selfId { get; set; }	//内部用ID


                /// <summary>
                /// Leaves every int at 0, delete_flg at 0 and both date strings null.
                /// </summary>
                public Data()
                {                  
                }
                /// <summary>
                /// Copies field by field from p's getters, which read p.data, so the new Data is a
                /// separate object and later changes to it do not reach p.
                /// </summary>
                public Data(Param p)
                {
                        name_id=p.name_id;	//キャラ名テキストID
                        rarity_id=p.rarity_id;	//レアリティテキストID
                        attribute_id=p.attribute_id;	//属性テキストID
                        attack_attribute_id=p.attack_attribute_id;	//攻撃属性辞書ID
                        level_growth_type_id=p.level_growth_type_id;	//成長カーブ逸すID
                        level_limit=p.level_limit;	//分割限界Lv
                        ex_level_limit=p.ex_level_limit;	//最大Lv
                        ex_add_level=p.ex_add_level;	//個体増加限界Lv
                        ex_evolve_group=p.ex_evolve_group;	//限界超え変身グループ
                        hp_growth_curve=p.hp_growth_curve;	//HP成長カーブ辞書ID
                        min_hp=p.min_hp;	//HP初期値
                        max_hp=p.max_hp;	//HP最大値
                        atk_growth_curve=p.atk_growth_curve;	//力成長カーブ辞書ID
                        min_atk=p.min_atk;	//力初期値
                        max_atk=p.max_atk;	//力最大値
                        def_growth_curve=p.def_growth_curve;	//素早さ成長カーブ辞書ID
                        min_def=p.min_def;	//素早さ初期値
                        max_def=p.max_def;	//素早さ最大値
                        init_luk=p.init_luk;	//運の初期値
                        deck_cost=p.deck_cost;	//遠征コスト
                        skill_group=p.skill_group;	//スキルグループ
                        skill_id=p.skill_id;	//固有スキルID
                        skill_id2=p.skill_id2;	//固有スキルID2
                        leader_skill_id=p.leader_skill_id;	//リーダースキル
                        union_exp=p.union_exp;	//合成経験値
                        union_ex_exp=p.union_ex_exp;	//熟練度経験値
                        union_price=p.union_price;	//合成価格
                        sell_price=p.sell_price;	//売却価格
                        sell_ex_exp=p.sell_ex_exp;	//売却熟練度経験値
                        chara_resouce_set_id=p.chara_resouce_set_id;	//アセットIDが複数ある場合
                        heat_number_id=p.heat_number_id;	//クエスト画面でのLv表示辞書ID
                        size=p.size;	//サイズ
                        atk_motion=p.atk_motion;	//攻撃モーション
                        atk_count=p.atk_count;	//攻撃回数
                        atk_name_id=p.atk_name_id;	//通常攻撃名前
                        book_id=p.book_id;	//図鑑ID
                        book_order=p.book_order;	//検索順
                        unit_type=p.unit_type;	//キャラ種類
                        delete_flg=p.delete_flg;	//削除フラグ
                        // The dates come through Param's getters, which run Util.ConvProxyChar on
                        // each read, so the stored strings are the converted form rather than
                        // p.data's raw strings.
                        update_date=p.update_date;	//最終更新日時
                        insert_date=p.insert_date;	//登録日時
                        selfId=p.selfId;	//内部用ID
                }
        }
        /// <summary>
        /// Read-only view over one Data: every property has only a getter that forwards to data,
        /// but data itself is a public field, so values can still be changed through it.
        /// </summary>
        public class Param 
        {
                //フィールド
                public virtual int	name_id
                { 
                        // Reads data on every call, so a later change to data shows up here; if
                        // data is null the getter throws NullReferenceException.
                        get{ 
                                return	data.name_id;
                        }
                }	//キャラ名テキストID
                public virtual int	rarity_id
                { 
                        get{ 
                                return	data.rarity_id;
                        }
                }	//レアリティテキストID
                public virtual int	attribute_id
                { 
                        get{ 
                                return	data.attribute_id;
                        }
                }	//属性テキストID
                public virtual int	attack_attribute_id
                { 
                        get{ 
                                return	data.attack_attribute_id;
                        }
                }	//攻撃属性辞書ID
                public virtual int	level_growth_type_id
                { 
                        get{ 
                                return	data.level_growth_type_id;
                        }
                }	//成長カーブ逸すID
                public virtual int	level_limit
                { 
                        get{ 
                                return	data.level_limit;
                        }
                }	//分割限界Lv
                public virtual int	ex_level_limit
                { 
                        get{ 
                                return	data.ex_level_limit;
                        }
                }	//最大Lv
                public virtual int	ex_add_level
                { 
                        get{ 
                                return	data.ex_add_level;
                        }
                }	//個体増加限界Lv
                public virtual int	ex_evolve_group
                { 
                        get{ 
                                return	data.ex_evolve_group;
                        }
                }	//限界超え変身グループ
                public virtual int	hp_growth_curve
                { 
                        get{ 
                                return	data.hp_growth_curve;
                        }
                }	//HP成長カーブ辞書ID
                public virtual int	min_hp
                { 
                        get{ 
                                return	data.min_hp;
                        }
                }	//HP初期値
                public virtual int	max_hp
                { 
                        get{ 
                                return	data.max_hp;
                        }
                }	//HP最大値
                public virtual int	atk_growth_curve
                { 
                        get{ 
                                return	data.atk_growth_curve;
                        }
                }	//力成長カーブ辞書ID
                public virtual int	min_atk
                { 
                        get{ 
                                return	data.min_atk;
                        }
                }	//力初期値
                public virtual int	max_atk
                { 
                        get{ 
                                return	data.max_atk;
                        }
                }	//力最大値
                public virtual int	def_growth_curve
                { 
                        get{ 
                                return	data.def_growth_curve;
                        }
                }	//素早さ成長カーブ辞書ID
                public virtual int	min_def
                { 
                        get{ 
                                return	data.min_def;
                        }
                }	//素早さ初期値
                public virtual int	max_def
                { 
                        get{ 
                                return	data.max_def;
                        }
                }	//素早さ最大値
                public virtual int	init_luk
                { 
                        get{ 
                                return	data.init_luk;
                        }
                }	//運の初期値
                public virtual int	deck_cost
                { 
                        get{ 
                                return	data.deck_cost;
                        }
                }	//遠征コスト
                public virtual int	skill_group
                { 
                        get{ 
                                return	data.skill_group;
                        }
                }	//スキルグループ
                public virtual int	skill_id
                { 
                        get{ 
                                return	data.skill_id;
                        }
                }	//固有スキルID
                public virtual int	skill_id2
                { 
                        get{ 
                                return	data.skill_id2;
                        }
                }	//固有スキルID2
                public virtual int	leader_skill_id
                { 
                        get{ 
                                return	data.leader_skill_id;
                        }
                }	//リーダースキル
                public virtual int	union_exp
                { 
                        get{ 
                                return	data.union_exp;
                        }
                }	//合成経験値
                public virtual int	union_ex_exp
                { 
                        get{ 
                                return	data.union_ex_exp;
                        }
                }	//熟練度経験値
                public virtual int	union_price
                { 
                        get{ 
                                return	data.union_price;
                        }
                }	//合成価格
                public virtual int	sell_price
                { 
                        get{ 
                                return	data.sell_price;
                        }
                }	//売却価格
                public virtual int	sell_ex_exp
                { 
                        get{ 
                                return	data.sell_ex_exp;
                        }
                }	//売却熟練度経験値
                public virtual int	chara_resouce_set_id
                { 
                        get{ 
                                return	data.chara_resouce_set_id;
                        }
                }	//アセットIDが複数ある場合
                public virtual int	heat_number_id
                { 
                        get{ 
                                return	data.heat_number_id;
                        }
                }	//クエスト画面でのLv表示辞書ID
                public virtual int	size
                { 
                        get{ 
                                return	data.size;
                        }
                }	//サイズ
                public virtual int	atk_motion
                { 
                        get{ 
                                return	data.atk_motion;
                        }
                }	//攻撃モーション
                public virtual int	atk_count
                { 
                        get{ 
                                return	data.atk_count;
                        }
                }	//攻撃回数
                public virtual int	atk_name_id
                { 
                        get{ 
                                return	data.atk_name_id;
                        }
                }	//通常攻撃名前
                public virtual int	book_id
                { 
                        get{ 
                                return	data.book_id;
                        }
                }	//図鑑ID
                public virtual int	book_order
                { 
                        get{ 
                                return	data.book_order;
                        }
                }	//検索順
                public virtual int	unit_type
                { 
                        get{ 
                                return	data.unit_type;
                        }
                }	//キャラ種類
                /// <summary>
                /// Returns the sbyte from data as it is, with no conversion.
                /// </summary>
                public virtual sbyte	delete_flg
                { 
                        get{ 
                                return	data.delete_flg;
                        }
                }	//削除フラグ
                public virtual string	update_date
                { 
                        get{ 
                                // Runs Util.ConvProxyChar on every read and keeps no cached
                                // result, so repeated reads repeat the conversion.
                                return	Util.ConvProxyChar(data.update_date);
                        }
                }	//最終更新日時
                public virtual string	insert_date
                { 
                        get{ 
                                return	Util.ConvProxyChar(data.insert_date);
                        }
                }	//登録日時
                public virtual int	selfId
                { 
                        get{ 
                                return	data.selfId;
                        }
                }	//内部用ID


                /// <summary>
                /// Used by CopyFromGDMaster; stores src, cast to Data, as the backing object that
                /// every getter reads.
                /// </summary>
                public Param(gdMasterParam<Data> src)
                {
                        //テーブルの中でマスターが入るもの。
                        //gdMasterParam型にキャストして使わせる。
                        data=(Data)src;
                }

                /// <summary>
                /// Allocates a fresh Data, so data is never null on this path; Copy relies on this
                /// to write into con.data directly.
                /// </summary>
                public Param()
                {
                        data=new Data();
                }

                /// <summary>
                /// Shares p's Data instance instead of copying it, so both Param objects see the
                /// same values and any change made through one.
                /// </summary>
                public Param(Param p)
                {
                        data=p.data;   
                } 

                /// <summary>
                /// Lets a Param be tested as a condition, e.g. if(table[5]) is false when Item
                /// returned null for an out-of-range index, and true for any non-null Param.
                /// </summary>
                public static implicit operator bool(Param b)
                {
                        return((b==null)?false:true);
                }

                /// <summary>
                /// Public and assignable; every getter above dereferences it.
                /// </summary>
                public Data data;
        } 

        /// <summary>
        /// Static, so every CharaTable instance reports the same name through AssetName.
        /// </summary>
        static string assetName="CharaTable.asset"; 
        public static string AssetName 
        { 
                get{ 
                        return assetName;
                } 
        }  



        /// <summary>
        /// Builds a new Param and copies each field of one serialized row into its Data;
        /// CopyFromLocal calls it once per row, so each row gets its own Data and rows share no
        /// state.
        /// </summary>
        Param	Copy(ParamSeri i)
        {
                // The parameterless constructor allocates con.data, so the assignments below do
                // not hit null.
                Param	con=new Param();




                con.data.name_id = i.name_id;
                con.data.rarity_id = i.rarity_id;
                con.data.attribute_id = i.attribute_id;
                con.data.attack_attribute_id = i.attack_attribute_id;
                con.data.level_growth_type_id = i.level_growth_type_id;
                con.data.level_limit = i.level_limit;
                con.data.ex_level_limit = i.ex_level_limit;
                con.data.ex_add_level = i.ex_add_level;
                con.data.ex_evolve_group = i.ex_evolve_group;
                con.data.hp_growth_curve = i.hp_growth_curve;
                con.data.min_hp = i.min_hp;
                con.data.max_hp = i.max_hp;
                con.data.atk_growth_curve = i.atk_growth_curve;
                con.data.min_atk = i.min_atk;
                con.data.max_atk = i.max_atk;
                con.data.def_growth_curve = i.def_growth_curve;
                con.data.min_def = i.min_def;
                con.data.max_def = i.max_def;
                con.data.init_luk = i.init_luk;
                con.data.deck_cost = i.deck_cost;
                con.data.skill_group = i.skill_group;
                con.data.skill_id = i.skill_id;
                con.data.skill_id2 = i.skill_id2;
                con.data.leader_skill_id = i.leader_skill_id;
                con.data.union_exp = i.union_exp;
                con.data.union_ex_exp = i.union_ex_exp;
                con.data.union_price = i.union_price;
                con.data.sell_price = i.sell_price;
                con.data.sell_ex_exp = i.sell_ex_exp;
                con.data.chara_resouce_set_id = i.chara_resouce_set_id;
                con.data.heat_number_id = i.heat_number_id;
                con.data.size = i.size;
                con.data.atk_motion = i.atk_motion;
                con.data.atk_count = i.atk_count;
                con.data.atk_name_id = i.atk_name_id;
                con.data.book_id = i.book_id;
                con.data.book_order = i.book_order;
                con.data.unit_type = i.unit_type;
                // Turns the row's byte array into the single sbyte that Data keeps.
                con.data.delete_flg = Util.ConvByteArrayToSbyte( i.delete_flg);
                // Both dates pass through Util.ConvProxyChar here, and Param's getters apply it
                // again on every read.
                con.data.update_date = Util.ConvProxyChar( i.update_date);
                con.data.insert_date = Util.ConvProxyChar( i.insert_date);
                // selfId stays as stored in the row; CopyFromLocal does not renumber rows, so
                // selfId need not equal the row's index in listParam.
                con.data.selfId = i.selfId;

                return	con;
        }
        /// <summary>
        /// Counts runtime rows, not serialized rows; it returns 0 until CopyFromLocal or
        /// CopyFromGDMaster has run.
        /// </summary>
        public int Count(){
                return listParam.Count;
        }
        public Param Item(int index){
                // Rejects both negative and too-large indexes: with 3 rows, index 3 or -1 logs an
                // error and returns null instead of throwing.
                if(index<0 || listParam.Count<=index){
                        NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
                        return null;
                }
                // Returns the stored Param itself, so the caller shares its Data with the table.
                return listParam[index];
        } 
        /// <summary>
        /// パラメーター参照 (Item と同じ)
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Index")]	// Item is the method above
        public Param this[int index]
        {
                // Forwards to Item, so out-of-range access gives null rather than an exception;
                // the IndexerName attribute renames the indexer from the default metadata name
                // Item, which would clash with the Item method.
                get { return Item(index); }
        }
        /// <summary>
        /// Returns the internal list itself, not a copy, so adding, removing or clearing through it
        /// changes what Count, Item and the indexer see.
        /// </summary>
        public System.Collections.Generic.List<Param> GetList()
        {
                return listParam;
        }
        /// <summary>
        /// Yields each row lazily in list order; if listParam changes while the caller is still
        /// iterating, for example through a CopyFrom call, the List enumerator throws
        /// InvalidOperationException.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Param> EnumerateNum()
        { 
                foreach(var data in listParam)
                {
                        yield return data;
                }    
        }

        /// <summary>
        /// Rebuilds the runtime rows from the serialized list, one Param per ParamSeri in the same
        /// order.
        /// </summary>
        public void CopyFromLocal()
        {
                // Only null returns early, leaving listParam as it was; an empty list passes this
                // check, so listParam is cleared and ends up empty.
                if(list==null){
                        NativeLog.nPrintW("CopyFromLocal list null or empty.");
                        return ;
                }

                // Clearing first stops rows from an earlier load from staying next to the new
                // ones.
                listParam.Clear();
                foreach(ParamSeri i in list)
                {
                        listParam.Add(Copy(i));
                } 
        }


        /// <summary>
        /// Rebuilds the runtime rows from gdMasterData with Data as the row type, one row for each
        /// index from 0 up to VirtualCount() minus 1.
        /// </summary>
        public void CopyFromGDMaster()
        {        
                gdMasterParamList	paramList=gdMasterData.GetParamList<Data>();
                var	masterList=gdMasterData.GetList<Data>();
                // Checked before Clear, so when either source is null the rows from the previous
                // load stay in place.
                if(masterList==null || paramList==null){
                        NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
                        return ;
                }

                listParam.Clear();
                // Every index adds exactly one row, so positions in listParam match master
                // indexes.
                int   max=paramList.VirtualCount();
                for(int i=0;i<max;++i)
                {
                        var	data=(Data)gdMasterData.MasterItem<Data>(i);
                        // A missing entry becomes a placeholder with selfId set to its index and
                        // delete_flg 1, so positions do not shift: with max 5 and no item at index
                        // 2, listParam[2] is the placeholder and listParam[3] still holds master
                        // item 3.
                        if(data==null){
                                data=new Data();
                                data.selfId=i;
                                data.delete_flg=1;
                        }
                        listParam.Add(new Param(data));
                }
        }
        /// <summary>
        /// Reloads the instance reached through gdTable.Instance.Chara, and does nothing when that
        /// is null.
        /// </summary>
        public static void CopyFromGDMasterStatic()
        {
                if(gdTable.Instance.Chara!=null){
                        gdTable.Instance.Chara.CopyFromGDMaster();
                }
        }
} 
}

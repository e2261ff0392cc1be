/*
 * Names each sound-effect identifier as a static int property: NONE is 0, and SE_001 through
 * SE_160 return 1 through 160 with no gaps, each noted with the cue it plays. MAX is the only
 * computed member. It asks gdMasterData for the SoundSETable master list and returns that list's
 * VirtualCount, falling back to 161 when the list is unavailable, so its value can change once
 * master data is loaded.
 */
using UnityEngine;

namespace Table {
	/// <summary>
	/// SE識別子; ファイル名称
	/// </summary>
	public sealed class eSoundSETable
	{
		/// <summary>
		/// Value 0 stands for no effect, which keeps the real identifiers starting at 1.
		/// </summary>
		public static int NONE	{ get { return 0; } }	/**< なし */
		/// <summary>
		/// The identifiers are get-only properties rather than const fields, so they cannot appear
		/// in switch case labels or attribute arguments; compare them with if statements or pass
		/// the returned int.
		/// </summary>
		public static int SE_001	{ get { return 1; } }	/**< ボタン「Lセンス悪かった時」 */
		public static int SE_002	{ get { return 2; } }	/**< ボタン決定音「Garry音符5」 */
		public static int SE_003	{ get { return 3; } }	/**< ボタン「Garry音符3」 */
		public static int SE_004	{ get { return 4; } }	/**< ボタン「Lセンス決定」 */
		public static int SE_005	{ get { return 5; } }	/**< ポップアップ：出現 */
		public static int SE_006	{ get { return 6; } }	/**< ポップアップ：消滅 */
		public static int SE_007	{ get { return 7; } }	/**< ボタン決定音「RPG短い1(決定)」 */
		public static int SE_008	{ get { return 8; } }	/**< ボタン「habaki_b」 */
		public static int SE_009	{ get { return 9; } }	/**< ボタン「Lセンス決定2」 */
		public static int SE_010	{ get { return 10; } }	/**< ボタン「sl-ge-ta01_01」 */
		public static int SE_011	{ get { return 11; } }	/**< 間隔異常通知「警告音」 */
		public static int SE_012	{ get { return 12; } }	/**< 間隔異常通知「Piko06」 */
		public static int SE_013	{ get { return 13; } }	/**< 危険通知「警告音」 */
		public static int SE_014	{ get { return 14; } }	/**< 危険通知「Piko10」 */
		public static int SE_015	{ get { return 15; } }	/**< 成功通知「実行ボタン」 */
		public static int SE_016	{ get { return 16; } }	/**< 決定音「電子音1」 */
		public static int SE_017	{ get { return 17; } }	/**< 「YabaEffect」 */
		public static int SE_018	{ get { return 18; } }	/**< ボタン「ss_bnt_tap27」 */
		public static int SE_019	{ get { return 19; } }	/**< バトル画面　ダメージ受ける「hidan」 */
		public static int SE_020	{ get { return 20; } }	/**< 主人公攻撃　弱「Cyber14」 */
		public static int SE_021	{ get { return 21; } }	/**< 街を復興「mind23」 */
		public static int SE_022	{ get { return 22; } }	/**< Garry主人公魂状態「mind23」 */
		public static int SE_023	{ get { return 23; } }	/**< 主人公攻撃回避「混声短5」 */
		public static int SE_024	{ get { return 24; } }	/**< 主人公攻撃　メイス「gl-ge-te01_07」 */
		public static int SE_025	{ get { return 25; } }	/**< 敵モンスター負傷「不明」 */
		public static int SE_026	{ get { return 26; } }	/**< バトルクリア「混声短7」 */
		public static int SE_027	{ get { return 27; } }	/**< 敵出現　浮遊「Guom05」 */
		public static int SE_028	{ get { return 28; } }	/**< 攻撃失敗「混声短6」 */
		public static int SE_029	{ get { return 29; } }	/**< 敵モンスター攻撃　打撃魔法あり「Guom06(edit)」 */
		public static int SE_030	{ get { return 30; } }	/**< アチューメントBGM → stop */
		public static int SE_031	{ get { return 31; } }	/**< アチューメントボタン */
		public static int SE_032	{ get { return 32; } }	/**< アチューメントその他ボタン音 */
		public static int SE_033	{ get { return 33; } }	/**< 敵モンスター攻撃　弱「mind12」 */
		public static int SE_034	{ get { return 34; } }	/**< バトル勝利BGM → stop */
		public static int SE_035	{ get { return 35; } }	/**< アイテム獲得BGM → stop */
		public static int SE_036	{ get { return 36; } }	/**< 敵モンスター攻撃キック「Pippi0143(edit)」 */
		public static int SE_037	{ get { return 37; } }	/**< ステージ名の吹き出し出現「吹き出し」 */
		public static int SE_038	{ get { return 38; } }	/**< 豆電球点灯「電球」 */
		public static int SE_039	{ get { return 39; } }	/**< ブロックタップ「プラスチック2」 */
		public static int SE_040	{ get { return 40; } }	/**< ブロック床タップ「プラスチック2_02」 */
		public static int SE_041	{ get { return 41; } }	/**< 電気スイッチタップ「電気スイッチ(オフ)」 */
		public static int SE_042	{ get { return 42; } }	/**< ブロックが動く「スライド金アルミ」 */
		public static int SE_043	{ get { return 43; } }	/**< drum_06_t015_odd* */
		public static int SE_044	{ get { return 44; } }	/**< シューターから弾発射「ゴルフvol2_16」 */
		public static int SE_045	{ get { return 45; } }	/**< シューター弾外れ「ホームセキュリティ32」 */
		public static int SE_046	{ get { return 46; } }	/**< 滑る「スライド金アルミ」 */
		public static int SE_047	{ get { return 47; } }	/**< 着地「エレキベース人指し指vol5_06」 */
		public static int SE_048	{ get { return 48; } }	/**< ジャンプ */
		public static int SE_049	{ get { return 49; } }	/**< アイテム獲得「効果音1(アイテム入手)」 */
		public static int SE_050	{ get { return 50; } }	/**< リフレイン増減「CCSE38」 */
		public static int SE_051	{ get { return 51; } }	/**< 危険警告「RESULTS XP22」 */
		public static int SE_052	{ get { return 52; } }	/**< モンスター攻撃「Guom05」 */
		public static int SE_053	{ get { return 53; } }	/**< 攻撃のダメージ「flog18」 */
		public static int SE_054	{ get { return 54; } }	/**< ほめる「jingle08」 */
		public static int SE_055	{ get { return 55; } }	/**< 怒る「モンスターの怒り06」 */
		public static int SE_056	{ get { return 56; } }	/**< メッセージ間のSE「ニ封筒ガサッ」 */
		public static int SE_057	{ get { return 57; } }	/**< メッセージ間のSE「チッチ声」 */
		public static int SE_058	{ get { return 58; } }	/**< 塔倒壊「崩れる」 */
		public static int SE_059	{ get { return 59; } }	/**< 塔倒壊「砂時計」 */
		public static int SE_060	{ get { return 60; } }	/**< SOUL復興「DIV-7_21」 */
		public static int SE_061	{ get { return 61; } }	/**< SOUL復興 SOUL「resihin08」 */
		public static int SE_062	{ get { return 62; } }	/**< SOUL復興 街「公園」 */
		public static int SE_063	{ get { return 63; } }	/**< メッセージ間のSE「ポーズ」 */
		public static int SE_064	{ get { return 64; } }	/**< メッセージ間のSE「音符ゲット」 */
		public static int SE_065	{ get { return 65; } }	/**< メッセージ間のSE「オルゴール」 */
		public static int SE_066	{ get { return 66; } }	/**< 「RPG6(決定)」 */
		public static int SE_067	{ get { return 67; } }	/**< メッセージ間のSE「ポーズ1」 */
		/// <summary>
		/// Marked unused but still returns 68, so the sequence has no gap and SE_069 onward keep
		/// their numbers.
		/// </summary>
		public static int SE_068	{ get { return 68; } }	/**< 空き */
		public static int SE_069	{ get { return 69; } }	/**< クリアエフェクト「ハプニングvol2-09」 */
		public static int SE_070	{ get { return 70; } }	/**< エリア開放「エコーマシン30」 */
		public static int SE_071	{ get { return 71; } }	/**< ステージ出現「出現(ポップオン)2」 */
		public static int SE_072	{ get { return 72; } }	/**< ステージ消去「消滅(スパンダウン)」 */
		public static int SE_073	{ get { return 73; } }	/**< メモ紙出現「紙、貼る」 */
		public static int SE_074	{ get { return 74; } }	/**< 追加回数「ゲーム王目標2」 */
		public static int SE_075	{ get { return 75; } }	/**< カード移動２「電子スイッチ(オフ)」 */
		public static int SE_076	{ get { return 76; } }	/**< カードやり直し「shutter________p2」 */
		public static int SE_077	{ get { return 77; } }	/**< 画面タッチ「X31171507」 */
		public static int SE_078	{ get { return 78; } }	/**< 大歓声「YF-18-2」 */
		public static int SE_079	{ get { return 79; } }	/**< 決定ボタン「sl-ge-bp1-02」 */
		/// <summary>
		/// Also marked unused, yet it still occupies 80 so that the following identifiers stay
		/// fixed.
		/// </summary>
		public static int SE_080	{ get { return 80; } }	/**< 空き */
		public static int SE_081	{ get { return 81; } }	/**< リセット「flash」 */
		public static int SE_082	{ get { return 82; } }	/**< カード追加「電光掲示板2」 */
		public static int SE_083	{ get { return 83; } }	/**< カード追加「電光掲示板3」 */
		public static int SE_084	{ get { return 84; } }	/**< 線描き「X06260514w_2」 */
		public static int SE_085	{ get { return 85; } }	/**< タイルタッチ「X31171507_01」 */
		public static int SE_086	{ get { return 86; } }	/**< タイトルボタンタッチ「X19461203r」 */
		public static int SE_087	{ get { return 87; } }	/**< 煙エフェクト「ジャス蒸気_7」 */
		public static int SE_088	{ get { return 88; } }	/**< 爆発エフェクト「炎上する玉」 */
		public static int SE_089	{ get { return 89; } }	/**< ボックス切り替え「うさぎ(豆挽き)」 */
		public static int SE_090	{ get { return 90; } }	/**< ミッションコンプリート「Cyber23」 */
		public static int SE_091	{ get { return 91; } }	/**< ボールドメイキング「インプレス出演依頼03523(edit)」 */
		public static int SE_092	{ get { return 92; } }	/**< ボールドメイキング「X31171508(edit)」 */
		public static int SE_093	{ get { return 93; } }	/**< ビジー */
		public static int SE_094	{ get { return 94; } }	/**< パワーアップ「CCSE30(edit)」 */
		public static int SE_095	{ get { return 95; } }	/**< クリアプレイ「sec_Symphonic5」 */
		public static int SE_096	{ get { return 96; } }	/**< バトレンラインの光「光る」 */
		public static int SE_097	{ get { return 97; } }	/**< 降参「降参」 */
		public static int SE_098	{ get { return 98; } }	/**< メニュー決定音「庭球部2」 */
		public static int SE_099	{ get { return 99; } }	/**< メッセージ送り */
		public static int SE_100	{ get { return 100; } }	/**< 洞窟土砂崩れ「意識32」 */
		public static int SE_101	{ get { return 101; } }	/**< 爆発弱「火炎瓶6」 */
		public static int SE_102	{ get { return 102; } }	/**< 箱叩く「叩く1」 */
		public static int SE_103	{ get { return 103; } }	/**< 爆発強「花火爆発02」 */
		public static int SE_104	{ get { return 104; } }	/**< 家倒壊１「木の棒で壁叩き4(edit)」 */
		public static int SE_105	{ get { return 105; } }	/**< 水の音「波の音1」 */
		public static int SE_106	{ get { return 106; } }	/**< 土ブロック粉砕「ドシャッ(edit)」 */
		public static int SE_107	{ get { return 107; } }	/**< 対処成功「小鳥の電話06」 */
		public static int SE_108	{ get { return 108; } }	/**< ボタンBOX叩く「叩く1(edit)」 */
		public static int SE_109	{ get { return 109; } }	/**< 吹出し出現「吹出し2」 */
		public static int SE_110	{ get { return 110; } }	/**< 画面フェードイン「フェードin03(edit)」 */
		public static int SE_111	{ get { return 111; } }	/**< 画面フェードアウト「フェードout03(edit)」 */
		public static int SE_112	{ get { return 112; } }	/**< メニュー項目クリック音「鑑定ボタンクリック」 */
		public static int SE_113	{ get { return 113; } }	/**< メニュートグル開く音「電子メニュー(オープン1)」 */
		public static int SE_114	{ get { return 114; } }	/**< メニュートグル閉じる音「電子メニュー(クローズ1)」 */
		public static int SE_115	{ get { return 115; } }	/**< スライダー大音「スライダー大」 */
		public static int SE_116	{ get { return 116; } }	/**< スライダー小音「スライダー小」 */
		public static int SE_117	{ get { return 117; } }	/**< 免疫切替「一般オーケストレーション09(tripleStock1)」 */
		public static int SE_118	{ get { return 118; } }	/**< リフレインボタンショートジングル付き(飛ぶ様な演出ジングル)t「Synth_03T_1(tripleStock1)」 */
		public static int SE_119	{ get { return 119; } }	/**< エラーBOX類似音「事故音09」 */
		public static int SE_120	{ get { return 120; } }	/**< ラッシュ演出発呼び出し音「IDENCE」 */
		public static int SE_121	{ get { return 121; } }	/**< リフレインボタンノーマル「鑑定ボタンクリック(edit)」 */
		public static int SE_122	{ get { return 122; } }	/**< リフレインボタンノーマルショートジングル付き「電子・メュ出U(flyVer)」 */
		public static int SE_123	{ get { return 123; } }	/**< シールド消失・破壊「電子雷5(edit)」 */
		public static int SE_124	{ get { return 124; } }	/**< サソリシールド消失「リア_gon-01_st_g08」 */
		public static int SE_125	{ get { return 125; } }	/**< キャラメイク スライダーでボールへ接触「子供の棒で蹴る1」 */
		public static int SE_126	{ get { return 126; } }	/**< キャラメイク 数値変化「数値変化」 */
		public static int SE_127	{ get { return 127; } }	/**< キャラメイク ルーレット回転「ルーレット」 */
		public static int SE_128	{ get { return 128; } }	/**< キャラメイク シークバー連続「meitoSE10(tripleStock1)」 */
		public static int SE_129	{ get { return 129; } }	/**< キャラメイクボタンタッチ「タップ4(tripleStock)」 */
		public static int SE_130	{ get { return 130; } }	/**< あいさつキャラ昇格「音のキレイなオルゴール(tripleStock)」 */
		public static int SE_131	{ get { return 131; } }	/**< 成功演出発光「sl-se-ta1-02(tripleStock)」 */
		public static int SE_132	{ get { return 132; } }	/**< ケージドラゴン移動「Wcール闇2(tripleStock)」 */
		public static int SE_133	{ get { return 133; } }	/**< ハリケーンドラゴン移動「強い風2(tripleStock)」 */
		public static int SE_134	{ get { return 134; } }	/**< フレイムドラゴン移動「Lセン変化13(tripleStock)」 */
		public static int SE_135	{ get { return 135; } }	/**< ラッシュ演出火花「sl-se-di-h07(edit)」 */
		public static int SE_136	{ get { return 136; } }	/**< ラッシュ演出発光「sl-se-hk1-04(edit)」 */
		public static int SE_137	{ get { return 137; } }	/**< ラッシュ演出斬撃「sl-se-ss-z09(edit)」 */
		public static int SE_138	{ get { return 138; } }	/**< ラッシュ演出地響き「地響き02」 */
		public static int SE_139	{ get { return 139; } }	/**< ラッシュ演出粉砕「墜落音途中で止め」 */
		public static int SE_140	{ get { return 140; } }	/**< ラッシュ演出炎「じんてきだ_破裂Edit」 */
		public static int SE_141	{ get { return 141; } }	/**< ラッシュ演出雷「avot_tripleStock」 */
		public static int SE_142	{ get { return 142; } }	/**< ラッシュ演出ドラゴン「不明_tripleStock」 */
		public static int SE_143	{ get { return 143; } }	/**< ラッシュ演出ダークネス「ラッシュ演出ダークネス」 */
		public static int SE_144	{ get { return 144; } }	/**< ラッシュ演出ライトネス「ラッシュ演出ライトネス」 */
		public static int SE_145	{ get { return 145; } }	/**< ラッシュ発生「notinmythinkingstock」 */
		public static int SE_146	{ get { return 146; } }	/**< JackGarry情報ボタン「光る」 */
		public static int SE_147	{ get { return 147; } }	/**< JackGarry情報色変化「衝撃」 */
		public static int SE_148	{ get { return 148; } }	/**< 対処失敗「攻撃失敗・・・」 */
		/// <summary>
		/// A third unused slot; it holds 149 so that SE_150 through SE_160 keep their values.
		/// </summary>
		public static int SE_149	{ get { return 149; } }	/**< 空き */
		public static int SE_150	{ get { return 150; } }	/**< ロード開始「WARP01」 */
		public static int SE_151	{ get { return 151; } }	/**< ロード終了「WARP02」 */
		public static int SE_152	{ get { return 152; } }	/**< 空襲サイレン「警報」 */
		public static int SE_153	{ get { return 153; } }	/**< ラッシュ演出警報「アラート_tripleStock1」 */
		public static int SE_154	{ get { return 154; } }	/**< ラッシュ演出終了コンボ音「BM18-0008」 */
		public static int SE_155	{ get { return 155; } }	/**< かき消す「消しゴム」 */
		public static int SE_156	{ get { return 156; } }	/**< ピアノ「ワーンいい音は、子供の頃に聞いた好きなドレミファを歌う全音符のような音は・・・1」 */
		public static int SE_157	{ get { return 157; } }	/**< キャラクエスト完了時「宇宙_tripleStock1」 */
		public static int SE_158	{ get { return 158; } }	/**< 友の名像作成結果レア「sl-se-ta1-03」 */
		public static int SE_159	{ get { return 159; } }	/**< バトル会話いきなりバトル演出「牛鞭打音紀アレンジ」 */
		public static int SE_160	{ get { return 160; } }	/**< 晶転性進化主人公「昇竜拳の音」 */
		/// <summary>
		/// Evaluated on every read rather than fixed, so a copy of MAX taken before master data
		/// loads holds the fallback, and a later read may differ. For example, a loop for (i = 0; i
		/// &lt; MAX; i++) run before the master list exists covers NONE through SE_160. Run
		/// afterwards, it stops at the master list's VirtualCount instead.
		/// </summary>
		public static int MAX	{ get {
				int index = 0;
				// Uses the same generic key, SoundSETable.Data, that SoundSETable.CopyFromGDMaster
				// passes to gdMasterData. Given the same master state, MAX therefore equals the
				// number of rows that method puts into the SE table's runtime list.
				gdMasterParamList paramList = gdMasterData.GetParamList<SoundSETable.Data>();
				if(paramList == null){
					// 161 is the count of identifiers declared above, 0 through 160, so the
					// fallback covers exactly the listed constants.
					index = (int)161;
				}else{
					// With master data present, the bound follows the master list rather than this
					// file. It may then be larger or smaller than 161, so a listed identifier can
					// fall outside it.
					index = paramList.VirtualCount();
				}
				return index;
			}
		}
	}
} // Table

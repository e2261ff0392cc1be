namespace Table{
public sealed partial class eImageOffsetTable{
	/// <summary>
	/// ウェポンUPオーブ(魔道具限定)087_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_087_REVO{ get { return 3450; } }
	/// <summary>
	/// ウェポンUPオーブ(魔道具限定)087_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_087_HOME{ get { return 3451; } }
	/// <summary>
	/// ウェポンUPオーブ(魔道具限定)087_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_087_STATUS{ get { return 3452; } }
	/// <summary>
	/// ウェポンUPオーブ(魔道具限定)087_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_087_ENHANCE{ get { return 3453; } }
	/// <summary>
	/// ウェポンUPオーブ(魔道具限定)088_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_088_BINFO{ get { return 3454; } }
	/// <summary>
	/// ウェポンUPオーブ(魔道具限定)088_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_088_CUTIN{ get { return 3455; } }
	/// <summary>
	/// ウェポンUPオーブ(魔道具限定)088_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_088_REVO{ get { return 3456; } }
	/// <summary>
	/// ウェポンUPオーブ(魔道具限定)088_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_088_HOME{ get { return 3457; } }
	/// <summary>
	/// ウェポンUPオーブ(魔道具限定)088_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_088_STATUS{ get { return 3458; } }
	/// <summary>
	/// ウェポンUPオーブ(魔道具限定)088_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_088_ENHANCE{ get { return 3459; } }
	/// <summary>
	/// ウェポンUPオーブ(神器限定)089_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_089_BINFO{ get { return 3460; } }
	/// <summary>
	/// ウェポンUPオーブ(神器限定)089_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_089_CUTIN{ get { return 3461; } }
	/// <summary>
	/// ウェポンUPオーブ(神器限定)089_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_089_REVO{ get { return 3462; } }
	/// <summary>
	/// ウェポンUPオーブ(神器限定)089_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_089_HOME{ get { return 3463; } }
	/// <summary>
	/// ウェポンUPオーブ(神器限定)089_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_089_STATUS{ get { return 3464; } }
	/// <summary>
	/// ウェポンUPオーブ(神器限定)089_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_089_ENHANCE{ get { return 3465; } }
	/// <summary>
	/// ウェポンUPオーブ(宝具限定)090_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_090_BINFO{ get { return 3466; } }
	/// <summary>
	/// ウェポンUPオーブ(宝具限定)090_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_090_CUTIN{ get { return 3467; } }
	/// <summary>
	/// ウェポンUPオーブ(宝具限定)090_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_090_REVO{ get { return 3468; } }
	/// <summary>
	/// ウェポンUPオーブ(宝具限定)090_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_090_HOME{ get { return 3469; } }
	/// <summary>
	/// ウェポンUPオーブ(宝具限定)090_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_090_STATUS{ get { return 3470; } }
	/// <summary>
	/// ウェポンUPオーブ(宝具限定)090_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_090_ENHANCE{ get { return 3471; } }
	/// <summary>
	/// ウェポンUPオーブ(幻想種限定)091_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_091_BINFO{ get { return 3472; } }
	/// <summary>
	/// ウェポンUPオーブ(幻想種限定)091_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_091_CUTIN{ get { return 3473; } }
	/// <summary>
	/// ウェポンUPオーブ(幻想種限定)091_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_091_REVO{ get { return 3474; } }
	/// <summary>
	/// ウェポンUPオーブ(幻想種限定)091_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_091_HOME{ get { return 3475; } }
	/// <summary>
	/// ウェポンUPオーブ(幻想種限定)091_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_091_STATUS{ get { return 3476; } }
	/// <summary>
	/// ウェポンUPオーブ(幻想種限定)091_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_091_ENHANCE{ get { return 3477; } }
	/// <summary>
	/// ウェポンUPオーブ(仮面限定)092_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_092_BINFO{ get { return 3478; } }
	/// <summary>
	/// ウェポンUPオーブ(仮面限定)092_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_092_CUTIN{ get { return 3479; } }
	/// <summary>
	/// ウェポンUPオーブ(仮面限定)092_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_092_REVO{ get { return 3480; } }
	/// <summary>
	/// ウェポンUPオーブ(仮面限定)092_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_092_HOME{ get { return 3481; } }
	/// <summary>
	/// ウェポンUPオーブ(仮面限定)092_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_092_STATUS{ get { return 3482; } }
	/// <summary>
	/// ウェポンUPオーブ(仮面限定)092_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_092_ENHANCE{ get { return 3483; } }
	/// <summary>
	/// ウェポンUPオーブ(空の境界線限定)093_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_093_BINFO{ get { return 3484; } }
	/// <summary>
	/// ウェポンUPオーブ(空の境界線限定)093_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_093_CUTIN{ get { return 3485; } }
	/// <summary>
	/// ウェポンUPオーブ(空の境界線限定)093_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_093_REVO{ get { return 3486; } }
	/// <summary>
	/// ウェポンUPオーブ(空の境界線限定)093_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_093_HOME{ get { return 3487; } }
	/// <summary>
	/// ウェポンUPオーブ(空の境界線限定)093_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_093_STATUS{ get { return 3488; } }
	/// <summary>
	/// ウェポンUPオーブ(空の境界線限定)093_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_093_ENHANCE{ get { return 3489; } }
	/// <summary>
	/// ウェポンUPオーブ(十日間限定)094_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_094_BINFO{ get { return 3490; } }
	/// <summary>
	/// ウェポンUPオーブ(十日間限定)094_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_094_CUTIN{ get { return 3491; } }
	/// <summary>
	/// ウェポンUPオーブ(十日間限定)094_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_094_REVO{ get { return 3492; } }
	/// <summary>
	/// ウェポンUPオーブ(十日間限定)094_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_094_HOME{ get { return 3493; } }
	/// <summary>
	/// ウェポンUPオーブ(十日間限定)094_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_094_STATUS{ get { return 3494; } }
	/// <summary>
	/// ウェポンUPオーブ(十日間限定)094_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_094_ENHANCE{ get { return 3495; } }
	/// <summary>
	/// ウェポンUPオーブ(灼鬼砕城限定)095_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_095_BINFO{ get { return 3496; } }
	/// <summary>
	/// ウェポンUPオーブ(灼鬼砕城限定)095_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_095_CUTIN{ get { return 3497; } }
	/// <summary>
	/// ウェポンUPオーブ(灼鬼砕城限定)095_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_095_REVO{ get { return 3498; } }
	/// <summary>
	/// ウェポンUPオーブ(灼鬼砕城限定)095_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_095_HOME{ get { return 3499; } }
	/// <summary>
	/// ウェポンUPオーブ(灼鬼砕城限定)095_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_095_STATUS{ get { return 3500; } }
	/// <summary>
	/// ウェポンUPオーブ(灼鬼砕城限定)095_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_095_ENHANCE{ get { return 3501; } }
	/// <summary>
	/// ウェポンUPオーブ(おとなのゲーム限定)096_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_096_BINFO{ get { return 3502; } }
	/// <summary>
	/// ウェポンUPオーブ(おとなのゲーム限定)096_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_096_CUTIN{ get { return 3503; } }
	/// <summary>
	/// ウェポンUPオーブ(おとなのゲーム限定)096_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_096_REVO{ get { return 3504; } }
	/// <summary>
	/// ウェポンUPオーブ(おとなのゲーム限定)096_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_096_HOME{ get { return 3505; } }
	/// <summary>
	/// ウェポンUPオーブ(おとなのゲーム限定)096_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_096_STATUS{ get { return 3506; } }
	/// <summary>
	/// ウェポンUPオーブ(おとなのゲーム限定)096_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_096_ENHANCE{ get { return 3507; } }
	/// <summary>
	/// ウェポンUPオーブ(Veil限定)097_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_097_BINFO{ get { return 3508; } }
	/// <summary>
	/// ウェポンUPオーブ(Veil限定)097_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_097_CUTIN{ get { return 3509; } }
	/// <summary>
	/// ウェポンUPオーブ(Veil限定)097_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_097_REVO{ get { return 3510; } }
	/// <summary>
	/// ウェポンUPオーブ(Veil限定)097_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_097_HOME{ get { return 3511; } }
	/// <summary>
	/// ウェポンUPオーブ(Veil限定)097_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_097_STATUS{ get { return 3512; } }
	/// <summary>
	/// ウェポンUPオーブ(Veil限定)097_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_097_ENHANCE{ get { return 3513; } }
	/// <summary>
	/// 衛宮士郎098_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_098_BINFO{ get { return 3514; } }
	/// <summary>
	/// 衛宮士郎098_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_098_CUTIN{ get { return 3515; } }
	/// <summary>
	/// 衛宮士郎098_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_098_REVO{ get { return 3516; } }
	/// <summary>
	/// 衛宮士郎098_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_098_HOME{ get { return 3517; } }
	/// <summary>
	/// 衛宮士郎098_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_098_STATUS{ get { return 3518; } }
	/// <summary>
	/// 衛宮士郎098_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_098_ENHANCE{ get { return 3519; } }
	/// <summary>
	/// アナスタシア099_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_099_BINFO{ get { return 3520; } }
	/// <summary>
	/// アナスタシア099_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_099_CUTIN{ get { return 3521; } }
	/// <summary>
	/// アナスタシア099_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_099_REVO{ get { return 3522; } }
	/// <summary>
	/// アナスタシア099_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_099_HOME{ get { return 3523; } }
	/// <summary>
	/// アナスタシア099_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_099_STATUS{ get { return 3524; } }
	/// <summary>
	/// アナスタシア099_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_099_ENHANCE{ get { return 3525; } }
	/// <summary>
	/// 岸波白野100_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_100_BINFO{ get { return 3526; } }
	/// <summary>
	/// 岸波白野100_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_100_CUTIN{ get { return 3527; } }
	/// <summary>
	/// 岸波白野100_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_100_REVO{ get { return 3528; } }
	/// <summary>
	/// 岸波白野100_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_100_HOME{ get { return 3529; } }
	/// <summary>
	/// 岸波白野100_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_100_STATUS{ get { return 3530; } }
	/// <summary>
	/// 岸波白野100_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_100_ENHANCE{ get { return 3531; } }
	/// <summary>
	/// 間桐桜対象霊基101_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_101_BINFO{ get { return 3532; } }
	/// <summary>
	/// 間桐桜対象霊基101_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_101_CUTIN{ get { return 3533; } }
	/// <summary>
	/// 間桐桜対象霊基101_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_101_REVO{ get { return 3534; } }
	/// <summary>
	/// 間桐桜対象霊基101_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_101_HOME{ get { return 3535; } }
	/// <summary>
	/// 間桐桜対象霊基101_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_101_STATUS{ get { return 3536; } }
	/// <summary>
	/// 間桐桜対象霊基101_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_101_ENHANCE{ get { return 3537; } }
	/// <summary>
	/// キャスター102_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_102_BINFO{ get { return 3538; } }
	/// <summary>
	/// キャスター102_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_102_CUTIN{ get { return 3539; } }
	/// <summary>
	/// キャスター102_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_102_REVO{ get { return 3540; } }
	/// <summary>
	/// キャスター102_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_102_HOME{ get { return 3541; } }
	/// <summary>
	/// キャスター102_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_102_STATUS{ get { return 3542; } }
	/// <summary>
	/// キャスター102_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_102_ENHANCE{ get { return 3543; } }
	/// <summary>
	/// 両儀式103_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_103_BINFO{ get { return 3544; } }
	/// <summary>
	/// 両儀式103_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_103_CUTIN{ get { return 3545; } }
	/// <summary>
	/// 両儀式103_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_103_REVO{ get { return 3546; } }
	/// <summary>
	/// 両儀式103_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_103_HOME{ get { return 3547; } }
	/// <summary>
	/// 両儀式103_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_103_STATUS{ get { return 3548; } }
	/// <summary>
	/// 両儀式103_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_103_ENHANCE{ get { return 3549; } }
	/// <summary>
	/// スカサハ104_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_104_BINFO{ get { return 3550; } }
	/// <summary>
	/// スカサハ104_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_104_CUTIN{ get { return 3551; } }
	/// <summary>
	/// スカサハ104_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_104_REVO{ get { return 3552; } }
	/// <summary>
	/// スカサハ104_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_104_HOME{ get { return 3553; } }
	/// <summary>
	/// スカサハ104_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_104_STATUS{ get { return 3554; } }
	/// <summary>
	/// スカサハ104_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_104_ENHANCE{ get { return 3555; } }
	/// <summary>
	/// 玉藻の前105_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_105_BINFO{ get { return 3556; } }
	/// <summary>
	/// 玉藻の前105_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_105_CUTIN{ get { return 3557; } }
	/// <summary>
	/// 玉藻の前105_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_105_REVO{ get { return 3558; } }
	/// <summary>
	/// 玉藻の前105_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_105_HOME{ get { return 3559; } }
	/// <summary>
	/// 玉藻の前105_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_105_STATUS{ get { return 3560; } }
	/// <summary>
	/// 玉藻の前105_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_105_ENHANCE{ get { return 3561; } }
	/// <summary>
	/// アーラシュ106_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_106_BINFO{ get { return 3562; } }
	/// <summary>
	/// アーラシュ106_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_106_CUTIN{ get { return 3563; } }
	/// <summary>
	/// アーラシュ106_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_106_REVO{ get { return 3564; } }
	/// <summary>
	/// アーラシュ106_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_106_HOME{ get { return 3565; } }
	/// <summary>
	/// アーラシュ106_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_106_STATUS{ get { return 3566; } }
	/// <summary>
	/// アーラシュ106_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_106_ENHANCE{ get { return 3567; } }
	/// <summary>
	/// 蘆屋道満107_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_107_BINFO{ get { return 3568; } }
	/// <summary>
	/// 蘆屋道満107_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_107_CUTIN{ get { return 3569; } }
	/// <summary>
	/// 蘆屋道満107_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_107_REVO{ get { return 3570; } }
	/// <summary>
	/// 蘆屋道満107_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_107_HOME{ get { return 3571; } }
	/// <summary>
	/// 蘆屋道満107_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_107_STATUS{ get { return 3572; } }
	/// <summary>
	/// 蘆屋道満107_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_107_ENHANCE{ get { return 3573; } }
	/// <summary>
	/// ギルガメッシュ108_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_108_BINFO{ get { return 3574; } }
	/// <summary>
	/// ギルガメッシュ108_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_108_CUTIN{ get { return 3575; } }
	/// <summary>
	/// ギルガメッシュ108_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_108_REVO{ get { return 3576; } }
	/// <summary>
	/// ギルガメッシュ108_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_108_HOME{ get { return 3577; } }
	/// <summary>
	/// ギルガメッシュ108_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_108_STATUS{ get { return 3578; } }
	/// <summary>
	/// ギルガメッシュ108_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_108_ENHANCE{ get { return 3579; } }
	/// <summary>
	/// アナスタシア・メイヤー109_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_109_BINFO{ get { return 3580; } }
	/// <summary>
	/// アナスタシア・メイヤー109_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_109_CUTIN{ get { return 3581; } }
	/// <summary>
	/// アナスタシア・メイヤー109_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_109_REVO{ get { return 3582; } }
	/// <summary>
	/// アナスタシア・メイヤー109_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_109_HOME{ get { return 3583; } }
	/// <summary>
	/// アナスタシア・メイヤー109_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_109_STATUS{ get { return 3584; } }
	/// <summary>
	/// アナスタシア・メイヤー109_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_109_ENHANCE{ get { return 3585; } }
	/// <summary>
	/// アーチャー110_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_110_BINFO{ get { return 3586; } }
	/// <summary>
	/// アーチャー110_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_110_CUTIN{ get { return 3587; } }
	/// <summary>
	/// アーチャー110_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_110_REVO{ get { return 3588; } }
	/// <summary>
	/// アーチャー110_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_110_HOME{ get { return 3589; } }
	/// <summary>
	/// アーチャー110_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_110_STATUS{ get { return 3590; } }
	/// <summary>
	/// アーチャー110_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_110_ENHANCE{ get { return 3591; } }
	/// <summary>
	/// エミヤ111_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_111_BINFO{ get { return 3592; } }
	/// <summary>
	/// エミヤ111_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_111_CUTIN{ get { return 3593; } }
	/// <summary>
	/// エミヤ111_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_111_REVO{ get { return 3594; } }
	/// <summary>
	/// エミヤ111_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_111_HOME{ get { return 3595; } }
	/// <summary>
	/// エミヤ111_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_111_STATUS{ get { return 3596; } }
	/// <summary>
	/// エミヤ111_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_111_ENHANCE{ get { return 3597; } }
	/// <summary>
	/// クー・フーリン112_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_112_BINFO{ get { return 3598; } }
	/// <summary>
	/// クー・フーリン112_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_112_CUTIN{ get { return 3599; } }
	/// <summary>
	/// クー・フーリン112_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_112_REVO{ get { return 3600; } }
	/// <summary>
	/// クー・フーリン112_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_112_HOME{ get { return 3601; } }
	/// <summary>
	/// クー・フーリン112_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_112_STATUS{ get { return 3602; } }
	/// <summary>
	/// クー・フーリン112_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_112_ENHANCE{ get { return 3603; } }
	/// <summary>
	/// クー・フーリン・オルタ113_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_113_BINFO{ get { return 3604; } }
	/// <summary>
	/// クー・フーリン・オルタ113_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_113_CUTIN{ get { return 3605; } }
	/// <summary>
	/// クー・フーリン・オルタ113_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_113_REVO{ get { return 3606; } }
	/// <summary>
	/// クー・フーリン・オルタ113_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_113_HOME{ get { return 3607; } }
	/// <summary>
	/// クー・フーリン・オルタ113_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_113_STATUS{ get { return 3608; } }
	/// <summary>
	/// クー・フーリン・オルタ113_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_113_ENHANCE{ get { return 3609; } }
	/// <summary>
	/// アルトリア114_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_114_BINFO{ get { return 3610; } }
	/// <summary>
	/// アルトリア114_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_114_CUTIN{ get { return 3611; } }
	/// <summary>
	/// アルトリア114_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_114_REVO{ get { return 3612; } }
	/// <summary>
	/// アルトリア114_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_114_HOME{ get { return 3613; } }
	/// <summary>
	/// アルトリア114_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_114_STATUS{ get { return 3614; } }
	/// <summary>
	/// アルトリア114_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_114_ENHANCE{ get { return 3615; } }
	/// <summary>
	/// リップ115_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_115_BINFO{ get { return 3616; } }
	/// <summary>
	/// リップ115_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_115_CUTIN{ get { return 3617; } }
	/// <summary>
	/// リップ115_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_115_REVO{ get { return 3618; } }
	/// <summary>
	/// リップ115_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_115_HOME{ get { return 3619; } }
	/// <summary>
	/// リップ115_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_115_STATUS{ get { return 3620; } }
	/// <summary>
	/// リップ115_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_115_ENHANCE{ get { return 3621; } }
	/// <summary>
	/// プロトアーチャー116_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_116_BINFO{ get { return 3622; } }
	/// <summary>
	/// プロトアーチャー116_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_116_CUTIN{ get { return 3623; } }
	/// <summary>
	/// プロトアーチャー116_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_116_REVO{ get { return 3624; } }
	/// <summary>
	/// プロトアーチャー116_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_116_HOME{ get { return 3625; } }
	/// <summary>
	/// プロトアーチャー116_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_116_STATUS{ get { return 3626; } }
	/// <summary>
	/// プロトアーチャー116_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_116_ENHANCE{ get { return 3627; } }
	/// <summary>
	/// 言峰綺礼（主人公IF）117_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_117_BINFO{ get { return 3628; } }
	/// <summary>
	/// 言峰綺礼（主人公IF）117_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_117_CUTIN{ get { return 3629; } }
	/// <summary>
	/// 言峰綺礼（主人公IF）117_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_117_REVO{ get { return 3630; } }
	/// <summary>
	/// 言峰綺礼（主人公IF）117_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_117_HOME{ get { return 3631; } }
	/// <summary>
	/// 言峰綺礼（主人公IF）117_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_117_STATUS{ get { return 3632; } }
	/// <summary>
	/// 言峰綺礼（主人公IF）117_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_117_ENHANCE{ get { return 3633; } }
	/// <summary>
	/// 英雄王と狩人118_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_118_BINFO{ get { return 3634; } }
	/// <summary>
	/// 英雄王と狩人118_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_118_CUTIN{ get { return 3635; } }
	/// <summary>
	/// 英雄王と狩人118_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_118_REVO{ get { return 3636; } }
	/// <summary>
	/// 英雄王と狩人118_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_118_HOME{ get { return 3637; } }
	/// <summary>
	/// 英雄王と狩人118_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_118_STATUS{ get { return 3638; } }
	/// <summary>
	/// 英雄王と狩人118_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_118_ENHANCE{ get { return 3639; } }
	/// <summary>
	/// バベッジ119_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_119_BINFO{ get { return 3640; } }
	/// <summary>
	/// バベッジ119_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_119_CUTIN{ get { return 3641; } }
	/// <summary>
	/// バベッジ119_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_119_REVO{ get { return 3642; } }
	/// <summary>
	/// バベッジ119_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_119_HOME{ get { return 3643; } }
	/// <summary>
	/// バベッジ119_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_119_STATUS{ get { return 3644; } }
	/// <summary>
	/// バベッジ119_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_119_ENHANCE{ get { return 3645; } }
	/// <summary>
	/// 間桐桜対象霊基120_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_120_BINFO{ get { return 3646; } }
	/// <summary>
	/// 間桐桜対象霊基120_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_120_CUTIN{ get { return 3647; } }
	/// <summary>
	/// 間桐桜対象霊基120_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_120_REVO{ get { return 3648; } }
	/// <summary>
	/// 間桐桜対象霊基120_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_120_HOME{ get { return 3649; } }
	/// <summary>
	/// 間桐桜対象霊基120_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_120_STATUS{ get { return 3650; } }
	/// <summary>
	/// 間桐桜対象霊基120_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_120_ENHANCE{ get { return 3651; } }
	/// <summary>
	/// 遠坂凛（アーチャー主人公）121_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_121_BINFO{ get { return 3652; } }
	/// <summary>
	/// 遠坂凛（アーチャー主人公）121_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_121_CUTIN{ get { return 3653; } }
	/// <summary>
	/// 遠坂凛（アーチャー主人公）121_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_121_REVO{ get { return 3654; } }
	/// <summary>
	/// 遠坂凛（アーチャー主人公）121_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_121_HOME{ get { return 3655; } }
	/// <summary>
	/// 遠坂凛（アーチャー主人公）121_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_121_STATUS{ get { return 3656; } }
	/// <summary>
	/// 遠坂凛（アーチャー主人公）121_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_121_ENHANCE{ get { return 3657; } }
	/// <summary>
	/// 遠坂凛（新主人公）122_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_122_BINFO{ get { return 3658; } }
	/// <summary>
	/// 遠坂凛（新主人公）122_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_122_CUTIN{ get { return 3659; } }
	/// <summary>
	/// 遠坂凛（新主人公）122_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_122_REVO{ get { return 3660; } }
	/// <summary>
	/// 遠坂凛（新主人公）122_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_122_HOME{ get { return 3661; } }
	/// <summary>
	/// 遠坂凛（新主人公）122_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_122_STATUS{ get { return 3662; } }
	/// <summary>
	/// 遠坂凛（新主人公）122_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_122_ENHANCE{ get { return 3663; } }
	/// <summary>
	/// ランサー123_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_123_BINFO{ get { return 3664; } }
	/// <summary>
	/// ランサー123_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_123_CUTIN{ get { return 3665; } }
	/// <summary>
	/// ランサー123_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_123_REVO{ get { return 3666; } }
	/// <summary>
	/// ランサー123_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_123_HOME{ get { return 3667; } }
	/// <summary>
	/// ランサー123_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_123_STATUS{ get { return 3668; } }
	/// <summary>
	/// ランサー123_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_123_ENHANCE{ get { return 3669; } }
	/// <summary>
	/// ガウェイン124_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_124_BINFO{ get { return 3670; } }
	/// <summary>
	/// ガウェイン124_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_124_CUTIN{ get { return 3671; } }
	/// <summary>
	/// ガウェイン124_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_124_REVO{ get { return 3672; } }
	/// <summary>
	/// ガウェイン124_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_124_HOME{ get { return 3673; } }
	/// <summary>
	/// ガウェイン124_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_124_STATUS{ get { return 3674; } }
	/// <summary>
	/// ガウェイン124_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_124_ENHANCE{ get { return 3675; } }
	/// <summary>
	/// 125_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_125_BINFO{ get { return 3676; } }
	/// <summary>
	/// 125_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_125_CUTIN{ get { return 3677; } }
	/// <summary>
	/// 125_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_125_REVO{ get { return 3678; } }
	/// <summary>
	/// 125_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_125_HOME{ get { return 3679; } }
	/// <summary>
	/// 125_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_125_STATUS{ get { return 3680; } }
	/// <summary>
	/// 125_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_125_ENHANCE{ get { return 3681; } }
	/// <summary>
	/// メドゥーサ126_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_126_BINFO{ get { return 3682; } }
	/// <summary>
	/// メドゥーサ126_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_126_CUTIN{ get { return 3683; } }
	/// <summary>
	/// メドゥーサ126_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_126_REVO{ get { return 3684; } }
	/// <summary>
	/// メドゥーサ126_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_126_HOME{ get { return 3685; } }
	/// <summary>
	/// メドゥーサ126_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_126_STATUS{ get { return 3686; } }
	/// <summary>
	/// メドゥーサ126_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_126_ENHANCE{ get { return 3687; } }
	/// <summary>
	/// ダーニック127_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_127_BINFO{ get { return 3688; } }
	/// <summary>
	/// ダーニック127_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_127_CUTIN{ get { return 3689; } }
	/// <summary>
	/// ダーニック127_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_127_REVO{ get { return 3690; } }
	/// <summary>
	/// ダーニック127_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_127_HOME{ get { return 3691; } }
	/// <summary>
	/// ダーニック127_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_127_STATUS{ get { return 3692; } }
	/// <summary>
	/// ダーニック127_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_127_ENHANCE{ get { return 3693; } }
	/// <summary>
	/// 128_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_128_BINFO{ get { return 3694; } }
	/// <summary>
	/// 128_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_128_CUTIN{ get { return 3695; } }
	/// <summary>
	/// 128_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_128_REVO{ get { return 3696; } }
	/// <summary>
	/// 128_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_128_HOME{ get { return 3697; } }
	/// <summary>
	/// 128_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_128_STATUS{ get { return 3698; } }
	/// <summary>
	/// 128_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_128_ENHANCE{ get { return 3699; } }
	/// <summary>
	/// 朔129_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_129_BINFO{ get { return 3700; } }
	/// <summary>
	/// 朔129_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_129_CUTIN{ get { return 3701; } }
	/// <summary>
	/// 朔129_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_129_REVO{ get { return 3702; } }
	/// <summary>
	/// 朔129_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_129_HOME{ get { return 3703; } }
	/// <summary>
	/// 朔129_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_129_STATUS{ get { return 3704; } }
	/// <summary>
	/// 朔129_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_129_ENHANCE{ get { return 3705; } }
	/// <summary>
	/// 遠野志貴130_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_130_BINFO{ get { return 3706; } }
	/// <summary>
	/// 遠野志貴130_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_130_CUTIN{ get { return 3707; } }
	/// <summary>
	/// 遠野志貴130_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_130_REVO{ get { return 3708; } }
	/// <summary>
	/// 遠野志貴130_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_130_HOME{ get { return 3709; } }
	/// <summary>
	/// 遠野志貴130_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_130_STATUS{ get { return 3710; } }
	/// <summary>
	/// 遠野志貴130_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_130_ENHANCE{ get { return 3711; } }
	/// <summary>
	/// 刑部姫131_画像_物語画像
	/// </summary>
	public static int SKILLUP_ORB_131_BINFO{ get { return 3712; } }
	/// <summary>
	/// 刑部姫131_画像_ガチャカットイン画像
	/// </summary>
	public static int SKILLUP_ORB_131_CUTIN{ get { return 3713; } }
	/// <summary>
	/// 刑部姫131_画像_拡大イラスト
	/// </summary>
	public static int SKILLUP_ORB_131_REVO{ get { return 3714; } }
	/// <summary>
	/// 刑部姫131_画像_一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_131_HOME{ get { return 3715; } }
	/// <summary>
	/// 刑部姫131_画像_ステータスアイコン
	/// </summary>
	public static int SKILLUP_ORB_131_STATUS{ get { return 3716; } }
	/// <summary>
	/// 刑部姫131_画像_アイテム一覧アイコン
	/// </summary>
	public static int SKILLUP_ORB_131_ENHANCE{ get { return 3717; } }
	/// <summary>
	/// 中圀小史000_画像_物語画像
	/// </summary>
	public static int BURIJIT_000_BINFO{ get { return 3718; } }
	/// <summary>
	/// 中圀小史000_画像_ガチャカットイン画像
	/// </summary>
	public static int BURIJIT_000_CUTIN{ get { return 3719; } }
	/// <summary>
	/// 中圀小史000_画像_拡大イラスト
	/// </summary>
	public static int BURIJIT_000_REVO{ get { return 3720; } }
	/// <summary>
	/// 中圀小史000_画像_一覧アイコン
	/// </summary>
	public static int BURIJIT_000_HOME{ get { return 3721; } }
	/// <summary>
	/// 中圀小史000_画像_ステータスアイコン
	/// </summary>
	public static int BURIJIT_000_STATUS{ get { return 3722; } }
	/// <summary>
	/// 中圀小史000_画像_アイテム一覧アイコン
	/// </summary>
	public static int BURIJIT_000_ENHANCE{ get { return 3723; } }
	/// <summary>
	/// 中圀小史001_画像_物語画像
	/// </summary>
	public static int BURIJIT_001_BINFO{ get { return 3724; } }
	/// <summary>
	/// 中圀小史001_画像_ガチャカットイン画像
	/// </summary>
	public static int BURIJIT_001_CUTIN{ get { return 3725; } }
	/// <summary>
	/// 中圀小史001_画像_拡大イラスト
	/// </summary>
	public static int BURIJIT_001_REVO{ get { return 3726; } }
	/// <summary>
	/// 中圀小史001_画像_一覧アイコン
	/// </summary>
	public static int BURIJIT_001_HOME{ get { return 3727; } }
	/// <summary>
	/// 中圀小史001_画像_ステータスアイコン
	/// </summary>
	public static int BURIJIT_001_STATUS{ get { return 3728; } }
	/// <summary>
	/// 中圀小史001_画像_アイテム一覧アイコン
	/// </summary>
	public static int BURIJIT_001_ENHANCE{ get { return 3729; } }
	/// <summary>
	/// ケンタウロス・アルヴォ・アルゴサト3730_画像_物語画像
	/// </summary>
	public static int KENTAUROSU_ALBOS_AROUSAL_BINFO{ get { return 3730; } }
	/// <summary>
	/// ケンタウロス・アルヴォ・アルゴサト3730_画像_ガチャカットイン画像
	/// </summary>
	public static int KENTAUROSU_ALBOS_AROUSAL_CUTIN{ get { return 3731; } }
	/// <summary>
	/// ケンタウロス・アルヴォ・アルゴサト3730_画像_拡大イラスト
	/// </summary>
	public static int KENTAUROSU_ALBOS_AROUSAL_REVO{ get { return 3732; } }
	/// <summary>
	/// ケンタウロス・アルヴォ・アルゴサト3730_画像_一覧アイコン
	/// </summary>
	public static int KENTAUROSU_ALBOS_AROUSAL_HOME{ get { return 3733; } }
	/// <summary>
	/// ケンタウロス・アルヴォ・アルゴサト3730_画像_ステータスアイコン
	/// </summary>
	public static int KENTAUROSU_ALBOS_AROUSAL_STATUS{ get { return 3734; } }
	/// <summary>
	/// ケンタウロス・アルヴォ・アルゴサト3730_画像_アイテム一覧アイコン
	/// </summary>
	public static int KENTAUROSU_ALBOS_AROUSAL_ENHANCE{ get { return 3735; } }
	/// <summary>
	/// 配列の長さ
	/// </summary>
	public static int MAX{
		// Computed on every read, so the result follows whatever master data is loaded at that
		// moment rather than a value captured once.
		get{
			// Every path below overwrites this value, so the zero start is never returned.
			int count = 0;
			// The lookup is keyed by the ImageOffsetTable.Data row type, so this count comes from
			// the image offset master rather than from any other table.
			gdMasterParamList table = gdMasterData.GetParamList<ImageOffsetTable.Data>();
			// A null list takes the built-in branch, so MAX can still be read before the master
			// data is available.
			if (table == null){
				// This is one past the highest slot in this table,
				// KENTAUROSU_ALBOS_AROUSAL_ENHANCE at 3735, so 3735 + 1 = 3736. Each item has six
				// consecutive slots in the order BINFO, CUTIN, REVO, HOME, STATUS, ENHANCE. For
				// example, SKILLUP_ORB_088 covers 3454 to 3459, and BURIJIT_000 starts at 3718. If
				// slots are added after 3735, this number must be raised to the new highest value
				// plus one, or this fallback will report a length that leaves the new slots out.
				count = 3736;
			}else{
				// Once the master list is present, its count is used instead of the built-in
				// number, so the two can differ if the loaded data has more or fewer rows than
				// this table.
				count = table.VirtualCount();
			}
			// The result comes from either the built-in number or the list's count, so callers get
			// the same kind of length value whether or not the master data has been loaded.
			return count;
		}
	}
}
}

/*
 * Builds the common battle UI. On Start it finds seven named children, attaches a controller
 * component to each, and creates the boost guide from a prefab as an eighth part. The read-only
 * properties expose those controllers, so they stay null until Start has run. WindowIn and
 * WindowOut pass open and close calls on to the parts, guarded by isVisible. WindowIn opens five
 * parts; WindowOut closes seven, adding the trump table and the enter button.
 */
using UnityEngine;


//============================================================================
/// <summary>
/// バトル: UI共通
/// </summary>
public class BattleUICommon : MonoBehaviour
{
	private GameObject go;

	private UIPanel panel;

	// 各コンポーネント.
	private CommonUIFieldState fieldState;			//!< フィールド状態.
	private CommonUITrumpTable trumpTable;			//!< カード透明盤.
	private CommonUIEnterButton enterBtn;			//!< ENTERボタン.
	private CommonUIHPGaugeWindow hpGauge;			//!< HPゲージUI.
	private CommonUIButtonSet btnSet;				//!< ボタンセット.
	private CommonUICameraButton cameraBtn;			//!< カメラボタン.
	private PvEUIWaveInfo battleNum;				//!< 対戦カウンタ.
	private CommonUIBoostGuide boostGuide;			//!< ブーストガイド.

	public CommonUIFieldState FieldState { get { return fieldState; } }
	public CommonUITrumpTable TrumpTable { get { return trumpTable; } }
	public CommonUIEnterButton EnterBtn { get { return enterBtn; } }
	public CommonUIHPGaugeWindow HpGauge { get { return hpGauge; } }
	public CommonUIButtonSet BtnSet { get { return btnSet; } }
	public CommonUICameraButton CameraBtn { get { return cameraBtn; } }
	public PvEUIWaveInfo BattleNum { get { return battleNum; } }
	public CommonUIBoostGuide BoostGuide { get { return boostGuide; } }

	/// <summary>
	/// Child names searched directly under this object in Start; if a child is renamed or missing,
	/// Transform.Find returns null and the AddComponent chain throws.
	/// </summary>
	private readonly string fieldStatePath = "status_up_win";
	private readonly string trumpTablePath = "trump_table";
	private readonly string enterBtnPath = "enter_btn";
	private readonly string hpGaugePath = "hp_gauge_win";
	private readonly string cmnBtnPath = "btn_set";
	private readonly string cameraBtnPath = "cam_btn";
	private readonly string battleNumPath = "battle_num_win";

	/// <summary>
	/// Gate for the open and close calls: WindowIn does nothing while it is true, and WindowOut
	/// does nothing while it is false; neither method changes it.
	/// </summary>
	public bool isVisible = false;

//	===== メッセージ関数 =====	begin

	// 初期化処理
	void Awake()
	{

	}

	// 解放処理
	void OnDestroy()
	{

	}

	// 初期値設定(最初のフレーム実行前)
	void Start()
	{
		go    = this.transform.gameObject;
		panel = go.GetComponent<UIPanel>();

		this.fieldState = go.transform.Find(fieldStatePath).gameObject.AddComponent<CommonUIFieldState>();
		this.trumpTable = go.transform.Find(trumpTablePath).gameObject.AddComponent<CommonUITrumpTable>();
		this.enterBtn = go.transform.Find(enterBtnPath).gameObject.AddComponent<CommonUIEnterButton>();
		this.hpGauge = go.transform.Find(hpGaugePath).gameObject.AddComponent<CommonUIHPGaugeWindow>();
		this.btnSet = go.transform.Find(cmnBtnPath).gameObject.AddComponent<CommonUIButtonSet>();
		this.cameraBtn = go.transform.Find(cameraBtnPath).gameObject.AddComponent<CommonUICameraButton>();
		this.battleNum = go.transform.Find(battleNumPath).gameObject.AddComponent<PvEUIWaveInfo>();

		// The boost guide is not found in the hierarchy like the other parts. It is instantiated
		// from a resource, renamed and parented under this transform before its controller is
		// attached.
		GameObject objBoostGuide = cmnUIUtility.CreatePrefab(Table.eResourceTable.boost_guide, false, gdResource.SCOPE.SCENE);
		objBoostGuide.name = "boost_guide";
		cmnUtilities.InitGameObjectKeepLocalValue(objBoostGuide, this.transform);
		this.boostGuide = objBoostGuide.AddComponent<CommonUIBoostGuide>();
	}

	// 各フレーム毎の処理
	void Update()
	{

	}

	/*!	@brief	開く処理.	*/
	public void WindowIn()
	{
		if (isVisible) return;

		this.hpGauge.WindowIn();
		this.btnSet.WindowIn();
		this.cameraBtn.WindowIn();
		this.boostGuide.WindowIn();
		this.battleNum.WindowIn();
	}

	/*!	@brief	閉じる処理.	*/
	public void WindowOut()
	{
		if (!isVisible) return;

		this.trumpTable.WindowOut();
		this.enterBtn.WindowOut();
		this.hpGauge.WindowOut();
		this.btnSet.WindowOut();
		this.cameraBtn.WindowOut();
		this.boostGuide.WindowOut();
		this.battleNum.WindowOut();
	}
}

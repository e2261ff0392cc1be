/*
 * Extends the character overlay for enemies with a hidden enemy HP gauge, a tap collider, an angry
 * icon, an on-demand target circle and a deck-skill-break guide, all under trans2d. A tap stores
 * this enemy's nIdx in a static slot that TappedEnemyIdx hands out once. A long tap opens one
 * status panel shared by all enemies. Each LateUpdate moves the icons and resizes the collider
 * from the projected position and the camera's field of view. SetHpGaugeVisible also shows or
 * hides the angry icon and the target circle while their flags are set.
 */
using UnityEngine;

public class BattleUICharacterEnemy : BattleUICharacter
{
  public const int INVALID_IDX = -1;
  private const int ColliderWidth = 128;
  private const int ColliderHeight = 160;

  protected static int tappedEnemyIdx = -1;
  /// <summary>
  /// Reading consumes the value: a second read returns -1 (INVALID_IDX) until the next tap.
  /// </summary>
  public static int TappedEnemyIdx { get { int result = tappedEnemyIdx; tappedEnemyIdx = -1; return result;} }

  /// <summary>
  /// Static and created on the first long tap, so all enemies share one status panel.
  /// </summary>
  private static BattleUIEnemyStatus _status;
  protected UIButton btn;
  protected UIEventTrigger trg;

  protected BoxCollider collider;

  protected bool isAngry        = false;
  protected GameObject angryIcon;
  public    Vector3 angryOffset2d = new Vector3(-0.375f, 1.0f, 0.0f);

  protected bool isTarget       = false;
  protected GameObject targetCircle;
  public    Vector3 targetOffset2d = new Vector3(0.0f, 0.5f, 0.0f);

  protected GameObject deckSkillBreak;
  public    Vector3 dsbOffset2d = new Vector3(0.0f, 0.0f, 0.0f);

  protected UISprite sprNull = null;

  protected override string ObjectNameToken { get { return "Enemy2d_"; } }

  public override bool IsHpGaugeVisible
  {
    get
    {
      return base.IsHpGaugeVisible;
    }
    set
    {
      // The override also toggles the angry icon and the target circle, then sets the gauge's own
      // flag through the base setter.
      SetHpGaugeVisible(value);
      base.IsHpGaugeVisible = value;
    }
  }

  protected override void OnStart()
  {
    // The base call must come first: it creates trans2d, which the gauge, the trigger and the
    // icons are parented to.
    base.OnStart();
    InitHpGauge();
    // hpGauge is set by the InitHpGauge(GameObject) override called inside InitHpGauge().
    hpGauge.InitGauge(chara);

    InitTargetTrigger();
    InitAngryIcon();
  }

  protected override void OnUpdate()
  {
    base.OnUpdate();
  }

  protected override void LateUpdate()
  {
    base.LateUpdate();

    UpdatePos(angryIcon, angryOffset2d);
    UpdatePos(targetCircle, targetOffset2d);

    UpdateColliderSize();
  }

  protected override void InitHpGauge (GameObject obj)
  {
    hpGauge = obj.AddComponent<UIEnemyHpGauge>();
    SetHpGaugeVisible(false);
  }

  private void InitTargetTrigger()
  {
    GameObject trigger = new GameObject("trigger");
    trigger.transform.SetParent(trans2d);
    trigger.transform.localScale = Vector3.one;
    trigger.transform.localPosition = Vector3.zero;

    btn = trigger.AddComponent<UIButton>();

    // A zero-size widget with autoResizeBoxCollider; the collider size is set directly here and
    // recomputed each LateUpdate.
    widget = trigger.AddComponent<UIWidget>();
    widget.width = 0;
    widget.height = 0;
    widget.depth = 0;
    widget.autoResizeBoxCollider = true;

    collider = trigger.AddComponent<BoxCollider>();
    collider.size = new Vector3(ColliderWidth, ColliderHeight, 0f);
    collider.center = Vector3.zero;
    collider.isTrigger = true;

    trg = trigger.AddComponent<UIEventTrigger>();
    EventDelegate.Set(trg.onClick, () => OnTapEnemy());
    EventDelegate.Set(trg.onLongTap, () => OnLongTapEnemy());
  }

  private void OnTapEnemy()
  {
    tappedEnemyIdx = nIdx;
  }

  private void OnLongTapEnemy()
  {
    // The check is also true after the panel has been destroyed, so it is rebuilt then.
    if (!_status)
    {
      var go = cmnUIUtility.CreatePrefab(Table.eResourceTable.battle_status, false, gdResource.SCOPE.SCENE);
      cmnUtilities.InitGameObject(go, Chara2d.transform);
      go.name = "battle_status";
      _status = go.AddComponent<BattleUIEnemyStatus>();
    }
    var param = chara as btlCharaEnemy;
    _status.Open(param);
  }

  public void InitAngryIcon()
  {
    angryIcon = cmnUIUtility.CreatePrefab(Table.eResourceTable.status_icon02, false, gdResource.SCOPE.SCENE);
    Transform t = angryIcon.transform;
    t.SetParent(trans2d);
    t.localScale = Vector3.one;
    t.localPosition = Vector3.zero;
    UpdatePos(angryIcon, angryOffset2d);

    // Stays hidden until SetAngry(true).
    angryIcon.SetActive(false);
  }

  public void SetAngry(bool bEnabled)
  {
    // isAngry changes only while the icon exists.
    if(angryIcon)
    {
      angryIcon.SetActive(bEnabled);
      isAngry = bEnabled;
    }
  }

  public void InitTargetCircle()
  {
    targetCircle = cmnUIUtility.CreatePrefab(Table.eResourceTable.target_icon, false, gdResource.SCOPE.SCENE);
    cmnUtilities.InitGameObject(targetCircle, trans2d);
    targetCircle.AddComponent<BattleUITargetCircle>();
    UpdatePos(targetCircle, targetOffset2d);
    targetCircle.SetActive(true);
  }

  public void SetTargetCircle(bool bEnabled)
  {
    // Turning it on always replaces any existing circle with a newly built one.
    if(bEnabled)
    {
      if(targetCircle)
      {
        Destroy(targetCircle);
        targetCircle = null;
      }
      InitTargetCircle();
      isTarget = bEnabled;
    }
    else
    {
      if(targetCircle)
      {
        // Turning it off leaves the removal to the circle's Close and only drops the reference
        // here.
        targetCircle.GetComponent<BattleUITargetCircle>().Close();
        targetCircle = null;
      }
    }
  }

  private void InitDeckSkillBreak()
  {
    deckSkillBreak = cmnUIUtility.CreatePrefab(Table.eResourceTable.deckskill_release_guide, false, gdResource.SCOPE.SCENE);
    cmnUtilities.InitGameObject(deckSkillBreak, trans2d);
    deckSkillBreak.AddComponent<BattleUIDeckSkillBreak>();
    UpdatePos(deckSkillBreak, dsbOffset2d);
    deckSkillBreak.SetActive(true);
  }

  /// <summary>
  /// Builds the guide, then runs the gauge's animation with the callback; this requires the gauge
  /// to be a UIEnemyHpGauge.
  /// </summary>
  public void PlayDeckSkillBreak(System.Action onAnimEnd)
  {
    InitDeckSkillBreak();
    (hpGauge as UIEnemyHpGauge).PlayDeckSkillBreak(onAnimEnd);
  }

  public override void SetHpGaugeVisible(bool bEnabled)
  {
    base.SetHpGaugeVisible(bEnabled);
    if (angryIcon && isAngry)
    {
      angryIcon.SetActive(bEnabled);
    }
    if (targetCircle && isTarget)
    {
      targetCircle.SetActive(bEnabled);
    }
  }

  public void SetEnemyAtkCnt(int cnt)
  {
    (hpGauge as UIEnemyHpGauge).SetAtkCnt(cnt);
  }

  /// <summary>
  /// Size = base / (z * fov / 480), where z is the z component returned by GetPos2d. For example, z
  /// 10 and fov 48 give the base 128x160, and z 20 gives 64x80, so the hit area shrinks as z or the
  /// FOV grows.
  /// </summary>
  protected void UpdateColliderSize()
  {
    Vector3 origin3d     = cmnUIManager.GetPos2d(transform.position);
    float   camFov       = cmnUIManager.Cam3d.GetComponent<Camera>().fieldOfView;
    Vector3 additionSize = new Vector3(ColliderWidth  / (origin3d.z * camFov / 480f)
                                      ,ColliderHeight / (origin3d.z * camFov / 480f)
                                      ,0.0f);
    if (collider != null)
    {
      collider.size = additionSize;
    }
  }
}

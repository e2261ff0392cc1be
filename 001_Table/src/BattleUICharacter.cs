/*
 * Builds and positions the 2D overlay for one battle character: a child object named from the name
 * prefix and nIdx under the shared Chara2D node, holding a status guide, a damage-number host and,
 * in subclasses, an HP gauge. Init must run before OnStart, otherwise the object is named with
 * nIdx still at -1. OnStart creates go2d first because the status guide and the damage numbers are
 * parented to trans2d. Each LateUpdate projects the character's world position to 2D and moves
 * go2d, the live damage numbers and the gauge there. Subclasses attach the gauge component by
 * overriding InitHpGauge(GameObject); the base version leaves hpGauge null.
 */
using UnityEngine;
using System;

public class BattleUICharacter : BattleUIBase
{
  protected BattleUIHpGauge hpGauge;
  protected BattleUIDamageNumber damageNum;

  public btlCharaBase chara;

  protected GameObject go2d;
  protected Transform trans2d;
  protected UIWidget widget;

  /// <summary>
  /// Static, so every character overlay shares one cached lookup of the Chara2D parent node.
  /// </summary>
  private static GameObject chara2d;
  private static UIAtlas atlas;
  protected BattleUIStatusGuide statusGuide;

  public Vector3 hpGaugeOffset3d = new Vector3(0.0f, 0f, 0.0f);
  public Vector3 damageOffset3d = new Vector3( 0.025f, 0.4f, 0.0f);
  public Vector3 GvEStatusGuideOffset2d = new Vector3(0.0f, 2f, 0.0f);
  public Vector3 go2dOffset3d = new Vector3(0.0f, 0.75f, 0.0f);

  public int nIdx = -1;
  protected virtual string ObjectNameToken { get{ return "Chara2d_"; } }

  protected GameObject Chara2d
  {
    get
    {
      // Unity's overloaded null check is also true for a destroyed object, so the node is looked
      // up again after it has been destroyed.
      if (chara2d == null)
      {
        chara2d = GameObject.Find(cmnUIManager.HierarchyCam2d + "/Chara2D");
      }
      return chara2d;
    }
  }
  protected UIAtlas Atlas { get { return atlas; } }

  /// <summary>
  /// Without a gauge, reads return false and writes are ignored.
  /// </summary>
  public virtual bool IsHpGaugeVisible
  {
    get
    {
      return hpGauge ? hpGauge.IsVisible : false;
    }
    set
    {
      if(hpGauge)
      {
        hpGauge.IsVisible = value;
      }
    }
  }

  public void Init(btlCharaBase chara)
  {
    this.chara = chara;
    this.nIdx = chara.CharaIndex;
  }

  protected override void OnStart()
  {
    base.OnStart();
    InitGo2d();
    statusGuide = BattleUIStatusGuide.InitStatusGuide(this.trans2d);
    damageNum = trans2d.gameObject.AddComponent<BattleUIDamageNumber>();
  }

  private void InitGo2d()
  {
    // Prefix from the override plus the index, e.g. "Chara2d_" and 2 give "Chara2d_2".
    string _name = ObjectNameToken;
    _name += string.Empty + nIdx;
    go2d = new GameObject(_name);
    trans2d = go2d.transform;
    trans2d.parent = Chara2d.transform;
    trans2d.localScale = Vector3.one;
    UpdatePos(go2d, go2dOffset3d);
  }

  /// <summary>
  /// Creates the gauge prefab under trans2d, then lets the subclass add its gauge component to it
  /// and assign hpGauge.
  /// </summary>
  protected void InitHpGauge()
  {
    GameObject go = cmnUIUtility.CreatePrefab(Table.eResourceTable.unit_hp_gauge, false, gdResource.SCOPE.SCENE);
    Transform t = go.transform;
    t.SetParent(trans2d);
    t.localScale = Vector3.one;
    UpdatePos(go, hpGaugeOffset3d);

    InitHpGauge(go);
  }

  protected virtual void InitHpGauge (GameObject obj)
  {
  }

  /// <summary>
  /// Destroys the gauge first, then the whole 2D subtree, including the status guide, the damage
  /// numbers and any hit icons.
  /// </summary>
  void OnDestroy()
  {
    ClearFollowers();
    Destroy(go2d);
    go2d = null;
  }

  private void ClearFollowers()
  {
    if (hpGauge)
    {
      Destroy(hpGauge.transform.gameObject);
      hpGauge = null;
    }
  }

  protected override void OnUpdate()
  {
    base.OnUpdate();
    //vs NPCのバトルの場合ガイド情報を整列させる対策
    if(gdUserData.Battle.Mode != gdUserBattle.MODE.PvE)
    {
      // Only outside PvE is the guide moved to its own offset above the character; in PvE it stays
      // at local zero under trans2d.
      UpdatePos(this.statusGuide.gameObject, GvEStatusGuideOffset2d);
    }
  }

  /// <summary>
  /// Runs after every Update, so it uses the character's final position for this frame.
  /// </summary>
  protected virtual void LateUpdate()
  {
    if(damageNum != null)
    {
      // Each damage number is placed with its own stored offset through the Vector3 UpdatePos.
      damageNum.UpdateDamageNum(UpdatePos);
    }

    UpdatePos(go2d, go2dOffset3d);
    UpdateHpGauge();
  }

  protected void UpdateHpGauge()
  {
    if(hpGauge == null)
    {
      return;
    }

    UpdatePos(hpGauge.transform.gameObject, hpGaugeOffset3d);
  }

  /// <summary>
  /// The offset is added in 2D after projection, only on y, and the result is not clamped.
  /// </summary>
  protected void UpdatePos(GameObject go, float offset)
  {
    if (!go)
    {
      return;
    }

    Vector3 pos = cmnUIManager.GetPos2d(transform.position);
    go.transform.position = new Vector3(pos.x, pos.y + offset, 0.0f);
  }

  /// <summary>
  /// The offset is added in world space before projection. The result is clamped to a box centred
  /// on the Gui2d position, with half-width viewSize.x/360/2 and half-height viewSize.y/2, so
  /// overlays stop at the edge instead of leaving it. For example, a view width of 720 with Gui2d
  /// at x=0 limits x to [-1, 1].
  /// </summary>
  protected void UpdatePos(GameObject go, Vector3 offset)
  {
    if (!go)
    {
      return;
    }
    Vector3 pos = cmnUIManager.GetPos2d(this.transform.position + offset);
    GameObject gui = cmnUIManager.Gui2d;
    Vector2 viewSize = gui.GetComponent<UIPanel>().GetViewSize();
    go.transform.position = new Vector3 (
      Mathf.Clamp(pos.x, -(viewSize.x / 360f) / 2f + gui.transform.position.x, (viewSize.x / 360f) / 2f + gui.transform.position.x)
      , Mathf.Clamp(pos.y, -(viewSize.y / 1f) / 2f + gui.transform.position.y, (viewSize.y / 1f) / 2f + gui.transform.position.y)
      , 0.0f );
  }

  public void SetHp(int current, int max)
  {
    if (hpGauge == null)
    {
      return;
    }

    hpGauge.SetHP(current, max);
  }

  public void SetCurrentHp(int current)
  {
    hpGauge.SetCurrentHP(current);
  }

  public virtual void SetHpGaugeVisible(bool bEnabled)
  {
    hpGauge.gameObject.SetActive(bEnabled);
  }

  public virtual void TerminateDamageNum()
  {
    damageNum.Terminate();
  }

  /// <summary>
  /// The lambda receives the host's running count, so successive numbers stack. Count 0 gives x =
  /// 0.025*(-3)*0.025 = -0.001875 and y = 0.4 - 0.72 = -0.32; count 3 gives x 0 and y 0.4; each
  /// further hit moves up by 0.24.
  /// </summary>
  public void DisplayDamage(int damage, bool isCritical, UIDamageNumber.DamageType type = UIDamageNumber.DamageType.Normal)
  {
    damageNum.DisplayDamage(
      damage,
      isCritical,
      (damageNums) => {
        return new Vector3(damageOffset3d.x * (damageNums-3) * 0.025f
          , damageOffset3d.y + (damageNums-3) * 0.24f
          , damageOffset3d.z);
      },
      UpdatePos,
      type
      );
  }

  /// <summary>
  /// Both table rows must exist; if either is missing, an error is logged and no icon is made.
  /// </summary>
  public void DisplayHitIcon(int atkTypeId, int attrTypeId)
  {
    Table.AttackAttributeTable.Param atkAttrParam = gdTable.Instance.AttackAttribute.Item(atkTypeId);
    Table.AttributeTable.Param attrParam = gdTable.Instance.Attribute.Item(attrTypeId);
    if (atkAttrParam == null)
    {
      NativeLog.nPrintE("Specified uknown atkTypeId");
      return;
    }
    if (attrParam == null)
    {
      NativeLog.nPrintE("Specified uknown attrTypeId");
      return;
    }

    GameObject go = cmnUIUtility.CreatePrefab(atkAttrParam.hitmark_id, false, gdResource.SCOPE.SCENE);
    go.name = string.Format("hit_mark_{0:D3}", atkTypeId);
    go.transform.SetParent(trans2d);
    go.transform.localScale = Vector3.one;
    go.transform.localPosition = Vector3.zero;
    // The sprite name joins the two icon ids as zero-padded pairs, e.g. 1 and 5 give "hit01_05".
    go.GetComponentInChildren<UISprite>().spriteName = string.Format("hit{0:D2}_{1:D2}", attrParam.icon_id, atkAttrParam.icon_id);

    UIAutoEffect effect = go.AddComponent<UIAutoEffect>();
    // The effect follows the 3D character, not the 2D node it is parented to.
    effect.SetFollowObject(transform.gameObject);
    effect.Play(0, UITweenManager.ResetType.OvershootBothDirectionAction);
  }

  /// <summary>
  /// Finds every auto effect under go2d, such as the hit icons, and destroys each object that
  /// carries one.
  /// </summary>
  public void DestroyAutoEffect()
  {
    UIAutoEffect[] autoEffects = go2d.GetComponentsInChildren<UIAutoEffect>();
    if (autoEffects == null || autoEffects.Length == 0)
    {
      return;
    }

    int count = autoEffects.Length;
    for (int i = count - 1; i >= 0; i--)
    {
      UIAutoEffect autoEffect = autoEffects[i];
      GameObject effect = autoEffect.transform.gameObject;

      Destroy(effect);
    }
  }

  public void PlayStatusEffectAnim(UIStatusGuide.Effect eff, UIStatusGuide.Operand operand)
  {
    statusGuide.statusGuide.StatusEffect(eff, operand);
  }

  public void PlayBuffEffectAnim(int processId, bool isSuccessUpper = false)
  {
    statusGuide.buffGuide.StatusEffect(processId, isSuccessUpper);
  }

  public void PlayMissEffectAnim()
  {
    statusGuide.buffGuide.PlayMissEffect();
  }

  /// <summary>
  /// Plays nothing and always reports true.
  /// </summary>
  public bool PlayDeadAnim()
  {
    return true;
  }
}

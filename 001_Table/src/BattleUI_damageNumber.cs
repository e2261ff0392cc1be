/*
 * BattleUIDamageNumber manages one character's floating damage numbers. It clones a single hidden
 * template shared by all instances, gives each clone a stacking offset and depth from
 * virtualCount, and each frame drops finished numbers and repositions the rest through the
 * caller's delegate. virtualCount returns to zero after ten real seconds without a new number, so
 * the next burst starts from the base offset again. BattleUIStatusGuide builds the status-guide
 * prefab under a parent and exposes its status and buff components.
 */
using UnityEngine;

using System;
using System.Collections;
using System.Collections.Generic;

public class BattleUIDamageNumber : BattleUIBase
{
  /// <summary>
  /// Template created once and kept inactive; only the clones are activated.
  /// </summary>
  protected static GameObject damageNum;

  protected List<GameObject> damageNums = new List<GameObject>();

  protected int virtualCount;
  protected readonly int ResetTime = 10; //[sec]
  protected IEnumerator timerRoutine;

  protected override void OnStart()
  {
    base.OnStart();

    if (damageNum == null)
    {
      damageNum = cmnUIUtility.CreatePrefab(Table.eResourceTable.damage_num, false, gdResource.SCOPE.SCENE);
      damageNum.SetActive(false);
    }
  }

  public void UpdateDamageNum(Action<GameObject, Vector3> updatePos)
  {
    int count = damageNums.Count;
    // The loop runs in reverse so RemoveAt does not skip entries.
    for (int i = count - 1; i >= 0; i--)
    {
      GameObject go = damageNums[i];

      UIDamageNumber damage = go.GetComponent<UIDamageNumber>();

      if (damage.isFinished)
      {
        damageNums.RemoveAt(i);
        Destroy(go);
        continue;
      }

      updatePos(go, damage.offset);
    }
  }

  public void Terminate()
  {
    int count = damageNums.Count;
    for (int i = count - 1; i >= 0; i--)
    {
      Destroy(damageNums[i]);
    }
    damageNums.Clear();
  }

  public void DisplayDamage(
    int damage,
    bool isCritical,
    Func<int, Vector3> offsetFunc,
    Action<GameObject, Vector3> updatePos,
    UIDamageNumber.DamageType type)
  {
    GameObject go = GameObject.Instantiate(damageNum) as GameObject;
    go.SetActive(true);
    go.name = "damage_" + virtualCount;
    go.transform.SetParent(transform);
    go.transform.localScale = Vector3.one;

    UIDamageNumber damageScript = go.AddComponent<UIDamageNumber>();
    // Auto-destroy is off, so only this host destroys the object, in UpdateDamageNum or Terminate.
    damageScript.isAutoDestroy = false;

    Vector3 offset = offsetFunc(virtualCount);
    updatePos(go, offset);
    // The offset is stored so later frames reposition the number with the same offset.
    damageScript.offset = offset;
    damageScript.DepthOffset = this.virtualCount;
    damageScript.Play(damage, isCritical, type);

    this.damageNums.Add(go);

    this.virtualCount++;
    // Each new number restarts the ten-second countdown.
    StartResetTimer();
  }

  public void StartResetTimer()
  {
    if (timerRoutine != null)
    {
      StopCoroutine(timerRoutine);
      timerRoutine = null;
    }

    timerRoutine = VirtualCountReset();
    StartCoroutine(timerRoutine);
  }

  public IEnumerator VirtualCountReset()
  {
    // Real time is used, so the countdown ignores Time.timeScale.
    float start = Time.realtimeSinceStartup;
    float elapsed = 0f;
    while(elapsed < ResetTime)
    {
      elapsed = Time.realtimeSinceStartup - start;
      yield return null;
    }

    virtualCount = 0;
    timerRoutine = null;
    yield break;
  }
}

public class BattleUIStatusGuide : MonoBehaviour
{
  public UIStatusGuide statusGuide;
  public UIBuffGuide buffGuide;

  /// <summary>
  /// Adds both guide components to the prefab at the parent's origin and returns the holder.
  /// </summary>
  public static BattleUIStatusGuide InitStatusGuide(Transform parent)
  {
    GameObject go = cmnUIUtility.CreatePrefab(Table.eResourceTable.status_guide, false, gdResource.SCOPE.SCENE);
    go.transform.SetParent(parent);
    go.transform.localScale = Vector3.one;
    go.transform.localPosition = Vector3.zero;

    BattleUIStatusGuide guide = go.AddComponent<BattleUIStatusGuide>();
    guide.statusGuide = go.AddComponent<UIStatusGuide>();
    guide.buffGuide = go.AddComponent<UIBuffGuide>();

    return guide;
  }
}

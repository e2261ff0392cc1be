using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// UITweenerをグループ(tweenGroup)ごとに管理して、まとめて再生/リセットするクラス
/// 
/// ・グループはInitFromObjectで各TweenのtweenGroupから、またはAddで指定して作る
/// ・Playでグループの全Tweenを順/逆方向に再生する
/// ・グループの全Tweenが終わるとQueue(UITweenQueue)に登録したcompletionが実行される
///   再生できるTweenが一つもない(非アクティブ、空のグループ)時は、その場で実行される
/// </summary>
public class UITweenManager : MonoBehaviour
{
	/// <summary>
	/// 再生方向. Forward runs each tween from its from value to its to value, Reverse back again.
	/// The other names are the words screens use for the same two directions.
	/// </summary>
	public enum Dir
	{
		Forward		= 0,
		forward		= Forward,
		FORWARD		= Forward,
		Forword		= Forward,
		kForward	= Forward,
		WD_FORWARD	= Forward,
		Normal		= Forward,
		Default		= Forward,
		play		= Forward,
		In			= Forward,
		OPEN		= Forward,

		Reverse		= 1,
		Revers		= Reverse,
		Backward	= Reverse,
		backward	= Reverse,
		Out			= Reverse,
		CLOSE		= Reverse,
	}

	/// <summary>
	/// 再生時のリセット方法. There are four behaviours; the other names are the words screens use
	/// for them.
	/// NONE: play on from where the tweens stand now (a tween already at the end of the direction
	/// ends on the next frame).
	/// BeforePlay: first put each tween at the start of the direction it plays in (the from value
	/// for a forward play, the to value for a reverse one), then play the whole way.
	/// AfterPlay: play on from where the tweens stand; when a tween ends it goes back to its from
	/// value.
	/// OvershootBothDirectionAction: as BeforePlay, and when the group has arrived it plays back the
	/// other way; the group ends when it is back where it started.
	/// </summary>
	public enum ResetType
	{
		NONE			= 0,
		KeepFrame		= NONE,

		BeforePlay		= 1,
		BEFORE_PLAY		= BeforePlay,
		INIT			= BeforePlay,
		Reset			= BeforePlay,
		Start			= BeforePlay,
		Stop			= BeforePlay,
		Default			= BeforePlay,
		DEFAULT			= BeforePlay,
		DefaultAndNow	= BeforePlay,
		DELAY			= BeforePlay,
		Playback		= BeforePlay,
		OverrideFinish	= BeforePlay,
		Active			= BeforePlay,
		Apply			= BeforePlay,
		Forward			= BeforePlay,
		Reverse			= BeforePlay,
		ResetForword	= BeforePlay,
		ResetReverse	= BeforePlay,
		ResetToBeginning	= BeforePlay,
		ResetToEnd		= BeforePlay,
		ToBeginning		= BeforePlay,
		BeginningPos	= BeforePlay,
		EndPos			= BeforePlay,
		BeginIfBegin	= BeforePlay,

		AfterPlay		= 2,
		BeginIfEnd		= AfterPlay,
		ToInitial		= AfterPlay,
		InActive		= AfterPlay,
		Clear			= AfterPlay,

		OvershootBothDirectionAction	= 3,
	}

	/// <summary>
	/// ToRelativeで位置を合わせないTween. None: every TweenPosition of the group. Other: only the
	/// ones on the object the group was read from (InitFromObject); those on other objects are left.
	/// </summary>
	public enum IgnoreVector
	{
		None = 0,
		Other,
	}

	// グループごとのTween
	private Dictionary<int, List<UITweener>> groups = new Dictionary<int, List<UITweener>>();

	// Tweenごとの元のdelay(SetDelayの基準)
	private Dictionary<UITweener, float> baseDelay = new Dictionary<UITweener, float>();

	// InitFromObjectで読んだオブジェクト
	private GameObject root = null;

	private UITweenQueue queue = new UITweenQueue();

	/// <summary>
	/// グループの終了待ち. AddCompletion(group, ...) runs when every tween of a play of that
	/// group has ended.
	/// </summary>
	public UITweenQueue Queue { get { return queue; } }

	/// <summary>
	/// グループのTween. Null for a group that was never made.
	/// </summary>
	public List<UITweener> this[int group]
	{
		get
		{
			List<UITweener> list = null;
			groups.TryGetValue(group, out list);
			return list;
		}
	}

	/// <summary>
	/// goのUITweenManagerを取得(なければ追加)して、goのTweenで初期化する
	/// </summary>
	public static UITweenManager FromObject(GameObject go, bool isRecursive = true)
	{
		UITweenManager tm = go.GetComponent<UITweenManager>();
		if (tm == null) {
			tm = go.AddComponent<UITweenManager>();
		}
		tm.InitFromObject(go, isRecursive);
		return tm;
	}

	/// <summary>
	/// goのTweenを各tweenGroupのグループに登録する
	/// </summary>
	/// <param name="go">Tweenを読むオブジェクト</param>
	/// <param name="isRecursive">true - 子のTweenも読む / false - go自身のTweenのみ</param>
	/// <param name="_addTween">true - 登録済みのグループに追加 / false - 登録をやり直す</param>
	public void InitFromObject(GameObject go, bool isRecursive = true, bool _addTween = false)
	{
		if (!_addTween) {
			groups.Clear();
		}
		root = go;
		UITweener[] tweens = isRecursive ? go.GetComponentsInChildren<UITweener>(true) : go.GetComponents<UITweener>();
		foreach (UITweener tw in tweens) {
			Add(tw.tweenGroup, tw);
		}
	}

	/// <summary>
	/// Tweenをグループに追加
	/// </summary>
	public void Add(int group, UITweener tw)
	{
		List<UITweener> list = this[group];
		if (list == null) {
			list = new List<UITweener>();
			groups.Add(group, list);
		}
		// A tween may sit in several groups, but only once in each.
		if (list.Contains(tw)) {
			return;
		}
		list.Add(tw);
		if (!baseDelay.ContainsKey(tw)) {
			baseDelay.Add(tw, tw.delay);
		}
	}

	public void Add(int group, IEnumerable<UITweener> tweens)
	{
		// Copied first, so a group's own list can be added to another group.
		foreach (UITweener tw in new List<UITweener>(tweens)) {
			Add(group, tw);
		}
	}

	/// <summary>
	/// ループするTween(Loop/PingPong)をlistから外して返す. A looping tween never ends, so a group
	/// that holds one never reaches its completion.
	/// </summary>
	public static List<UITweener> ExclusionLoopTween(List<UITweener> list)
	{
		List<UITweener> loop = list.FindAll(tw => tw.style != UITweener.Style.Once);
		list.RemoveAll(tw => tw.style != UITweener.Style.Once);
		return loop;
	}

	public T GetTween<T>(int group) where T : UITweener
	{
		List<UITweener> list = this[group];
		if (list == null) {
			return null;
		}
		return list.Find(tw => tw is T) as T;
	}

	public List<T> GetTweens<T>(int group) where T : UITweener
	{
		List<T> result = new List<T>();
		List<UITweener> list = this[group];
		if (list != null) {
			foreach (UITweener tw in list) {
				if (tw is T) {
					result.Add((T)tw);
				}
			}
		}
		return result;
	}

	/// <summary>
	/// グループの開始を遅らせる. Each tween waits its own delay plus this many seconds; a new
	/// value replaces the previous one.
	/// </summary>
	public void SetDelay(int group, float delay)
	{
		foreach (UITweener tw in Tweens(group)) {
			tw.delay = baseDelay[tw] + delay;
		}
	}

	/// <summary>
	/// グループの遅延を追加する. Adds to the delay the tweens have now.
	/// </summary>
	public void AddDelay(int group, float delay)
	{
		foreach (UITweener tw in Tweens(group)) {
			tw.delay += delay;
		}
	}

	public void SetEnabled(int group, bool enabled)
	{
		foreach (UITweener tw in Tweens(group)) {
			tw.enabled = enabled;
		}
	}

	public void SetPlayStyle(int group, UITweener.Style style)
	{
		foreach (UITweener tw in Tweens(group)) {
			tw.style = style;
		}
	}

	/// <summary>
	/// グループを初期値に戻す. The tweens keep running (or not) as they were.
	/// </summary>
	public void ForceInitValue(int group)
	{
		foreach (UITweener tw in Tweens(group)) {
			SetFactor(tw, 0f);
		}
	}

	/// <summary>
	/// グループを止めて初期値(from)に戻す
	/// </summary>
	public void Reset(int group)
	{
		foreach (UITweener tw in Tweens(group)) {
			ResetTween(tw);
		}
	}

	public void Reset<T>(int group) where T : UITweener
	{
		foreach (T tw in GetTweens<T>(group)) {
			ResetTween(tw);
		}
	}

	/// <summary>
	/// 全グループを止めて初期値に戻す. With a condition, only the tweens it accepts.
	/// </summary>
	public void ResetAll(Func<UITweener, bool> condition = null)
	{
		foreach (List<UITweener> list in groups.Values) {
			foreach (UITweener tw in list) {
				if (tw != null && (condition == null || condition(tw))) {
					ResetTween(tw);
				}
			}
		}
	}

	//-----------------------------------------------------------
	// 再生
	//-----------------------------------------------------------

	public void Play(int group)
	{
		Play(group, Dir.Forward, ResetType.NONE, 0f);
	}

	public void Play(int group, Dir dir, float delay = 0f)
	{
		Play(group, dir, ResetType.NONE, delay);
	}

	/// <summary>
	/// グループを再生する
	/// </summary>
	/// <param name="group">グループ</param>
	/// <param name="dir">再生方向</param>
	/// <param name="reset">リセット方法</param>
	/// <param name="delay">再生開始までの秒数(ゲーム時間)</param>
	public void Play(int group, Dir dir, ResetType reset, float delay = 0f)
	{
		PlayTweens(group, Tweens(group), dir, reset, delay);
	}

	/// <summary>
	/// グループのT型のTweenだけを再生する
	/// </summary>
	public void Play<T>(int group, Dir dir = Dir.Forward, float delay = 0f) where T : UITweener
	{
		PlayTweens(group, GetTweens<T>(group).ConvertAll(tw => (UITweener)tw), dir, ResetType.NONE, delay);
	}

	private void PlayTweens(int group, List<UITweener> tweens, Dir dir, ResetType reset, float delay)
	{
		if (delay > 0f) {
			StartCoroutine(PlayLater(group, tweens, dir, reset, delay));
			return;
		}
		bool forward = (dir == Dir.Forward);
		List<UITweener> playing = tweens.FindAll(tw => tw.gameObject.activeInHierarchy);

		if (reset == ResetType.OvershootBothDirectionAction) {
			PlayOutward(group, playing, forward);
			return;
		}
		foreach (UITweener tw in playing) {
			if (reset == ResetType.BeforePlay) {
				// Disabled first, so the tween's own delay counts again from this play.
				tw.enabled = false;
				SetFactor(tw, forward ? 0f : 1f);
			} else if (reset == ResetType.AfterPlay) {
				UITweener target = tw;
				EventDelegate back = new EventDelegate(() => SetFactor(target, 0f));
				back.oneShot = true;
				tw.onFinished.Add(back);
			}
			queue.Add(group, tw);
		}
		foreach (UITweener tw in playing) {
			tw.Play(forward);
		}
		// Nothing to wait for: the group has ended already.
		if (playing.Count == 0) {
			Complete(group);
		}
	}

	private IEnumerator PlayLater(int group, List<UITweener> tweens, Dir dir, ResetType reset, float delay)
	{
		yield return new WaitForSeconds(delay);
		PlayTweens(group, tweens, dir, reset, 0f);
	}

	/// <summary>
	/// 往路: plays from the start to the end without the queue, then the way back through it, so
	/// the completion runs once, at the end of the way back.
	/// </summary>
	private void PlayOutward(int group, List<UITweener> tweens, bool forward)
	{
		if (tweens.Count == 0) {
			Complete(group);
			return;
		}
		int rest = tweens.Count;
		foreach (UITweener tw in tweens) {
			EventDelegate arrived = new EventDelegate(() => {
				if (--rest == 0) {
					PlayTweens(group, tweens, forward ? Dir.Reverse : Dir.Forward, ResetType.NONE, 0f);
				}
			});
			arrived.oneShot = true;
			tw.enabled = false;
			SetFactor(tw, forward ? 0f : 1f);
			tw.onFinished.Add(arrived);
		}
		foreach (UITweener tw in tweens) {
			tw.Play(forward);
		}
	}

	private void Complete(int group)
	{
		List<EventDelegate> completion = queue.GetCompletion(group);
		if (completion != null) {
			EventDelegate.Execute(completion);
		}
	}

	//-----------------------------------------------------------
	// 相対位置
	//-----------------------------------------------------------

	/// <summary>
	/// TweenPositionの移動をoriginからの相対に置き換える. The move (to - from) is kept.
	/// </summary>
	/// <param name="isOriginEnd">true - originで終わる / false - originから始まる</param>
	public static void AdjustToRelative(TweenPosition tw, Vector3 origin, bool isOriginEnd = false)
	{
		Vector3 move = tw.to - tw.from;
		if (isOriginEnd) {
			tw.to = origin;
			tw.from = origin - move;
		} else {
			tw.from = origin;
			tw.to = origin + move;
		}
	}

	public void ToRelative(List<TweenPosition> tweens, Vector3 origin, bool isOriginEnd = false)
	{
		foreach (TweenPosition tw in tweens) {
			AdjustToRelative(tw, origin, isOriginEnd);
		}
	}

	public void ToRelative(int group, Vector3 origin, bool isOriginEnd = false, IgnoreVector ignore = IgnoreVector.None)
	{
		List<TweenPosition> tweens = GetTweens<TweenPosition>(group);
		if (ignore == IgnoreVector.Other) {
			tweens.RemoveAll(tw => tw.gameObject != root);
		}
		ToRelative(tweens, origin, isOriginEnd);
	}

	//-----------------------------------------------------------

	private List<UITweener> Tweens(int group)
	{
		List<UITweener> list = this[group];
		// Tweens destroyed since they were added are skipped.
		return (list == null) ? new List<UITweener>() : list.FindAll(tw => tw != null);
	}

	private static void ResetTween(UITweener tw)
	{
		tw.enabled = false;
		SetFactor(tw, 0f);
	}

	private static void SetFactor(UITweener tw, float factor)
	{
		tw.tweenFactor = factor;
		tw.Sample(factor, false);
	}
}

/*
 * Groups UITweeners by an integer key and runs a group's completion delegates once every tween
 * added to it has finished and the group is not locked. Add hooks a one-shot onFinished callback
 * per tween that removes it from its group's queue, and the removal that empties the queue
 * triggers Completion unless the group is locked. Lock re-checks on unlock and fires completion if
 * the group is already empty, and a group with no queue counts as finished.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// UITweener.onFinishedの処理がタイミング的に重なった場合の処理をサポートするクラス
/// グループごとに管理して、全てfinishedになった時点でcompletionを実行します
/// 
/// ・タイミング重なりの例
///   UIDraggablePanelのScrollView開始直後でTween再生すると、ドラッグが終わるまで実行できない
///   そのため、最後尾に追加して順番に実行する => ドラッグが終わる前に終わってしまう
///   
///   そこで、上記のような場合にTweenQueueにaddで、Tween実行を追加
///   このTweenQueueはgrouopでTweenを管理して、先程のような重なりを防ぐことができる。
/// 
/// </summary>
public class UITweenQueue
{
	// グループごとに再生するTween(queue)
	Dictionary<int, Dictionary<int, UITweener>> playQueue = new Dictionary<int, Dictionary<int, UITweener>>();

	// キューが空になった時の処理
	Dictionary<int, List<EventDelegate>> onCompletion = new Dictionary<int, List<EventDelegate>>();

	// onCompletionのロック時は実行しない
	Dictionary<int, bool> locked = new Dictionary<int, bool>();

	public UITweenQueue()
	{
	}

	/// <summary>
	/// グループのキュー実行をロックする
	/// </summary>
	public void Lock(int group, bool state)
	{
		if (locked.ContainsKey (group)) {
			locked [group] = state;
		} else {
			locked.Add (group, state);
		}
		// An unknown or empty group counts as finished, so unlocking a group with no pending
		// tweens runs its completion right away.
		if (locked [group] == false && IsFinished (group)) {
			Completion (group);
		}
	}
	
	/// <summary>
	/// Queueを取得。新規作成オプションあり
	/// </summary>
	private Dictionary<int,UITweener> GetQueue(int group, bool isCreation = false)
	{
		Dictionary<int,UITweener> queue = null;
		if ( playQueue.TryGetValue( group, out queue ) == false && isCreation == true ) {
			queue = new Dictionary<int, UITweener>();
			playQueue.Add( group, queue );
		}
		return queue;
	}

	/// <summary>
	/// Completionを取得。新規作成オプションあり
	/// </summary>
	public List<EventDelegate> GetCompletion(int group, bool isCreation = false )
	{
		List<EventDelegate> ed = null;
		if ( onCompletion.TryGetValue( group, out ed ) == false && isCreation == true ) {
			ed = new List<EventDelegate>();
			onCompletion.Add( group , ed );
		}
		return ed;
	}

	/// <summary>
	/// Completionが存在するか
	/// </summary>
	public bool IsExistCompletion(int group)
	{
		List<EventDelegate> ed = GetCompletion(group);
		return (ed != null) ? ed.Count > 0 : false;
	}

	/// <summary>
	/// Completion用のイベント追加
	/// 重複ありで追加するので、追加前にClearCompletionして下さい。
	/// </summary>
	public void AddCompletion(int group, EventDelegate ed)
	{
		List<EventDelegate> eds = GetCompletion (group, isCreation:true );
		eds.Add (ed);
	}

	public void ClearCompletion()
	{
		onCompletion.Clear ();
	}

	public void ClearCompletion(int group)
	{
		List<EventDelegate> eds = GetCompletion (group);
		if (eds == null) {
			return;
		}
		eds.Clear ();
	}

	/// <summary>
	/// 追加
	/// </summary>
	public void Add( int group, UITweener tw)
	{
		// Inactive tweens are not queued, so they never hold back the group's completion.
		if (tw.transform.gameObject.activeInHierarchy == false) {
			return;
		}
		var queue = GetQueue (group, isCreation:true);
		var objectId = tw.GetInstanceID ();
		// Each tween is queued and hooked once per group; re-adding it before it finishes is
		// ignored.
		if ( queue.ContainsKey( objectId ) ) {
			return;
		}
		queue.Add (objectId, tw);

		// The closure captures group and objectId so the callback removes exactly this entry, and
		// oneShot drops it from onFinished after it fires.
		var del = new EventDelegate.Callback(() => OnFinished(group, objectId) );
		var ed = new EventDelegate( del );
		ed.oneShot = true;
		tw.onFinished.Add( ed );
	}

	/// <summary>
	/// Tweenが全てfinishedになったら
	/// </summary>
	private void OnFinished(int group, int objectId)
	{
		var queue = GetQueue (group);
		if (queue.ContainsKey (objectId)) {
			queue.Remove (objectId);
		}
		// Example: with two tweens added, the first finish leaves a count of 1, and the second
		// empties the queue and runs completion if the group is unlocked.
		if(queue.Count == 0 && IsLocked(group) == false ){
			Completion(group);
		}
	}

	private void Completion(int group)
	{
		var eds = GetCompletion(group);
		if (eds == null) {
			return;
		}
		EventDelegate.Execute (eds);
	}

	/// <summary>
	/// Tweenが全てfinishedになっているか
	/// </summary>
	private bool IsFinished(int group)
	{
		var queue = GetQueue (group);
		if (queue == null || queue.Count == 0) {
			return true;
		}
		return false;
	}

	private bool IsLocked(int group)
	{
		// Groups never passed to Lock read as unlocked.
		bool isLocked = false;
		var tryGet = locked.TryGetValue (group, out isLocked);
		return isLocked;
	}
	
}

/*
 * Fetches the battle list, then the quest list, before the view starts; OnStart shows the quest
 * map only if both requests succeeded, otherwise it goes back once view changes are allowed.
 */
using System.Collections;

public class UIQuestMapView : UIView {
	/// <summary>
	/// Set only by the response callbacks in Load and read by OnStart.
	/// </summary>
	private bool success = false;

	public UIQuestMapView() { }

	public override int ViewId { get { return Table.eViewSettingsTable.UIQuestMapView; } }

	protected override void OnStart () {
		base.OnStart ();
		Holder.ClearViewHistory ();
		if (success) {
			var questMap = loadedStore [Table.eResourceTable.quest].GetComponent<UIQuestMap>();
			questMap.SetActive (true);
		} else {
			// Waits until view changes are no longer disabled, then returns to the previous view.
			Holder.StartCoroutine (cmnUtilities.WaitFlag (
				() 		=> !Holder.IsDisableChange,
				Holder.BackView
			));
		}
	}

	public override IEnumerator Load () {
		yield return Holder.StartCoroutine (base.Load ());

		yield return Holder.StartCoroutine (new netSeqBattleList ((bsNetReqBattleList.Result result) => {
			gdOutGame.Instance.WorldMap.WorldList.ListUpdate (result.data.normal_battle_info);
			return success = true;
		}));
		if (!success)
			yield break;
		
		// Cleared so the flag reflects the quest list request alone.
		success = false;
		yield return Holder.StartCoroutine (new netSeqQuestList ((bsNetReqQuestList.Result result) => {
			return success = true;
		}));
		if (!success)
			yield break;

	}

}

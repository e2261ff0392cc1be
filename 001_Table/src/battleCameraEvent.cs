/*
 * Forwards camera animation events to the battle stage controller and audio manager through
 * battleMain.Instance. Coroutine-returning targets are started on this component, so they stop if
 * this object is destroyed or deactivated. ui_damage does nothing.
 */
using UnityEngine;


public class battleCameraEvent : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}

	public void sp_atk(){
		battleMain.Instance.ProgStage.Event_TurnDeckSkillStartAnim ();
	}

	public void sp_hit(){
		battleMain.Instance.ProgStage.Event_TurnDeckSkillAnimEnemyHit ();
	}

	public void ui_card(){
		battleMain.Instance.ProgStage.BattleStartCoroutineStarter (btlProgStage.BATTLE_START_COROUTINE.DEAL_CARD_ANIM);

	}

	public void enemy_in(){
		battleMain.Instance.ProgStage.BattleStartCoroutineStarter (btlProgStage.BATTLE_START_COROUTINE.ENEMY_APPEAR_ANIM);
	}
	public void boss_in(){
		battleMain.Instance.ProgStage.BattleStartCoroutineStarter (btlProgStage.BATTLE_START_COROUTINE.ENEMY_BOSS_APPEAR_ANIM);
	}

	/// <summary>
	/// Index 1 to 5 selects PST_01 to PST_05. Any other index is logged and then passed through
	/// unchanged, so 7 reaches Event_InstantiatePostEffect as 7.
	/// </summary>
	public void eff_post(int index){
		int idx = index;
		if (index == 1) {
			idx = Table.eBattleEffectTable.PST_01;
		} else if (index == 2) {
			idx = Table.eBattleEffectTable.PST_02;
		} else if (index == 3) {
			idx = Table.eBattleEffectTable.PST_03;
		} else if (index == 4) {
			idx = Table.eBattleEffectTable.PST_04;
		} else if (index == 5) {
			idx = Table.eBattleEffectTable.PST_05;
		} else {
			Debug.LogWarning("eff_post unknown index=" + index);
		}

		StartCoroutine (battleMain.Instance.ProgStage.Event_InstantiatePostEffect (idx));
	}

	public void ui_damage(){

	}

	public void slow(){
		StartCoroutine (battleMain.Instance.ProgStage.SlowMotionPlay());
	}

	public void fade(battleCommon.eFADE_COLOR eCol){
		StartCoroutine (battleMain.Instance.Event_Fade (eCol));
	}

	/// <summary>
	/// The index counts from SE_001 starting at 1: iIdx 1 plays SE_001, and the default 44 plays
	/// SE_001 + 43.
	/// </summary>
	public void play_se(int iIdx = 44){
		bsSingleton<bsAudioManager>.Instance.SE_Play (Table.eSoundSETable.SE_001 - 1 + iIdx);
	}

}

/*
 * Restores players after a continue, with a different routine for each battle mode. PvE resets
 * only the local player. GvE resets every owner in ListContinueOwner, swaps some of their hand
 * cards, then heals all living players by a ratio summed per revived player. StartContinue clears
 * ListContinueOwner after the mode routine, so the list must be filled before each call.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Table;

public class btlContinue 
{
	private battleMain m_btl;

	//------------------------------------------------

	public btlContinue()
	{
		m_btl = battleMain.Instance;
		
		this.ListContinueOwner = new List<cCARD_CTRL.eOWNER>();
	}
	

	// コンティニューするユーザ
	// 0<=要素<オーナー数
	public List<cCARD_CTRL.eOWNER> ListContinueOwner {get;private set;}



	public IEnumerator StartContinue()
	{
		switch(gdUserData.Battle.Mode){
		case gdUserBattle.MODE.PvE:
			yield return m_btl.StartCoroutine(this.ContinuePvE());
			break;
		case gdUserBattle.MODE.GvE:
			yield return m_btl.StartCoroutine(this.ContinueGvE());
			break;
		// Any other mode only logs an error, and the owner list is still cleared below.
		default :
			NativeLog.nPrintE("StartContinue gdUserData.Battle.Mode=" + gdUserData.Battle.Mode);
			break;
		}
		
		this.ListContinueOwner.Clear();
		yield break;
		
	}
	
	private IEnumerator ContinuePvE()
	{
		cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
		btlOpePlayer opeLocalPlayer = m_btl.OpeHolder.OpeLocalPlayer;


		//赤ゲージ IsDealFinish==trueなら、赤ゲージを出さない(通常)
		m_btl.ProgGame.IsDealFinish = true;


		//カードをシャッフル
		cardCtrl.SetShuffle();



		//HP回復
		opeLocalPlayer.SetHP(opeLocalPlayer.GetHPMax());//HPMAX
		// The card display is refreshed after SetHP so it shows the restored full HP.
		cardCtrl.SetPlayerHP(opeLocalPlayer.GetHP(), opeLocalPlayer.GetHPMax());



		//[デバフログ] 状態異常のデバフ・バフ効果をなくす
		opeLocalPlayer.BuffData.Clear();



		//攻撃防御レベル初期化
		opeLocalPlayer.AtkLevel.Set(0);//トラブル防止
		opeLocalPlayer.DefLevel.Set(0);//トラブル防止

		m_btl.ProgRound.ContinueOwner = opeLocalPlayer.CardCtrlOwner;

		yield break;
	}
	
	private IEnumerator ContinueGvE()
	{
		cCARD_CTRL cardCtrl = m_btl.GetCardCtrl();
		int otherHealingRatio = 0;
		int CONTINUE_OTHER_HEALING_RATIO_GVE = cmnConstProperty.Value( eConstantPropertyTable.CONTINUE_OTHER_HEALING_RATIO_GVE );
		int CONTINUE_EXCHANGE_CARD_NUM_GVE  = cmnConstProperty.Value( eConstantPropertyTable.CONTINUE_EXCHANGE_CARD_NUM_GVE );

		foreach(cCARD_CTRL.eOWNER owner in ListContinueOwner){
			btlOpePlayer opePlayer = m_btl.OpeHolder.GetOpeBase(owner) as btlOpePlayer;
			// An owner that doesn't resolve to a btlOpePlayer is logged and skipped. It gets no
			// reset and adds nothing to the healing ratio.
			if(opePlayer == null){ NativeLog.nPrintE("ContinueGvE opePlayer null. eOwner=" + owner ); continue; }


			//HP回復
			opePlayer.SetHP(opePlayer.GetHPMax());//HPMAX


			//[デバフログ] 状態異常のデバフ・バフ効果をなくす
			opePlayer.BuffData.Clear();


			//攻撃防御レベル初期化
			opePlayer.AtkLevel.Set(0);
			opePlayer.DefLevel.Set(0);


			//ほかのプレイヤーのHP回復割合を加算
			otherHealingRatio += CONTINUE_OTHER_HEALING_RATIO_GVE;

			//手札のランダムなウィークエレメントをスタック状態のエレメントにする
			yield return m_btl.StartCoroutine( m_btl.ProgGame.ExchangeWeakHandCardStrongStackCard(owner, CONTINUE_EXCHANGE_CARD_NUM_GVE));

		}

		//復活したプレイヤー以外のHPを一定割合回復する
		if(otherHealingRatio > 0){
			foreach(btlOpePlayer opePlayer in m_btl.OpeHolder.ListOpePlayer){
				if(opePlayer.IsDead() ){ continue; }
				int hpMax = opePlayer.GetHPMax();
				// The ratio is a percentage summed across revived players. For example, ratio 10
				// with two revived players and HPMax 500 gives 500*20/100 = 100. Revived players
				// are not dead, so they are included in this heal.
				int hpAdd = hpMax * otherHealingRatio / 100;
				opePlayer.AddHP( hpAdd );
			}
		}

		// In GvE, ContinueOwner is always set to P1, whoever was revived.
		m_btl.ProgRound.ContinueOwner = cCARD_CTRL.eOWNER.OWNER_P1;

		// playerキャラ毎のHPを更新する
		btlOpePlayer opeLocalPlayer = m_btl.OpeHolder.OpeLocalPlayer;
		cardCtrl.SetPlayerHP( opeLocalPlayer.GetHP(), opeLocalPlayer.GetHPMax() );

		yield break;
	}
	







}

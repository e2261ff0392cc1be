/*
 * Spawns a projectile object for a shooter, moves it to a target point with a linear tween and
 * starts the damage when it arrives. The two public Create methods work out the destination and
 * attack motion, then give CreateBullet a callback that runs the damage coroutine on battleMain
 * and sets IsEnd. The summon path also calls Destroy in that callback to remove the projectile
 * objects. CreateBullet builds either a prefab instance (SHOOT) or an empty object (other motions)
 * and parents it under the stage world.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Table;

public class btlBullet 
{
	public GameObject m_goBulletPar;	// ビーム・弾
	public GameObject m_goBulletEff;	// ビーム・弾爆発

	public btlBullet()
	{
	}

	/// <summary>
	/// Set false when CreateBullet starts and true in the arrival callback, so it reports whether
	/// the current shot has landed.
	/// </summary>
	public bool IsEnd {get; private set;}

	public void CreateSummonBullet(
		btlCharaSummon charaSummonShooter, btlCharaEnemy charaEnemyTarget , int hitEffId, int bltEffId, btlDamage.DamageData dmgData)
	{
		battleMain btl = battleMain.Instance;
		// The destination is the target's position with its height replaced by the shooter's
		// front-object local y, so the shot keeps the shooter's height.
		Vector3 dst = charaEnemyTarget.GoCharPar.transform.position;
		if(	charaSummonShooter.GoCharFront != null ){
			dst.y = charaSummonShooter.GoCharFront.transform.localPosition.y;
		}

		int atkMotion = charaSummonShooter.GetAtkMotionAtkData();
		this.CreateBullet(	charaSummonShooter, atkMotion, dst , bltEffId, ()=>{

			btl.StartCoroutine(charaSummonShooter.PlayerCharAttackAnimEnemyDamageCoroutine(
				dmgData, charaEnemyTarget, hitEffId));
			
			Destroy();
			IsEnd = true;
		});
	}

	// 弾グラフィックを作成し飛ばします.
	public void CreateEnemyBullet(
		btlCharaEnemy charaEnemyShooter, btlOpePlayer opePlayerTarget, int hitEffId, int bltEffId, List<btlDamage.DamageTakenData> listDmgTakenData)
	{
		battleMain btl = battleMain.Instance;
		bool isLastBullet = true;

		// The destination is taken from the player's first summon, so that collection must hold at
		// least one entry.
		Vector3 dst = opePlayerTarget.m_charaSummon[0].GoCharPar.transform.position;
		if(	charaEnemyShooter.GoCharFront != null ){
			dst.y = charaEnemyShooter.GoCharFront.transform.localPosition.y;
		}

		int atkMotion = charaEnemyShooter.GetAtkMotionAtkData();
		this.CreateBullet(	charaEnemyShooter	, atkMotion, dst , bltEffId, ()=>{

			// On arrival, each idle summon with defence at or below zero is put into DELETE_IDLE.
			// Summons in NONE or an active delete state are skipped before the defence check.
			if(isLastBullet){//[DefCurGrayOut削除対応] 防御力が0のサモンキャラを削除待ちにする
				foreach(var charaSummon in opePlayerTarget.m_charaSummon){//[DefCurGrayOut削除対応]
					if(charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_NONE){continue;}
					if(charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_COMP){continue;}
					if(charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM){continue;}
					if(charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_ANIM_WAIT){continue;}
					if(charaSummon.GetDefCur()<=0 && charaSummon.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_IDLE){
						charaSummon.SetState( battleCommon.eCHARA_STATE.CHARA_STATE_DELETE_IDLE );
					}
				}
			}

			btl.StartCoroutine(charaEnemyShooter.EnemyAttackAnimPlayerDamageCoroutine(
				opePlayerTarget, hitEffId, listDmgTakenData));
			
			IsEnd = true;
			
		});
	}
	






	private void CreateBullet(btlCharaBase charaBaseShooter, int atkMotion,  Vector3 dst, int bltEffId, Action cbFinish)
	{
		battleMain btl = battleMain.Instance;
		IsEnd = false;
		int bulletSetNo = 0;
		Vector3 eulerAngle = Vector3.zero;	// 回転情報
		Vector3 pos = Vector3.zero;

		// The start point is the shooter's local position, with y taken from the front object when
		// there is one.
		pos = charaBaseShooter.GoCharPar.transform.localPosition;
		if(	charaBaseShooter.GoCharFront != null ){
			pos.y = charaBaseShooter.GoCharFront.transform.localPosition.y;
		}

		float fTime = 0.5f;

		// Both branches set a flight time of 0.5 seconds.
		if(atkMotion == Table.eCharaTable_AttackMotion.SHOOT){//弾を打つ

			this.m_goBulletPar = GameObject.Instantiate(btl.ResManager.GetBulletPrefab(), Vector3.zero, Quaternion.identity) as GameObject;	
			fTime = 0.5f;

		}else{//ビームを打つ
			// Other motions use an empty named object, so the effect and animation steps below are
			// skipped and only the tween moves it.
			this.m_goBulletPar = new GameObject("Remote_" + charaBaseShooter.CharaIndex.ToString() + "_" + bulletSetNo.ToString());
			fTime = 0.5f;
		}
		this.m_goBulletPar.transform.parent = btl.ProgStage.GoWorld.transform;
		this.m_goBulletPar.AddComponent<bsTweenMove>();
		
		// Enemies get a 180 degree turn around Y and everyone else 0, so the projectile faces the
		// opposing side.
		float rot = (charaBaseShooter.GetCharaType()==btlCharaBase.TYPE.ENEMY)? 180 : 0;
		eulerAngle.Set(0, rot, 0);
		this.m_goBulletPar.transform.localPosition = pos;
		this.m_goBulletPar.transform.localScale = new Vector3(1,1,1);
		Quaternion qua = Quaternion.Euler(eulerAngle);
		this.m_goBulletPar.transform.localRotation = qua;
		
		if(atkMotion == Table.eCharaTable_AttackMotion.SHOOT){
			GameObject go_sphereBullet = bsExtensionGameObject.FindInChildren(m_goBulletPar, "Bullet");
			// The effect is created under the prefab's "Bullet" child and kept in m_goBulletEff so
			// Destroy can remove it.
			btlEffUtil.InstantiateEFFECT( ref go_sphereBullet, ref m_goBulletEff, bltEffId, 0, true );
			this.PlayBulletAnimation("Bullet", "Bullet_Magic0_" + bulletSetNo.ToString());
		}
		
		bsTweenMove move = this.m_goBulletPar.GetComponent<bsTweenMove>();
		// cbFinish runs when the tween reaches dst after fTime seconds.
		move.Play(dst, fTime, bsEasing.Curve.linear, cbFinish );
	
	}

	// 弾(ビーム)グラフィックを削除.
	public void Destroy()
	{
		battleMain btl = battleMain.Instance;
		
		// エフェクト削除
		if (m_goBulletEff != null)
		{
			btl.DestroyGO( m_goBulletEff, 0.0f);
			// Each reference is nulled after its destroy call, so a second Destroy does nothing.
			m_goBulletEff = null;
		}
		// プレハブ削除
		if(this.m_goBulletPar != null){
			btl.DestroyGO( m_goBulletPar, 0.0f );
			m_goBulletPar = null;
		}
	}

	public void PlayBulletAnimation( string strChild, string strAnim )
	{
		// Returns early before a bullet exists or after Destroy. The named child must carry an
		// Animation component.
		if(this.m_goBulletPar == null){ return; }
		GameObject go_bulletPar = bsExtensionGameObject.FindInChildren(m_goBulletPar, strChild);
		Animation anim = go_bulletPar.GetComponent<Animation>();
		anim.Play( strAnim, PlayMode.StopAll);
	}
}

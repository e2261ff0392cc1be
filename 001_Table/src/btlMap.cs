/*
 * Builds the battle background and animates switches between its ground and sky layers. Init must
 * run first: it sets m_btl, reads the battle and background table rows, and starts the BGM. Create
 * then instantiates the sky, middle, ground and flash prefabs under the stage world, and caches
 * one fog/bloom/vignetting set per layer in m_envArray. RevolutionAnim is a per-frame state
 * machine driven by _eStageChg, _fStageChgTime and _fStageFogRatio: it fades one layer out through
 * the middle layer, swaps the fog colour, then fades the other layer in. btlMapFlash parents the
 * flash object to the motion camera once that camera exists, and exposes active and alpha setters.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// マップ.
/// </summary>
public class btlMap
{
    /// <summary>
    /// 環境を設定するステートを管理する
    /// </summary>
    public enum eSTAGE_CHANGE_STATE
    {
        /// <summary>
        /// RevolutionAnim advances the state with +1, so each run must stay contiguous and in this
        /// order: GS fades ground out, holds on the middle layer, then fades sky in; SG does the
        /// reverse. GS_SkY and SG_GRND are end states that RevolutionAnim never handles.
        /// </summary>
        STAGE_CHANGE_NONE = 0,
        STAGE_CHANGE_STATE_GS_WAIT,
        STAGE_CHANGE_STATE_GS_GRND_MID,
        STAGE_CHANGE_STATE_GS_MID,
        STAGE_CHANGE_STATE_GS_MID_SKY,
        STAGE_CHANGE_STATE_GS_SkY,
        STAGE_CHANGE_STATE_SG_WAIT,
        STAGE_CHANGE_STATE_SG_SKY_MID,
        STAGE_CHANGE_STATE_SG_MID,
        STAGE_CHANGE_STATE_SG_MDI_GRND,
        STAGE_CHANGE_STATE_SG_GRND
    }
    /// BGM ID.

    public int BgmId { get; private set; }

    /// <summary>
    /// Fieldエフェクト設定情報.
    /// </summary>
    private enum ENV_TYPE
    {
        /// <summary>
        /// GROUND and SKY index m_envArray, and MAX sizes it.
        /// </summary>
        GROUND,         //地上
        SKY,            //空中
        MAX,
    }
    /// <summary>
    /// Holds one row from each of the fog, bloom and vignetting tables for a single layer; Create
    /// fills one per ENV_TYPE.
    /// </summary>
    private class Env
    {
        public Table.FogTable.Param fog;
        public Table.BloomTable.Param bloom;
        public Table.VignettingTable.Param vignet;
    }
    /// バトルメイン

    private battleMain m_btl;

    /// マップフラッシュマネージャ
    public btlMapFlash MapFlash { get; private set; }
    
    /// 空
    private GameObject m_goSky;

    /// 地上界
    private GameObject m_goGround;

    /// ステージ切り替え演出中間域
    private GameObject m_goMid;

    /// マップフラッシュ
    private GameObject m_goMapFlash;

    /// ステージ切り替え演出ステート
    eSTAGE_CHANGE_STATE _eStageChg = eSTAGE_CHANGE_STATE.STAGE_CHANGE_NONE;

    /// <summary>
    /// The slots stay null until Create fills them, so InitEnv or SetEnvParam called earlier would
    /// throw.
    /// </summary>
    private Env[] m_envArray = new Env[(int)ENV_TYPE.MAX];

    /// <summary>
    /// Seconds left or elapsed in the current fade state; the fade states also use it as layer
    /// alpha, computed as time / 0.5.
    /// </summary>
    private float _fStageChgTime = 0.0f;
    /// <summary>
    /// Environment strength passed to SetEnvParam: 1 is the full table values and 0 is the weakest.
    /// </summary>
    private float _fStageFogRatio = 0.0f;

    /// <summary>
    /// 初期化.
    /// </summary>
    public void Init()
    {
        // m_btl is assigned only here, so Create and every other method needs Init to have run
        // first.
        m_btl = battleMain.GetInstance();

        _eStageChg = eSTAGE_CHANGE_STATE.STAGE_CHANGE_NONE;
        _fStageChgTime = 0.0f;
        _fStageFogRatio = 0.0f;

        // バトルの場所情報取得
        Table.BattleTable.Param battleParam = bsSingleton<gdTable>.Instance.Battle.Item(gdUserData.Battle.BattleId);
        // On a missing row the method logs and returns before BgmId is set, so no BGM is started.
        if (battleParam == null)
        {
            Debug.LogError(string.Empty);
            return;
        }

        Table.BattleBackGroundTable.Param bgParam = bsSingleton<gdTable>.Instance.BattleBackGround.Item(battleParam.battle_bg_id);
        if (bgParam == null)
        {
            Debug.LogError(string.Empty);
            return;
        }
        BgmId = bgParam.bgm_id;//BGM設定

        // GvE battles replace the table BGM with the GvE intro track; 2.0f is passed as the fade
        // argument.
        if (gdUserData.Battle.Mode == gdUserBattle.MODE.GvE)
        {
			BgmId = Table.eSoundBGMTable.GVE_BATTLE_INTRO;
        }
        bsSingleton<bsAudioManager>.Instance.BGM_LoadPlayFade(BgmId, 2.0f, false);
    }

    /// <summary>
    /// Loading does nothing, and IsLoadEnd reports completion at once, so a caller polling it
    /// continues on its first check.
    /// </summary>
    public void LoadResorce()
    {
    }

    public bool IsLoadEnd()
    {
        return true;
    }
    
    /// <summary>
    /// 生成.
    /// </summary>
    public void Create()
    {
        //生成
        GameObject goParent = m_btl.ProgStage.GoWorld;
        // Each prefab comes from the resource manager; the instantiated copies of sky, middle and
        // ground are parented under GoWorld.
        GameObject goSky, goMid, goGround;
        GameObject goMapFlash;

        goSky = m_btl.ResManager.GetMapPrefab(btlResourceManager.MAP_RES.SKY);
        goMid = m_btl.ResManager.GetMapPrefab(btlResourceManager.MAP_RES.MID);
        goGround = m_btl.ResManager.GetMapPrefab(btlResourceManager.MAP_RES.GROUND);

        goMapFlash = m_btl.ResManager.GetBattleMapFlashPrefab();

        m_goSky = GameObject.Instantiate(goSky);
        m_goSky.transform.parent = goParent.transform;

        m_goMid = GameObject.Instantiate(goMid);
        m_goMid.transform.parent = goParent.transform;

        m_goGround = GameObject.Instantiate(goGround);
        m_goGround.transform.parent = goParent.transform;

        m_goMapFlash = GameObject.Instantiate(goMapFlash);
        // The flash copy is not parented here; btlMapFlash.Update attaches it to the camera later.
        m_goMapFlash.AddComponent<btlMapFlash>();
        MapFlash = m_goMapFlash.GetComponent<btlMapFlash>();

        //半透明でいろいろ見えないようにしておく
        for (int i = 0; i < 10; i++)
        {
            // Walks the groups sort_00 to sort_09 and stops at the first missing index, so groups
            // must be numbered with no gaps. Each child must have a Renderer, and
            // Renderer.material gives each renderer its own material instance.
            GameObject goSortParent;
            goSortParent = m_goSky.FindInChildren("sort_0" + i.ToString());
            if (goSortParent == null)
            {
                break;
            }
            foreach (Transform trans_inner in goSortParent.transform)
            {
                Color colWk = trans_inner.GetComponent<Renderer>().material.color;
                colWk.a = 0.0f;
                trans_inner.GetComponent<Renderer>().material.color = colWk;
            }
        }
        
        // Only the ground layer is visible after creation.
        m_goSky.SetActive(false);
        m_goMid.SetActive(false);

        //環境オブジェ

        // バトルの場所情報取得
        Table.BattleTable.Param battleParam = bsSingleton<gdTable>.Instance.Battle.Item(gdUserData.Battle.BattleId);
        // If this lookup fails, the objects already exist but m_envArray stays empty.
        if (battleParam == null)
        {
            Debug.LogError(string.Empty);
            return;
        }

        Table.BattleBackGroundTable.Param bgParam = bsSingleton<gdTable>.Instance.BattleBackGround.Item(battleParam.battle_bg_id);
        if (bgParam == null)
        {
            Debug.LogError(string.Empty);
            return;
        }

        //地の環境設定
        Env envParam = new Env();
        // The ground environment reads the *_g columns and the sky environment reads the *_s
        // columns.
        envParam.fog = bsSingleton<gdTable>.Instance.Fog.Item(bgParam.fog_g);
        envParam.bloom = bsSingleton<gdTable>.Instance.Bloom.Item(bgParam.bloom_g);
        envParam.vignet = bsSingleton<gdTable>.Instance.Vignetting.Item(bgParam.vignetting_g);
        m_envArray[(int)ENV_TYPE.GROUND] = envParam;


        //空の環境設定
        envParam = new Env();
        envParam.fog = bsSingleton<gdTable>.Instance.Fog.Item(bgParam.fog_s);
        envParam.bloom = bsSingleton<gdTable>.Instance.Bloom.Item(bgParam.bloom_s);
        envParam.vignet = bsSingleton<gdTable>.Instance.Vignetting.Item(bgParam.vignetting_s);
        m_envArray[(int)ENV_TYPE.SKY] = envParam;

        // Applies the ground environment at full strength (ratio 1).
        InitEnv(ENV_TYPE.GROUND);
    }

    /// <summary>
    /// Nothing is released here, including the instantiated copies.
    /// </summary>
    public void Destroy()
    {
    }

    public void StageFieldInit()
    {
        // Pass i = 0 handles the sky with clip prefix "s" and alpha 0, then deactivates it; pass i
        // = 1 handles the ground with prefix "g" and alpha 1. The result is a ground-only view.
        for (int i = 0; i < 2; i++)
        {
            string strCond;
            GameObject goStage;
            if (i == 0)
            {
                strCond = "s";
                goStage = m_goSky;
            }
            else
            {
                strCond = "g";
                goStage = m_goGround;
            }
            Animation animWk;

            goStage.SetActive(true);
            SetTweenAlphaEnable(goStage, true);
            animWk = goStage.GetComponent<Animation>();
            // Setting the time to the clip length before Play shows the last frame of warp_down.
            animWk[strCond + "_warp_down"].time = animWk[strCond + "_warp_down"].length;
            animWk.Play(strCond + "_warp_down", PlayMode.StopAll);

            for (int k = 0; k < 10; k++)
            {
                GameObject goSortParent;
                goSortParent = goStage.FindInChildren("sort_0" + k.ToString());
                if (goSortParent == null)
                {
                    break;
                }
                foreach (Transform trans_inner in goSortParent.transform)
                {
                    Color colWk = trans_inner.GetComponent<Renderer>().material.color;
                    colWk.a = (float)i;
                    trans_inner.GetComponent<Renderer>().material.color = colWk;
                }
            }
            if (i == 0)
            {
                goStage.SetActive(false);
            }
        }
        InitEnv(ENV_TYPE.GROUND);
    }

    /// <summary>
    /// 色設定.
    /// </summary>
    /// <param name="fRat">色の割合.</param>
    private void SetMatColor(float fRat, bool isRevolution)
    {

        // isRevolution selects the sky layer, otherwise the ground layer. Only RGB is written, so
        // alpha is left as it is.
        GameObject go = isRevolution ? m_goSky : m_goGround;
        for (int i = 0; i < 10; i++)
        {
            GameObject goSortParent;
            goSortParent = go.FindInChildren("sort_0" + i.ToString());
            if (goSortParent == null)
            {
                break;
            }
            foreach (Transform trans_inner in goSortParent.transform)
            {
                Color colWk = trans_inner.GetComponent<Renderer>().material.color;
                colWk.r = fRat;
                colWk.g = fRat;
                colWk.b = fRat;
                trans_inner.GetComponent<Renderer>().material.color = colWk;
            }
        }
    }

    /// <summary>
    /// エフェクト初期化.
    /// </summary>
    private void InitEnv(ENV_TYPE eEnvType)
    {
        // Applies the layer at full strength and switches global fog on.
        SetEnvParam(eEnvType, 1.0f);
        SetFogColor(eEnvType);
        RenderSettings.fog = true;
    }

    /// エフェクト設定.
    private void SetEnvParam(ENV_TYPE eEnvType, float fRatio)
    {
        Env envParam = m_envArray[(int)eEnvType];
        SetFogParam(eEnvType, fRatio);
        // Bloom and vignetting are scaled by the same ratio as the fog.
        m_btl.BattleCamera.SetBloomParam(envParam.bloom, fRatio);
        m_btl.BattleCamera.SetVignettingParam(envParam.vignet, fRatio);
    }

    /// FOG色設定.
    private void SetFogColor(ENV_TYPE eEnvType)
    {
        Env envParam = m_envArray[(int)eEnvType];
        // The table stores colour channels as 0–255, so each is divided by 255.
        RenderSettings.fogColor = new Color(envParam.fog.r / 255.0f, envParam.fog.g / 255.0f, envParam.fog.b / 255.0f, 1.0f);
    }

    /// FOGのパラメータ設定.
    private void SetFogParam(ENV_TYPE eEnvType, float fRatio)
    {
        Env envParam = m_envArray[(int)eEnvType];

        // Table distances are scaled by 0.01 and density by 0.001; for example, a density of 20 at
        // ratio 0.5 gives 0.01.
        float fNearFarWk = 0.01f;
        float fDensyWk = 0.001f;
        // The table's integer mode is cast directly to Unity's FogMode. Only ExponentialSquared
        // uses density; every other mode sets start and end distances.
        RenderSettings.fogMode = (FogMode)(int)(envParam.fog.mode);

        if (RenderSettings.fogMode == FogMode.ExponentialSquared)
        {
            RenderSettings.fogDensity = envParam.fog.density * fDensyWk * fRatio;    
        } else 
        {
            RenderSettings.fogStartDistance = envParam.fog.near * fNearFarWk;

            float fFar;
            float fNear;
            fFar = envParam.fog.far * fNearFarWk;
            fNear = envParam.fog.near * fNearFarWk;

            float fDiff;
            // fDiff is 11 − 10 × ratio, which is 1 at ratio 1 and 11 at ratio 0. For example, with
            // far = 5000 the end distance is 50 at ratio 1 and 300 at ratio 0.5, so the fog thins
            // as the ratio falls. The start distance does not depend on the ratio.
            fDiff = 11.0f - fRatio * 10.0f;
            RenderSettings.fogEndDistance = fFar * fDiff;
        }
    }

    /// <summary>
    /// 階層変更アニメーション.
    /// bool bInit:初回だけtrue
    /// </summary>
    public bool RevolutionAnim(bool bInit, bool isRevolution)
    {
        // Call once with bInit true, then once per frame with false until it returns true. The
        // init call only sets the start state, plays a sound, and resets the timer to 0 and the
        // ratio to 1.
        bool bEnd = false;
        if (bInit == true)
        {
            if (isRevolution == true)
            {
                _eStageChg = eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_SG_WAIT;
            }
            else
            {
                _eStageChg = eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_GS_WAIT;
            }

            //地上/空は画面が見えなくなるまでFADE
            bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_041);
            
            _fStageChgTime = 0.0f;
            _fStageFogRatio = 1.0f;
        }
        else if (_eStageChg == eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_GS_WAIT || _eStageChg == eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_SG_WAIT)
        {
            // The timer is 0 coming out of init, so the first later frame takes it below 0 and the
            // switch happens immediately.
            _fStageChgTime -= Time.deltaTime;
            bool bStageChg = false;
            if (_fStageChgTime < 0.0f)
            {
                _fStageChgTime = 0.0f;
                bStageChg = true;
            }

            if (bStageChg == true)
            {

				// Shows the middle layer and both end layers, plays the down clips when
				// isRevolution is true and the up clips otherwise, and disables TweenAlpha while
				// the fades write alpha here.
				m_goMid.SetActive(true);

                if (isRevolution == true)
                {
                    Animation animWk;
                    m_goGround.SetActive(true);
                    animWk = m_goGround.GetComponent<Animation>();
                    animWk.Play("g_warp_down", PlayMode.StopAll);
                    SetTweenAlphaEnable(m_goGround, false);

                    m_goSky.SetActive(true);
                    animWk = m_goSky.GetComponent<Animation>();
                    animWk.Play("s_warp_down", PlayMode.StopAll);
                    SetTweenAlphaEnable(m_goSky, false);
                }
                else
                {
                    Animation animWk;

                    m_goGround.SetActive(true);
                    animWk = m_goGround.GetComponent<Animation>();
                    animWk.Play("g_warp_up", PlayMode.StopAll);
                    SetTweenAlphaEnable(m_goGround, false);

                    m_goSky.SetActive(true);
                    animWk = m_goSky.GetComponent<Animation>();
                    animWk.Play("s_warp_up", PlayMode.StopAll);
                    SetTweenAlphaEnable(m_goSky, false);

                }

                //カメラモーション
				m_btl.BattleCamera.PlayRootCameraMotion("Grp_mov001");

                bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_081);

                // A GS switch keeps the revolution loop. An SG switch uses the last-battle intro
                // when both final-battle flags are set, and otherwise the map BGM. The BGM only
                // changes in PvE mode.
                int nBgmId = Table.eSoundBGMTable.REVOLUTION_LOOP;
                if (_eStageChg == eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_GS_WAIT)
                {
                }
                else
                {
                    // ラスボス専用曲
					if (m_btl.ProgStage.IsBattleFinal == true && m_btl.ProgStage.IsBossMission)
						{
							nBgmId = Table.eSoundBGMTable.LAST_BATTLE_INTRO;
						}
						else
						{	
							//バトル環境BGM変更
							nBgmId = BgmId;
						}
					}
					
					if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE) 
					{
						bsSingleton<bsAudioManager>.Instance.BGM_LoadPlayFade(nBgmId, 1.0f, false);
					}

                // Starts the 0.5 s fade-out and moves to GRND_MID or SKY_MID.
                _fStageChgTime = 0.5f;
                _eStageChg = _eStageChg + 1;
            }
        }
        else if (_eStageChg == eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_GS_GRND_MID || _eStageChg == eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_SG_SKY_MID)
        {
            _fStageChgTime -= Time.deltaTime;
            bool bStageChg = false;
            if (_fStageChgTime < 0.0f)
            {
                _fStageChgTime = 0.0f;
                bStageChg = true;
            }

            // The ratio is reduced twice per frame, so it falls from 1 to 0 in 0.5 s, matching the
            // timer.
            _fStageFogRatio -= Time.deltaTime;

            _fStageFogRatio -= Time.deltaTime;
            if (_fStageFogRatio < 0.0f)
            {
                _fStageFogRatio = 0.0f;
            }

            // Ground-to-sky fades out the ground environment; sky-to-ground fades out the sky
            // environment.
            ENV_TYPE eEnv = ENV_TYPE.GROUND;
            if (_eStageChg == eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_SG_SKY_MID)
            {
                eEnv = ENV_TYPE.SKY;
            }
            SetEnvParam(eEnv, _fStageFogRatio);   


            GameObject go;
            if (_eStageChg == eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_GS_GRND_MID)
            {
                //地上:空明るい,空暗い
                go = m_goGround;
            }
            else
            {
                //空小さい

                go = m_goSky;
            }

            for (int i = 0; i < 10; i++)
            {
                GameObject goSortParent;
                goSortParent = go.FindInChildren("sort_0" + i.ToString());
                if (goSortParent == null)
                {
                    break;
                }
                foreach (Transform trans_inner in goSortParent.transform)
                {
                    Color colWk = trans_inner.GetComponent<Renderer>().material.color;
                    // Alpha follows the timer: 0.5 s gives 1, 0.25 s gives 0.5, and 0 gives 0.
                    float fCol = (_fStageChgTime * 1.0f) / 0.5f;
                    colWk.a = fCol;
                    trans_inner.GetComponent<Renderer>().material.color = colWk;
                }
            }
            // When the fade-out ends, alpha is 0, TweenAlpha is re-enabled and the faded layer is
            // deactivated.
            if (bStageChg == true)
            {
                SetTweenAlphaEnable(go, true);
                go.SetActive(false);

                _fStageChgTime = 0.5f;
                _eStageChg = _eStageChg + 1;
            }
        }
        else if (_eStageChg == eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_GS_MID || _eStageChg == eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_SG_MID)
        {
            // Holds for 0.5 s on the middle layer and does not reapply the environment. When the
            // hold ends it switches the fog colour to the destination: SKY for GS, GROUND for SG.
            _fStageChgTime -= Time.deltaTime;
            if (_fStageChgTime < 0.0f)
            {
                _fStageChgTime = 0.0f;
                _fStageFogRatio = 0.0f;
                ENV_TYPE eEnv = ENV_TYPE.GROUND;
                if (_eStageChg == eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_GS_MID)
                {
                    eEnv = ENV_TYPE.SKY;
                }
                SetFogColor(eEnv);

                _eStageChg = _eStageChg + 1;
            }
        }
        else if (_eStageChg == eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_GS_MID_SKY || _eStageChg == eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_SG_MDI_GRND)
        {
            // The timer counts up from the 0 left by the hold and stops at 0.5, which ends the
            // sequence.
            _fStageChgTime += Time.deltaTime;
            if (_fStageChgTime > 0.5f)
            {
                _fStageChgTime = 0.5f;
                bEnd = true;
            }

            // Rising twice per frame, the ratio goes from 0 to 1 in 0.5 s, in step with the timer.
            _fStageFogRatio += Time.deltaTime;

            _fStageFogRatio += Time.deltaTime;
            if (_fStageFogRatio > 1.0f)
            {
                _fStageFogRatio = 1.0f;
            }

            ENV_TYPE eEnv = ENV_TYPE.GROUND;
            if (_eStageChg == eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_GS_MID_SKY)
            {
                eEnv = ENV_TYPE.SKY;
            }
            SetEnvParam(eEnv, _fStageFogRatio);
            
            GameObject go;
            if (_eStageChg == eSTAGE_CHANGE_STATE.STAGE_CHANGE_STATE_GS_MID_SKY)
            {
                //空小さい
                go = m_goSky;
            }
            else
            {
                //地上:空明るい,空暗い
                go = m_goGround;
            }
            
            for (int i = 0; i < 10; i++)
            {
                GameObject goSortParent;
                goSortParent = go.FindInChildren("sort_0" + i.ToString());
                if (goSortParent == null)
                {
                    break;
                }

                foreach (Transform trans_inner in goSortParent.transform)
                 {
                    Color colWk = trans_inner.GetComponent<Renderer>().material.color;
                    // The destination layer's alpha rises from 0 to 1 as the timer reaches 0.5.
                    float fCol = (_fStageChgTime * 1.0f) / 0.5f;
                    colWk.a = fCol;
                    trans_inner.GetComponent<Renderer>().material.color = colWk;
                }
            }

            // Hides the middle layer and moves to the end state. Later calls match no branch and
            // return false.
            if (bEnd == true)
            {
                SetTweenAlphaEnable(go, true);
                m_goMid.SetActive(false);

                _eStageChg = _eStageChg + 1;
            }
        }
        return bEnd;
    }
    
    /// <summary>
    /// Children without a TweenAlpha are skipped; group lookup follows the same gap-free sort_0N
    /// rule as elsewhere.
    /// </summary>
    private void SetTweenAlphaEnable(GameObject go, bool isEnable)
    {
        for (int i = 0; i < 10; i++)
        {
            GameObject goSortParent;
            goSortParent = go.FindInChildren("sort_0" + i.ToString());
            if (goSortParent == null)
            {
                break;
            }

            foreach (Transform trans_inner in goSortParent.transform)
            {
                TweenAlpha tweenAlpha;
                tweenAlpha = trans_inner.GetComponent<TweenAlpha>();
                if (tweenAlpha == null)
                {
                    continue;
                }
                tweenAlpha.enabled = isEnable;
            }
        }
    }
    
    /// スキル発動カットイン.
    public IEnumerator PlayDeckSkillColorAnim()
    {
        // Suspends the coroutine before the first colour write.
        yield return new WaitForSeconds(0.0f);
        
        //白くする演出
        float fStageChgTime = 0.5f;
        // The layer is chosen once, so a revolution during the effect does not change which layer
        // is tinted.
        bool isRevolution = m_btl.GetCardCtrl().IsRevolution();

        while (true)
        {
            fStageChgTime -= Time.deltaTime;
            bool bEnd = false;
            if (fStageChgTime < 0.0f)
            {
                fStageChgTime = 0.0f;
                bEnd = true;
            }
            
            float fRat;
            fRat = 0.325f;
            // The tint goes from 1.0 at 0.5 s to 0.325 at 0; for example, 0.25 s gives 0.6625.
            fRat = fRat + ((fStageChgTime * 1.0f) / 0.5f) * 0.675f;
            
            SetMatColor(fRat, isRevolution);
            
            if (bEnd == true)
            {
				
				break;
            }
            
            yield return null;
        }

		// Plays once the first ramp reaches 0.325, followed by a 4 s hold.
		bsSingleton<bsAudioManager>.Instance.SE_Play(Table.eSoundSETable.SE_012);

        //表示時間
		yield return new WaitForSeconds(4.0f);

       //暗くする演出
        fStageChgTime = 0.5f;
        
        while (true)
        {
            fStageChgTime -= Time.deltaTime;
            bool bEnd = false;
            if (fStageChgTime < 0.0f)
            {
                fStageChgTime = 0.0f;
                bEnd = true;
            }

            float fRat;
            fRat = 1.0f;
            // The tint goes back from 0.325 at 0.5 s to 1.0 at 0, restoring the original
            // brightness.
            fRat = fRat - ((fStageChgTime * 1.0f) / 0.5f) * 0.675f;
            
            
            SetMatColor(fRat, isRevolution);
            
            if (bEnd == true)
            {
                break;
            }
            yield return null;
        }

   } 
}

/// <summary>
/// Btl map flash.
/// </summary>
public class btlMapFlash : MonoBehaviour
{

    /// Btl.
    private battleMain m_btl;

    /// True:セット完了.
    private bool m_isSetParetn;

    /// Renderer.
	private Renderer m_renderer;
	
	// Use this for initialization
	void Start ()
    {
       // Makes the material white and fully transparent, then deactivates the object, so Update
       // only runs after SetActive(true).
       m_btl = battleMain.Instance;

       m_isSetParetn = false;

       //色
		m_renderer = this.gameObject.GetComponent<Renderer>();
		
		if (m_renderer != null)
		{
            Color colorWk = new Color(1.0f, 1.0f, 1.0f, 0.0f);
            m_renderer.material.color = colorWk;
        }

        this.gameObject.SetActive(false);
    }

	
    /// 更新.
	void Update ()
    {
        // Parents only once, and only when the battle, its camera and the motion camera all exist.
        // The object is placed 5 units along the camera's local z and scaled 10 by 10 in x and y.
        if (m_isSetParetn == false)
        {
			if (m_btl != null && m_btl.BattleCamera != null && m_btl.BattleCamera.MotionCamera != null)
			{
	            //パーツ
                this.gameObject.transform.parent = m_btl.BattleCamera.MotionCamera.transform;
                this.gameObject.transform.localPosition = new Vector3(0.0f, 0.0f, 5.0f);
	            this.gameObject.transform.localRotation = Quaternion.identity;
	            transform.localScale = new Vector3(10.0f, 10.0f, 1.0f);
	           
	            m_isSetParetn = true;
			}
        }
	}

    /// アクティブ切り替え.
    public void SetActive(bool active)
    {
        // Calls GameObject.SetActive only when the requested state differs from the current one.
        if (this.gameObject.activeSelf != active)
        {
			this.gameObject.SetActive(active);
		}
    }

    /// アルファ値変更.
    public void SetAlpha(float alpha)
    {
		// With no Renderer the call is ignored; otherwise RGB is kept and only alpha is replaced.
		if (m_renderer == null)
		{
            return;
        }
        Color colorWk = m_renderer.material.color;
        m_renderer.material.color = new Color(colorWk.r, colorWk.g, colorWk.b, alpha);
    }
}

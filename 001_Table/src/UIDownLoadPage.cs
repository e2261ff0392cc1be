/*
 * A download page fetches the asset bundle manifest for DownloadGroup and downloads the bundles
 * not yet stored locally, showing a progress bar and a web view meanwhile. It then routes the
 * player to battle, tutorial or home. OnStart requires ViewId and starts MainRoutine, which runs
 * UpdateResourceList, Init, ResourceDownload and, only without a download error, the audio reload
 * and RestoreBattle. RestoreBattle may switch DownloadGroup from the first to the second group and
 * run MainRoutine again, so a first download runs the whole sequence twice. The download loop
 * writes progressNum and progressMax, and OnUpdate draws them while doProgress is set.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class UIDownLoadPage : UIBase {
    /// <summary>
    /// This is read by every download step; RestoreBattle changes it from the first group to the
    /// second before running MainRoutine again.
    /// </summary>
    public int DownloadGroup { get; set; }

    public int ViewId {
        get {
            return viewid;
        }
        set {
            viewid = value;
        }
    }

    /// <summary>
    /// It starts at NULL, so the first call to Init with a real id always proceeds.
    /// </summary>
    private int _displayWebViewId = Table.eWebViewTable.NULL;

    // 表示するビューのID
    protected int viewid;
    private WebViewObject webViewObject;
    private BoxCollider col;
    private UISlider slider;
    private UILabel       progress;
    private int progressNum;
    private int progressMax;
    private bool doProgress = false;
    /// <summary>
    /// Set only inside the battle commit callback, and reset at the start of each RestoreBattle.
    /// </summary>
    private bool _isBattleStartCommitSuccess = false;
    // ダウンロードエラーの検出
    private bool _isDownloadError = false;

    protected override List<Data> GetInitialData()
    {
        List<UIComponentBase.Data> initial = new List<UIComponentBase.Data>();

        // webViewObject and col sit on the same child, so the collider's box defines the screen
        // area Init gives the web view.
        initial.Add(new Data("web_view_TIPS/webview", "webViewObject", typeof(WebViewObject), Data.Mode.Add,false));
        initial.Add(new Data("web_view_TIPS/webview", "col", typeof(BoxCollider), Data.Mode.Get, false));
        initial.Add(new Data("ProgressBar/Bar_anim/Slider", "slider", typeof(UISlider), Data.Mode.Get, false));
        initial.Add(new Data("ProgressBar/Label", "progress", typeof(UILabel), Data.Mode.Get, false));

        return initial;
    }

    protected override void OnAwake() {
    }

    protected override void OnStart()
    {
        // When ViewId is unset, nothing starts: no download, no web view, and the progress labels
        // keep their prefab text.
        if (ViewId == Table.eViewSettingsTable.NULL) {
            //ViewId未設定
            NativeLog.nPrintW("ViewId is not set. Set the ViewId");
            return;
        }

        // Placeholder shown until ResourceDownload sets progressMax and progress updates begin.
        progress.text = "--- / ---";
        slider.value = 0;

        StartCoroutine(MainRoutine());
    }

    protected override void OnUpdate() {
        if (doProgress) {
            ProgressUpDate();
        }
    }

    protected void OnDestroy() {
        // 画面遷移の時にWebView上に描画されないよう閉じる
        if (webViewObject != null) {
            // The native web view would otherwise stay drawn over whatever screen comes next.
            webViewObject.SetVisibility(false);
        }
    }

    private void Init(int index) {
        // MainRoutine calls Init with the same id on its second pass, so this guard keeps the
        // already loaded page instead of reloading it.
        if (_displayWebViewId == index) {
            return;
        }
        _displayWebViewId = index;
        // CreateArea must run first: GetArea returns an all-zero rect when the goLT and goRB
        // markers it reads are missing.
        CreateArea(col.gameObject);
        Rect area = GetArea(col.gameObject);
        string url = cmnUtilities.GetWebViewUrl(index);
        webViewObject.Init( 
            (msg) => {
                NativeLog.nPrintI(msg);
            });
        webViewObject.LoadURL(url);
        //座標系が異なるので下記の用に変更
        webViewObject.SetMargins((int)area.x, (int)(Screen.height - area.y), (int)(Screen.width - area.width), (int)area.height);
        webViewObject.SetVisibility(true);
    }

    public bool CreateArea(GameObject go) {
        if (null == go)
            return false;
        GameObject camera2DObject = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
        Camera      camera2D = camera2DObject.GetComponent<Camera>();

        if (null == camera2D) {
            return false;
        }
        var collider = go.GetComponent<BoxCollider>();
        if (null == collider) {
            return false;
        }

        // Existing markers are reused, so repeated calls move them instead of creating duplicates.
        GameObject goLT = bsExtensionGameObject.FindInChildren(go, "goLT");
        if (null == goLT) {
            goLT = new GameObject("goLT");
        }
        goLT.transform.parent = go.transform;
        goLT.transform.localScale = Vector3.one;

        // The markers sit on the collider's corners in local space. For size (800,600) and center
        // (0,50), LT is (-400,350) and RB is (400,-250).
        goLT.transform.localPosition = new Vector3(-collider.size.x / 2 + collider.center.x, collider.size.y / 2 + collider.center.y, 0.0f);
        GameObject goRB = bsExtensionGameObject.FindInChildren(go, "goRB");
        if (null == goRB) {
            goRB = new GameObject("goRB");
        }
        goRB.transform.parent = go.transform;
        goRB.transform.localScale = Vector3.one;
        goRB.transform.localPosition = new Vector3(collider.size.x / 2 + collider.center.x, -collider.size.y / 2 + collider.center.y, 0.0f);
        Vector3 posLT =  camera2D.WorldToScreenPoint(goLT.transform.position);
        Vector3 posRB =  camera2D.WorldToScreenPoint(goRB.transform.position);
        return true;
    }

    public Rect GetArea(GameObject go) {

        // Any missing camera or marker returns this all-zero rect.
        Rect rect = new Rect(0.0f, 0.0f, 0.0f, 0.0f);

        if (null == go)
            return rect;
        GameObject camera2DObject = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
        Camera camera2D = camera2DObject.GetComponent<Camera>();
        if (null == camera2D) {
            return rect;
        }
        GameObject goLT = bsExtensionGameObject.FindInChildren(go, "goLT");
        if (null == goLT) {
            return rect;
        }
        GameObject goRB = bsExtensionGameObject.FindInChildren(go, "goRB");
        if (null == goRB) {
            return rect;
        }
        Vector3 posLT = camera2D.WorldToScreenPoint(goLT.transform.position);
        Vector3 posRB = camera2D.WorldToScreenPoint(goRB.transform.position);
        // Rect.Set takes x, y, width and height, so width and height here carry the right-bottom
        // screen point, not a size.
        rect.Set(posLT.x, posLT.y, posRB.x, posRB.y);

        return rect;
    }

    // プログレス更新
    private void ProgressUpDate() {

        // プログレス更新
        if (progressNum >= progressMax) {
            // Once the count reaches the maximum, updates stop and the count is pinned to the
            // maximum.
            doProgress = false;
            progressNum = progressMax;
        }

        // With 3 of 12 bundles done, the slider shows 0.25 and the label reads "3/12".
        slider.value = Mathf.Clamp01((float)progressNum / progressMax);

        progress.text = progressNum.ToString() + "/" + progressMax.ToString();
    }

    /// <summary>
    /// アセットバンドルの更新
    /// </summary>
    private IEnumerator UpdateResourceList()
    {
        NativeLog.nPrintI("<color=red> UpdateResourceList Start </color>");

        // マニフェスト(アセットリスト)の取得
        byte[] manifestBin = null;
        // The callback decodes the base64 asset list. If decoding throws, it sets the
        // RequestFailed result code and returns false, and manifestBin stays null.
        yield return StartCoroutine(new netSeqResourceList((bsNetReqResourceList.Result res) => {

            try {
                manifestBin = bsBase64.Decode(res.data.asset_list);
            } catch (System.Exception) {
                res.header.result_code = cmnResultCode.GetCode(Table.eResponseCodeTable.RequestFailed);
                return false;
            }

            return true;
        }, DownloadGroup));

        AssetBundleCreateRequest request = AssetBundle.LoadFromMemoryAsync(manifestBin);
        yield return request;
        AssetBundle manifest = request.assetBundle;
        // A null manifest ends this step without initializing bsAssetBundle for the group.
        if (manifest == null)
            yield break;

        // Unload(false) releases the bundle but keeps the AssetBundleManifest just loaded from it,
        // which Initialize now holds.
        bsSingleton<bsAssetBundle>.Instance.Initialize(DownloadGroup, manifest.LoadAsset<AssetBundleManifest>(bsAssetBundle.MANIFEST_ASSET_NAME));
        manifest.Unload(false);


        NativeLog.nPrintI("<color=red> UpdateResourceList End </color>");


        yield return null;
    }

    /// <summary>
    /// リソースダウンロード
    /// </summary>
    /// <returns></returns>
    private IEnumerator ResourceDownload() {

        NativeLog.nPrintI("<color=blue> ResourceDownload Start</color>");
        // The bundles missing locally are listed before cleanup, and their count becomes the
        // progress maximum.
        System.Collections.Generic.IEnumerable<string> targetBundles = bsSingleton<bsAssetBundle>.Instance.GetAssetBundleNamesNotExistLocal(DownloadGroup);
        progressMax = targetBundles.Count();

        // Earlier pending tasks are cancelled before the new download request is queued.
        bsSingleton<bsAssetBundle>.Instance.CancelTasks();
        progress.text = "ダウンロード準備中...";

        float t = Time.realtimeSinceStartup;
        yield return StartCoroutine(bsSingleton<bsAssetBundle>.Instance.CleanupLocal(DownloadGroup));
        NativeLog.nPrintI("<color=blue> CleanupLocal [" + (Time.realtimeSinceStartup - t) + "s]</color>");

        // From here on, OnUpdate redraws the bar every frame.
        doProgress = true;

        int startCount = bsSingleton<bsAssetBundle>.Instance.TaskNums;
        bsSingleton<bsAssetBundle>.Instance.RequestTaskDownloadToLocal(DownloadGroup, targetBundles);
        while (bsSingleton<bsAssetBundle>.Instance.TaskNums > 0) {
            // Progress is derived from the remaining tasks: with 12 bundles and 5 tasks left,
            // progressNum is 7. The loop polls once per frame until the queue is empty.
            progressNum = progressMax - bsSingleton<bsAssetBundle>.Instance.TaskNums;
            yield return null;
        }

        NativeLog.nPrintI("<color=blue> ResourceDownload End</color>");


        // タスクでエラーが起きてないかチェック
        if (bsSingleton<bsAssetBundle>.Instance.TaskErrors.Count > 0)
        {
            // ダウンロード失敗時の処理
            _isDownloadError = true;

            // The web view is hidden so it does not cover the failure dialog.
            if (webViewObject != null)
            {
                webViewObject.SetVisibility(false);
            }

            // ダイアログを出して正しい手続きを教える
            UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();
            // The dialog text is formatted with the WWWError result code and the user's friend
            // code.
            replace.SetFormatParams(new List<string>() {
                                    cmnResultCode.GetCode(Table.eResponseCodeTable.WWWError),
                                    gdUserData.General.FriendCode.ToString() });

            // Only the first button slot has a handler, and it returns to the title screen.
            UIDialogHolder.DialogCallback callback = new UIDialogHolder.DialogCallback(
                // ButtonCtrl::L                    
                (UIDialog.ButtonIdx idx) =>
                {
                    // タイトル画面へ移動
                    Title();
                },
                (UIDialog.OnTapButton)null,
                (UIDialog.OnTapButton)null

                );

            UIDialogHolder.Open(Table.eDialogDataTable.DOWNLOAD_FAILED, replace, callback, 252);
        }

        yield break;
    }

    private IEnumerator RestoreBattle()
    {
        // 復帰バトルあり？
        bsSingleton<btlSaveLoad>.Instance.Restore();
        // The flag is reset on every pass, because RestoreBattle can run once per MainRoutine
        // pass.
        _isBattleStartCommitSuccess = false;
        if (bsSingleton<btlSaveLoad>.Instance.IsRestore)
        {
            // バトル中断データ削除とコミット
            bsSingleton<btlSaveLoad>.Instance.RestoreSaveDataStart();
            // The commit sends the stored battle token. Success is known only because the callback
            // sets the flag.
            yield return StartCoroutine(new netSeqBattleStartCommit((bsNetReqBattleStartCommit.Result result) =>
            {
                _isBattleStartCommitSuccess = true;
                return true;
            }, gdUserData.Battle.BattleToken, true));
            NativeLog.nPrintD("_isBattleStartCommitSuccess=" + _isBattleStartCommitSuccess);
        }
        if (_isBattleStartCommitSuccess)
        {
            // The battle scene is requested only after the second group has also downloaded: the
            // rerun of MainRoutine comes back here, this time with the second group.
            if (DownloadGroup == Table.eAssetGroupTable.FIRST_DOWNLOAD_ASSETS)
            {
                DownloadGroup = Table.eAssetGroupTable.SECOND_DOWNLOAD_ASSETS;
                yield return StartCoroutine(MainRoutine());
                yield break;
            }
            bsSingleton<bsSceneManager>.Instance.Request(bsScene.ID.BATTLE);
            yield break;
        }

        // バトル中断データのクリア
        if (bsSingleton<btlSaveLoad>.Instance.IsRestore)
        {
            // Without a successful commit, any pending battle restore data is cleared and deleted.
            bsSingleton<btlSaveLoad>.Instance.Clear();
            btlSaveLoad.DeleteSaveData();
        }

        gdTutorialStep tutorial = gdUserData.Common.TutorialStep;

        // Cases that yield break end routing right there and skip the second download and the home
        // change below. Cases that break fall through to the download group check at the end.
        switch (tutorial.nowStep)
        {
            case gdTutorialStep.Step.DECK_EDIT:
                // INIT_07  ロビーキャラ表示
                // INIT_08  保有キャラ一覧からスクロールして2文字目「さ」を表示
                // INIT_09  キャラ決定
                // INIT_10  「はい」を選択
                // INIT_10.5名式の確認
                // CONST_10.5名式の確認
                // INIT_11  クリアボーナス演出
                // INIT_12  分隊名入力
                // INIT_14.5キャラ獲得演出
                // BATTLE_14.5キャラ獲得演出
                if (bsSingleton<gdUserData>.Instance.Character.LoadTutorialData())
                {
                    // Tutorial data found locally sets step sequence 2 (as the title's same case
                    // does: the unit top's arrow leads to the deck edit) and opens the unit top view.
                    gdUserData.Common.TutorialStep.StepSequence = 2;
                    UIViewHolder.defaultView = Table.eViewSettingsTable.UIUnitTopView;
                    ViewHolder.ChangeView(Table.eViewSettingsTable.UIUnitTopView);
                }
                else
                {
                    yield return StartCoroutine(tutorial.SkipTo(gdTutorialStep.Step.CONST_PROLOGUE4, (bsNetReqTutorialStep.Result res) => {
                        return true;
                    }));

                    if (tutorial.IsTutorial)
                    {
                        gdOutGame.Instance.StoryList.FromTitle(tutorial.PrologueIds[3], gdOutGameStoryList.Timing.End);
                        ViewHolder.ChangeView(Table.eViewSettingsTable.UiScenarioView);
                    }
                }
                // Unlike UNIT_ENHANCE without its data, this case returns without the second group
                // download or the home change below.
                yield break;
            // With tutorial data, this case goes to the unit top view and stops. Without it, it
            // skips to CONST_PROLOGUE4, queues the prologue story if still in the tutorial, and
            // falls through to the group check.
            case gdTutorialStep.Step.UNIT_ENHANCE:
                // INIT_15  ダイアログ表示
                // INIT_16  クエスト選択
                // INIT_17  バトル
                // INIT_18  バトル結果
                // INIT_19  「はい」を選択
                // BATTLE_18バトル結果
                // BATTLE_19レベル上限解放
                // INIT_20.5CONST_PROLOGUE4
                // INIT_22  合成画面に遷移
                // BATTLE_19.5武器・防具ドロップ演出
                if (bsSingleton<gdUserData>.Instance.Character.LoadTutorialData())
                {
                    gdUserData.Common.TutorialStep.StepSequence = 31;
                    UIViewHolder.defaultView = Table.eViewSettingsTable.UIUnitTopView;
                    ViewHolder.ChangeView(Table.eViewSettingsTable.UIUnitTopView);
                    yield break;
                }
                else
                {
                    yield return StartCoroutine(tutorial.SkipTo(gdTutorialStep.Step.CONST_PROLOGUE4, (bsNetReqTutorialStep.Result res) => {
                        return true;
                    }));

                    if (tutorial.IsTutorial)
                    {
                        gdOutGame.Instance.StoryList.FromTitle(tutorial.PrologueIds[3], gdOutGameStoryList.Timing.End);
                    }
                }
                break;
            case gdTutorialStep.Step.BATTLE_FIRST:
                // BATTLE_01バトル編成
                // BATTLE_02バトル
                // BATTLE_03敵出現
                // BATTLE_04こうげき
                // BATTLE_05もしかすると
                // BATTLE_06かいひ
                // BATTLE_07もっとうごく
                // BATTLE_08ガチャおわり
                // BATTLE_09おうがどれか
                // BATTLE_10そういうこと
                // BATTLE_11スキル説明
                // BATTLE_12スキル使用
                // BATTLE_13おしまい
                gdOutGame.Instance.QuestList.SetBattle_PvE(bsSingleton<gdTable>.Instance.Battle.Item(Table.eBattleTable.TUTORIAL_00));
                // Only this case starts a prologue at the Begin timing; the other scenario cases
                // use End.
                gdOutGame.Instance.StoryList.FromTitle(tutorial.PrologueIds[0], gdOutGameStoryList.Timing.Begin);
                ViewHolder.ChangeView(Table.eViewSettingsTable.UiScenarioView);
                yield break;
            case gdTutorialStep.Step.NAME_ENTRY:
                // INIT_06名式作成
                gdOutGame.Instance.StoryList.FromTitle(tutorial.PrologueIds[1], gdOutGameStoryList.Timing.End);
                ViewHolder.ChangeView(Table.eViewSettingsTable.UiScenarioView);
                yield break;
            // The long tutorial version goes to the quest map as the default view; otherwise the
            // fourth prologue's ending scenario plays.
            case gdTutorialStep.Step.CONST_PROLOGUE4:
                // INIT_13クエストチュートリアル終了
                // INIT_20プロローグ
                if (gdUserData.Common.TutorialStep.IsLongVersion)
                {
                    UIViewHolder.defaultView = Table.eViewSettingsTable.UIQuestMapView;
                    ViewHolder.ChangeView(Table.eViewSettingsTable.UIQuestMapView);
                }
                else
                {
                    gdOutGame.Instance.StoryList.FromTitle(tutorial.PrologueIds[3], gdOutGameStoryList.Timing.End);
                    ViewHolder.ChangeView(Table.eViewSettingsTable.UiScenarioView);
                }
                yield break;
            // Falls through to the group check.
            case gdTutorialStep.Step.CONST_FINAL_WORLDMAP:
                break;
            case gdTutorialStep.Step.CONST_GACHA:
                gdOutGame.Instance.StoryList.FromTitle(tutorial.PrologueIds[2], gdOutGameStoryList.Timing.End);
                ViewHolder.ChangeView(Table.eViewSettingsTable.UiScenarioView);
                yield break;
            // In the tutorial, this step enters the second tutorial battle directly. Otherwise it
            // skips to CONST_PROLOGUE4 and falls through.
            case gdTutorialStep.Step.BATTLE_SECOND:
                if (tutorial.IsTutorial)
                {
                    gdOutGame.Instance.QuestList.SetBattle_PvE(bsSingleton<gdTable>.Instance.Battle.Item(Table.eBattleTable.TUTORIAL_01));
                    gdOutGame.Instance.GotoBattleScene(this);
                    yield break;
                }
                else
                {
                    yield return StartCoroutine(tutorial.SkipTo(gdTutorialStep.Step.CONST_PROLOGUE4, (bsNetReqTutorialStep.Result res) => {
                        return true;
                    }));
                }
                break;
            default:
                break;
        }

        // After the first group, the second group is downloaded and routed again. After the second
        // group, the web view is hidden and home becomes the default view.
        if (DownloadGroup == Table.eAssetGroupTable.FIRST_DOWNLOAD_ASSETS)
        {
            DownloadGroup = Table.eAssetGroupTable.SECOND_DOWNLOAD_ASSETS;
            yield return StartCoroutine(MainRoutine());
        }
        else
        {
            // webviewの更新が終わったら消す
            if (webViewObject != null)
            {
                webViewObject.SetVisibility(false);
            }
            UIViewHolder.defaultView = Table.eViewSettingsTable.UIHomeView;
            ViewHolder.ChangeView(Table.eViewSettingsTable.UIHomeView);
        }
    }

    private IEnumerator MainRoutine() {

        // The screen is kept awake for the whole download. A nested rerun restores the system
        // setting at its own end, before the outer run does.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        yield return StartCoroutine(UpdateResourceList());

        // ダウンロードバー用WebView
        Init(Table.eWebViewTable.GACHA_TEST);

        // Init runs between manifest and download, so the web view shows while bundles download.
        yield return StartCoroutine(ResourceDownload());
        // After a download error, audio reload and routing are skipped; the failure dialog's title
        // button is the only way on.
        if (_isDownloadError == false)
        {
            bsSingleton<bsAudioManager>.Instance.ReloadBGMSettingData();

            List<int> listUiSE = new List<int>();
            bsSingleton<bsAudioManager>.Instance.SE_GetDataList(listUiSE, Table.eSoundSETable_GroupID.RESIDENT);
            bsAudioRoot.LoadSeData(bsAudioMixerController.eMixierGroup.UiSE, listUiSE);
            // Routing runs only when every download task succeeded, once this page is shown: a
            // view change asked for during its own fade-in (nothing to fetch) would be dropped.
            while (ViewHolder.IsDisableChange) yield return null;
            yield return StartCoroutine(RestoreBattle());
        }

        Screen.sleepTimeout = SleepTimeout.SystemSetting;

        yield break;
    }

    private void Title() {
        StartCoroutine(ReturnTitle());
    }

    /// <summary>
    /// タイトル画面へ戻る
    /// </summary>
    private IEnumerator ReturnTitle() {
        // フェードイン開始
        bsSingleton<bsFadeManager>.Instance.PlaySuperDeep(false);
        // Polls once per frame until the fade reports finished, then requests the title scene.
        while (true) {
            // フェードイン終了待ち
            if (bsSingleton<bsFadeManager>.Instance.IsFinish()) {
                break;
            }
            yield return null;
        }

        bsSingleton<bsSceneManager>.Instance.Request(bsScene.ID.TITLEMAIN);

        yield break;
    }
}

/*
 * Plays a sequence of story scenarios on one UI view. Each scenario is a text script that is
 * parsed into tag commands and revealed typewriter-style on cloned labels over a background
 * texture. Init reads a config file that rewrites tag arguments, then starts the first scenario.
 * ScriptData splits the script into TextData runs and standalone layout commands, and its Scenario
 * coroutine reveals text and waits for taps on the background or the skip button. When its entries
 * run out it calls ScenarioFinish, which either fades to the next scenario of the story or routes
 * to another view or a battle. The config is static and read by every CommandData that has
 * arguments, so Init must run before any script is parsed.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using Table;
using UniLinq;

//-----------------------------------------------------------
// UIScenarioMain.
//-----------------------------------------------------------
public class UIScenarioMain : UIBase
{
    //-----------------------------------------
    // Instance Property.
    private static ScriptConfigFile configFile = null;

    /// <summary>
    /// Index into the current story's Scenario list; _scenario reads through it, so it must be
    /// below the list count whenever _scenario is used, which ScenarioFinish checks right after
    /// incrementing.
    /// </summary>
    private int _scenarioIdx = 0;

    public static string _dammy_texts = "< Position : 50, 100 >座標(50, 100)に表示<pause>\n<speed:0>文章一括表示テスト<pause><speed:1>ゆっくり<speed:0.05>していってね！<pause><Position:270, 200><align:center>座標(270, 200)の中央揃えです\n３秒待つかタップで次へ<wait:3.0>\n<size:0.5>文字サイズ変更した行は...<wait:1><size:2><color:00ff00>上部<color:ffffff><size:1>で<size:2><color:ff0000>調整<size:1><color:ffffff>されます！！！<pause><Position:540, 400><align:右>座標(540, 400)右揃えです\n<size:0.5>あああああ<size:1>\nタップしたら画面クリアして次へ<pauseclear>画面クリア後座標を指定しない場合\n直前に指定した座標をそのまま使用します\n<pause>\nタップしたらテストスクリプトを終了します\n<pauseclear>";

    /// <summary>
    /// Both properties read through the gdOutGame singleton on every access, so they always reflect
    /// the current story list and index.
    /// </summary>
    private gdOutGameStoryList _story { get { return gdOutGame.Instance.StoryList; } }
    private StoryScenarioTable.Param _scenario { get { return _story.story.Scenario[_scenarioIdx]; } }

    //-----------------------------------------
    // Components.
    private UITexture _bgTex = null;
    private UILabel _labelBase = null;
    private UIButtonEx _skipBtn = null;

    //-----------------------------------------
    protected override List<Data> GetInitialData()
    {
        // Each entry names a child object, the field that receives it and the component type;
        // OnAwake dereferences _bgTex and _skipBtn, so these entries must resolve to real
        // components.
        var ret = new List<Data>();

        ret.Add(new Data("bg_tex", "_bgTex", typeof(UITexture), Data.Mode.Get));
        ret.Add(new Data("Label_base", "_labelBase", typeof(UILabel), Data.Mode.Get));
        ret.Add(new Data("btn_00", "_skipBtn", typeof(UIButtonEx), Data.Mode.Get));

        return ret;
    }

    //-----------------------------------------
    protected override void OnAwake()
    {
        base.OnAwake();

        // Makes the background tappable: a collider sized to the widget plus a UIButton whose
        // click sets IsTap on the running script. Clicks before a script exists are dropped by the
        // null check.
        _bgTex.gameObject.AddComponent<BoxCollider>();
        _bgTex.ResizeCollider();
        UIButton btn = _bgTex.gameObject.AddComponent<UIButton>();
        EventDelegate.Set(btn.onClick, () => { if (_script != null) { _script.IsTap = true; } });
        // Skip sets IsSkip instead; ScriptData treats either flag as a tap, but only PAUSECLEAR
        // resets IsSkip, so after a skip every pause, wait and typing delay is passed through
        // until a PAUSECLEAR or a new script.
        EventDelegate.Set(_skipBtn.onClick, () => { if (_script != null) { _script.IsSkip = true; } });
    }

    //-----------------------------------------
    public void Init(TextAsset config, TextAsset scenario, Texture bgTex)
    {
        _bgTex.mainTexture = bgTex;
        // Must come before ScenarioInit, because parsing tags with arguments reads the static
        // configFile. Playback starts at the current _scenarioIdx; index 0 starts without a fade.
        configFile = new ScriptConfigFile(config.text);
        ScenarioInit(scenario);
    }

    //-----------------------------------------
    private void ScenarioFinish()
    {
        // Called by the script coroutine when its entries are exhausted. Example with three
        // scenarios: finishing index 0 or 1 fades and loads the next; finishing index 2 makes the
        // index 3, equal to the count, so the timing branch runs instead.
        _scenarioIdx++;
        if (_scenarioIdx >= _story.story.Scenario.Count)
        {
            // Timing picks the exit: Menu returns to the previous view, Begin starts a battle
            // through BattleStart, End goes through tutorial or quest routing.
            switch (gdOutGame.Instance.StoryList.timing)
            {
                case gdOutGameStoryList.Timing.Menu:
                    ViewHolder.BackView();
                    break;
                case gdOutGameStoryList.Timing.Begin:
					StartCoroutine(BattleStart());
                    break;
                case gdOutGameStoryList.Timing.End:
                    if (gdUserData.Common.TutorialStep.IsTutorial)
                    {
                        gdTutorialStep tutorial = gdUserData.Common.TutorialStep;

                        // Only these three tutorial steps are handled; any other step leaves this
                        // view in place.
                        switch (tutorial.nowStep)
                        {
                            // 名前入力
                            case gdTutorialStep.Step.NAME_ENTRY:
                                ViewHolder.ChangeView(eViewSettingsTable.UINameChangeView);
                                break;
                            // ガチャ
                            case gdTutorialStep.Step.CONST_GACHA:
                                ViewHolder.ChangeView(eViewSettingsTable.UIGachaTopView);
                                break;
                            // プロローグ4
                            case gdTutorialStep.Step.CONST_PROLOGUE4:
                                // The step is advanced on the server first; in its callback the
                                // download group is assigned before the view change.
                                StartCoroutine(tutorial.Next((bsNetReqTutorialStep.Result result) =>
                                {
                                    UIDownLoadPageView.DownloadGroup = eAssetGroupTable.SECOND_DOWNLOAD_ASSETS;
                                    ViewHolder.ChangeView(eViewSettingsTable.UIDownLoadPageView);
                                    return true;
                                }));
                                break;
                        }
                    }
                    else
                    {
                        // 既読設定
                        gdUserData.Collection.Story.Set(_story.story.Master.selfId, true);

                        // Outside the tutorial the story is marked read locally, then PvE returns
                        // to the quest list, while other modes call the battle and quest API and
                        // open the event view with history cleared.
                        if (gdUserData.Battle.Mode == gdUserBattle.MODE.PvE)
                        {
                            ViewHolder.ChangeView(eViewSettingsTable.UIQuestListView);
                        }
                        else
                        {
                            StartCoroutine(UIQuestListView.Call_BattleAndQuestAPI(this, () =>
                                            {
                                                ViewHolder.ChangeView(eViewSettingsTable.UIQuestEventView);
                                                ViewHolder.ClearViewHistory();
                                            }));
                        }
                    }
                    break;
            }
        }
        else
        {
            // The fade is played with false and awaited before loading; ScenarioInit later plays
            // it with true before starting the next script, so the resource swap happens between
            // the two fades.
            bsSingleton<bsFadeManager>.Instance.Play(false);
            StartCoroutine(cmnUtilities.WaitFlag(() => { return bsSingleton<bsFadeManager>.Instance.IsFinish(); }, () => { ScenarioLoad(); }));
        }
    }


    //-----------------------------------------
    private void ScenarioLoad()
    {
        // The two loads are independent coroutines; ScenarioInit does not wait for the texture, so
        // the new background can appear after the script has started.
        StartCoroutine(cmnUtilities.WaitResourceAsync<Texture>(_scenario.res_bg_image_id, (tex) => { _bgTex.mainTexture = tex; }));
        StartCoroutine(cmnUtilities.WaitResourceAsync<TextAsset>(_scenario.res_scenario_id, (text) => { ScenarioInit(text); }));
    }

    //-----------------------------------------
    private ScriptData _script = null;
    private void ScenarioInit(TextAsset text)
    {
        // A fresh ScriptData starts with IsTap and IsSkip cleared; the previous script already
        // destroyed its labels before calling ScenarioFinish.
        _script = new ScriptData(text.text);
        // NONE stops the music; any other id loads and fades it in.
        if (_scenario.sound_bgm_id == eSoundBGMTable.NONE)
        {
            bsSingleton<bsAudioManager>.Instance.BGM_Stop(0);
        }
        else
        {
            bsSingleton<bsAudioManager>.Instance.BGM_LoadPlayFade(_scenario.sound_bgm_id, 0.5f);
        }
        // The first scenario starts at once; later ones wait until the fade started here reports
        // finished.
        if (_scenarioIdx == 0)
        {
            StartCoroutine(_script.Scenario(this));
        }
        else
        {
            bsSingleton<bsFadeManager>.Instance.Play(true);
            StartCoroutine(cmnUtilities.WaitFlag(() => { return bsSingleton<bsFadeManager>.Instance.IsFinish(); }, () => { StartCoroutine(_script.Scenario(this)); }));
        }
    }

    //-----------------------------------------
    private IEnumerator BattleStart()
    {
        // チュートリアル
        if (gdUserData.Common.TutorialStep.IsTutorial)
        {
            // 既読設定
            gdUserData.Collection.Story.Set(_story.story.Master.selfId, true);
            // バトルシーンへ
            gdOutGame.Instance.GotoBattleScene(this, 0);

            // In the tutorial the server update is skipped entirely.
            yield break;
        }

        // Runs after the server accepts the story update: marks it read locally, then switches to
        // the battle scene.
        netSequence<bsNetReqStoryUpdate.Result>.NetSeqCallback callback = (bsNetReqStoryUpdate.Result result) =>
        {
            // 既読設定
            gdUserData.Collection.Story.Set(_story.story.Master.selfId, true);
            // バトルシーンへ
            gdOutGame.Instance.GotoBattleScene(this, 0);

            return true;
        };

        // One-entry request holding the current story id; the coroutine waits until the network
        // sequence completes.
        var story = new List<bsReqStory>();
        story.Add(new bsReqStory()
        {
            story_id = _story.story.Master.selfId,
        });

        yield return StartCoroutine(new netSeqStoryUpdate(callback, story));
    }

    //-----------------------------------------
	private UILabel AddLabel(string text, ScriptData.Settings settings)
	{
        // Each text run gets its own clone of _labelBase, parented to this view; the UILabel may
        // sit on a child object, hence GetComponentInChildren.
        GameObject label = Instantiate(_labelBase.gameObject) as GameObject;
        cmnUtilities.InitGameObject(label, transform);
		UILabel uiLabel = label.GetComponentInChildren<UILabel>();
		uiLabel.pivot = settings.align;
        uiLabel.text = text;
        // ClampContent with a 2000 by 2000 box keeps lines from wrapping or shrinking in practice;
        // the pivot from settings.align decides which edge of the text sits at the position.
        uiLabel.overflowMethod = UILabel.Overflow.ClampContent;
        uiLabel.width = 2000;
        uiLabel.height = 2000;
		// Position is already in centre-origin coordinates, converted when the POSITION tag was
		// handled.
		label.transform.localPosition = new Vector3(settings.position.x, settings.position.y, 0f);
        return uiLabel;
	}



    //-----------------------------------------------------------
    // ConfigFile Class.
    //-----------------------------------------------------------
    public class ScriptConfigFile
    {
        /// <summary>
        /// Maps a tag to uppercase search strings and their uppercase replacements, applied to that
        /// tag's arguments by decipher.
        /// </summary>
        private Dictionary<ScriptData.ScenarioTag, Dictionary<string, string>> _config;

        //------------------------------
        public ScriptConfigFile(string src)
        {
            _config = new Dictionary<ScriptData.ScenarioTag, Dictionary<string, string>>();

            // Tabs, full-width spaces and CRs become spaces, then every space is removed, so keys
            // and values can never contain spaces.
            src = src.Replace('\t', ' ').Replace('　', ' ').Replace('\r', ' ').Replace(" ", string.Empty);
            int commentIdx = -1;
            // Removes lines starting with //; a comment on the very first line has no preceding
            // newline and is kept.
            while ((commentIdx = src.IndexOf("\n//")) != -1){
                int commentEnd = src.IndexOf("\n", commentIdx + 1);
                src = src.Substring(0, commentIdx) + (commentEnd == -1 ? string.Empty : src.Substring(commentEnd));
            }

            Dictionary<string, string> tmpDic = null;

            foreach (string item in src.Split(new char[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                // A line containing '<' is a section header; its first and last characters are
                // stripped, so "<COLOR>" selects COLOR, and unknown names fall back to PAUSE.
                if (Enumerable.Contains(item, '<'))
                {
                    var command = ScriptData.CommandBase.StrToCommand(item.Substring(1, item.Length - 2));

                    if (_config.TryGetValue(command, out tmpDic) == false)
                    {
                        tmpDic = new Dictionary<string, string>();
                        _config.Add(command, tmpDic);
                    }
                }
                else
                {
                    // Entries before the first header are ignored.
                    if (tmpDic == null) { continue; }

                    // Each entry line must contain "=>"; text is split at the first one, both
                    // sides uppercased, and a repeated key overwrites the earlier value.
                    tmpDic[item.Substring(0, item.IndexOf("=>")).ToUpper()] = item.Substring(item.IndexOf("=>") + 2).ToUpper();
                }
            }
        }

        //------------------------------
        public string decipher(ScriptData.ScenarioTag tag, string value)
        {
            // Tags with no section pass through unchanged. Otherwise, for each key, its first
            // occurrence in value is replaced, in dictionary order, so a later key can match text
            // produced by an earlier one. Example: section COLOR with "RED=>FF0000" turns
            // "<color:red>" into the argument FF0000, since CommandData uppercases the argument
            // before calling this.
            Dictionary<string, string> dic = null;

            if (_config.TryGetValue(tag, out dic) == false)
            {
                return value;
            }

            foreach (KeyValuePair<string, string> item in dic)
            {
                int keyIdx = value.IndexOf(item.Key);
                if (keyIdx != -1)
                {
                    value = value.Substring(0, keyIdx) + item.Value + value.Substring(keyIdx + item.Key.Length);
                }
            }
            return value;
        }
    }

    //-----------------------------------------------------------
    // Script Class.
    //-----------------------------------------------------------
    public class ScriptData
    {
        //------------------------------
        public class CommandBase
        {
            /// <summary>
            /// Built on first use from the ScenarioTag member names, then shared by all commands.
            /// </summary>
            private static Dictionary<string, ScenarioTag> _cachedDic;

            public ScenarioTag type { get; protected set; }
            public string[] values { get; protected set; }

            //--------------------------
            public static ScenarioTag StrToCommand(string command)
            {
                if (_cachedDic == null)
                {
                    _cachedDic = new Dictionary<string, ScenarioTag>();
                    var enumType = typeof(ScenarioTag);
                    foreach (ScenarioTag tag in Enum.GetValues(enumType))
                    {
                        _cachedDic.Add(Enum.GetName(enumType, tag), tag);
                    }
                }

                // Trimming and uppercasing make "< Position " and "position" match; unknown names
                // are logged and treated as PAUSE.
                command = command.Trim().ToUpper();
                if (_cachedDic.ContainsKey(command) == false)
                {
                    NativeLog.nPrintE(string.Format("未実装のタグコマンド[{0}]です。", command));
                    return ScenarioTag.PAUSE;   // undefined command.
                }

                return _cachedDic[command];
            }
            /// <summary>
            /// Lets CreateInvisibleString turn a REPLACE into plain TEXT once its value is
            /// substituted.
            /// </summary>
            public void ChangeTag(ScenarioTag replace)
            {
                type = replace;
            }
        }
        //------------------------------
        public class CommandData : CommandBase
        {
            public CommandData(string command)
            {
                // Pieces not starting with '<' are plain text; the constructor reads command[0],
                // so pieces must be non-empty, which ScriptData ensures.
                if (command[0] != '<')
                {
                    type = ScenarioTag.TEXT;
                    values = new string[] { command };
                }
                else if (Enumerable.Contains(command, ':') == false)
                {
                    command = command.Substring(1, command.Length - 2);
                    values = new string[] { };
                    type = StrToCommand(command);
                }
                else
                {
                    // The last character is dropped as the closing '>'. Only the part after the
                    // first ':' is used. It is uppercased, deciphered, split on commas and
                    // trimmed. Example: "< Position : 50, 100 >" gives POSITION with values "50"
                    // and "100".
                    command = command.Substring(1, command.Length - 2);

                    string[] arr = command.Split(':');
                    type = StrToCommand(arr[0]);
                    arr = configFile.decipher(type, arr[1].ToUpper()).Split(',');

                    int length = arr.Length;
                    values = new string[length];
                    for (int i = 0; i < length; i++)
                    {
                        values[i] = arr[i].Trim();
                    }
                }
            }
        }
        //------------------------------
        public class TextData : CommandBase
        {
            /// <summary>
            /// Holds one run of inline commands plus the label markup dispText. In dispText, a
            /// "[00]" marker at dispIndex hides everything after it, so revealing only moves that
            /// marker.
            /// </summary>
            public TextData(List<CommandData> data)
            {
                commands = new List<CommandData>(data);
                // The whole run is written into dispText up front, so the label holds all its text
                // from the first frame and later steps only shift the marker.
                dispText = CreateInvisibleString();
                dispIndex = 0;
                commandIndex = 0;
                textIndex = 0;
            }

            public List<CommandData> commands;
            /// <summary>
            /// nowCommand indexes past the end once IsFinish is true, so callers check IsFinish
            /// first.
            /// </summary>
            public bool IsFinish { get { return commandIndex >= commands.Count; } }
            public CommandData nowCommand { get { return commands[commandIndex]; } }
            public string dispText;

            /// <summary>
            /// -1 means no pause indicator is currently inserted in dispText.
            /// </summary>
            private int pauseCnt = -1;
            /// <summary>
            /// dispIndex is the position of the "[00]" marker; textIndex is the character position
            /// inside the current TEXT command.
            /// </summary>
            private int dispIndex;
            private int commandIndex;
            private int textIndex;

            //--------------------------
            private string CreateInvisibleString()
            {
                // Starts with the marker, so nothing is visible. COLOR becomes the colour tag
                // followed by a second "[00]", e.g. "[00FF00][00]"; SIZE becomes "[size=value]".
                // PAUSE, WAIT and SPEED add no text.
                string ret = "[00]";
                foreach (var item in commands)
                {
                    switch (item.type)
                    {
                        case ScenarioTag.TEXT:
                            ret += item.values[0];
                            break;
                        case ScenarioTag.COLOR:
                            ret += "[" + item.values[0] + "][00]";
                            break;
                        case ScenarioTag.SIZE:
                            ret += "[size=" + item.values[0] + "]";
                            break;
                        // REPLACE becomes TEXT. The uppercased argument picks a user value; an
                        // unmatched argument is shown as it stands.
                        case ScenarioTag.REPLACE:
                            item.ChangeTag(ScenarioTag.TEXT);
                            switch (item.values[0].ToUpper())
                            {
                                case "USERNAME":
                                    item.values[0] = gdUserData.General.UserName;
                                    break;
                                case "USERID":
                                    item.values[0] = gdUserData.General.UserId.ToString();
                                    break;
                                case "USERRANK":
                                    item.values[0] = gdUserData.General.Rank.ToString();
                                    break;
                                case "UNITCOUNT":
                                    item.values[0] = bsSingleton<gdUserData>.Instance.Character.CharacterList.Count.ToString();
                                    break;
                            }

                            ret += item.values[0];
                            break;
                    }
                }

                return ret;
            }

            //--------------------------
            public void NextOpen()
            {
                // Advances one step. For SIZE and COLOR the marker jumps past the tag just after
                // it. Example: marker at 10 and "[size=0.5]" at 14 to 23 give (24 - 10) - 4 = 10,
                // the tag's length, measured in the string without the marker.
                bool isText = nowCommand.type == ScenarioTag.TEXT;
                switch (nowCommand.type)
                {
                    case ScenarioTag.SIZE:
                        {
                            int addalpha = ((dispText.IndexOf(']', dispIndex + 4) + 1) - dispIndex) - 4;
                            MoveAlpha(addalpha);
                            commandIndex++;
                            break;
                        }
                    case ScenarioTag.COLOR:
                        {
                            // After the jump, the newly inserted marker sits directly before the
                            // "[00]" that CreateInvisibleString placed after the colour tag.
                            // DeleteAlpha removes the new one, so that original one becomes the
                            // marker.
                            int addalpha = ((dispText.IndexOf(']', dispIndex + 4) + 1) - dispIndex) - 4;
                            MoveAlpha(addalpha);
                            DeleteAlpha();
                            commandIndex++;
                            break;
                        }
                    // Reveals one character, or a whole "[...]" sequence at once so inline markup
                    // is never split. Example: "[b]Hi" at index 0 reveals 3 characters. After the
                    // last character it moves to the next command.
                    case ScenarioTag.TEXT:
                        {
                            string text = nowCommand.values[0];
                            int charLength = 1;

                            // 文字列と文字数を決める
                            if (text[textIndex] == '[')
                            {
                                int closeIdx = text.IndexOf(']', textIndex);
                                if (closeIdx != -1)
                                {
                                    charLength = ((closeIdx + 1) - textIndex);
                                }
                            }
                            textIndex += charLength;

                            MoveAlpha(charLength);
                            if (textIndex >= text.Length)
                            {
                                commandIndex++;
                                textIndex = 0;
                            }
                            break;
                        }
                    default:
                        commandIndex++;
                        break;
                }
                // After a non-text step, if the next command is text, one character is revealed in
                // the same call so the tag costs no extra delay. The nested call starts on text,
                // so it recurses no further.
                if (IsFinish == false && isText == false && nowCommand.type == ScenarioTag.TEXT)
                {
                    NextOpen();
                }
            }

            //--------------------------
            private void MoveAlpha(int addPos)
            {
                // Removes the 4-character marker, advances in the marker-free string and reinserts
                // it. Example: "[00]Hello" at 0 with 1 becomes "H[00]ello" at 1.
                string headText = dispText.Substring(0, dispIndex) + dispText.Substring(dispIndex + 4);
                dispIndex += addPos;
                dispText = headText.Insert(dispIndex, "[00]");
            }
            //--------------------------
            private void DeleteAlpha()
            {
                dispText = dispText.Substring(0, dispIndex) + dispText.Substring(dispIndex + 4);
            }

            //--------------------------
            public void PauseUpdate(string[] arrows, bool isFinish)
            {
                // The first call inserts arrows[0] at the marker and returns, even if isFinish is
                // set. Later calls advance a frame count and switch arrows every 30 calls,
                // wrapping to 0. Example: "▼" for counts 0 to 29, then the hidden "[00]▼" for 30
                // to 59, then back, which makes it blink.
                if (pauseCnt == -1)
                {
                    pauseCnt = 0;
                    dispText = dispText.Insert(dispIndex, arrows[pauseCnt / 30]);
                    return;
                }  

                // With an indicator present, finishing removes the current arrow, found by its
                // length, and resets the count. The same arrows array must therefore be passed
                // throughout one pause.
                if (isFinish)
                {
                    if (pauseCnt != -1)
                    {
                        dispText = dispText.Substring(0, dispIndex) + dispText.Substring(dispIndex + arrows[pauseCnt / 30].Length);
                        pauseCnt = -1;
                    }
                    return;
                }

                int tmp = pauseCnt + 1;
                if (pauseCnt / 30 < tmp / 30)
                {
                    dispText = dispText.Substring(0, dispIndex) + dispText.Substring(dispIndex + arrows[pauseCnt / 30].Length);

                    if (tmp / 30 >= arrows.Length)
                    {
                        tmp = 0;
                    }
                    dispText = dispText.Insert(dispIndex, arrows[tmp / 30]);
                }

                pauseCnt = tmp;
            }
        }
        //------------------------------
        public class Settings
        {
            /// <summary>
            /// Position is centre-origin with y up, set by POSITION; speed is seconds between
            /// reveal steps.
            /// </summary>
            public Vector2 position = new Vector2();    // 座標
            public float speed = 0.05f;                 // 表示スピード
            public UIWidget.Pivot align = UIWidget.Pivot.TopLeft;    // LabelのAlign
            public UIRect.AnchorPoint anchor;          // labelのアンカー
        }

        //------------------------------
        public enum ScenarioTag
        {
            /// <summary>
            /// Script and config tags are matched against these names after uppercasing, so
            /// renaming a member renames the tag everywhere.
            /// </summary>
            TEXT,
            SIZE,
            PAUSE,    // タップor自動で進む
            WAIT,     // タグ指定で進む
            COLOR,
            SPEED,
            REPLACE,
            POSITION,
            ALIGN,
            CLEAR,
            PAUSECLEAR,
        }

        //------------------------------
        private Stack<UILabel> labels = new Stack<UILabel>();
        /// <summary>
        /// Alternates TextData runs with standalone POSITION, ALIGN, CLEAR and PAUSECLEAR commands.
        /// </summary>
        private List<CommandBase> _dataList;
        private int scriptIndex;
        private int cursorIndex;
        private float speed;
        public bool IsSkip;
        public bool IsTap;
        /// <summary>
        /// A tap or a skip both count; IsSkip lingers until PAUSECLEAR.
        /// </summary>
        private bool Tapped { get { return IsSkip || IsTap; } }

        //------------------------------
        public ScriptData(string src)
        {
            List<string> paths = new List<string>();
            // CRs become newlines, and the text is wrapped in newlines so a comment on the first
            // or last line is found and ended.
            src = "\n" + src.Replace('\r', '\n') + "\n";

            int commentIdx = -1;
            // Drops each line starting with //; the trailing newline guarantees commentEnd is
            // found.
            while ((commentIdx = src.IndexOf("\n//")) != -1)
            {
                int commentEnd = src.IndexOf("\n", commentIdx + 1);
                src = src.Substring(0, commentIdx) + src.Substring(commentEnd);
            }

            // All line breaks are discarded, so only <br> produces a new line in the shown text.
            src = src.Replace("\n", string.Empty).Replace("<br>", "\n");
            {
                // Splits into alternating text and tag pieces. Example: "ab<pause>cd" gives "ab",
                // "<pause>", "cd". An unclosed tag is logged and the rest is kept as one piece.
                int openTagIdx = 0;
                int closeTagIdx = -1;
                while (true)
                {
                    openTagIdx = src.IndexOf('<', closeTagIdx + 1);
                    if (openTagIdx != -1)
                    {
                        paths.Add(src.Substring(closeTagIdx + 1, openTagIdx - (closeTagIdx + 1)));
                    }
                    else
                    {
                        paths.Add(src.Substring(closeTagIdx + 1));
                        break;
                    }
                    closeTagIdx = src.IndexOf('>', openTagIdx);
                    if (closeTagIdx != -1)
                    {
                        paths.Add(src.Substring(openTagIdx, closeTagIdx + 1 - openTagIdx));
                    }
                    else
                    {
                        NativeLog.nPrintE("タグが閉じられていません");
                        paths.Add(src.Substring(openTagIdx));
                        break;
                    }
                }
            }
            // Consecutive tags leave empty text pieces; they are removed because CommandData reads
            // the first character.
            paths.RemoveAll((v) => { return v == string.Empty; });

            _dataList = new List<CommandBase>();
            List<CommandData> textData = new List<CommandData>();
            // Layout commands close the current run; everything else accumulates. Example:
            // "<Position:0,0>Hi<pause>Yo<pauseclear>" gives POSITION, a run of Hi, PAUSE and Yo,
            // then PAUSECLEAR.
            foreach (var item in paths)
            {
                var cmmd = new CommandData(item);
                switch (cmmd.type)
                {
                    case ScenarioTag.POSITION:
                    case ScenarioTag.ALIGN:
                    case ScenarioTag.CLEAR:
                    case ScenarioTag.PAUSECLEAR:
                        if (textData.Count > 0)
                        {
                            // TextData copies the list, so clearing it afterwards is harmless.
                            _dataList.Add(new TextData(textData));
                            textData.Clear();
                        }
                        _dataList.Add(cmmd);
                        break;
                    default:
                        textData.Add(cmmd);
                        break;
                }
            }
            if (textData.Count > 0)
            {
                _dataList.Add(new TextData(textData));
                textData.Clear();
            }
        }
        //------------------------------
        public IEnumerator Scenario(UIScenarioMain main)
        {
            // A null nowLabel means the next run starts a new label; settings persist across the
            // whole script.
            UILabel nowLabel = null;
            var settings = new Settings();

            while (scriptIndex < _dataList.Count)
            {
                CommandBase data = _dataList[scriptIndex];
                TextData textData = data as TextData;
                if (data is TextData)
                {
                    // The first visit to a run only creates the label with everything hidden. Each
                    // later pass reveals one step through NextOpen.
                    if (nowLabel == null)
                    {
                        nowLabel = main.AddLabel(textData.dispText, settings);
                        labels.Push(nowLabel);
                    }
                    else
                    {
                        textData.NextOpen();
                        nowLabel.text = textData.dispText;
                    }

                    // Runs are never adjacent, so a finished run leaves its label in nowLabel for
                    // the following layout command.
                    if (textData.IsFinish)
                    {
                        scriptIndex++;
                        continue;
                    }
                    // nowCommand is the command after the step just revealed, so a PAUSE or WAIT
                    // takes effect right after the preceding text finishes.
                    data = textData.nowCommand;
                }

                switch (data.type)
                {
                    case ScenarioTag.PAUSE:
                        // Only IsTap is cleared, so an active skip passes straight through. The
                        // predicate blinks the indicator on each check and ends on a tap.
                        IsTap = false;
                        yield return main.StartCoroutine(cmnUtilities.WaitFlag(() =>
                                {
                                    textData.PauseUpdate(new string[] { "▼", "[00]▼" }, false);
                                    nowLabel.text = textData.dispText;

                                    return Tapped;
                                },
                                () => { }
                        ));
                        IsTap = false;
                        textData.PauseUpdate(new string[] { "▼", "[00]▼" }, true);
                        nowLabel.text = textData.dispText;
                        break;
                    case ScenarioTag.WAIT:   // [WAIT],[TIME]
                        // A timer and a tap watcher race; whichever fires first clears waitflg.
                        // Example: "<wait:3.0>" ends after 3 seconds or at a tap, with invariant
                        // parsing so "3.0" works in any locale.
                        bool waitflg = true;
                        IsTap = false;
                        main.StartCoroutine(cmnUtilities.WaitTime(float.Parse(data.values[0], CultureInfo.InvariantCulture), () =>
                            {
                                waitflg = false;
                            }
                        ));
                        main.StartCoroutine(cmnUtilities.WaitFlag(() =>
                            {
                                return Tapped;
                            }, () =>
                            {
                                waitflg = false;
                            })
                        );

                        while (waitflg)
                        {
                            textData.PauseUpdate(new string[] { "[00]...", ".[00]..", "..[00].", "..." }, false);
                            nowLabel.text = textData.dispText;
                            yield return null;
                        }

                        IsTap = false;
                        textData.PauseUpdate(new string[] { "[00]...", ".[00]..", "..[00].", "..." }, true);
                        nowLabel.text = textData.dispText;
                        break;
                    case ScenarioTag.SPEED:  // [SPEED],[TIME]       // Execute immediately.
                        // Speed 0 makes the delay loop below exit at once without yielding. The
                        // rest of the run is then revealed in a single frame, up to the next PAUSE
                        // or WAIT.
                        settings.speed =  float.Parse(data.values[0], CultureInfo.InvariantCulture);
                        break;
                }

                switch (data.type)
                {
                    case ScenarioTag.POSITION:  // [POSITION],[X],[Y]    // Execute immediately.
                        // Script coordinates are measured from the top-left of a 540 by 960 area.
                        // Example: (270, 200) becomes (0, 280). Clearing nowLabel makes the next
                        // run start a new label there; earlier labels stay until cleared.
                        settings.position.x = float.Parse(data.values[0], CultureInfo.InvariantCulture) - (540f / 2);
                        settings.position.y = (960f / 2) - float.Parse(data.values[1], CultureInfo.InvariantCulture);
                        nowLabel = null;
                        
                        scriptIndex++;
                        break;
                    case ScenarioTag.ALIGN:  // [ALIGN],[LEFT|CENTER|RIGHT]  // Align type
                        // Maps to top pivots; any other word leaves the previous alignment, though
                        // config replacements can turn other words into these.
                        string parse = data.values[0].Trim().ToUpper();
                        if (parse == "LEFT")
                        {
                            settings.align = UIWidget.Pivot.TopLeft;
                        }
                        else if (parse == "CENTER")
                        {
                            settings.align = UIWidget.Pivot.Top;
                        }
                        else if (parse == "RIGHT")
                        {
                            settings.align = UIWidget.Pivot.TopRight;
                        }
                        
                        nowLabel = null;
                        scriptIndex++;
                        break;
                    case ScenarioTag.CLEAR:     // [CLEAR]              // clear text.
                        // Destroys every label this script created.
                        ClearLabels();
                        nowLabel = null;

                        scriptIndex++;
                        break;
                    case ScenarioTag.PAUSECLEAR:  // [PAUSECLEAR] // Typing clear.
                        // Both flags are reset, so a skip stops here and a fresh tap is required.
                        IsTap = false;
                        IsSkip = false;

                        int pauseCnt = -1;
                        // Assumes a run's label precedes this command. Dropping the last 4
                        // characters removes the trailing "[00]" marker of the finished run, so
                        // the indicator appended after it is visible.
                        nowLabel.text = nowLabel.text.Remove(nowLabel.text.Length - 4);
                        yield return main.StartCoroutine(cmnUtilities.WaitFlag(()=>
                            {
                                pauseCnt = ClearPauseUpdate(pauseCnt, 30, nowLabel, new string[] { "▼", "[00]▼" });

                                return Tapped;
                            },
                            () => { })
                        );
                        IsTap = false;
                        IsSkip = false;

                        ClearLabels();
                        nowLabel = null;

                        scriptIndex++;
                        break;
                }

                // The delay applies only to TEXT steps and is cut by any tap. IsTap stays set
                // until the next PAUSE, WAIT or PAUSECLEAR, so one tap while typing reveals the
                // rest of the run in the same frame.
                float waitstart = Time.realtimeSinceStartup;
                while ((waitstart + settings.speed > Time.realtimeSinceStartup) && (Tapped == false) && (data.type == ScenarioTag.TEXT))
                {
                    yield return null;
                }
            }
            // After the last entry the labels are destroyed, then control returns to
            // ScenarioFinish.
            ClearLabels();
            main.ScenarioFinish();
        }
        //------------------------------
        private void ClearLabels()
        {
            while (labels.Count > 0)
            {
                // The stack holds every label pushed by Scenario.
                UnityEngine.Object.Destroy(labels.Pop().gameObject);
            }
        }
        //------------------------------
        private int ClearPauseUpdate(int pauseCnt, int wait, UILabel label, string[] arrows)
        {
            // Works like PauseUpdate but appends the arrow to the end of the label text and keeps
            // the count in the caller's local. wait is the number of calls per arrow; the first
            // call appends arrows[0] and returns 0.
            string dispText = label.text;
            if (pauseCnt == -1)
            {
                pauseCnt = 0;
                label.text = dispText + arrows[pauseCnt / wait];
                return pauseCnt;
            }

            int tmp = pauseCnt + 1;
            if (pauseCnt / wait < tmp / wait)
            {
                // The previous arrow is stripped by its length before the next one is appended;
                // after the last arrow the count wraps to 0.
                int length = arrows[pauseCnt / wait].Length;
                if (length > 0)
                {
                    dispText = dispText.Remove(dispText.Length - length);
                }

                if (tmp / wait >= arrows.Length)
                {
                    tmp = 0;
                }

                label.text = dispText + arrows[tmp / wait];
            }

            return tmp;
        }
    }
}

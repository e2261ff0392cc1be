/*
 * Runs tutorial popup sequences for a group. The rows are taken in order, each one is shown as a
 * dialog, and its tutorial step is reported once the dialog closes. A transparent full-screen
 * collider blocks input for the whole sequence and forwards taps to the current dialog. Each
 * dialog can run optional on_awake and on_close methods, which are looked up by object path, class
 * name and method name and run as coroutines. Objects in a popup's unmasked group get a panel at
 * depth 253 while the dialog is open. Their original depths are kept in a static dictionary and
 * restored when the dialog closes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UniLinq;

/**
 * @class cmnUIPopupManager
 * @brief チュートリアルポップアップ用のUIを管理する
 */
public class cmnUIPopupManager
{
    /// <summary>
    /// Panels of unmasked objects are set to this depth while a popup is shown.
    /// </summary>
    const int UnmaskedDepth = 253;

    /// <summary>
    /// unmasked_groupによって変更されたデフォルト情報保管用
    /// </summary>
    static Dictionary<int, int> OriginalDepth = new Dictionary<int, int>();

    /// <summary>
    /// グループIDのポップアップがすでに完了しているかを見る
    /// </summary>
    public static bool IsAlreadyDisplayed(int groupId)
    {
        var tutorialId = bsSingleton<gdTable>.Instance.TutorialPopupGroup.Item(groupId);
        
        if (tutorialId == null)
        {
            // A group with no table row counts as already done, so StartSequence skips it and
            // reports false.
            return true;
        }
        
        return gdUserData.Common.TutorialStep.IsComplete(tutorialId.tutorial_id);
    }

    public static void StartSequence(int groupId, System.Action<bool> onSeqEnd = null) 
    {
        if (IsAlreadyDisplayed(groupId))
        {
            // onSeqEnd(false) means nothing was shown, and onSeqEnd(true) means the sequence ran
            // to its end.
            if (onSeqEnd != null) onSeqEnd(false);
            return;
        }

        bsCoroutine.StartCoroutine(SequenceRoutine(groupId, onSeqEnd));
    }

    public static IEnumerator SequenceRoutine(int groupId, System.Action<bool> onSeqEnd) {

        // The query runs lazily when the foreach starts, and rows are shown in ascending order.
        var popupList = bsSingleton<gdTable>.Instance.TutorialPopup.EnumerateNum()
            .Where(p => p.group_id == groupId)
            .OrderBy(p => p.order);

        // One collider is shared by all dialogs in the group and destroyed after the last one.
        GameObject collider = CreateTransparentCollider();

        foreach(Table.TutorialPopupTable.Param popup in popupList)
        {
            switch ((Table.eTutorialType)popup.type)
            {
                case Table.eTutorialType.DIALOG:
                {
                    yield return bsCoroutine.StartCoroutine(DialogSequence(popup, collider));
                    break;
                }
                //他の表示方式を作った場合
                default:
                    // Any type other than DIALOG ends the whole routine at that row.
                    yield break;
            }
            
            // The step report is started without waiting, and the next popup begins immediately.
            // The response handler always returns true.
            bsCoroutine.StartCoroutine(new netSeqTutorialStep((res) => { return true; }, new List<int> { popup.tutorial_id }));
        }

        Object.Destroy(collider);
        if (onSeqEnd != null) onSeqEnd(true);
        yield break;
    }

    public static IEnumerator DialogSequence(Table.TutorialPopupTable.Param popup, GameObject collider)
    {
        UIDialogHolder.DialogReplaceText replace = new UIDialogHolder.DialogReplaceText();
        replace.AddFormatParam(cmnTableString.GetDescription(popup.description_id));

        UIDialogHolder.DialogCallback callback = new UIDialogHolder.DialogCallback(null, null, null, null);

        Vector2 offset = new Vector2(popup.window_offset_x, popup.window_offset_y);

        if(popup.on_awake > 0) {
            Table.TutorialPopupReflectionTable.Param onAwake = bsSingleton<gdTable>.Instance.TutorialReflection.Item(popup.on_awake);
            bool isAwakeEnd = false;
            // ExecPopupReflection calls the callback at once when the row, object or component
            // cannot be found, so the wait below ends on the next check in those cases.
            ExecPopupReflection(onAwake, () => {
                isAwakeEnd = true;
            });
            // The dialog waits until the on_awake reflection coroutine has finished; if the
            // callback never fires, this loop never ends.
            while(!isAwakeEnd) { yield return null; }
        }

        IEnumerator routine = UIDialogHolder.Instance.CreateDialog(Table.eDialogDataTable.TUTORIAL_POPUP_000, replace, callback, 252, offset);//普通のDialogに変更
        // The dialog routine is stepped by hand. After the loop, Current holds its last yielded
        // value, and that value is expected to be the created dialog.
        while(routine.MoveNext()) { yield return null; }

        UITextDialog dialog = routine.Current as UITextDialog;
        dialog.SetTextAlignment(NGUIText.Alignment.Left);
        
        collider.SetActive(false);
        SetArrow(popup, null);
        SetUnmaskedObject(popup.unmasked_group);
        collider.SetActive(true);

        bool isSeqEnd = false;
        UIEventTrigger trg = collider.GetComponentInChildren<UIEventTrigger>();
        // Taps on the full-screen collider are forwarded to the dialog's background tap handler.
        EventDelegate.Set(trg.onClick, () => {
            dialog.OnTapBackground();
        });
        // On close, the sequence ends only after any on_close method has finished. Depths and the
        // arrow are restored as soon as the dialog closes.
        dialog.onClose = () => {
            if(popup.on_close > 0) {
                Table.TutorialPopupReflectionTable.Param reflection = bsSingleton<gdTable>.Instance.TutorialReflection.Item(popup.on_close);
                ExecPopupReflection(reflection, () => {
                    isSeqEnd = true;
                });
            } else {
                isSeqEnd = true;
            }
            ClearUnmaskedObject(popup.unmasked_group);
            UITutorialArrow.Clear();
        };

        while(!isSeqEnd) { yield return null; }
    }

    private static void ExecPopupReflection(Table.TutorialPopupReflectionTable.Param reflection, System.Action onFinished = null) { 
        // With no row, object or component, onFinished is called at once and nothing else runs.
        if(reflection == null) { if(onFinished != null) { onFinished(); } return; }
        GameObject obj = GameObject.Find(reflection.object_path);
        if(obj == null){ if(onFinished != null) { onFinished(); } return; }

        // Type.GetType with a name that is not assembly-qualified searches only the calling
        // assembly and the core library.
        System.Type type = System.Type.GetType(reflection.class_name);
        object component = obj.GetComponent(type); 
        if(component == null){ if(onFinished != null) { onFinished(); } return; }

        // GetMethod finds only public methods. The method is later invoked with no arguments and
        // must return an IEnumerator.
        MethodInfo methodInfo = type.GetMethod(reflection.method_name);

        bsCoroutine.StartCoroutine(_Exec(component, methodInfo, onFinished));
    }

    static IEnumerator _Exec(object instance, MethodInfo method, System.Action onFinished) {
        // Waits for the invoked method's coroutine to finish before calling onFinished.
        yield return bsCoroutine.StartCoroutine(method.Invoke(instance, null) as IEnumerator);
        if(onFinished != null) { onFinished(); }
    }   
    
    private static GameObject CreateTransparentCollider() {
        GameObject collider = cmnUIUtility.CreatePrefab(Table.eResourceTable.dialog_bk, false, gdResource.SCOPE.SCENE);
        UIPanel panel = collider.GetComponent<UIPanel>();
        // Depth 300 is above the unmasked depth of 253, so every tap during the sequence lands on
        // this collider.
        panel.depth = 300; //一番手前に描画
        UISprite sprite = collider.GetComponentInChildren<UISprite>();
        sprite.depth = 300;
        sprite.spriteName = "anchor_null";
        sprite.alpha = 1;//透過してると成功しなかった
        // DialogSequence finds this trigger with GetComponentInChildren and binds the dialog tap
        // to it.
        UIEventTrigger trigger = sprite.gameObject.AddComponent<UIEventTrigger>();
        collider.name = "transparent_collider";
        return collider;
    }

    public static void SetArrow(Table.TutorialPopupTable.Param popup, GameObject targetObj = null) {
        if(targetObj == null) {
            // The target is searched by path only when no object is given. A missing target means
            // no arrow is shown.
            targetObj = GameObject.Find(popup.arrow_target_path);
        }
        if(targetObj == null) { 
            return;
        }
        Transform target = targetObj.transform;
        Vector2 offset = new Vector2(popup.arrow_offset_x, popup.arrow_offset_y);
        Vector3 rotate = new Vector3(0, 0, popup.arrow_rotate);
        UITutorialArrow tutorialArrow = UITutorialArrow.ShowArrow(target, offset);
        // Sets the world rotation to arrow_rotate degrees around z, replacing any rotation the
        // arrow had.
        tutorialArrow.transform.eulerAngles = rotate;
    }
    
    /// <summary>
    /// チュートリアルポップアップ中に動かしたいオブジェクトを前面に回す
    /// </summary>
    private static void SetUnmaskedObject(int groupId)
    {
        var unmaskedList = bsSingleton<gdTable>.Instance.UnmaskedObject.EnumerateNum()
            .Where(u => u.group_no == groupId);
        foreach(Table.UnmaskedObjectTable.Param unmasked in unmaskedList) {
            GameObject obj = GameObject.Find(unmasked.object_path);
            if(obj == null) { 
                continue; 
            }
            SetUnmaskedObject(unmasked, obj);
        }
    }

    public static void SetUnmaskedObject(Table.UnmaskedObjectTable.Param unmasked, GameObject obj)
    {
        obj.SetActive(false);
        UIPanel panel = obj.GetComponent<UIPanel>();
        if (panel == null)
        {
            // -1 marks a panel that was added here, so cleanup destroys the panel instead of
            // restoring a depth. Dictionary.Add throws if the same selfId is recorded twice before
            // the next clear.
            OriginalDepth.Add(unmasked.selfId, -1);
            panel = obj.AddComponent<UIPanel>();
        }
        else
        {
            OriginalDepth.Add(unmasked.selfId, panel.depth);
        }
        panel.depth = UnmaskedDepth;
        obj.SetActive(true);
    }

    /// <summary>
    /// groupIdの完了したチュートリアルの後始末
    /// </summary>
    private static void ClearUnmaskedObject(int groupId)
    {
        var unmaskedList = bsSingleton<gdTable>.Instance.UnmaskedObject.EnumerateNum()
            .Where(u => u.group_no == groupId);
        foreach (Table.UnmaskedObjectTable.Param unmasked in unmaskedList)
        {
            GameObject obj = GameObject.Find(unmasked.object_path);
            if (obj == null)
            {
                continue;
            }

            UIPanel panel = obj.GetComponent<UIPanel>();
            // The indexer throws if this selfId was never recorded, for example when the object
            // was missing at setup but is found now.
            if (OriginalDepth[unmasked.selfId] < 0)
            {
                Object.Destroy(panel);
            }
            else
            {
                panel.depth = OriginalDepth[unmasked.selfId];
            }
        }
        
        // Cleared even when objects were skipped, so the next popup starts with no stored depths.
        OriginalDepth.Clear();
    }
}

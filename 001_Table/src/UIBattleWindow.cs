/*
 * Gathers the battle screen's sub-panels under one window. Awake finds each child by a fixed name,
 * attaches the matching controller component and exposes it through a read-only property. In GvE
 * mode it also spawns and attaches an extra GvE panel. WindowIn and WindowOut then pass the show
 * and hide calls on to those controllers, so Awake must have run before either is called.
 */
using UnityEngine;

public class UIBattleWindow : MonoBehaviour
{
    // --------------------------------.
    // Private.
    private GameObject go;
    private UIPanel panel;

    private BattleUICardPos cardPos;

    private BattleUIPvEInfo pveInfo;

    private BattleUICharaInfo charaInfo;

    private BattleUICommon cmnUI;

    private BattleUISkillLog skillLog;

    private readonly string cardPosPath = "card_pos";
    private readonly string pveInfoPath = "PvE_ui";
    private readonly string charaInfoPath = "chracter_select_win";
    private readonly string cmnUIPath = "cmn_ui";
    private readonly string skillLogPath = "skill_text";

    // --------------------------------.
    // Public.
    // Property.
    public BattleUICardPos CardPos { get { return cardPos; } }
    public BattleUIPvEInfo PveInfo { get { return pveInfo; } }
    public BattleUICharaInfo CharaInfo { get { return charaInfo; } }
    public BattleUICommon CmnUI { get { return cmnUI; } }
    public BattleUIGvE GvEInfo { get; private set; }

    public BattleUISkillLog SkillLog { get { return skillLog; } }


    // --------------------------------.
    // Unity system functions.

    private void Awake()
    {
        go = transform.gameObject;
        panel = go.GetComponent<UIPanel>();
        
        // Find returns null when no child has that name, so a renamed child makes Awake throw here
        // and leaves the later controllers unset.
        cardPos = go.transform.Find(cardPosPath).gameObject.AddComponent<BattleUICardPos>();

        pveInfo = go.transform.Find(pveInfoPath).gameObject.AddComponent<BattleUIPvEInfo>();

        charaInfo = go.transform.Find(charaInfoPath).gameObject.AddComponent<BattleUICharaInfo>();

        cmnUI = go.transform.Find(cmnUIPath).gameObject.AddComponent<BattleUICommon>();

        skillLog = go.transform.Find(skillLogPath).gameObject.AddComponent<BattleUISkillLog>();

        // GvEInfo stays null in every other mode, and the checks in WindowIn and WindowOut rely on
        // that.
        if( gdUserData.Battle.Mode == gdUserBattle.MODE.GvE )
        {
            var gveGo = cmnUIUtility.CreatePrefab( Table.eResourceTable.battle_ui_GvE, false, gdResource.SCOPE.SCENE );
            gveGo.name = "battle_ui_GvE";
            cmnUtilities.InitGameObject( gveGo, transform );
            GvEInfo = gveGo.AddComponent<BattleUIGvE>();
        }
    }

    private void OnDestroy()
    {

    }

    private void Start()
    {

    }

    private void Update()
    {

    }

    // --------------------------------.
    // Public functions.

    public void WindowIn()
    {
        // charaInfo and skillLog get no WindowIn call here, although WindowOut below does include
        // charaInfo.
        cardPos.WindowIn();
        pveInfo.WindowIn();
        cmnUI.WindowIn();

        // Unity's bool conversion is false both when GvEInfo is null and when its object has been
        // destroyed.
        if( GvEInfo )
        {
            GvEInfo.WindowIn();
        }
    }

    public void WindowOut()
    {
        cardPos.WindowOut();
        pveInfo.WindowOut();
        charaInfo.WindowOut();
        cmnUI.WindowOut();
        if( GvEInfo )
        {
            GvEInfo.WindowOut();
        }
    }

}

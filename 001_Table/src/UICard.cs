/*
 * Drives one card's on-screen object in the battle. SetCard binds a cCARD_CTRL.cCARD and names the
 * object from the card controller's name tables. Per-event handlers keyed by eEvent run when
 * movement stages end: they commit the card's pending place, store its position and deselect it.
 * Clicks toggle selection and raise onSelect or onDeselect, while isEnabled and SetSoftDisable
 * gate the UIButtonEx that Start swaps in for the stock UIButton. Awake builds the event table and
 * Start fetches the object, button and panel, so most members depend on both having run.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// カード
/// </summary>
public class UICard : MonoBehaviour
{
    // -----------------------------------.
    // Public.
    
    public delegate void OnAnimationEnd(GameObject go);
    public delegate bool OnEventFunc(cCARD_CTRL.cCARD card);
    public enum eEvent
    {
        None,
        MoveEnd,
        HandOutEnd,
        SortHandEnd,
        PutFieldEnd,
        RemoveFieldEnd,
    };
    /// <summary>
    /// Holds every eEvent value, read from the enum when the object is constructed.
    /// </summary>
    public readonly eEvent[] EVENT_LIST = (eEvent[])System.Enum.GetValues(typeof(eEvent));
    protected Dictionary<eEvent, OnEventFunc> onEvent;

    // update手札表示に使用する
	[System.NonSerialized]
	protected int idx = -1;
	
	/// <summary>
	/// Holds the index passed to SetCard, and -1 until SetCard is called.
	/// </summary>
	public int Index { get { return idx; } }

	[SerializeField]
	protected int	handIdx = -1;
	public int HandIndex { get { return handIdx; } set { handIdx = value; } }

    // ---- カード情報 ----.
	[System.NonSerialized]
	protected cCARD_CTRL.cCARD card = null;
	public cCARD_CTRL.cCARD Card { get { return card; } }
	public cCARD_CTRL.eSUIT Suit { get { return card == null  ? cCARD_CTRL.eSUIT.SUIT_NONE : card.m_eSuit; } }
    /// <summary>
    /// Returns sbyte.MaxValue (127) while no card is bound.
    /// </summary>
    public sbyte Number { get { return card == null ? (sbyte)127 : card.m_nNo; } }
    /// <summary>
    /// Remaps Number: a joker gives 0, and 1 and 2 are raised above 13, so a 2 gives 15 and a 1
    /// gives 14, while 3 through 13 stay the same.
    /// </summary>
    public sbyte StairNumber
    {
        get
        {
            sbyte n = Number;
            if (Suit == cCARD_CTRL.eSUIT.SUIT_JOKER) return 0;
            if (n == 1 || n == 2) return (sbyte)(n + 13);
            return n;
        }
    }

    // 所有者
    private cCARD_CTRL.eOWNER owner = cCARD_CTRL.eOWNER.OWNER_NONE;
	public cCARD_CTRL.eOWNER Owner
	{
		get{ return owner; }
		set{ owner = value; }
	}
    public sbyte OwnerIdx
    {
        get { return (sbyte)owner; }
        set { owner = (cCARD_CTRL.eOWNER)value; }
    }

    // 選択
    protected bool isSelected = false;
    /// <summary>
    /// The setter does not compare with the current value, so assigning the same value again still
    /// fires onSelect or onDeselect.
    /// </summary>
    [SerializeField]
    public bool Selected
    {
        get { return isSelected; }
        set
        {
            if( value ) OnSelected();
            else OnDeselected();
        }
    }

    // 操作可能か
    public virtual bool isEnabled
    {
        // Unity's bool conversion makes this false until Start has added the button.
        get { return btn && btn.isEnabled; }
        set
        {
            // Disabling deselects first, which fires onDeselect even if the card was not selected.
            if (!value) OnDeselected();
            if(btn) btn.isEnabled = value;
        }
    }

    // -----------------------------------.
    // Private.

	protected GameObject go;
    protected UIButtonEx btn;

    protected UIPanel panel;
    protected UIPanel parentPanel;


    protected UIBattleWindow battleWindow;

    public OnAnimationEnd onAnimEnd;

    public System.Action onSelect;
    public System.Action onDeselect;

    // -----------------------------------.
    // Public functions.


    protected Vector3 originPos = Vector3.zero;

    public void SetParentWindow(UIBattleWindow window)
    {
        battleWindow = window;
    }

    public virtual void SetCard( int index, cCARD_CTRL.cCARD _card )
    {
        idx = index;
        card = _card;
        var cardCtrl = battleMain.Instance.GetCardCtrl();
        // An m_nIdx of 53 is treated as the joker, whose name uses suit slot 5. Any other card's
        // name is numberName[m_nNo] followed by suitName[(int)m_eSuit].
        bool isJoker = Card.m_nIdx == 53;
        int suitIdx = isJoker ? 5 : (int)Card.m_eSuit; 
        name = cardCtrl.numberName[(int)Card.m_nNo] + cardCtrl.suitName[suitIdx];
    }

    /// <summary>
    /// A None or removed handler counts as success and returns true. When AddEvent has chained
    /// several delegates, all of them run and the last one's result is returned. Every eEvent key
    /// exists after Awake, so the indexer never misses a key.
    /// </summary>
    public bool OnEvent( eEvent evt ) { return onEvent[ evt ] == null || onEvent[evt](card); }

    public void SetEvent(eEvent evt, OnEventFunc func)
    {
        onEvent[evt] = func;
    }

    public void AddEvent(eEvent evt, OnEventFunc func)
    {
        // If the entry is null, the + simply stores func; otherwise it chains func after the
        // existing delegates.
        onEvent[evt] = onEvent[evt] + func;
    }

    public void RemoveEvent(eEvent evt)
    {
        onEvent[evt] = null;
    }

    // -----------------------------------.
    // Unity system functions.

    protected virtual void Awake()
    {
        // An override of Awake that skips base.Awake leaves onEvent null, and OnEvent and the
        // event setters then throw.
        onEvent = GetEventHandler();
    }

    private void OnDestroy()
    {

    }

    private void Start()
    {
        go = transform.gameObject;

		// The stock UIButton is replaced by UIButtonEx, and Unity's Destroy takes effect at the
		// end of the frame.
		Destroy( go.GetComponent<UIButton>() );
		btn = go.AddComponent<UIButtonEx>();

        panel = go.GetComponent<UIPanel>();

        InitButtonCallbacks();
    }


    private void Update()
    {

    }


    // ---------- 通常カード ----------.

    protected Dictionary<eEvent, OnEventFunc> GetEventHandler()
    {
        Dictionary<eEvent, OnEventFunc> result = new Dictionary<eEvent, OnEventFunc>();
        result.Add( eEvent.None, null );
        result.Add( eEvent.MoveEnd, OnMoveEnd );
        result.Add( eEvent.HandOutEnd, OnHandOutEnd );
        result.Add( eEvent.SortHandEnd, OnSortHandEnd );
        result.Add( eEvent.PutFieldEnd, OnPutFieldEnd );
        result.Add( eEvent.RemoveFieldEnd, OnRemoveFieldEnd );
        return result;
    }

    /// <summary>
    /// 表示順番を変更
    /// </summary>
    public virtual void SetDepth(int depth, bool bForce = false)
    {
        // The search starts at the card's grandparent, so the card must sit at least two levels
        // below some object.
        parentPanel = NGUITools.FindInParents<UIPanel>(go.transform.parent.gameObject.transform.parent.gameObject);

        if (panel != null)
        {
            int d = depth;
            // Without bForce the depth is relative to the parent panel: a parent depth of 10 and a
            // depth of 3 give 13, while bForce uses 3 as it is. The sprite branch below always
            // adds the parent depth and ignores bForce.
            if (!bForce)
            {
                d = (parentPanel != null) ? parentPanel.depth + depth : depth;
            }
            panel.depth = d;
        }
        else
        {
            UISprite spr = go.GetComponent<UISprite>();
            if (spr != null)
            {
                spr.depth = (parentPanel != null) ? parentPanel.depth + depth : depth;
            }
        }
    }

    /// <summary>
    /// All five default handlers do the same three things: copy m_ePlaceNext into m_ePlace, take
    /// the current local position as originPos and deselect. Each returns true, so OnEvent reports
    /// success.
    /// </summary>
    protected virtual bool OnMoveEnd( cCARD_CTRL.cCARD card )
    {
        
		card.m_ePlace = card.m_ePlaceNext;
        originPos = go.transform.localPosition;
        Selected = false;
        return true;
    }

    protected virtual bool OnHandOutEnd(cCARD_CTRL.cCARD card)
    {
 
		card.m_ePlace = card.m_ePlaceNext;
        originPos = go.transform.localPosition;
        Selected = false;
        return true;
    }

    protected virtual bool OnSortHandEnd(cCARD_CTRL.cCARD card)
    {
        
 
        card.m_ePlace = card.m_ePlaceNext;
        originPos = go.transform.localPosition;
        Selected = false;
        return true;
    }

    protected virtual bool OnPutFieldEnd(cCARD_CTRL.cCARD card)
    {
        
		card.m_ePlace = card.m_ePlaceNext;
        originPos = go.transform.localPosition;
        Selected = false;
        return true;
    }

    protected virtual bool OnRemoveFieldEnd(cCARD_CTRL.cCARD card)
    {
		
		card.m_ePlace = card.m_ePlaceNext;
        originPos = go.transform.localPosition;
        Selected = false;
        return true;
    }

    // ---- イベント ----.
    protected virtual void InitButtonCallbacks()
    {
        UIEventTrigger trg = go.GetComponent<UIEventTrigger>();
        if (trg)
        {
            // Set replaces any callbacks already on the trigger instead of adding to them.
            EventDelegate.Set(trg.onHoverOver, delegate { BtnEvent_HoverOver(); });
            EventDelegate.Set(trg.onHoverOut, delegate { BtnEvent_HoverOut(); });
			EventDelegate.Set(trg.onClick, delegate { BtnEvent_OnClick(); });
        }
    }


    /// <summary>ホバの始め処理 </summary>
    protected virtual void BtnEvent_HoverOver()
    {
       
    }

    /// <summary>ホバの終わり処理</summary>
    protected virtual void BtnEvent_HoverOut()
    {
        
    }

    /// <summary>長押し</summary>
    protected virtual void BtnEvent_OnLongTap()
    {
        
    }

    /// <summary>
    /// Calls OnSelected or OnDeselected directly, with the same effect as assigning Selected.
    /// </summary>
    protected virtual void BtnEvent_OnClick()
    {
        if (!isSelected) OnSelected();
        else OnDeselected();
    }

    protected virtual void OnSelected()
    {
        isSelected = true;
        if (onSelect != null) onSelect();
    }

    protected virtual void OnDeselected()
    {
        isSelected = false;
        if (onDeselect != null) onDeselect();
    }

    public virtual void SetVisible(bool isVisible)
    {
        // Hides the card by alpha only; the button's enabled state is not changed.
        panel.alpha = (isVisible) ? 1.0f : 0;
    }

    public virtual void SetSoftDisable(bool disable)
    {
        // Unlike setting isEnabled to false, this leaves the selection and its callbacks alone.
        if (btn) btn.isEnabled = !disable;
    }
}

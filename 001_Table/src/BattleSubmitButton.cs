/*
 * Controls a battle submit button. Each frame, Update enables the UIImageButton only when control
 * is granted and, on turn zero, at least one item is selected. A click sets a flag that isPushed
 * returns once and then clears. Setting SelectedCnt switches which child sprites are shown. Start
 * resolves those sprites, so it must run before SelectedCnt is set.
 */
using UnityEngine;

public class BattleSubmitButton : MonoBehaviour 
{
	[SerializeField]
	public bool isPushed
	{
		// Reading this clears the flag, so a second read after one click returns false.
		get
		{
			var b = pushed;
			pushed = false;
			
			return b;
		}
	}
	private Color labelGradTop = new Color(0, 0, 0, 1);
	private Color labelGradBottom = new Color(0, 0, 0, 1);
	public Color labelDisableGradTop = new Color(0.3f, 0.3f, 0.3f, 1);
	public Color labelDisableGradBottom = new Color(0.4f, 0.4f, 0.4f, 1);
	
	public int SelectedCnt
	{
		private get
		{
			return selectedCnt;
		}
		
		set
		{
			selectedCnt = value;
			TextUpdate(value);
		}
	}
	
	private GameObject go;
	private UIImageButton btn;
	private UIEventTrigger trg;
	private UILabel childLabel;
	private UISprite enter;
	private UISprite pass;
	private UISprite effect;
	
	private bool pushed;
	private int selectedCnt;
	private int turnCnt;
	private bool isControll;
	
	private readonly string enterPath = "btn_txt00";
	private readonly string passPath = "btn_txt01";
	private readonly string effectPath = "btn_eff";
	
	/// <summary>
	/// A turnCount of 0 makes Update also require a selection of more than zero before the button
	/// is enabled.
	/// </summary>
	public void SetTurnInfo (int turnCount, bool controll)
	{
		turnCnt	   = turnCount;
		isControll = controll;
	}
	
	public void SetControll (bool controll)
	{
		isControll = controll;
	}	
	
	private void Awake (){}
	
	private void OnDestroy (){}
	
	private void Start ()
	{
		go			= transform.gameObject;
		btn			= go.GetComponent<UIImageButton> ();
		// The click and hover callbacks in InitButtonCallbacks are bound to this newly added
		// trigger.
		trg			= go.AddComponent<UIEventTrigger> ();
		childLabel	= go.GetComponentInChildren<UILabel> ();
		
		enter		= go.transform.Find(enterPath).gameObject.GetComponent<UISprite>();
		pass		= go.transform.Find(passPath).gameObject.GetComponent<UISprite>();
		effect		= go.transform.Find(effectPath).gameObject.GetComponent<UISprite>();
		
		InitButtonCallbacks ();
	}
	
	private void Update ()
	{
		var condition = isControll;
		
		// Example: with isControll true, turnCnt 0 and selectedCnt 0, the button is disabled; with
		// turnCnt 1, it is enabled whatever the selection.
		if (turnCnt == 0)
		{
			condition &= (selectedCnt > 0);
		}
		
		btn.isEnabled = condition;
		UpdateLabelColor (condition);
	}
	
	private void InitButtonCallbacks()
	{
		// EventDelegate.Set replaces any delegates already on each list rather than adding to
		// them.
		EventDelegate.Set(trg.onHoverOver, () => BtnEvent_HoverOver());
		EventDelegate.Set(trg.onHoverOut, () => BtnEvent_HoverOut());
		EventDelegate.Set(trg.onClick, () => BtnEvent_OnClick());
	}
	
	private void BtnEvent_HoverOver()
	{
	}
	
	private void BtnEvent_HoverOut()
	{
	}
	
	private void BtnEvent_OnClick()
	{
		pushed = true;
	}
	
	private void UpdateLabelColor(bool state)
	{
		if (state)
		{
		}
	}
	
	private void TextUpdate (int cnt)
	{
		// A count of 1 or more shows the enter text and the effect. A count of 0 or below shows
		// only the pass text.
		if (cnt > 0)
		{
			enter.transform.gameObject.SetActive(true);
			pass.transform.gameObject.SetActive(false);
			effect.transform.gameObject.SetActive(true);
		}
		else
		{
			enter.transform.gameObject.SetActive(false);
			pass.transform.gameObject.SetActive(true);
			effect.transform.gameObject.SetActive(false);
		}
	}
}

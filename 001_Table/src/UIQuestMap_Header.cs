/*
 * Fills the quest map header: a banner scroller fixed to the area-map location and up to three
 * boost buttons, keyed by display slot. OnStart creates the three BoostButton wrappers. Init waits
 * for them, then gives each slot the highest-priority boost product that is in its sale period. A
 * button with an active server boost shows a countdown. An inactive one offers a purchase through
 * a confirm dialog, a currency check and a network buy. Pressing any button shows a name popup on
 * the header; OnUpdate removes it two seconds after release.
 */
using System.Collections.Generic;
using System.Linq;
using Table;
using UnityEngine;

public class UIQuestMap_Header : UIBase {

	private UIScrollBanner _bannerList;
	private Dictionary<int, BoostButton> _boostList;
	private GameObject _boostPopup;
	/// <summary>
	/// 0 means no countdown, with the popup absent or still held. A positive value is the number of
	/// seconds left before the popup is destroyed.
	/// </summary>
	private float _boostPopupTimer;

	public class BoostButton {
		private UIQuestMap_Header _parent;
		private Transform _tf;
		public UIButtonEx _btn;
		public UILabel _label;
		public UILabel _time;
		public Transform _timeTF;

		public BoostButton(UIQuestMap_Header parent, int number) {
			this._parent = parent;
			this._tf = parent.transform.FindChild("boost_win");
			// number picks the child names with two digits; 1 gives "btn_boost_01" and
			// "boost_time_win01".
			this._btn = _tf.FindChild(string.Format("btn_boost_{0:D2}", number)).GetComponent<UIButtonEx>();
			this._label = _tf.FindChild(string.Format("btn_boost_{0:D2}/Label_btn_txt00", number)).GetComponent<UILabel>();
			this._timeTF = _tf.FindChild(string.Format("boost_time_win{0:D2}", number));
			// This path is the same for every number; it is resolved under the per-number _timeTF.
			this._time = _timeTF.FindChild(string.Format("time_win/Label_time", number)).GetComponent<UILabel>();

			var t = _btn.GetComponent<UIEventTrigger>();
			// Press shows the name popup; release or drag-out starts its removal timer; click
			// tries a purchase.
			EventDelegate.Set(t.onPress, () => {
				parent.BoostPress(this);
			});
			EventDelegate.Set(t.onRelease, () => {
				parent.BoostRelease();
			});
			EventDelegate.Set(t.onDragOut, () => {
				parent.BoostRelease();
			});
			EventDelegate.Set(t.onClick, () => {
				BoostClick();
			});

			// Everything stays hidden until Init assigns a product; the shared "boost_win" parent
			// is shown by any button's Init.
			_tf.gameObject.SetActive(false);
			_btn.gameObject.SetActive(false);
			_timeTF.gameObject.SetActive(false);
		}

		public Table.BoostProductTable.Param product { get; private set; }
		public Table.BoostTable.Param boost { get; private set; }
		public Table.BoostEffectTypeTable.Param effect { get; private set; }
		public gdBoost server { get; private set; }
		/// <summary>
		/// True while a server boost with this effect type is active; it does not mean the button
		/// is interactable.
		/// </summary>
		public bool isEnable { get { return server != null; } }

		public void Init(Table.BoostProductTable.Param param) {
			_tf.gameObject.SetActive(true);
			_btn.gameObject.SetActive(true);
			this.product = param;
			this.boost = bsSingleton<gdTable>.Instance.Boost.Item(this.product.boost_id);
			// The active boost is matched by effect type, and is null when the user has none.
			this.server = gdUserData.Boost.BoostList.FirstOrDefault(v => v._effectType == this.boost.effect_type);
			_label.text = cmnTableString.GetName(this.boost.compress_name_id);
			SetEnable();
		}

		public void Update() {
			if (server != null) {
				// Once server time passes the end date, the boost is dropped and the visuals
				// switch back to inactive.
				if (bsNetworkManager.ServerTimeNow > server._boostEndDate) {
					server = null;
					SetEnable();
				} else {
					var d = server._boostEndDate - bsNetworkManager.ServerTimeNow;
					// TimeSpan.Minutes leaves out hours, so 1h 5m 7s remaining shows "5:07".
					_time.text = string.Format("{0}:{1:D2}", d.Minutes, d.Seconds);
				}
			}
		}

		void BoostClick() {
			// Does nothing while a boost is already active.
			if (isEnable) {
				return;
			}
			// The same replacement text, price then name with newlines removed, is reused by the
			// completion dialog.
			var str = new UIDialogHolder.DialogReplaceText();
			// 消費額
			str.AddFormatParam(string.Format("{0}", product.price));
			// 効果名
			str.AddFormatParam(cmnTableString.GetName(boost.name_id).Replace("\n", ""));
			// ダイアログ起動
			var cb = new UIDialogHolder.DialogCallback(
				_ => {},
				_ => {},
				_ => {
					// The purchase starts only from the dialog's third callback, and only after
					// the currency check passes.
					gdOutGame.Instance.CurrencyCheck(_parent, product.price, () => {
						_parent.StartCoroutine(BoostStartCoroutine(str));
					});
				}
			);
			UIDialogHolder.Open(Table.eDialogDataTable.QUEST_BOOST_CHECK, str, cb);
		}

		System.Collections.IEnumerator BoostStartCoroutine(UIDialogHolder.DialogReplaceText str) {
			// ブースト購入処理
			yield return _parent.StartCoroutine(new netSeqBoostBuy((bsNetReqBoostBuy.Result result) => {
				// 成功の時だけ呼ばれる
				Init(this.product);
				UIDialogHolder.Open(Table.eDialogDataTable.QUEST_BOOST_COMPLETE, str);
				return true;
			}, this.product.selfId));
		}

		public void SetEnable() {
			// Inactive: sprite "btn01" to "btn00" and preset "on" to "off". Active: the reverse.
			string from = !isEnable ? "btn01" : "btn00";
			string to = !isEnable ? "btn00" : "btn01";
			cmnUIUtility.SpriteNameReplace(_btn, from, to);
			_btn.SetPreset(UIButtonEx.PresetNames[_btn.preset].Replace(
				!isEnable ? "on" : "off", !isEnable ? "off" : "on"
			));

			_timeTF.gameObject.SetActive(isEnable);
		}
	}

	protected override List<Data> GetInitialData() {
		var initialData = new List<Data>();
		initialData.Add(new Data("home_banner", "_bannerList", typeof(UIScrollBanner), Data.Mode.Add));
		return initialData;
	}

	void BoostPress(BoostButton button) {
		// A popup whose countdown is running is destroyed at once, so the new one replaces it.
		if (_boostPopupTimer > 0) {
			Object.DestroyImmediate(_boostPopup);
			_boostPopupTimer = 0;
		}

		_boostPopup = cmnUIUtility.CreatePrefab(eResourceTable.quest_boost_popup);
		cmnUtilities.InitGameObject(_boostPopup, transform);

		System.Array.ForEach(_boostPopup.GetComponentsInChildren<UITweener>(), v => v.Play(true));

		_boostPopup.GetComponentInChildren<UILabel>().text = cmnTableString.GetName(button.boost.name_id);
	}

	void BoostRelease() {
		// The two-second countdown starts only if a popup exists and no countdown is already
		// running.
		if (_boostPopup && _boostPopupTimer == 0) {
			_boostPopupTimer = 2f;
		}
	}

	protected override void OnAwake() {
		base.OnAwake();
		_bannerList.Location = eHomeBannerTable_Location.AREA_MAP;
	}

	protected override void OnStart() {
		base.OnStart();

		// Built in OnStart; Init's WaitFlag defers its work until this is non-null, so Init may be
		// called earlier.
		_boostList = new Dictionary<int, BoostButton>();
		_boostList.Add(eBoostProductTable_DispSlot.LEFT, new BoostButton(this, 0));
		_boostList.Add(eBoostProductTable_DispSlot.CENTER, new BoostButton(this, 1));
		_boostList.Add(eBoostProductTable_DispSlot.RIGHT, new BoostButton(this, 2));
	}

	public void Init() {
		this.StartCoroutine(cmnUtilities.WaitFlag(() => _boostList != null, () => {
			bsSingleton<gdTable>.Instance.BoostProduct.EnumerateNum()
				.Where(v => {
					if (v.selfId == eBoostProductTable.NULL) {
						return false;
					}
					if (!cmnUtilities.IsHoldingPeriodDate(v.start_date, v.end_date)) {
						return false;
					}
					return true;
				})
				.OrderByDescending(v => v.priority)
				.ToList()
				.ForEach(v => {
					// Products arrive in descending priority, so each slot keeps the first one it
					// receives. Example: LEFT products with priority 5 and 3; 5 is set and 3 is
					// skipped. slot must be LEFT, CENTER or RIGHT, the only keys.
					if (_boostList[v.slot].product == null) {
						_boostList[v.slot].Init(v);
					}
				});
		}));
	}

	protected override void OnUpdate() {
		base.OnUpdate();
		if (_boostPopupTimer > 0) {
			_boostPopupTimer -= Time.deltaTime;
			if (_boostPopupTimer <= 0) {
				_boostPopupTimer = 0;
				// When the countdown ends, the timer is reset to 0 and the popup is destroyed.
				Object.DestroyImmediate(_boostPopup);
			}
		}
		foreach (var boost in _boostList) {
			// Each button's countdown and expiry check runs once per frame.
			boost.Value.Update();
		}
	}
}

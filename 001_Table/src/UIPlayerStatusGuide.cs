/*
 * Controls two battle skill banners. Each one is wrapped in a Manager that hides its object at
 * start, plays tween group 1 when asked, and hides itself on the first update after that group
 * completes. The outer class binds both banner objects and a five-digit heal number built from
 * nested sprites, and exposes them as Heal and DeckSkillGaugeAdd.
 */
using System;
using UniLinq;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class UIPlayerStatusGuide : BattleUIBase
{

	[Serializable]
	public class Manager : UIComponentBase
	{
		private UITweenManager	_tween;

		private bool _isPlaying = false;
		public bool isPlaying { get { return _isPlaying; } }

		private bool _isFinished = false;
		public bool isFinished { get { return _isFinished; } }

		protected override List<Data> GetInitialData()
		{
			var ret = new List<Data>();
			ret.Add(new Data(string.Empty, "_tween", typeof(UITweenManager)));
			return ret;
		}

		protected override void OnStart()
		{
			base.OnStart();
			_tween.InitFromObject(gameObject);

			_tween.Queue.AddCompletion(1, new EventDelegate(() => {
				_isPlaying = false;
				_isFinished = true;
			}));

			gameObject.SetActive(false);
		}

		/// <summary>
		/// Ignored while already playing. Otherwise it shows the object, resets group 1 and plays
		/// it forward after waitTime.
		/// </summary>
		public void Play(float waitTime = 0.0f)
		{
			if(_isPlaying)
			{
				return;
			}

			gameObject.SetActive(true);

			_isFinished = false;
			_isPlaying = true;
			
			_tween.Reset(1);
			_tween.Play(1, UITweenManager.Dir.Forward, waitTime);
		}

		protected override void OnUpdate()
		{
			base.OnUpdate();

			// Completion only raises the flag; the hide happens here through Reset.
			if(_isFinished)
			{
				Reset();
			}
		}

		public void Reset()
		{
			_isFinished = false;
			_isPlaying = false;
			gameObject.SetActive(false);
		}
	}

	private Manager _skill00;
	private Manager _skill01;

	protected override List<Data> GetInitialData()
	{
		var ret = new List<Data>();
		ret.Add(new Data("battle_skill00",		"_skill00",		typeof(Manager)));
		ret.Add(new Data("battle_skill01",		"_skill01",		typeof(Manager)));
		return ret;
	}

	protected override void OnAwake()
	{
		base.OnAwake();

		// Collects the digit sprites for indices 0 to 4 in order, from paths such as
		// battle_skill_num03_parts/03/num under the first banner's slot.
		var gridTF = _skill00.transform.FindChild("nest_big_txt/battle_skill_num_slot");
		HealValue = new UIDigitSprites("num_font06_",
		                               Enumerable.Range(0, 5).Select((v) => {
			return gridTF.FindChild(string.Format("battle_skill_num{0:D2}_parts/{0:D2}/num", v)).GetComponent<UISprite>();
		}).ToArray());
	}

	public UIDigitSprites HealValue { get; private set; }
	public Manager          Heal                    { get { return _skill00; } }
	public Manager          DeckSkillGaugeAdd       { get { return _skill01; } }
}

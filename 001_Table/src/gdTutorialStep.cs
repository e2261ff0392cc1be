/*
 * Tracks which tutorial steps are complete, as a map from step id to 1 for done, filled from the
 * server by Replace and marked locally by Set. nowStep walks stepOrder, which sets the play order
 * apart from the numeric Step values, and returns the first step not yet complete. Next and SkipTo
 * build netSeqTutorialStep requests from that step, and Route maps it to where the home view's
 * guidance ends.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UniLinq;

public class gdTutorialStep {
	private Dictionary<int, int> _tutorialList;

	public gdTutorialStep() {
		_tutorialList = new Dictionary<int, int>();
	}


	public int StepSequence {
		get;
		set;
	}

	public bool IsTutorial {
		// The tutorial ends once CONST_FINAL_WORLDMAP is complete; in stepOrder it comes after
		// CONST_PROLOGUE4, so its smaller number does not matter.
		get { return IsComplete(Step.CONST_FINAL_WORLDMAP) == false; }
	}

	public bool IsLongVersion {
		get { return cmnConstProperty.Value(Table.eConstantPropertyTable.TUTORIAL_TYPE) != 0; }
	}

	public int[] PrologueIds = {
		Table.eStoryTable.STORY_001,
		Table.eStoryTable.STORY_002,
		Table.eStoryTable.STORY_003,
		Table.eStoryTable.STORY_004
	};


	public enum Step {
		BATTLE_FIRST = 1,
		NAME_ENTRY = 2,
		DECK_EDIT = 10,
		UNIT_ENHANCE = 11,
		BATTLE_SECOND = 15,
		CONST_DECK = 20,
		CONST_GACHA = 25,
		CONST_PROLOGUE4 = 50,
		CONST_FINAL_WORLDMAP = 49,
		CONST_MAX = 51,
	}

	public enum State {
		Incomplete = 0,
		Complete = 1,
	}

	/// <summary>
	/// Order in which steps are taken; nowStep and the index ranges SkipTo computes all depend on
	/// it.
	/// </summary>
	private Step[] stepOrder = new Step[] {
		Step.CONST_DECK,
		Step.BATTLE_FIRST,
		Step.NAME_ENTRY,
		Step.CONST_GACHA,
		Step.DECK_EDIT,
		Step.UNIT_ENHANCE,
		Step.BATTLE_SECOND,
		Step.CONST_PROLOGUE4,
		Step.CONST_FINAL_WORLDMAP,
		Step.CONST_MAX

	};

	public Step nowStep {
		get {
			int i = 0;
			// For example, with CONST_DECK and BATTLE_FIRST complete, the loop stops at index 2
			// and NAME_ENTRY is returned.
			for (; i < stepOrder.Length; i++) {
				if (IsComplete(stepOrder[i]) == true) {
					continue;
				}

				break;
			}

			return stepOrder[i];
		}
	}

	public class SeqNo {
		public const int NONE = 0;
		public const int DeckEdit_1 = 1;
		public const int DeckEdit_2 = 2;
		public const int DeckEdit_3 = 3;
		public const int DeckEdit_4 = 4;
		public const int Prologue4_1 = 11;
		public const int Prologue4_2 = 12;
		public const int Prologue4_3 = 13;
		public const int FinalMap_1 = 21;
		public const int FinalMap_2 = 22;
		public const int UnitEnhance_1 = 31;
		public const int UnitEnhance_2 = 32;
		public const int UnitEnhance_3 = 33;
		public const int UnitEnhance_4 = 34;
		public const int UnitEnhance_5 = 35;
		public const int UnitEnhance_6 = 36;
		public const int UnitEnhance_7 = 37;
		public const int UnitEnhance_8 = 38;
	}

	/// <summary>
	/// The current step's route through the home view.
	/// </summary>
	public RouteSeq Route {
		get { return new RouteSeq(nowStep); }
	}

	/// <summary>
	/// A step's route through the home view. MAX is where the home view's part ends once its
	/// dialogs are closed: the footer then points at the step's button (SeqNo.DeckEdit_1,
	/// Prologue4_1, FinalMap_1). Steps that have no footer button there give NONE.
	/// </summary>
	public class RouteSeq {
		public readonly int MAX;

		public RouteSeq(Step step) {
			switch (step) {
			case Step.DECK_EDIT:			MAX = SeqNo.DeckEdit_1;		break;
			case Step.CONST_PROLOGUE4:		MAX = SeqNo.Prologue4_1;	break;
			case Step.CONST_FINAL_WORLDMAP:	MAX = SeqNo.FinalMap_1;		break;
			default:						MAX = SeqNo.NONE;			break;
			}
		}
	}

	/// <summary>
	/// Resets StepSequence and returns a request naming only the current step.
	/// </summary>
	public IEnumerator Next(netSequence<bsNetReqTutorialStep.Result>.NetSeqCallback callback) {
		StepSequence = 0;

		netSequence<bsNetReqTutorialStep.Result>.NetSeqCallback resCB = callback;

		List<int> step = new List<int>();
		step.Add((int)nowStep);
		return new netSeqTutorialStep(resCB, step);
	}

	/// <summary>
	/// Because this is an iterator, none of its body runs until the returned enumerator is first
	/// advanced, including the reset of StepSequence.
	/// </summary>
	public IEnumerator SkipTo(Step to, netSequence<bsNetReqTutorialStep.Result>.NetSeqCallback callback) {
		StepSequence = 0;

		List<int> step = new List<int>();

		Step tmpStep = nowStep;
		int nowIdx = System.Array.FindIndex(stepOrder, (st) => st == tmpStep);
		int toIdx = System.Array.FindIndex(stepOrder, (st) => st == to);

		// A target that is not in stepOrder gives toIdx -1 and also ends here, so nothing is sent.
		if (nowIdx >= toIdx) {
			NativeLog.nPrintE("Unexpected \"targetStep\". \"targetStep\" must be a value of more than nowStep.");
			yield break;
		}
		// Sends every step from the current one up to, but not including, the target: going from
		// NAME_ENTRY (index 2) to DECK_EDIT (index 4) sends 2 and 25.
		for (int i = nowIdx; i < toIdx; i++) {
			step.Add((int)stepOrder[i]);
		}
		yield return new netSeqTutorialStep(callback, step);
	}

	public void Replace(Dictionary<string, bsNetTutorialStep> src) {
		_tutorialList = src
				.Select(t => {
					int key = -1;
					// A key that fails to parse becomes 0.
					int.TryParse(t.Key, out key);
					return new KeyValuePair<int, int>(key, t.Value.step);
				})
				.ToDictionary(kvp => kvp.Key, kvp => kvp.Value);
	}

	public void Set(Step tutorialId) {
		int ret = -1;
		if (_tutorialList.TryGetValue((int)tutorialId, out ret) == false) {
			_tutorialList.Add((int)tutorialId, 1);
		} else {
			_tutorialList[(int)tutorialId] = 1;
		}
	}

	public bool IsComplete( Step tutorialId) {
		int ret = -1;
		// A missing id leaves ret at 0, so unknown steps read as incomplete; only the value 1
		// counts as complete.
		_tutorialList.TryGetValue((int)tutorialId, out ret);

		return (ret == 1);
	}

	public bool IsComplete(int tutorialId) {
		int ret = -1;
		_tutorialList.TryGetValue(tutorialId, out ret);

		return (ret == 1);
	}

	public Dictionary<int, int> GetRaw() {
		return _tutorialList;
	}

	public List<bsReqTutorialStep> GetRequestData() {
		// Every stored id is sent, whatever its value.
		return _tutorialList
			.Select(kvp => {
					bsReqTutorialStep data = new bsReqTutorialStep();
					data.tutorial_id = kvp.Key;
					return data;
				}
			)
			.ToList();
	}
}

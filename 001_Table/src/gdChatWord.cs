/*
 * Holds chat words by numeric id, filled from server data by Replace or one at a time by Set;
 * GetRaw and GetDictionary return copies, while WordList returns the live map.
 */
using System;
using System.Collections.Generic;
using UniLinq;

public class gdChatWord {
	private Dictionary<int, string> _wordList;

	public gdChatWord() {
		_wordList = new Dictionary<int, string>();
	}

	public Dictionary<int, string> WordList {
		get { return _wordList; }
	}

	public void Replace(Dictionary<string, string> src) {
		// Every key must parse as an int, or Replace throws.
		_wordList = src
			.ToDictionary(t => int.Parse(t.Key), t => t.Value.TrimEnd());
	}

	public void Set(int wordId, string word) {
		_wordList[wordId] = word;
	}

	public List<string> GetRaw() {
		return new List<string>(_wordList.Values);
	}

	public Dictionary<int, string> GetDictionary() {
		return new Dictionary<int, string>(_wordList);
	}
}

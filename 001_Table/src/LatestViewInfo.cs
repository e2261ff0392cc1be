/*
 * Keeps, for each news page, the time the user last viewed it. The times are stored as strings in
 * a Data object that the base cache class loads and saves. Pages values index the latests array,
 * whose size NUM_OF_PAGES must cover every Pages entry.
 */
using System;

/// <summary>
/// お知らせに最後に表示した日付をローカルに保存しておくクラス
/// </summary>
public class LatestViewInfo : gdCacheBase<LatestViewInfo.Data> {
	const int NUM_OF_PAGES = 3;

	public LatestViewInfo() {
		_data = new Data();
	}

	public DateTime this[int p] {
		get { return bsTimeUtil.Parse(_data.latests[p]); }
		set {
			// Writing through the indexer saves at once, while the named properties below only
			// change memory until a later Save.
			_data.latests[p] = bsTimeUtil.Parse(value);
			Save();
		}
	}

	public enum Pages {
		Information = 0,
		Campaign    = 1,
		Update      = 2,
	}

	/// <summary>
	/// 実際のデータ
	/// </summary>
	public class Data
	{
		public string[] latests;

		public Data()
		{
			latests = new string[NUM_OF_PAGES];
		}
	}

	protected override string FileName {
		get {
			return ".latestViewInfo";
		}
	}

	public DateTime Information {
		get {
			return bsTimeUtil.Parse(_data.latests[(int)Pages.Information]);
		}
		set {
			_data.latests[(int)Pages.Information] = bsTimeUtil.Parse(value);
		}
	}

	public DateTime Campaign {
		get {
			return bsTimeUtil.Parse(_data.latests[(int)Pages.Campaign]);
		}
		set {
			_data.latests[(int)Pages.Campaign] = bsTimeUtil.Parse(value);
		}
	}

	public DateTime Update {
		get {
			return bsTimeUtil.Parse(_data.latests[(int)Pages.Update]);
		}
		set {
			_data.latests[(int)Pages.Update] = bsTimeUtil.Parse(value);
		}
	}
}

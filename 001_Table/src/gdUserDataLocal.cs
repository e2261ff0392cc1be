/*
 * Keeps per-device settings and bookkeeping in five JSON files under the save root's System
 * folder: characters flagged as new, quest order and dismissed-report lists, battle options, other
 * options and unit-list filter values. The constructor loads all five. Each loader keeps defaults
 * when its file is missing and falls back to a fresh object when bsSaveLoad.Load returns false.
 * Quest and character methods compare the local lists with the server's received quests or the
 * given ids, then save at once. Battle options and filters are written only when they differ from
 * the last load or save.
 */
using System.Collections.Generic;
using UniLinq;

public class gdUserDataLocal
{
	private gdUserDataLocal.Unit UnitInfo = new gdUserDataLocal.Unit();
	private gdUserDataLocal.Quest QuestInfo = new gdUserDataLocal.Quest();

	/// <summary>
	/// Stamped into OptionInfo on every SaveOption; a loaded file carrying another version is
	/// replaced by defaults.
	/// </summary>
	private const int BATTLE_OPTION_VERSION = 1;
	public gdUserDataLocal.Option OptionInfo = new gdUserDataLocal.Option();
	/// <summary>
	/// Snapshot of OptionInfo as last loaded or saved, which SaveOption compares against so
	/// unchanged options are not rewritten.
	/// </summary>
	private gdUserDataLocal.Option OptionInfoOld = new gdUserDataLocal.Option();

	public gdUserDataLocal.Other OtherInfo = new gdUserDataLocal.Other();

	private gdUserDataLocal.Filter FilterInfo = new gdUserDataLocal.Filter();


	private string UnitPath
	{
		get { return bsSaveLoad.GetRootDirectory() + "/System/Unit.json"; }
	}

	private string QuestPath
	{
		get { return bsSaveLoad.GetRootDirectory() + "/System/Quest.json"; }
	}

	private string OptionPath
	{
		get { return bsSaveLoad.GetRootDirectory() + "/System/BattleOption.json"; }
	}

	private string OtherPath
	{
		get { return bsSaveLoad.GetRootDirectory() + "/System/OtherOption.json"; }
	}

	private string FilterPath
	{
		get { return bsSaveLoad.GetRootDirectory() + "/System/Filter.json"; }
	}

	public gdUserDataLocal()
	{
		this.Load();
	}

	~gdUserDataLocal()
    {
	}

	/// <summary>
	/// Resets every record in memory and deletes all five files. Syncing OptionInfoOld last makes
	/// the snapshot equal to the fresh defaults (version 0), so the next SaveOption, which stamps
	/// version 1, still sees a change and writes.
	/// </summary>
	public void CacheClear()
	{
		this.UnitInfo = new gdUserDataLocal.Unit();
		this.QuestInfo = new gdUserDataLocal.Quest();
		this.OptionInfo = new gdUserDataLocal.Option();
		this.OtherInfo = new gdUserDataLocal.Other();
		this.FilterInfo = new gdUserDataLocal.Filter();

		this.DeleteFile(this.UnitPath);
		this.DeleteFile(this.QuestPath);
		this.DeleteFile(this.OptionPath);
		this.DeleteFile(this.OtherPath);
		this.DeleteFile(this.FilterPath);

		this.OptionInfoOld.Set(this.OptionInfo);
	}

	private void DeleteFile(string path)
	{
		if (System.IO.File.Exists(path))
		{
			System.IO.File.Delete(path);
		}
	}

	public void Load()
	{
		this.LoadUnit();
		this.LoadQuest();
		this.LoadOption();
		this.LoadOther();
		this.LoadFilter();
	}

	private void LoadUnit()
	{
		// Gives the current object an empty list for the case with no file; a successful load
		// replaces the whole object with the file's contents.
		this.UnitInfo.new_chara_ids = new System.Collections.Generic.List<long>();

		if (System.IO.File.Exists(this.UnitPath))
		{
			if(!bsSaveLoad.Load<gdUserDataLocal.Unit>( out this.UnitInfo, this.UnitPath ))  {
				this.UnitInfo = new gdUserDataLocal.Unit();
				this.UnitInfo.new_chara_ids = new System.Collections.Generic.List<long>();
			}
		}
	}

	private void LoadQuest()
	{
		this.QuestInfo.order_ids = new System.Collections.Generic.List<int>();
		this.QuestInfo.dismiss_ids = new System.Collections.Generic.List<int>();

		if (System.IO.File.Exists(this.QuestPath))
		{
			if(!bsSaveLoad.Load<gdUserDataLocal.Quest>( out this.QuestInfo, this.QuestPath ))  {
				this.QuestInfo = new gdUserDataLocal.Quest();
				this.QuestInfo.order_ids = new System.Collections.Generic.List<int>();
				this.QuestInfo.dismiss_ids = new System.Collections.Generic.List<int>();
			}
		}
	}

	private void LoadOption()
	{
		if (System.IO.File.Exists(this.OptionPath))
		{
			if(!bsSaveLoad.Load<gdUserDataLocal.Option>( out this.OptionInfo, this.OptionPath ))  {
				this.OptionInfo = new gdUserDataLocal.Option();
			}
		}
		// The snapshot is taken before the version check. Example: with no file, OptionInfo is the
		// default with version 0, which is not 1, so it is replaced by defaults again; the
		// snapshot keeps version 0, and the next SaveOption stamps 1, sees the difference and
		// writes the file.
		this.OptionInfoOld.Set(this.OptionInfo);

		if (this.OptionInfo.version != BATTLE_OPTION_VERSION){
			NativeLog.nPrintD("<color=magenta>LoadOption Version Unmatch SaveVersion=" + this.OptionInfo.version + ", CurVersion=" + BATTLE_OPTION_VERSION + "</color>");
			this.OptionInfo = new gdUserDataLocal.Option();
		}
	}

	private void LoadOther()
	{
		if (System.IO.File.Exists(this.OtherPath))
		{
			if(!bsSaveLoad.Load<gdUserDataLocal.Other>( out this.OtherInfo, this.OtherPath ))  {
				this.OtherInfo = new gdUserDataLocal.Other();
			}
		}
	}

	private void LoadFilter()
	{
		// Starts param at two zeros, so filter and sort both read 0 when no file exists.
		this.FilterInfo.Clear();
		if (System.IO.File.Exists(this.FilterPath))
		{
			if(!bsSaveLoad.Load<gdUserDataLocal.Filter>( out this.FilterInfo, this.FilterPath ))  {
				this.FilterInfo = new gdUserDataLocal.Filter();
			}
		}
	}

	public void SaveUnit()
	{
		bsSaveLoad.Save<gdUserDataLocal.Unit>(this.UnitInfo, this.UnitPath);
	}

	public void SaveQuest()
	{
		bsSaveLoad.Save<gdUserDataLocal.Quest>(this.QuestInfo, this.QuestPath);
	}

	public void SaveOption()
	{
		this.OptionInfo.version = BATTLE_OPTION_VERSION;
		if(OptionInfo.IsChange(OptionInfoOld)){
			bsSaveLoad.Save<gdUserDataLocal.Option>( this.OptionInfo, this.OptionPath);
		}
		this.OptionInfoOld.Set(this.OptionInfo);
	}
	public void SaveOther()
	{
		bsSaveLoad.Save<gdUserDataLocal.Other>( this.OtherInfo, this.OtherPath);
	}

	public void SaveFilter()
	{
		if(this.FilterInfo.IsChange)
		{
			this.FilterInfo.IsChange = false;
			bsSaveLoad.Save<gdUserDataLocal.Filter>( this.FilterInfo, this.FilterPath);
		}
	}

	/// <summary>
	/// param holds two entries, matching eFilter.Max, so only UnitListFilter (0) and UnitListSort
	/// (1) are valid indexes here and in SetFilterInfo.
	/// </summary>
	public int GetFilterInfo(gdUserDataLocal.eFilter id)
	{
		return this.FilterInfo.param[(int)id];
	}

	public void SetFilterInfo(gdUserDataLocal.eFilter  id , int value)
	{
		this.FilterInfo.IsChange = true;
		this.FilterInfo.param[(int)id] = value;
	}

	/// <summary>
	/// Returns stored order ids that the server no longer lists as received, then replaces the
	/// stored list with the server's current ids and drops dismissed ids whose quest is not both
	/// received and reportable. Example: stored [3, 5] with server [5, 7] returns [3] and stores
	/// [5, 7].
	/// </summary>
	public List<int> OrderQuestUpdate()
	{
		var server = gdOutGame.Instance.QuestList.ReceivedList;
		System.Collections.Generic.List<int> ret = this.QuestInfo.order_ids.Where(id => !server.Any(v => v.Master.selfId == id)).ToList();
		this.QuestInfo.order_ids = server.Select(v => v.Master.selfId).ToList();
		this.QuestInfo.dismiss_ids.RemoveAll(id =>
		{
			var quest = gdOutGame.Instance.QuestList.GetQuestData(id);
			return !quest.IsReceive || !quest.IsReportable ? true : false;
		});
		this.SaveQuest();
		
		return ret;
	}

	/// <summary>
	/// Removes the quest from both lists, so it counts as neither ordered nor dismissed.
	/// </summary>
	public void ResetQuest(int quest_id)
    {
		this.QuestInfo.order_ids.Remove(quest_id);
		this.QuestInfo.dismiss_ids.Remove(quest_id);
		this.SaveQuest();
    }
	
	/// <summary>
	/// Picks the first reportable received quest not yet dismissed, marks it dismissed and saves,
	/// so repeated calls step through the quests. Example: reportable [4, 6] with dismissed [4]
	/// returns 6, and dismissed becomes [4, 6]. Returns Table.eQuestTable.NULL once none remain.
	/// </summary>
	public int ReportQuestUpdate()
	{
		var server = gdOutGame.Instance.QuestList.ReceivedList;
		var ids = server.Where(v => v.IsReportable).Select(v => v.Master.selfId).ToList();
		ids.RemoveAll(id => this.QuestInfo.dismiss_ids.Contains(id));

		if(ids.Any())
		{
			int ret = ids[0];
			this.QuestInfo.dismiss_ids.Add(ret);
			this.SaveQuest();
			return ret;
		}

		return Table.eQuestTable.NULL;
	}

	/// <summary>
	/// Marks every currently reportable quest as dismissed, so ReportQuestUpdate returns NULL until
	/// another quest becomes reportable.
	/// </summary>
	public void ReportCancel()
	{
		var server = gdOutGame.Instance.QuestList.ReceivedList;
		this.QuestInfo.dismiss_ids = server.Where(v => v.IsReportable).Select(v => v.Master.selfId).ToList();
		this.SaveQuest();
	}

	public bool IsNewCharacter(long user_chara_id)
	{
		return UnitInfo.new_chara_ids.Any(v => v == user_chara_id);
	}

	public void NewCharacter( params long[] user_chara_ids )
	{
		if(user_chara_ids == null || user_chara_ids.Length <= 0) return;

		this.UnitInfo.new_chara_ids.AddRange(user_chara_ids.Where(v => !this.UnitInfo.new_chara_ids.Contains(v)));
		this.SaveUnit();
	}

	/// <summary>
	/// Removes the given ids from the new list and clears isNew on each matching character that
	/// gdUserData holds; the file is written only when at least one id was removed.
	/// </summary>
	public void CheckCharacter( params long[] user_chara_ids )
	{
		if(user_chara_ids == null || user_chara_ids.Length <= 0) return;

		if( this.UnitInfo.new_chara_ids.RemoveAll(v => 
		{
			bool ret = user_chara_ids.Contains(v);
			if(ret)
			{
				gdCharacter item = bsSingleton<gdUserData>.Instance.Character.GetCharacter(v);
				if(item != null)
                {
					item.isNew = false;
				}
			}

			return ret;
		} ) > 0 )
		{
			this.SaveUnit();
		}
	}

	private class Unit
	{
		public Unit() { }

		public System.Collections.Generic.List<long> new_chara_ids { get; set; }
	};
	private class Quest
	{
		public Quest() { }

		public System.Collections.Generic.List<int> order_ids { get; set; }
		public System.Collections.Generic.List<int> dismiss_ids { get; set; }
	};

	public class Option
	{
		public Option()
		{
			version = 0;
			speed = 1;//BattleからOption初回ロードなので倍速1を設定
			camera = 1;
			autopass = true;
		}
		public int version { get; set; }
		public int speed { get; set; }
		public int camera { get; set; }
		public bool autopass { get; set; }

		public void Set(Option src)
		{
			this.version = src.version;
			this.speed = src.speed;
			this.camera = src.camera;
			this.autopass = src.autopass;
		}
		/// <summary>
		/// Any field that differs makes the result true.
		/// </summary>
		public bool IsChange(Option old)
		{
			bool is_change = false;
			is_change = is_change || !(this.version == old.version);
			is_change = is_change || !(this.speed == old.speed);
			is_change = is_change || !(this.camera == old.camera);
			is_change = is_change || !(this.autopass == old.autopass);
			return is_change;
		}
	};

	public class Other
	{
		public Other()
		{
			questEventWarningDialogFinish = false;
		}
		public bool questEventWarningDialogFinish { get; set; }
	};

	private class Filter
	{
		public Filter()
		{
			Clear();
		}
		public bool IsChange{ get; set; }
		public int[] param;
		public void Clear()
        {
			this.param = new int[2];
		}
	};

	public enum eFilter : int
    {
		UnitListFilter,
		UnitListSort,
		Max,
	};
};

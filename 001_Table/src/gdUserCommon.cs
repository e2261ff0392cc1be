/*
 * Gathers account-wide data: tutorial progress, options, chat words and last-viewed news times,
 * plus text and links set from elsewhere. It records which terms-of-use version was accepted in a
 * file kept per network environment. It decides whether a news page has anything newer than the
 * user last saw by comparing LatestView with InformationList.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.IO;

/// <summary>
/// ユーザー共通データ.
/// </summary>
public class gdUserCommon {

	[SerializeField]
	private gdTutorialStep _tutorialStep;

	[SerializeField]
	private gdOption	_option;

	[SerializeField]
	private gdChatWord _chatWord;

	public gdUserCommon() {
		_tutorialStep = new gdTutorialStep();
		_option = new gdOption();
		_chatWord = new gdChatWord();
		_latestViewInfo = new LatestViewInfo();
		// The view times are read from their cache file as soon as this object is built.
		_latestViewInfo.Load();
		InformationList = new Dictionary<int, DateTime>();
	}

	public string InquiryMailAddress = string.Empty;
	public string MailSubject        = string.Empty;
	public string MailBody           = string.Empty;

	public int TermsOfUseVersion;

	public string MaintenanceWebURL = string.Empty;
	public string AppStoreURL       = string.Empty;
	public string GooglePlayURL     = string.Empty;
	public bool isServiceEnd        = false;

	public string NeedUpdateMessage = string.Empty;
	public string TermsDialogMessage = string.Empty;

	public string TermsOfUseURL = string.Empty;
	public string RepaymentURL = string.Empty;

	public gdTutorialStep TutorialStep {
		get { return _tutorialStep; }
	}

	public gdOption Option {
		get { return _option; }
	}

	public gdChatWord ChatWord {
		get { return _chatWord; }
	}

	private LatestViewInfo _latestViewInfo;
	public LatestViewInfo LatestView {
		get { return _latestViewInfo; }
	}

	public int HomeBackgroundId { get; set; }

	public bool isReceivableBonus { get; set; }

	class TermsVersion {
		public int version;

		public TermsVersion() {}
		public TermsVersion(int v) {
			version = v;
		}
	}

	private static string TermOfUseCachePath {
		get {
			return Application.persistentDataPath + "/data/" + bsNetDefine.ENV + "/.tou";
		}
	}

	public void SaveToUChace() {
		TermsVersion version = new TermsVersion(TermsOfUseVersion);
		bsSaveLoad.Save(version, TermOfUseCachePath);
	}

	public bool IsConsentToU() {
		TermsVersion version = new TermsVersion();

		if (File.Exists(TermOfUseCachePath) == false) {
			return false;
		}

		if (bsSaveLoad.Load(out version, TermOfUseCachePath) == false) {
			return false;
		}

		// A stored version of 3 against a current TermsOfUseVersion of 4 gives false; a missing
		// file or a failed load also gives false.
		return version.version >= TermsOfUseVersion;
	}

	public bool PurchaseMaintenance = false;

	public Dictionary<int, DateTime> InformationList = null;
	public bool IsExistNew(LatestViewInfo.Pages page) {
		
		bool isNew = false;
		// Any exception in these lookups, such as a page missing from InformationList, leaves
		// isNew false.
		try
		{
			DateTime lastViewInfo = LatestView[(int)page];
			DateTime lastWriteInfo = InformationList[(int)page];
			isNew = (lastViewInfo < lastWriteInfo);

		}
		catch
		{
			isNew = false;
		}
		
		return isNew;
	}

	public void UpdateInformaitonList(List<bsNetInfoData> list)
	{
        if (list == null)
        {
			return;
        }

        foreach (bsNetInfoData info in list)
        {
            int pageNo;
			string path = System.IO.Path.GetFileNameWithoutExtension(info.file_name);
			// The page number is the last character of the file name without its extension; names
			// ending in a non-digit are skipped.
			string number = path.Substring(path.Length - 1);
			if (!int.TryParse(number, out pageNo)) {
                continue;
            }

            // Page numbers start at 1 while Pages starts at 0, so a name ending in 2 updates index
            // 1, Campaign.
            InformationList[pageNo - 1] = bsTimeUtil.ToDateTime(info.update_date);
        }
	}

}

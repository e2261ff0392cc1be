/*
 * Saves the tutorial gacha character ID and its material IDs to a hidden per-environment file
 * under the persistent data path, and reads them back. Load logs and returns null when the file is
 * absent or bsSaveLoad.Load reports failure, so callers must handle null.
 */
using UnityEngine;
using System.IO;

[System.Serializable]
public class TutorialCharaInfo
{
	public long[] _materials = null;
	public long _gachaChara = -1;
	public TutorialCharaInfo() {}
	public TutorialCharaInfo(long gachaChara, long[] materials) {
		_gachaChara = gachaChara;
		_materials = materials;
	}

	static string CachePath {
		get {
			return Application.persistentDataPath + "/data/" + bsNetDefine.ENV + "/.tcinfo";
		}
	}

	public void Save() {
		bsSaveLoad.Save(this, CachePath);
	}
	public static TutorialCharaInfo Load() {
		if (File.Exists(CachePath) == false) {
			NativeLog.nPrintI("<color=blue>.tcinfo not found.</color>");
			return null;
		}

		TutorialCharaInfo tutoCharaInfo = null;
		if (bsSaveLoad.Load(out tutoCharaInfo, CachePath) == false) {
			NativeLog.nPrintI("<color=blue>.tcinfo Load failed.</color>");
			return null;
		}

		return tutoCharaInfo;
	}
}

/*
 * Holds one user character id, as user_chara_id, for a strengthen request.
 */
using UnityEngine;

public class bsReqStrengthenChara {
	public long user_chara_id;
}

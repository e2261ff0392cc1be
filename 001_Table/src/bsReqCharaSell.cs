/*
 * Holds one user character id, as user_chara_id, for a sell request.
 */
using UnityEngine;

public class bsReqCharaSell {
	public long user_chara_id;
}

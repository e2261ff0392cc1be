/*
 * Fetches the user's account state and, after a response without internal error, copies it into
 * the global stores. These cover the user key, identity and level fields, vitality, property and
 * support points, character and friend limits, the login bonus flag, three boost lists, tutorial
 * steps, options and the information list. The caller's callback runs only after all of these are
 * written, then decides between success and ErrorHandling.
 */
using System;


// ユーザー情報取得
public sealed class netSeqUserInfo : netSequence<bsNetReqUserInfo.Result>
{
	/// <summary>
	/// ユーザー情報取得
	/// </summary>
	/// <param name="callback">コールバック</param>
	public netSeqUserInfo(NetSeqCallback callback) : base(callback)
	{
		bsNetReqUserInfo.Request(CallbackResult);
	}
	
	/// <summary>
	/// 受信時コールバック
	/// </summary>
	/// <param name="result">リザルト</param>
    private void CallbackResult(bsNetReqUserInfo.Result result)
    {
        if (!IsInternalError(result))
        {
			bool is_complete = true;
			// The user key goes into bsUserKey.Key, separate from the gdUserData fields below.
			bsUserKey.Key = result.data.user_key;
			
			gdUserData.General.UserId = result.data.user_id;
			gdUserData.General.FriendCode = result.data.player_id;
			// TrimEnd removes trailing whitespace from the stored user name.
			gdUserData.General.UserName = result.data.user_name.TrimEnd();
			gdUserData.General.Birthday = result.data.birthday;
			gdUserData.General.Rank = result.data.user_level;
			gdUserData.General.Exp = result.data.user_exp;
			
			gdUserData.Parameter.Vitality.Set(result.data.vitality);
			gdUserData.Parameter.Property.Set(result.data.property);
			gdUserData.Parameter.SupportPoint = result.data.support_point;
			
			// This is set to true on every successful fetch.
			gdUserData.Parameter.DispFPNotice = true;
			
			bsSingleton<gdUserData>.Instance.Character.CharacterMax = result.data.chara.max_chara_count;
			
			gdUserData.Friend.FriendCountMax = result.data.friend.max_friend_count;
			
			gdUserData.Common.isReceivableBonus = result.data._login_bonus_recept;
			
			// The three boost lists are replaced as wholes with the server's data.
			gdUserData.Boost.BoostList.Replace(result.data.boost_effect);
			gdUserData.Boost.SysBattleBoostList.Replace(result.data.sys_battle_boost_effect);
			gdUserData.Boost.SysUnitBoostList.Replace(result.data.sys_unit_boost_effect);
			
			gdUserData.Common.TutorialStep.Replace(result.data.tutorial_step);
			gdUserData.Common.Option.Replace(result.data.option);
			gdUserData.Common.UpdateInformaitonList(result.data.information_list);
			
			// A null chat_word keeps the existing ChatWord, unlike the other collections, which
			// are always replaced.
			if (result.data.chat_word != null)
			{
				gdUserData.Common.ChatWord.Replace(result.data.chat_word);
			}
			
			// By the time the callback runs, every field above is already updated, so a false
			// return affects only Result and the error path.
			if (m_callback != null)
			{
				is_complete = m_callback(result);
			}
			if (is_complete)
			{
				this.Result = RESULT.SUCCESS;
				return;
			}
        }
		
		// エラー処理
		ErrorHandling(result);
    }
	
	/// <summary>
	/// 固有エラー時処理
	/// </summary>
	/// <param name="result">リザルト</param>
	protected override void ErrorHandlingUnique(BaseResultProtocol result)
	{
		UnityEngine.Debug.Log("ErrorHandlingUnique");
	}
}

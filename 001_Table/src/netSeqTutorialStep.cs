/*
 * Reports the finished tutorial steps to the server. After a response without internal error, it
 * marks each requested step locally. It stores the tutorial gacha character and the material
 * characters the server returned, and saves tutorial data when either was present. The caller's
 * callback then settles success or ErrorHandling.
 */
using System.Collections.Generic;
using System.Linq;


// チュートリアルステップ更新
public sealed class netSeqTutorialStep : netSequence<bsNetReqTutorialStep.Result>
{
	/// <summary>
	/// Holds the list passed to the constructor so the same steps can be marked after the response.
	/// </summary>
	private List<int> _request;
	
	/// <summary>
	/// チュートリアルステップ更新
	/// </summary>
	/// <param name="callback">コールバック</param>
	public netSeqTutorialStep(NetSeqCallback callback, List<int> tutorialList) : base(callback)
	{
		_request = tutorialList;

		bsNetReqTutorialStep.Request(CallbackResult, tutorialList);
	}
	
	/// <summary>
	/// 受信時コールバック
	/// </summary>
	/// <param name="result">リザルト</param>
    private void CallbackResult(bsNetReqTutorialStep.Result result)
    {
        if (!IsInternalError(result))
        {
			bool is_complete = true;
			
			foreach(var p in _request)
			{
				// Each int is cast to gdTutorialStep.Step and marked only after the server accepts
				// the request.
				gdUserData.Common.TutorialStep.Set((gdTutorialStep.Step)p);
			}

			bool isChanged = false;

			// Only the first gacha_result entry's user_chara_id is kept; a null or empty array
			// leaves TutorialGachaChara unchanged.
			if (result.data.gacha_result != null && result.data.gacha_result.Length > 0)
			{
				bsSingleton<gdUserData>.Instance.Character.TutorialGachaChara = result.data.gacha_result[0].user_chara_id;
				
				isChanged = true;
			}

			if (result.data.material_result != null && result.data.material_result.Length > 0)
			{
				// Update receives every material result. Then TutorialMaterials gets their ids in
				// the same order, for example three entries give an array of three user_chara_ids.
				bsSingleton<gdUserData>.Instance.Character.Update(result.data.material_result.ToList());
				
				bsSingleton<gdUserData>.Instance.Character.TutorialMaterials = 
					result.data.material_result.Select(p => p.user_chara_id).ToArray();
				
				isChanged = true;
			}
			
			// SaveTutorialData runs only when gacha or material data arrived, so a response with
			// steps only skips the save.
			if (isChanged)
			{
				bsSingleton<gdUserData>.Instance.Character.SaveTutorialData();
			}
			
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

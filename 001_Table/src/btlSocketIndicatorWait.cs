/*
 * Shows a multiplayer wait indicator once a delay has passed, using a coroutine that battleMain
 * runs. Start launches OpenIndicator (skipped in PvE); the loop polls each frame and hides the
 * indicator when End sets m_isClose.
 */
using System.Collections;

//--------------------------------------------------------------------
//@brief btlSocketIndicatorWait
//		復帰待機インジケータ
//--------------------------------------------------------------------
public class btlSocketIndicatorWait
{
	private bool	m_isPause = false;
	private float	m_openTime = 0.0f;
	private float	m_waitOpenTime = 0.0f;
	private int		m_descriptionId = 0;
	private bool	m_isClose = true;

	//開始
	public void Start( int descriptionId, float waitOpenTime )
	{
		//PVEならインジケート不要
		if ( gdUserData.Battle.Mode == gdUserBattle.MODE.PvE )
		{
			return;
		}
		
		m_descriptionId = descriptionId;
		m_waitOpenTime = waitOpenTime;
		
		m_isPause = false;
		
		battleMain bm = battleMain.Instance;
		// Each Start launches a new loop; loops started together share these fields and all stop
		// at End.
		bm.StartCoroutine( OpenIndicator() );
	}
	public void StartCommon()
	{
		int descriptionId = Table.eDescriptionTable.GVE_WAIT_003_TIMEOUT;
		float waitOpenTime = cmnConstProperty.Value( Table.eConstantPropertyTable.MULTIPLAY_WAIT_DIALOG_OPEN_TIME );
		
		Start( descriptionId, waitOpenTime );
	}
	public void	SetText( int descriptionId, float waitOpenTime )
	{
		m_descriptionId = descriptionId;
		m_waitOpenTime = waitOpenTime;
	}
	public void	End()
	{
		m_isClose = true;
	}
	public void	Reset()
	{
		m_isPause = false;
		// Restarts the delay, so the indicator appears waitOpenTime seconds after this call.
		m_openTime = UnityEngine.Time.realtimeSinceStartup;
	}
	public void	Pause()
	{
		m_isPause = true;
	}
	public void	Resume()
	{
		m_isPause = false;
	}

	//インジケーター表示
	private IEnumerator OpenIndicator()
	{
		m_isClose = false;

		m_openTime = UnityEngine.Time.realtimeSinceStartup;
		int descriptionIdDisp = Table.eDescriptionTable.NULL;

		while ( true )
		{
			if ( m_isClose )
			{
				cmnGvESyncIndicator.Display(false);
				break;
			}
			
			// Pausing does not move m_openTime, so after Resume the indicator can appear at once
			// if the delay has already passed.
			if ( m_isPause )
			{
				yield return null;
				continue;
			}

			// While shown, the text changes only when SetText sets a different id.
			if ( cmnGvESyncIndicator.isOpen && descriptionIdDisp == m_descriptionId )
			{	//メッセージ変更禁止
				yield return null;
				continue;
			}
			
			// Real time ignores timeScale. Example: opened at 10.0 with a wait of 3, the text
			// appears on the first frame after 13.0.
			float elapsed = UnityEngine.Time.realtimeSinceStartup - m_openTime;
			if ( elapsed <= m_waitOpenTime )
			{
				yield return null;
				continue;
			}

			string strGvEWaitText = cmnTableString.GetDescription(m_descriptionId);
			cmnGvESyncIndicator.Display(true, strGvEWaitText);
			descriptionIdDisp = m_descriptionId;
			
			yield return null;
		}
		yield break;
	}
	
}

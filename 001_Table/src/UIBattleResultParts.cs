/*
 * Base for one step of the battle result screen, driven by a focus flag: AnimStart sets it, runs
 * AnimInit and one AnimUpdate, then each OnUpdate repeats AnimUpdate while focused. Next clears
 * the flag, calls AnimStop and hands control to the ResultMain given by SetResultMain, which must
 * be called first.
 */
using UnityEngine;
using UnityEngine.Events;

public abstract class UIBattleResultParts : UIBase
{
	private bool isFocus = false;

    protected UIBattleResultParts()
    {
    }
    
	protected UIBattleResultMain ResultMain { get; private set; }
	protected gdUserBattleResult ResultData 
	{ 
		get { return gdUserData.BattleResult; } 
	}

    public void SetResultMain(UIBattleResultMain parent)
    {
        this.ResultMain =  parent;
    }

    /// <summary>
    /// 演出開始
    /// </summary>
    public void AnimStart()
    {
		this.isFocus = true;
		this.AnimInit ();
		this.AnimUpdate ();
    }

	protected override void OnUpdate()
	{
		// フォーカスされている場合のみ定期処理
		if(isFocus)
		{
			this.AnimUpdate ();
		}
	}

    /// <summary>
    /// 次へ
    /// </summary>
    protected void Next()
    {
		if( !this.isFocus )
		{
			return;
		}

		this.isFocus = false;
        this.AnimStop();

        this.ResultMain.Next();
    }

	protected virtual void AnimInit()
	{
	}

	protected virtual void AnimUpdate()
	{
	}

	protected virtual void AnimStop()
	{
		
	}
}

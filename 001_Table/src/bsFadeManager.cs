/*
 * Runs a full-screen fade by tweening the alpha of the fade object that Create finds. Play sets
 * the panel depth and color, clears the finish flag and starts the tween. The TweenAlpha
 * onFinished callback sets the flag again, so callers can poll IsFinish. Until Create has found
 * the object, Play only changes the depth.
 */
using UnityEngine;

public sealed class bsFadeManager : bsSingleton<bsFadeManager> {

	private TweenAlpha	fade = null;
	private bsFadeTexture fadeTex = null;
	private UIPanel parentPanel = null;

	[SerializeField]
	public int DeepDepth = 251;

	[SerializeField]
	public int DefaultDepth = 151;
	
	private	bool	finish	= true;

//---------------------------------------------------public メソッド群
	public	void	Create(){
		// Calling Destroy first stops a repeat call to Create from registering the callback twice.
		Destroy();
		GameObject go = GameObject.Find(bs.gui2D).transform.Find(bs.fade).gameObject;
		fade = go.GetComponent<TweenAlpha>();
		EventDelegate.Add( fade.onFinished, CallbackFinish );

		fadeTex = go.GetComponent<bsFadeTexture>();
		parentPanel = fadeTex.gameObject.GetComponentInParent( typeof(UIPanel ) ) as UIPanel;
	}
	public	void	Destroy(){
		if( fade ){
			EventDelegate.Remove( fade.onFinished, CallbackFinish );
			fade=null;
		}
		// Setting finish here means code polling IsFinish is not left waiting after teardown.
		CallbackFinish();
	}
	public	bool	IsFinish(){
		return	finish;
	}


	public	void	Play(bool bIn)	{
		Play( bIn, 0.5f, 0, false);
	}
	public	void	Play(bool @in, int iCol){
		Play(@in, 0.5f, iCol, false);
	}
	public	void	Play(bool bIn, float fadeTime){
		Play(bIn, fadeTime, 0, false);
	}
	public	void	Play(bool @in, float fduration, int iCol, bool isDeep = false){
		if( parentPanel != null ){
			parentPanel.depth = isDeep ? DeepDepth : DefaultDepth;
		}

		if( fade != null ){
			fadeTex.ChangeColor(iCol);
			finish = false;
			// Set replaces every handler on onFinished with CallbackFinish alone.
			EventDelegate.Set(fade.onFinished, CallbackFinish);
			// A fade-in tweens toward alpha 0 and a fade-out toward alpha 1.
			TweenAlpha.Begin(fade.gameObject, fduration, (@in!=false)?0.0f:1.0f);
		}
	}

	public void PlayDeep(bool @in, float duration,int iCol=0){
		Play( @in, duration, iCol, true );
	}
	public void PlaySuperDeep(bool @in, float duration=0.5f,int iCol=0){
		Play (@in, duration, iCol, true);
		if (parentPanel != null) {
			// Overrides the DeepDepth that Play just set.
			parentPanel.depth = 500;
		}
	}
		
	public	void	Immediately(bool @in){
		if( fade != null ){
			// Sets the alpha directly with no tween, so the fade counts as finished at once.
			finish=true;
			fade.GetComponent<UITexture>().alpha = (@in!=false) ? 0.0f : 1.0f;
		}
	}
	
	private void CallbackFinish(){
		finish = true;
	}
}

/*
 * Builds two 2x2 solid textures, black at index 0 and white at index 1, and shows the black one.
 * It then sizes the UITexture and its BoxCollider to the root panel's view. ChangeColor switches
 * between the two textures. OnDestroy frees them because they were created at runtime.
 */
using UnityEngine;

public sealed class bsFadeTexture : MonoBehaviour {
	private	UITexture	ut = null;

	private	Texture2D[]	texture = new Texture2D[2];	//	黒と白の2種

	public	Color	color {
		get {
			if( ut != null ){
				return	ut.color;
			}
			return	new Color( 1f, 1f, 1f, 1f );
		}
		set {
			if( ut != null ){
				ut.color = value;
			}
		}
	}
	
	//--------------------------------------------------------------
	//	メソッド
	void Awake(){
		Color[] col = new Color[2]{
			 Color.black,
			Color.white,
		};
		for(int k=0; k<2; k++){
			texture[k] = new Texture2D( 2,2,TextureFormat.ARGB32, false);
			for(int j=0; j<texture[k].height; j++){
				for(int i=0; i<texture[k].width; i++){
					texture[k].SetPixel (i, j, col[k]);
				}
			}
			texture[k].Apply();
		}
		ut = GetComponent<UITexture>();
		ut.mainTexture	= texture[0];
		Resize();
	}
	
	/// <summary>
	/// Only 0 and 1 are valid; any other index throws out of range.
	/// </summary>
	public	void	ChangeColor(int i){
		ut.mainTexture	= texture[i];
	}
	private void OnDestroy(){
		for(int i=0; i<2; i++){
			Destroy( texture[i] );
			texture[i]=null;
		}
	}
	private void Resize(){
		UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
		UIPanel panel = root.GetComponent<UIPanel>();
		Vector2 tex = panel.GetViewSize();
		// With no clipping, the view size is scaled by the root's pixel size adjustment for the
		// current screen height.
		if( panel.clipping == UIDrawCall.Clipping.None ){
			float	pixelSizeAdjustment = 1f;
			UIRoot rt = panel.root;
			
			if (rt != null)
			{
				pixelSizeAdjustment = rt.GetPixelSizeAdjustment(Screen.height);
			}
			tex *= pixelSizeAdjustment;
		}
		// Adding 0.5 before truncating rounds a positive size to the nearest pixel, for example
		// 1279.6 to 1280. The collider keeps the unrounded size.
		ut.width	= (int)( tex.x + 0.5f);
		ut.height	= (int)(tex.y + 0.5f);
		
		BoxCollider bc = GetComponent<BoxCollider>();
		bc.size = new Vector3( tex.x, tex.y , 0.0f);
		
	}
}

/*
 * Hands out sound playback from a fixed pool of bsAudioObject components and tracks each playback
 * by a numeric handle. Create builds the pool and both dictionaries and must run first; after
 * Destroy, Play returns HANDLE_NULL. Play(id) looks up a registered tagPlayInfo, loads its intro
 * and main clips by resource ID and passes them to the clip overload. That overload takes a free
 * pool object or frees one by priority, starts it and records a new handle in dicLendingObjIdx.
 * Pause, Stop, IsPlaying and GetOutputData reach the object through that handle.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;

/// <summary>
/// 入力するだけで自動でリソース読み込みして再生してくれるクラス
/// </summary>
public class bsAudioControllerBase : MonoBehaviour
{
    /// <summary>
    /// Settings stored per sound ID by AddPlayInfo and read by Play(uint); priority follows
    /// AudioSource.priority, where a lower number means more important.
    /// </summary>
    public struct tagPlayInfo {
	    public int introAudioClipResId;
	    public int mainAudioClipResId;
	    public float volume;
	    public int priority;
	    public bool loop;
	    public AudioMixerGroup MixerGroup;
	    
	    public tagPlayInfo( int introAudioClipResId, int mainAudioClipResId, float volume, int priority, bool loop, AudioMixerGroup MixerGroup )
	    {
            this.introAudioClipResId = introAudioClipResId;
            this.mainAudioClipResId = mainAudioClipResId;
            this.volume = volume;
            this.priority = priority;
            this.loop = loop;
            this.MixerGroup = MixerGroup;
	    }
    }

	/// <summary>
	/// NGだったときのハンドル
	/// </summary>
	public const uint HANDLE_NULL = 0;
    
	/// <summary>
	/// 現在登録されているハンドル
	/// </summary>
	private uint m_handleCurrent = new uint();
	
	// 音リソース
    [SerializeField]
    private bsAudioObject[] ObjPool;
	/// <summary>
	/// Overwritten by Create; GetSoundObjectForPlay compares it with the handle count to decide
	/// when a finished handle must be dropped to make room.
	/// </summary>
	private int objMax = 20;

	// ハンドル(貸出中の会話)、オブジェのインデックス
	[SerializeField]
	private Dictionary<uint,bsAudioObject> dicLendingObjIdx;
    
    // 再生情報
    Dictionary<uint,tagPlayInfo> dicPlayInfo;
	
	    
    /// <summary>
    /// Number of registered sound IDs; 0 before Create or after Destroy.
    /// </summary>
    public int DicPlayInfoCount{
        get{
			return ( dicPlayInfo!=null ) ? dicPlayInfo.Count : 0;
        }
    }
    
    /// <summary>
    /// Counts live handles, which can include playbacks that have already ended, because entries
    /// are removed only when their object is reused or room is needed; 0 before Create.
    /// </summary>
    public int PlayCount{
        get{
			return ( dicLendingObjIdx!=null ) ? dicLendingObjIdx.Count : 0;
        }
    }
    
    /// <summary>
    /// Ignored before Create; a duplicate ID is logged and the first registration is kept.
    /// </summary>
    public void AddPlayInfo( uint id, tagPlayInfo data )
    {
		if ( dicPlayInfo == null ) return;

        if ( dicPlayInfo.ContainsKey( id ) )
		{
		    Debug.LogError("AddPlayInfo既に登録されている "+id );
	    	return ;
		}
        	
        dicPlayInfo.Add(id, data);
    }
    
    /// <summary>
    /// Removing an unknown ID only logs an error.
    /// </summary>
    public void RemovePlayInfo( uint id )
    {
		if ( dicPlayInfo == null ) return;

        if ( !dicPlayInfo.ContainsKey( id ) )
		{
		    Debug.LogError("RemovePlayInfo登録されていない "+id );
	    	return ;
		}

        dicPlayInfo.Remove(id);
    }
    
    public void ClearPlayInfo()
    {
		if ( dicPlayInfo == null ) return;
        dicPlayInfo.Clear();
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }
    
    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="goAudioSrcRoot">音節コンポーネントぶら下げる一時オブジェクトの親ゲームオブジェ</param>
    public void Create( GameObject goAudioSrcRoot, string GoName, int _objMax )
    {
        // Each pool object is a new GameObject named GoName holding one bsAudioObject; with a null
        // root it has no parent. Calling Create again replaces the pool and empties all handles
        // and play info.
        Debug.Log("bsAudioControllerBase　Create. GameObjectName:"+GoName);
        objMax = _objMax;
        ObjPool = new bsAudioObject[objMax];
        for (int i = 0; i < objMax; i++)
        {
            GameObject go = new GameObject( GoName );
            
			bsAudioObject bb = go.AddComponent<bsAudioObject>();

		    if ( null != goAudioSrcRoot ) go.transform.parent = goAudioSrcRoot.transform;

            ObjPool[i] = bb;
        }
        
        dicLendingObjIdx = new Dictionary<uint, bsAudioObject>();
        dicPlayInfo = new Dictionary<uint, tagPlayInfo>();
    }

    /// <summary>
    /// Only drops references to the dictionaries and the pool; it does not destroy the pooled
    /// GameObjects.
    /// </summary>
    public void Destroy()
    {
        Debug.Log("bsAudioControllerBase　Destroy");
        
        if ( dicPlayInfo != null ) 
		{
        	dicPlayInfo.Clear();
			dicPlayInfo = null;
		}
		
        if ( dicLendingObjIdx != null )
		{
			dicLendingObjIdx.Clear();
			dicLendingObjIdx=null;
		}
		
        if ( ObjPool != null )
		{
			for( int i=0;i<ObjPool.Length;i++ )	ObjPool[i]=null;
			ObjPool=null;
		}
    }

	/// <summary>
	/// 指定IDの音声を再生する
	/// </summary>
	/// <param name="id">音声ID</param>
	/// <returns>再生ハンドル</returns>
	public uint Play( uint id )
	{
	    bsAudioObject.debugTextOut("B");
	    
        if ( dicLendingObjIdx == null ) return HANDLE_NULL;
        
        if ( dicPlayInfo == null ) return HANDLE_NULL;
        
        // An unregistered ID gives HANDLE_NULL without touching the pool.
        if( !dicPlayInfo.ContainsKey(id) ) return HANDLE_NULL;
        
	    bsAudioObject.debugTextOut("C");
	    
        tagPlayInfo pi = dicPlayInfo[id];
		
		// An empty path from bsAudioRoot leaves that clip null; a null intro makes the main clip
		// start at once, and a null main clip makes the object's Play return false without
		// sounding.
		string intoSndPath = bsAudioRoot.ResIdToResorceFullPathName( pi.introAudioClipResId );
		AudioClip introAudioClip = null;
		if ( string.Empty != intoSndPath )
		{
				introAudioClip = cmnUtilities.CreateResource<AudioClip> (  pi.introAudioClipResId, false );
		}

		string mainSndPath = bsAudioRoot.ResIdToResorceFullPathName( pi.mainAudioClipResId );
		AudioClip mainAudioClip = null;
		if ( string.Empty != mainSndPath )
		{
	           mainAudioClip = cmnUtilities.CreateResource<AudioClip> (  pi.mainAudioClipResId, false );
		}

        return Play( introAudioClip, mainAudioClip, pi.volume, pi.priority, pi.loop, pi.MixerGroup);
	}

	/// <summary>
	/// 指定した音声を再生する
	/// この音声IDはリソースの格納場所が確定してないときの暫定仕様、または動的に作ったGroupとかClipのときに使うことを目的としています。
	/// </summary>
	/// <returns>再生ハンドル</returns>
	public uint Play( AudioClip introAC_A, AudioClip loopAC_A, float volume, int priority, bool loop, AudioMixerGroup MixerGroup )
	{
	    bsAudioObject.debugTextOut("D");
		
	    if ( dicLendingObjIdx == null ) return HANDLE_NULL;

		bsAudioObject goA_A = null;
		
		// まず、空いているリソースを探して埋める
		GetSoundObjectForPlay ( out goA_A );
		
		// プライオリティを見て、プライオリティの低いものがあったらそのオブジェを閉じます。
		if ( goA_A == null ) 
		{
			// Reached only when every pool object reports playing, paused ones included.
			GetSoundObjectForPlay_priority( out goA_A, priority );
			
			// プライオリティすらも低いものがなかった
			if ( goA_A == null ) return HANDLE_NULL;
		}
	    bsAudioObject.debugTextOut("E");
			
		// 貸出用音声コンポに紐づいているので、
		// あとは借りたAudioリソースにAudioClipを貼って再生だけ呼ぶ。
		goA_A.Play( introAC_A, loopAC_A, volume, priority, loop, MixerGroup );


        // Handles start at 1 and rise by one per successful play; when the counter wraps from
        // uint.MaxValue to 0 it skips to 1, so HANDLE_NULL is never issued.
        m_handleCurrent++;
        // 一周した。
        if ( m_handleCurrent == 0 ) m_handleCurrent = 1;		
		
		// The chosen object lost its older handles during the search, so each pool object has at
		// most one handle here.
		dicLendingObjIdx.Add( m_handleCurrent, goA_A );
        return m_handleCurrent;
	}
	
    /// <summary>
    /// 貸し出せるオブジェクトを１個出力します
    /// </summary>
	/// <param name="audioObj">貸し出すオブジェクトの参照</param>
    private void GetSoundObjectForPlay ( out bsAudioObject audioObj )
    {
		// 登録可能数一杯だった場合は、再生が終わったオブジェクトを解放します。
		if ( objMax == dicLendingObjIdx.Count )
		{
			// 再生が終わったもの
			// 解放オブジェクトの選択
			foreach( KeyValuePair<uint,bsAudioObject> item in dicLendingObjIdx )
			{
				// Runs only when the dictionary holds objMax handles; the first handle whose
				// object has stopped is removed, and the loop breaks right after Remove so the
				// enumerator is never advanced after the change.
				if ( !item.Value.IsPlaying() )
				{
					item.Value.Stop();
					uint i = item.Key;
					dicLendingObjIdx.Remove( i );
					Debug.Log("再生済みオブジェクト(ハンドル:"+i+")削除");
					
					// 見つけたら終了
					break;
				}
			}
		}

		// 貸出可能な音リソースオブジェクトを探します。
        for (int i = 0; i < ObjPool.Length; i++)
        {
            // Takes the first pool object that is not playing and drops any older handle that
            // still points at it. A paused object counts as playing, so it is never handed out.
            if (!ObjPool[i].IsPlaying())
            {
                audioObj = ObjPool[i];
                // Dropping the stale handle keeps Stop, Pause or IsPlaying on it from reaching the
                // new playback.
                ReleaseHandlesOf( audioObj );
                return;
            }
        }

		// 貸せるものがありませんでした。
        Debug.LogWarning("GetSoundObjectForPlay 貸し出せるオブジェクトが無かった");
        // Null tells Play to try the priority path next or, from that path, that no object could
        // be freed.
        audioObj = null;
    }
    
	/// <summary>
	/// Matching keys are collected first and removed afterwards, because a Dictionary cannot be
	/// changed while it is being enumerated.
	/// </summary>
	private void ReleaseHandlesOf( bsAudioObject obj )
	{
		List<uint> keys = new List<uint>();
		foreach( KeyValuePair<uint,bsAudioObject> item in dicLendingObjIdx )
		{
			if ( item.Value == obj ) keys.Add( item.Key );
		}
		foreach( uint k in keys ) dicLendingObjIdx.Remove( k );
	}

	/// <summary>
	/// プライオリティの低いものを停止して、貸し出せるオブジェクトを１個出力します
	/// </summary>
	/// <param name="audioObj">貸し出す用のオブジェクトがNULLで帰ることも</param>
	/// <param name="priority">再生を要求するオブジェクトのプライオリティ</param>
	private void GetSoundObjectForPlay_priority ( out bsAudioObject audioObj, int priority )
	{
		bool bHit = false;
		
		// Finds the lent entry with the smallest priority number below the requested one. For a
		// request of 128 with entries at 5, 64 and 200, the entry at 5 is chosen in any iteration
		// order. An equal number never matches, and on ties the first one met is kept.
		int hitLow = priority;   // 数字が低いほど優先順位が高い
		uint n=0;
		
        foreach( KeyValuePair<uint,bsAudioObject> item in dicLendingObjIdx )
        {
			int d = item.Value.GetPriority();
			if ( hitLow > d )
			{
				// voiceより優先順位が高い音なら
				bHit = true;
				hitLow = d;
				n = item.Key;
			}
		}
		
		// プライオリティが低いものがひとつもなかった
		if ( !bHit )
		{
	        // Nothing is stopped in this case, so Play returns HANDLE_NULL.
	        Debug.LogWarning("GetSoundObjectForPlay_priority プライオリティが低いものを発見できなかった");
	        audioObj = null;
			return;
		}
		
        // Stopping clears the clips, so the re-search below sees this object as free. Its old
        // handle is dropped when the re-search hands the object out.
        dicLendingObjIdx[n].Stop();
        
        GetSoundObjectForPlay( out audioObj );
	}
	
    /// <summary>
    /// ハンドルから貸し出し中オブジェクトを探して参照を返す
    /// </summary>
	/// <param name="handle">貸し出し時に渡したオブジェクトのハンドル</param>
	/// <param name="audioObj">貸し出すオブジェクトの参照</param>
    /// <returns>true ハンドルが有効だった / false ハンドルが無効だった</returns>
    private bool GetAudioObj( uint handle, out bsAudioObject audioObj )
    {
        // audioObj is null whenever false is returned, including before Create.
        audioObj = null;
        
        if ( dicLendingObjIdx == null ) return false;

		// ハンドルが探せない
		if ( !dicLendingObjIdx.TryGetValue( handle, out audioObj ) ) 
			return false;
		
		return true;
    }

    public void Pause(uint handle, bool bPouse)
    {
        bsAudioObject b;
        if ( !GetAudioObj( handle, out b ) ) return;
        
        b.Pause(bPouse);
    }
    
    /// <summary>
    /// Stops the playback of every live handle while leaving the handles registered; the dictionary
    /// is used without a null check, so Create must have run.
    /// </summary>
    public void Stop()
    {
        foreach( KeyValuePair<uint,bsAudioObject> item in dicLendingObjIdx )
        {
            bool b = IsPlaying( item.Key );
            
            Stop ( item.Key );
        }
    }
    public void Stop(uint handle)
    {
        bsAudioObject b;
        if ( !GetAudioObj( handle, out b ) ) return;
        
        b.Stop();
    }

    /// <summary>
    /// False for HANDLE_NULL, an unknown or replaced handle, or before Create.
    /// </summary>
    public bool IsPlaying(uint handle)
    {
        bsAudioObject b;
        // ハンドルから参照取れたなら
        if ( !GetAudioObj( handle, out b ) ) return false;
        
        return b.IsPlaying();
    }
    
    /// <summary>
    /// 再生中か
    /// 取り扱いの管理上存在するか
    /// </summary>
    /// <returns>true 再生中 / false 停止中</returns>
    public bool IsPlaying()
    {
        foreach( KeyValuePair<uint,bsAudioObject> item in dicLendingObjIdx )
        {
            bool b = IsPlaying( item.Key );
			if ( b )
			{
               	if ( dicLendingObjIdx[item.Key].IsPlaying() ) return true; // 再生中オブジェクトがある
			}
        }
        
        return false;
    }
    
    /// <summary>
    /// An invalid handle leaves samples unchanged.
    /// </summary>
    public void GetOutputData( uint handle, ref float[] samples, int channel )
    {
        bsAudioObject b;
        if ( !GetAudioObj( handle, out b ) ) return;
        
        b.GetOutputData( ref samples, channel );
    }
}

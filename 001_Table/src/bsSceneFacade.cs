/*
 * Drives one scene's startup. Awake hides the object named by bs.exe. Start builds a bsScene for
 * the scene manager's current ID and calls its CallbackStart, then runs Routine. Routine steps the
 * scene's Initialize enumerator to the end and only then reactivates the exe object. OnDisable
 * hides the exe object again and calls CallbackDisable.
 */
using System.Collections;
using UnityEngine;

public sealed class bsSceneFacade : MonoBehaviour
{
    private GameObject m_exe;
    private bsScene    m_scn;

    public bsSceneFacade()
    {
    }

    void Awake()
    {
        m_exe = GameObject.Find("/" + bs.exe);
        if( m_exe != null )
        {
            m_exe.SetActive(false);
        }
    }

    void Start () 
    {
        m_scn = FactoryScene(bsSingleton<bsSceneManager>.Instance.Current);
        if( m_scn != null )
        {
            m_scn.CallbackStart();
        }

        StartCoroutine("Routine");
    }

    void OnDisable()
    {
        if( m_exe != null )
        {
            m_exe.SetActive(false);
        }

        if( m_scn != null )
        {
            m_scn.CallbackDisable();
        }
    }

    private static bsScene FactoryScene( bsScene.ID id )
    {
        switch( id )
        {
            case bsScene.ID.NULL:       return new scnApp<sample.Loader>();
            case bsScene.ID.TITLEMAIN:  return new scnApp<titleMain.Loader>();
            case bsScene.ID.HOMEMAIN:   return new scnApp<UIViewHolder.Loader>();
            case bsScene.ID.BATTLE:     return new scnApp<battleMain.Loader>();
        }

        // An unmapped ID gives null, so initialisation is skipped and Routine simply shows the exe
        // object.
        return null;
    }

    private IEnumerator Routine()
    {
        if( m_scn != null )
        {
            IEnumerator e = m_scn.Initialize();
            // Each value the scene yields is passed on, so Unity waits on it as if it had been
            // yielded directly.
            while( e.MoveNext() )
            {
                yield return e.Current;
            }
        }

        if( m_exe != null )
        {
            m_exe.SetActive(true);
        }
    }
}

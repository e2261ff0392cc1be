/*
 * Provides a generic scene that runs a loader type's routine. Initialize unloads unused assets,
 * runs a new T_'s Routine while passing on every yielded value, and then waits one more frame.
 * CallbackStart creates the fade manager singleton and calls its Create, and CallbackDisable
 * destroys it again. sample.Loader yields nothing, which gives the NULL scene ID an empty load.
 */
using System.Collections;
using UnityEngine;

public sealed class scnApp<T_> : bsScene
    where T_ : scnLoader , new()
{
    public scnApp()
    {
    }

    public override IEnumerator Initialize()
    {
        yield return Resources.UnloadUnusedAssets();

        T_ loader = new T_();
        if( loader != null )
        {
            IEnumerator e = loader.Routine();
            while( e.MoveNext() )
            {
                yield return e.Current;
            }
        }

        yield return null;
    }

    public override void CallbackStart()
    {
        bsSingleton<bsFadeManager>.CreateInstance();
        bsSingleton<bsFadeManager>.Instance.Create();
    }

    public override void CallbackDisable()
    {
        bsSingleton<bsFadeManager>.Instance.Destroy();
        bsSingleton<bsFadeManager>.DestroyInstance();
    }
}

public abstract class scnLoader
{
    public abstract IEnumerator Routine();
}

public sealed class sample
{
    public sealed class Loader : scnLoader
    {
        public Loader()
        {
        }

        public override IEnumerator Routine()
        {
            yield break;
        }
    }
}

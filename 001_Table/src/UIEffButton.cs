/*
 * A common button that also binds the child sprite bg_eff00 to eff and attaches a UITweenManager
 * initialized from its own object. The base binding list is extended, not replaced, so the base
 * class's fields are still filled.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIEffButton : UICommonButton
{
    private enum Anim
    {
        Effect = 0,
    }
    private UITweenManager      tm;

    private UISprite            eff;

    #region ComponentBase
    protected override List<Data> GetInitialData() {
        List<UIComponentBase.Data> initial = base.GetInitialData();
        List<UIComponentBase.Data> data = new List<UIComponentBase.Data>() {
            new Data("bg_eff00", "eff", typeof(UISprite), Data.Mode.Get),
        };
        initial.AddRange(data);
        return initial;
    }

    protected override void OnAwake() {
        base.OnAwake();

        tm = gameObject.AddComponent<UITweenManager>();
        tm.InitFromObject(gameObject);
     }

    protected override void OnStart() {
        base.OnStart();
    }

    protected override void OnUpdate() {
        base.OnUpdate();
    }

    #endregion

    #region Proc
    
    private void OnDestroy() {
    }
    #endregion
}

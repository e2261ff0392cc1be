/*
 * Makes a click on this button start target's fill animation by adding an event trigger whose
 * onClick calls StartAnimate. No trigger is added when target is unset during Awake.
 */
using UnityEngine;

[RequireComponent( typeof(UIButton))]
public class AnimateSpriteFillStart : MonoBehaviour
{
    private UIButton btn;
    private UIEventTrigger trg;

    public AnimateSpriteFill target;

    void Awake()
    {
        if( this.target == null )
        {
            return;
        }

        btn = this.gameObject.GetComponent<UIButton>();

        trg = this.gameObject.AddComponent<UIEventTrigger>();

        EventDelegate.Set( trg.onClick, delegate()
        {
            AnimateStart();
        });
    }

    private void AnimateStart()
    {
        target.StartAnimate();
    }
}

/*
 * Switches GameObjects or single components on and off, and sends messages to GameObjects, by a
 * numeric id so that animation events can drive them. Awake applies each entry's defaultActive.
 * ToEnable, ToDisable and CallMethod then act on every entry whose id matches, so several entries
 * sharing one id change together.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Animation event tool.
/// 
/// タイムラインにイベントを仕込むとき
/// ToEnableで、gameObject.activeを指定、適用
/// ToEnableで、コンポーネントのactive指定適用
/// CallMethodで、特定のメソッドを呼びだす
/// 
/// CallMethodのみtargetを複数指定できます。
/// </summary>
public class AnimationEventTool : MonoBehaviour
{

    [System.Serializable]
    public class Data
    {
        public GameObject obj;
        public MonoBehaviour compornent;
        public bool defaultActive = false;
        public int id = 0;
        public bool toggle = false;
        public string compornentName;
    }

    public List<Data> _objects;
    public int length = 0;

    void Awake()
    {
        foreach( var data in _objects)
        {
            SetActive( data, data.defaultActive);
        }
   }

    //  set active.
    public void ToEnable( int id)
    {
        _objects.ForEach(
            (data) =>
            {
                if( id == data.id)
                {
                    SetActive( data, true);
                }
            }
        );
    }

    //  set inactive.
    public void ToDisable( int id)
    {
        _objects.ForEach( 
            (data) =>
            {
                if( id == data.id )
                {
                    SetActive( data, false);
                }
            } 
            );
    }
    //  call method.

    public void CallMethod( AnimationEvent ev)
    {
        _objects.ForEach(
            (data) =>
            {
                if( ev.intParameter == data.id )
                {
                    // The event's int is the id and its string the method name;
                    // DontRequireReceiver lets an object without that method pass silently.
                    data.obj.SendMessage( ev.stringParameter, SendMessageOptions.DontRequireReceiver );
                }
            }
            );
    }
    //   active set.
    void SetActive( Data data, bool active)
    {
        if( data.obj == null ){ return;}

        // With a component set, only its enabled flag changes and the GameObject's active state is
        // left alone.
        if( data.compornent == null )
        {
            data.obj.SetActive( active);
        } else 
        {
            data.compornent.enabled = active;
        }
    }
}

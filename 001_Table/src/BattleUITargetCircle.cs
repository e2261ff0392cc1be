/*
 * Plays a target-circle animation. The child tweens are split into an opening group and a looping
 * ping-pong group, and both are started in OnStart. Close reverses the opening group and destroys
 * the object once that reverse finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class BattleUITargetCircle : BattleUIBase
{
    public enum Anim
    {
        Open,
        PingPong
    }

    List<Vector3> _rotList = new List<Vector3>();
    List<Vector3> _scaleList = new List<Vector3>();
    
    private UITweenManager _tm;
    
    protected override void OnAwake()
    {
        _tm = gameObject.AddComponent<UITweenManager>();
        var tweens = transform.GetComponentsInChildren<UITweener>();
        // Each tween goes into exactly one of the two groups, depending on whether its style is
        // PingPong.
        var ts1 = tweens.Where(tw => tw.style != UITweener.Style.PingPong).ToList();
        var ts2 = tweens.Where(tw => tw.style == UITweener.Style.PingPong).ToList();

        _tm.Add((int)Anim.Open, ts1);
        _tm.Add((int)Anim.PingPong, ts2);
    }
    
    protected override void OnStart()
    {
        _tm.Play((int)Anim.Open, UITweenManager.Dir.Forward);
        _tm.Play((int)Anim.PingPong, UITweenManager.Dir.Forward);
    }

    protected override void OnUpdate()
    {
    }

    public void Close()
    {
        // The completion is registered before the reverse Play, so the destroy runs when that
        // reverse ends.
        _tm.Queue.AddCompletion(
            (int) Anim.Open,
            new EventDelegate(() => Destroy(gameObject)));

        _tm.Play((int) Anim.Open, UITweenManager.Dir.Reverse);
    }
}

/*
 * Keeps up to 18 attack guides in fixed slots. Each frame, Update destroys the GameObject of every
 * finished guide and nulls its slot. GetEmptyIdx returns the first null slot, or -1 when all 18
 * are taken.
 */
using UnityEngine;

internal class UIAttackGuideHolder : MonoBehaviour
{
    private const int NumOfDispMax = 18;　// 同時に再生できる最大数
    private const float GenOffset = 36f;

    private GameObject go = null;

    private UIAttackGuide[] playbackList = new UIAttackGuide[NumOfDispMax];

    public enum Anim
    {
        Playback = 0
    }

    // Use this for initialization
    void Awake()
    {
        go = transform.gameObject;
    }

    void OnDestroy()
    {
    }

    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        UpdatePlaybackList();
    }

    public void Play(bool isPlayer, int charaMasterId)
    {
    }

    private int GetEmptyIdx()
    {
        return System.Array.IndexOf(playbackList, null);
    }

    // 再生中リストの更新
    private void UpdatePlaybackList()
    {
        for (int i = 0; i < NumOfDispMax; i++)
        {
            UIAttackGuide obj = playbackList[i];

            if (obj == null)
            {
                continue;
            }

            if (obj.isFinished)
            {
                // Nulling the slot lets GetEmptyIdx hand it out again.
                Destroy(obj.gameObject);
                playbackList[i] = null;
                continue;
            }
        }
    }
}

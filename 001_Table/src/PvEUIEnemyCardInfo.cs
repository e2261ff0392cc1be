/*
 * Shows the enemy's remaining card count as a number sprite plus up to nine slot icons. Start
 * caches the child sprites found by path, so SetEnemyCardCount relies on Start having run first.
 * WindowIn and WindowOut only activate or deactivate the GameObject.
 */
using UnityEngine;

public class PvEUIEnemyCardInfo : MonoBehaviour
{
    public enum Anim
    {
        In = 20,
    }

    /// <summary>
    /// Matches the children card_00 to card_08, which the D2 format in cardIconPath produces.
    /// </summary>
    private const int NUMBER_OF_ICON = 9;
    readonly string restCntPath = "win_num00";
    readonly string cardIconPath = "enemy_card_slot/card_{0:D2}";

    GameObject go = null;
    UIPanel panel = null;
    UITweenManager tm = null;
    UISprite restCnt = null;
    UISprite[] cardIcon = new UISprite[NUMBER_OF_ICON];

    GameObject pos3d = null;

    // Use this for initialization
    void Awake()
    {
    }

    void OnDestroy()
    {
    }

    // Use this for initialization
    void Start()
    {
        go = transform.gameObject;
        panel = go.GetComponent<UIPanel>();

        tm = UITweenManager.FromObject(go, true);

        restCnt = go.transform.Find(restCntPath).GetComponent<UISprite>();

        for (int i = 0; i < NUMBER_OF_ICON; i++)
        {
            // For example, i = 3 resolves "enemy_card_slot/card_03".
            cardIcon[i] = go.transform.Find(string.Format(cardIconPath, i)).GetComponent<UISprite>();
        }

        // The new object is parented here, so it is destroyed along with this card info.
        pos3d = new GameObject("pos3d");
        pos3d.transform.SetParent(transform);
    }

    public void SetEnemyCardCount(int cnt)
    {
        // The count is appended as is, so cnt 5 gives "num_font01_5".
        restCnt.spriteName = "num_font01_" + cnt;
        for (int i = 0; i < NUMBER_OF_ICON; ++i)
        {
            // With cnt 4, icons 0 to 3 are shown and 4 to 8 hidden; 0 or less hides all; above
            // nine shows all nine.
            cardIcon[i].enabled = (i < cnt);
        }
    }

    // INWindow
    public void WindowIn()
    {
        // The tween manager fetched in Start is not played here; showing and hiding are instant.
        gameObject.SetActive(true);
    }
    // OUTWindow
    public void WindowOut()
    {
        gameObject.SetActive(false);
    }
}

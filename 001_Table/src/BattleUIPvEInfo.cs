/*
 * Sets up the PvE battle info panel in Start: it attaches a drop info component to the
 * drop_infor_win child and creates the enemy card window from a prefab under this object. WindowIn
 * and WindowOut show or hide only the drop window.
 */
using UnityEngine;


public class BattleUIPvEInfo : MonoBehaviour
{
	private GameObject go;
    private UIPanel panel;
    private PvEUIDropInfo drop;
    private PvEUIEnemyCardInfo card;
    private bool isVisible;

	private readonly string dropPath = "drop_infor_win";
	private readonly string wavePath = "battle_num_win";
	private readonly string cardPath = "enemy_card_win";

	/// <summary>
	/// Null until Start has run, as is EnemyCard.
	/// </summary>
	public PvEUIDropInfo Drop { get { return drop; } }
	public PvEUIEnemyCardInfo EnemyCard { get { return card; } }


	void Awake()
	{
		
	}

	void OnDestroy()
	{
		
	}

	void Start()
	{
		go = transform.gameObject;
		panel = go.GetComponent<UIPanel>();
		drop = go.transform.Find(dropPath).gameObject.AddComponent<PvEUIDropInfo>();

		// The card window is a new prefab instance in scene scope, not a child found in the
		// hierarchy like the drop window.
		var o = cmnUIUtility.CreatePrefab(Table.eResourceTable.enemy_card_win, false, gdResource.SCOPE.SCENE);
		
        card = o.AddComponent<PvEUIEnemyCardInfo>();
        cmnUtilities.InitGameObjectKeepLocalValue(o, transform);
		o.name = cardPath;
	}

	void Update()
	{
	}

	public void WindowIn()
	{
		// isVisible tracks whether the drop window is shown, so repeated WindowIn or WindowOut
		// calls are skipped.
		if (isVisible) return;
		drop.WindowIn();
		isVisible = true;
	}

	public void WindowOut()
	{
		if (!isVisible) return;
		drop.WindowOut();
		isVisible = false;
	}
}

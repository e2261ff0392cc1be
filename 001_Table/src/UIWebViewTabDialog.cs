using UnityEngine;

/// <summary>
/// The tabbed web view dialog (prefab web_view_dialog01). UIHomeMain only attaches it to the prefab;
/// nothing else of it is used.
/// </summary>
public class UIWebViewTabDialog : MonoBehaviour
{
}

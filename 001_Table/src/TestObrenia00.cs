using UnityEngine;

/// <summary>
/// テスト
/// </summary>
public class TestObrenia00 : MonoBehaviour
{
}

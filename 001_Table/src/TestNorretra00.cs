using UnityEngine;

/// <summary>
/// test
/// </summary>
public class TestNorretra00 : MonoBehaviour
{
}

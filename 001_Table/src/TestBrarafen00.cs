using UnityEngine;

/// <summary>
/// これはTEST
/// </summary>
public class TestBrarafen00 : MonoBehaviour
{
}

using UnityEngine;

/// <summary> test </summary>
public class TestNorlavik00 : MonoBehaviour
{
}

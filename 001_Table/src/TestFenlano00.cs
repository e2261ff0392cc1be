using UnityEngine;

/// <summary> test </summary>
public class TestFenlano00 : MonoBehaviour
{
}

using UnityEngine;

/// <summary>
/// Rotation tween of the battle world object, counterpart of bsTweenMove. The battle adds it to
/// the world but starts no rotation of its own.
/// </summary>
public class bsTweenRotate : MonoBehaviour
{
}

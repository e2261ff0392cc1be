/*
 * Empty MonoBehaviour with no members, so it adds no runtime behaviour.
 */
using UnityEngine;

public class TestLorremex00 : MonoBehaviour
{
}

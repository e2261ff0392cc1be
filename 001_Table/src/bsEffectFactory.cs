/*
 * Declares an empty sealed class with no fields or methods.
 */
using UnityEngine;

public sealed class bsEffectFactory
{
}

// Stand-in for the TextFx text-animation asset: only the effect component type that the asset's demo
// data (TextFx/LegacyContent/Demo/BasicEffectData.cs) names in its fields. No text is animated.
using UnityEngine;

namespace TextFx.LegacyContent
{
	public class EffectManager : MonoBehaviour
	{
	}
}

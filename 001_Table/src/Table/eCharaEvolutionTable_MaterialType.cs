/*
 * Fixed integer codes for material types: ITEM 0, CHARA 1, MAX 2.
 */
namespace Table
{
	public sealed class eCharaEvolutionTable_MaterialType
	{

		static public int ITEM { get { return 0; } }
		static public int CHARA { get { return 1; } }
		static public int MAX { get { return 2; } }
	}
}

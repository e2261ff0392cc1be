/*
 * Fixed int ids NULL, ADD, SUB, MUL and DIV numbered 0 to 4, with MAX returning 5, one past the
 * last; no master data is read.
 */
using UnityEngine;

namespace Table{
public sealed class eCardAINoWeightChangeTable_Operation
{
	public eCardAINoWeightChangeTable_Operation (){}

	//　属性：NULL
	public static int NULL
	{
		get { return 0; }
	}

	//　属性：ADD
	public static int ADD
	{
		get { return 1; }
	}

	//　属性：SUB
	public static int SUB
	{
		get { return 2; }
	}

	//　属性：MUL
	public static int MUL
	{
		get { return 3; }
	}

	//　属性：DIV
	public static int DIV
	{
		get { return 4; }
	}

	//　属性：MAX
	public static int MAX
	{
		get { return 5; }
	}
}
}

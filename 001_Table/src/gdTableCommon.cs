/*
 * Serializable singleton holding a gdOperator that only this class can assign.
 */
using System;

[Serializable]
public class gdTableCommon : bsSingleton<gdTableCommon>
{
	public gdOperator Operator
	{
		get;
		private set;
	}
}

using Table;

/// <summary>
/// Reads a constant of ConstantPropertyTable by its id (eConstantPropertyTable).
/// </summary>
public class cmnConstProperty
{
	/// <summary>
	/// The value of the row; a missing row logs an error (in Item) and gives 0.
	/// </summary>
	public static int Value(int id)
	{
		ConstantPropertyTable.Param param = bsSingleton<gdTable>.Instance.ConstantProperty.Item(id);
		if (param == null)
		{
			return 0;
		}
		return param.value;
	}
}

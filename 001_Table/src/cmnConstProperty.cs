using Table;

/// <summary>
/// Values of the ConstantProperty table by id. A missing row gives 0 and is logged.
/// </summary>
public class cmnConstProperty
{
	public static int Value(int id)
	{
		ConstantPropertyTable.Param param = bsSingleton<gdTable>.Instance.ConstantProperty.Item(id);
		if (param == null)
		{
			NativeLog.nPrintE("ConstantProperty not found. id=" + id);
			return 0;
		}
		return param.value;
	}
}

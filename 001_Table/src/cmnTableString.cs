/*
 * Looks up display text by id in the name and description tables. An id with no row gives a fixed
 * error string, not null.
 */
using Table;

public class cmnTableString
{
	public static string GetName(int nameId)
	{
		NameTable.Param param = bsSingleton<gdTable>.Instance.Name.Item(nameId);
		if (param == null)
		{
			return "[ERROR] Unknow name";
		}
		return param.name;
	}

	public static string GetDescription(int descriptionId)
	{
		DescriptionTable.Param param = bsSingleton<gdTable>.Instance.Description.Item(descriptionId);
		if (param == null)
		{
			return "[ERROR] Unknown description";
		}
		return param.description;
	}
}

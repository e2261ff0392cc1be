/// <summary>
/// Base of every API reply. The reply's header is mapped into HEADER; each subclass adds its body
/// and names the API it answers through APIDataId.
/// </summary>
public class BaseResultProtocol
{
	/// <summary>APIDataTable の行 (eAPIDataTable)</summary>
	public virtual int APIDataId { get { return Table.eAPIDataTable.NULL; } }

	public HEADER header { get; set; }

	public BaseResultProtocol()
	{
		header = new HEADER();
	}

	/// <summary>
	/// The reply header. result_code is the ResponseCodeTable code ("S0000" on success); the
	/// maintenance title and message come with the maintenance code.
	/// </summary>
	public class HEADER
	{
		public string result_code;
		public string mainte_title;
		public string mainte_message;
	}
}

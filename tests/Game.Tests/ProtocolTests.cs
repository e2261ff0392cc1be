/*
 * Checks that master and constant table replies mapped by bsJsonMapper read back through their
 * result wrappers; the constant getter also depends on the header's result code.
 */
using Xunit;

namespace Game.Tests
{
	// The master replies are mapped by bsJsonMapper, the way the client reads the server's body.
	public class ProtocolTests
	{
		[Fact]
		public void MasterTablesFillFromTheServerBody()
		{
			var body = bsJsonMapper.ToObjectMaster<MasterTbResultProtocol._BODY>(
				"{\"AchievementTable\":[{\"id\":1,\"name\":10,\"gold\":500,\"invalid\":0},{\"id\":2,\"name\":11,\"invalid\":1}]," +
				"\"CharaTable\":[]}");
			var result = new MasterTbResultProtocol();
			result._body = body;

			// The count of 2 still includes the row marked invalid; only the row getter leaves it
			// out.
			Assert.Equal(2, result.Get_AchievementTable_num());
			Assert.Equal(10, result.Get_AchievementTable(0).name);
			Assert.Equal(500, result.Get_AchievementTable(0).gold);
			Assert.Null(result.Get_AchievementTable(1));	// invalid rows are withheld
			Assert.Equal(0, result.Get_CharaTable_num());
		}

		[Fact]
		public void ConstTablesAreHandedOutOnlyOnSuccess()
		{
			var result = new MasterConstTbResultProtocol();
			result.ConstExtensionTable_a = bsJsonMapper.ToObjectMasterConst<MasterConstTbResultProtocol.MASTER_ConstExtensionTable_a>(
				(int)eMasterConstTb.ConstExtensionTable_a, "{\"NULL\":0,\"CHARA\":1,\"FRIEND\":2,\"MAX\":3,\"UNKNOWN\":9}");
			// S0000 is taken as success here, so the table is handed out.
			result.header = bsJsonMapper.ToObject<BaseResultProtocol.HEADER>("{\"result_code\":\"S0000\"}");
			var db = new bsDBMasterConstSub();
			db.m_result = result;

			var ext = db.Get_ConstExtensionTable_a();
			Assert.Equal(2, ext.FRIEND);
			Assert.Equal(3, ext.MAX);

			// The getter checks the result code on each call, not once: editing the shared header
			// alone turns the next read to null.
			result.header.result_code = "E0001";
			Assert.Null(db.Get_ConstExtensionTable_a());
		}
	}
}

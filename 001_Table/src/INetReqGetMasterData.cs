/// <summary>
/// Marks the master data requests (bsNetReqGetMasterData of any row type).
/// </summary>
public interface INetReqGetMasterData
{
}

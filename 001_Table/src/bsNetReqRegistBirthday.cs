/// <summary>
/// Registers the user's birth date. The static Request wraps an integer in a new instance and
/// queues it on the bsNetworkManager singleton. AddParam posts that integer under the "birthday"
/// key. Recv keeps the header and the parsed BODY in m_result. Err defers to the base handler, then
/// logs. Result.Data has no fields, so success is shown only by the header and an array of empty
/// entries.
/// </summary>
public class bsNetReqRegistBirthday : bsNetReqBase<bsNetReqRegistBirthday.Result>
{
    int     _birthdayType;
    public class Result : BaseResultProtocol
    {
        public class BODY
        {
            public Data[] result;
        }
        public class Data
        {
        }

        public override int APIDataId { get { return Table.eAPIDataTable.RegistBirthday; } }
        public BODY body { get; set; }
        /// <summary>
        /// data reads body.result directly, so it throws if body is still null.
        /// </summary>
        public Data[] data { get { return body.result; } }
    }

    public bsNetReqRegistBirthday( System.Action<Result> callback, int birthdayType ) : base( callback )
    {
        _birthdayType = birthdayType;
    }

    public override int APIDataId
    {
        get { return (Table.eAPIDataTable.RegistBirthday); }
    }

    /// <summary>
    /// 生年月日の登録
    /// </summary>
    public static void Request( System.Action<Result> callback, int birthdayType)
    {
        bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqRegistBirthday( callback, birthdayType) );
    }

    //　POSTのパラメーターセット
    public override bool AddParam( bsJsonForm form )
    {
        // The integer goes out as given, with no range or format check on this side.
        form.AddField( "birthday", _birthdayType );
        return true;
    }

    //　データ受信時
    public override void Recv( UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header )
    {

        m_result.header = header;
        m_result.body = bsJsonMapper.ToObject<Result.BODY>(jsonHeader);

        NativeLog.nPrintI("生年月日登録成功");

    }

    //　エラー時
    public override void Err( BaseResultProtocol.HEADER header )
    {
        base.Err( header );
        UnityEngine.Debug.Log( "生年月日登録失敗" );
    }
};

/// <summary>
/// Requests one page of the present list. bsNetGetPresent is a separate holder for a single long
/// present_id. The static Request builds a bsNetReqPresentList for the given page and passes it to
/// the bsNetworkManager singleton. AddParam sends that page as "disp_page". Recv parses the JSON
/// into Result.BODY, whose result is a single Data object, not an array like the other requests
/// here. That object holds the presents plus the current page, page total and present count. Err
/// calls the base handler before logging.
/// </summary>
public class bsNetGetPresent
{
    public long	present_id;
}

public class bsNetReqPresentList : bsNetReqBase<bsNetReqPresentList.Result>
{
    /// <summary>
    /// Page number, copied unchanged into the "disp_page" form field.
    /// </summary>
    int     _dispPage;
    public class Result : BaseResultProtocol
    {
        public class BODY
        {
            public Data result;
        }
        public class Data
        {
            /// <summary>
            /// プレゼントリスト
            /// </summary>
            public System.Collections.Generic.List<bsNetPresent> present_list;
            /// <summary>
            /// ページ数
            /// </summary>
            public int  current_page;
            /// <summary>
            /// total_page and present_count come straight from the response; nothing here checks
            /// current_page against total_page.
            /// </summary>
            public int  total_page;
            public int  present_count;
        }

        public override int APIDataId{ get { return Table.eAPIDataTable.PresentList; } }
        public BODY body{ get; set; }
        /// <summary>
        /// data dereferences body, so reading it before Recv has assigned body throws a
        /// NullReferenceException.
        /// </summary>
        public Data data{ get{ return body.result; } }
    }

    public bsNetReqPresentList( System.Action<Result> callback, int dispPage ) : base( callback )
    {
        _dispPage = dispPage;
    }

    public override int APIDataId
    {
        get { return (Table.eAPIDataTable.PresentList); }
    }

    /// <summary>
    /// プレゼントリストAPI送信
    /// </summary>
    public static void Request( System.Action<Result> callback, int dispPage )
    {
        bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqPresentList( callback, dispPage ) );
    }

    //　POSTのパラメーターセット
    public override bool AddParam( bsJsonForm form )
    {
        form.AddField( "disp_page", _dispPage );
        return true;
    }

    //　データ受信時
    public override void Recv( UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header )
    {

        m_result.header = header;
        // Maps the jsonHeader string onto BODY; the list of bsNetPresent entries is filled from
        // the result object inside it.
        m_result.body	= bsJsonMapper.ToObject< Result.BODY>( jsonHeader );

        NativeLog.nPrintI( "プレゼントリスト取得成功" );

    }

    //　エラー時
    public override void Err( BaseResultProtocol.HEADER header )
    {
        base.Err( header );
        UnityEngine.Debug.Log( "プレゼントリスト取得失敗" );
    }
};

/// <summary>
/// Sends one chat preset-phrase update. The static Request builds an instance that keeps the word
/// number and text, and passes it to the shared bsNetworkManager singleton. AddParam writes those
/// two values into the POST form as "word_no" and "word". Recv fills m_result with the header and a
/// BODY parsed from the JSON. Err hands off to the base handler, then logs. Result.Data declares no
/// fields, so a reply carries nothing beyond the header and the length of the result array.
/// </summary>
public class bsNetReqChatWord : bsNetReqBase<bsNetReqChatWord.Result>
{
    int     _wordNo;
    string  _word;
    public class Result : BaseResultProtocol
    {
        public class BODY
        {
            public Data[] result;
        }
        public class Data
        {
        }

        public override int APIDataId { get { return Table.eAPIDataTable.ChatWord; } }
        public BODY body { get; set; }
        public Data[] data { get { return body.result; } }
    }

    public bsNetReqChatWord( System.Action<Result> callback, int wordNo, string word ) : base( callback )
    {
        _wordNo = wordNo;
        _word = word;
    }

    public override int APIDataId
    {
        get { return (Table.eAPIDataTable.ChatWord); }
    }

    /// <summary>
    /// チャット定型文更新API送信
    /// </summary>
    public static void Request( System.Action<Result> callback, int wordNo, string word)
    {
        bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqChatWord( callback, wordNo, word) );
    }

    //　POSTのパラメーターセット
    public override bool AddParam( bsJsonForm form )
    {
        form.AddField( "word_no", _wordNo );
        form.AddField("word",_word);
        return true;
    }

    //　データ受信時
    public override void Recv( UnityEngine.WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header )
    {

        m_result.header = header;
        m_result.body = bsJsonMapper.ToObject<Result.BODY>(jsonHeader);

        NativeLog.nPrintI("チャット定型文更新成功");

    }

    //　エラー時
    public override void Err( BaseResultProtocol.HEADER header )
    {
        base.Err( header );
        UnityEngine.Debug.Log( "チャット定型文更新失敗" );
    }
};

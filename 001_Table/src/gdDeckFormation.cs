/// <summary>
/// Pairs a formation position with its disk. Clone also copies the disk, and RequestData sends a
/// 1-based deck number, e.g. _idx 0 sends deck_no 1.
/// </summary>
public class gdDeckFormation
{
    /// <summary>
    /// 編成数
    /// </summary>
    public static int Max = 5;

    public int _idx;
    public gdDeckDisk _disk;
    public gdDeckFormation( int idx, gdDeckDisk disk )
    {
        _idx    = idx;
        _disk   = disk;
    }

    public gdDeckFormation Clone()
    {
        return new gdDeckFormation( _idx, _disk.Clone() );
    }

    public bsReqEditDeckChara RequestData()
    {
        bsReqEditDeckChara ret = new bsReqEditDeckChara();
        ret.deck_no = _idx + 1;
        ret.deck_set = _disk.RequestData();

        return ret;
    }
};

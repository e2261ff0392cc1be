/*
 * Defines the row shape shared by every master table and the containers that hold rows in
 * gdMasterData. ParamBase gives each row a selfId and a delete_flg. gdMasterParam wraps a row of
 * one table type behind the non-generic gdMasterBase, so one list type can hold rows of any table
 * keyed by ParamId. gdMasterParamList keeps that id map and tracks the highest id plus one as
 * VirtualCount.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UniLinq;

/// <summary>
/// マスタ基底のParamの基底.
/// </summary>
public class ParamBase
{
    public ParamBase()
    {

    }

    // selfIdの別名
    public int id { get { return selfId; } set { selfId = value; } }
    // 参照idを保存する
    public virtual int selfId { get; set; }
    // 中間テーブルとかでカラムない場合があるのでここで好き勝手に
    public virtual sbyte delete_flg {get;set;}
}

/// <summary>
/// マスタデータの抽象型.
/// </summary>
public abstract class gdMasterBase
{
    // masterData用のカスタムメソッド用
    public abstract int ParamId { get; }
}

/// <summary>
/// マスタデータを生データと同時に保有するデータ.
/// </summary>
public class gdMasterParam<_T_PARAM> : gdMasterBase where _T_PARAM : ParamBase
{
    public _T_PARAM _param;

    public gdMasterParam(){}
    public gdMasterParam(_T_PARAM param)
    {
        _param = param;
    }

    /// <summary>マスタデータのidが返る</summary>
    public override int ParamId {
        get {
            if(_param == null )
                return 0; // androidではコンストラクタ呼んでくれないっぽいし
            // A wrapper with no row therefore keys as id 0 when it is added to a list.
            return _param.selfId;
        }
    }

    // キャスト演算子定義
    public static implicit operator gdMasterParam<_T_PARAM>(_T_PARAM param)
    {
        return new gdMasterParam<_T_PARAM>(param);
    }
    /// <summary>
    /// A null wrapper makes this throw NullReferenceException.
    /// </summary>
    public static implicit operator _T_PARAM(gdMasterParam<_T_PARAM> masterParam)
    {
        return (masterParam._param);
    }

}

/// <summary>
/// マスタデータのリスト.
/// </summary>
public class gdMasterParamList : gdCommonDict<int, gdMasterBase>
{
    /// <summary>
    /// Stays -1 until the first Add or Update, so VirtualCount on a fresh list is -1 and loops
    /// bounded by it do not run.
    /// </summary>
    private int Max = -1;
    public gdMasterParamList()
    {

    }
    public void Add(gdMasterBase masterBase)
    {
        _dict.Add( masterBase.ParamId, masterBase );
        UpdateMax();
    }

    /// <summary>
    /// Update the specified new list.
    /// </summary>
    /// <param name="list">List.</param>
    public void Update(List<gdMasterBase> list)
    {
        AddRange(list.Select(data=>new KeyValuePair<int, gdMasterBase>(data.ParamId,data)));
        UpdateMax();
    }

    /// <summary>
    /// Update the specified new list.
    /// </summary>
    /// <param name="list">List.</param>
    public void Update<_T_PARAM>(List<_T_PARAM> list) where _T_PARAM : ParamBase
    {
        // Each row is wrapped and keyed by its selfId at the time of the call.
        AddRange(list.Select(param=>new KeyValuePair<int,gdMasterBase>(param.selfId, new gdMasterParam<_T_PARAM>(param))));
        UpdateMax();
    }

    public int VirtualCount()
    {
        return Max;
    }

    private void UpdateMax()
    {
        // Highest key plus one, not the entry count: keys {0, 2, 5} give 6 although only three
        // entries exist. An empty dictionary gives 0.
        Max = (_dict.Count <= 0) ? 0 : _dict.Max(p => p.Key) + 1;
    }
}

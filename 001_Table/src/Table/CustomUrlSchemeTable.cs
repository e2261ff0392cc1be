/*
 * Holds rows of receive and serial ids, a webview id, start and end year/month/day/hour values and
 * a delete flag, and serves them as a list of Param wrappers read by index or by enumeration. The
 * list is filled in one of two ways. CopyFromLocal converts the serialized ParamSeri rows stored
 * in the asset. CopyFromGDMaster wraps the Data objects held by gdMasterData. Each fill clears
 * listParam first, so Count, Item, GetList and EnumerateNum reflect whichever fill ran last, and
 * they see an empty list until one has run.
 */
namespace Table {

using UnityEngine;
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

public sealed class CustomUrlSchemeTable : ScriptableObject
{
    [System.Serializable]
    public class ParamSeri
    {
        public string KeyLabel;
        public string KeyReference;
        public string receiveId;
        public string serialId;
        public int webviewId;
        /// <summary>
        /// Dates arrive as raw byte arrays, two bytes for the year and one for each other part.
        /// Copy turns them into short and sbyte through the Util helpers.
        /// </summary>
        public byte[] startY = new byte[(int)2];
        public byte[] startM = new byte[(int)1];
        public byte[] startD = new byte[(int)1];
        public byte[] startH = new byte[(int)1];
        public byte[] endY = new byte[(int)2];
        public byte[] endM = new byte[(int)1];
        public byte[] endD = new byte[(int)1];
        public byte[] endH = new byte[(int)1];
        public byte[] delete_flg = new byte[(int)1];
        public string insert_date;
        public string update_date;
        public int selfId;
    }

    /// <summary>
    /// Serialized rows kept in the asset; only CopyFromLocal reads them.
    /// </summary>
    public List<ParamSeri>	list = new List<ParamSeri>();

	/// <summary>
	/// Runtime rows handed to callers; CopyFromLocal and CopyFromGDMaster each replace its
	/// contents.
	/// </summary>
	private List<Param> listParam = new List<Param>();

    private static string assetName = "CustomUrlSchemeTable.asset";
    public static string AssetName { get { return assetName; } }

	/// <summary>
	/// Builds a fresh Param from one serialized row and passes the strings through
	/// Util.ConvProxyChar. KeyLabel and KeyReference are not carried over.
	/// </summary>
	private Param Copy(ParamSeri i)
	{
		Param value = new Param();
        value.data.receiveId = Util.ConvProxyChar(i.receiveId);
        value.data.serialId = Util.ConvProxyChar(i.serialId);
        value.data.webviewId = i.webviewId;
        value.data.startY = Util.ConvByteArrayToShort(i.startY);
        value.data.startM = Util.ConvByteArrayToSbyte(i.startM);
        value.data.startD = Util.ConvByteArrayToSbyte(i.startD);
        value.data.startH = Util.ConvByteArrayToSbyte(i.startH);
        value.data.endY = Util.ConvByteArrayToShort(i.endY);
        value.data.endM = Util.ConvByteArrayToSbyte(i.endM);
        value.data.endD = Util.ConvByteArrayToSbyte(i.endD);
        value.data.endH = Util.ConvByteArrayToSbyte(i.endH);
        value.data.delete_flg = Util.ConvByteArrayToSbyte(i.delete_flg);
        value.data.insert_date = Util.ConvProxyChar(i.insert_date);
        value.data.update_date = Util.ConvProxyChar(i.update_date);
        value.data.selfId = i.selfId;
		return value;
	}

	public int Count()
	{
		return this.listParam.Count;
	}

	/// <summary>
	/// A negative index, or one at or above Count, logs an error and returns null, so callers
	/// should test the result.
	/// </summary>
	public Param Item(int index)
	{
		if(index < 0 || this.listParam.Count <= index) {
			NativeLog.nPrintE("インデックスが範囲外 listParam:"+index);
			return null;
		}

		return this.listParam[index];
	}

	/// <summary>
	/// Returns the live list rather than a copy, so changes made through it alter what Count and
	/// Item report.
	/// </summary>
	public List<Param> GetList()
	{
		return this.listParam;
	}

	public IEnumerable<Param> EnumerateNum()
    {
		foreach(Param data in this.listParam)
        {
    		yield return data;
		}
	}

    #region gdMasterData
    public class Data : ParamBase
    {
        public Data() {}

        public Data(Param p)
        {
            receiveId = p.receiveId;
            serialId = p.serialId;
            webviewId = p.webviewId;
            startY = p.startY;
            startM = p.startM;
            startD = p.startD;
            startH = p.startH;
            endY = p.endY;
            endM = p.endM;
            endD = p.endD;
            endH = p.endH;
            delete_flg = p.delete_flg;
            insert_date = p.insert_date;
            update_date = p.update_date;
            selfId = p.selfId;
        }

        public virtual string receiveId { get; set; } 
        public virtual string serialId { get; set; } 
        public virtual int webviewId { get; set; } 
        public virtual short startY { get; set; } 
        public virtual sbyte startM { get; set; } 
        public virtual sbyte startD { get; set; } 
        public virtual sbyte startH { get; set; } 
        public virtual short endY { get; set; } 
        public virtual sbyte endM { get; set; } 
        public virtual sbyte endD { get; set; } 
        public virtual sbyte endH { get; set; } 
        public override sbyte delete_flg { get; set; } 
        public virtual string insert_date { get; set; } 
        public virtual string update_date { get; set; } 
        public override int selfId { get; set; } 
    }

    public class Param
    {
        public Data    data;

        public Param(gdMasterParam<Data> src)
        {
            data = (Data)src;
        }

        public Param()
        {
            data = new Data();
        }

        public Param(Param p)
        {
            data = p.data;
        }

        /// <summary>
        /// The string getters apply ConvProxyChar on every read. Rows filled by CopyFromLocal were
        /// already converted once in Copy, so their strings pass through it twice.
        /// </summary>
        public virtual string receiveId { get { return Util.ConvProxyChar(data.receiveId); } } 
        public virtual string serialId { get { return Util.ConvProxyChar(data.serialId); } } 
        public virtual int webviewId { get { return data.webviewId; } } 
        public virtual short startY { get { return data.startY; } } 
        public virtual sbyte startM { get { return data.startM; } } 
        public virtual sbyte startD { get { return data.startD; } } 
        public virtual sbyte startH { get { return data.startH; } } 
        public virtual short endY { get { return data.endY; } } 
        public virtual sbyte endM { get { return data.endM; } } 
        public virtual sbyte endD { get { return data.endD; } } 
        public virtual sbyte endH { get { return data.endH; } } 
        public virtual sbyte delete_flg { get { return data.delete_flg; } } 
        public virtual string insert_date { get { return Util.ConvProxyChar(data.insert_date); } } 
        public virtual string update_date { get { return Util.ConvProxyChar(data.update_date); } } 
        public virtual int selfId { get { return data.selfId; } } 

        public static implicit operator bool(Param b)
        {
            return (null != b);
        }
    }

    public void CopyFromLocal()
    {
        // Only a null list stops the copy and leaves listParam as it was; an empty list simply
        // clears it.
        if(null == list){
            NativeLog.nPrintW("CopyFromLocal list null or empty.");
            return;
        }
        listParam.Clear();
		foreach(ParamSeri i in list) {
			listParam.Add(Copy(i));
		}
    }

	public void CopyFromGDMaster()
	{
		gdMasterParamList paramList		= gdMasterData.GetParamList<Data>();
        List<Data>      masterList      = gdMasterData.GetList<Data>();
        if(null == masterList || null == paramList){
            NativeLog.nPrintW("CopyFromGDMaster masterList null or paramList null.");
            return;
        }

        listParam.Clear();
		// The loop runs up to VirtualCount, not masterList.Count, and masterList is only tested
		// for null. Each missing slot becomes a placeholder whose selfId equals its index and
		// whose delete_flg is 1. For example, with VirtualCount 4 and slot 2 empty, listParam
		// still holds four entries and listParam[2] is that placeholder.
		int count = paramList.VirtualCount();
		for(int i = 0; count > i; ++i) {
			Data data = (Data)gdMasterData.MasterItem<Data>(i);

			if(null == data) {
				data = new Data();
				data.selfId = i;
				data.delete_flg = 1;
			}

			listParam.Add(new Param((gdMasterParam<Data>)data));
		}
	}

	public static void CopyFromGDMasterStatic()
	{
		// Does nothing when the gdTable singleton has no CustomUrlScheme table.
		if(null != bsSingleton<gdTable>.Instance.CustomUrlScheme) {
			bsSingleton<gdTable>.Instance.CustomUrlScheme.CopyFromGDMaster();
		}
	}
    #endregion
}
}

/*
 * Converts master table data to and from JSON on top of LitJson, walking tables, records and
 * members by hand instead of using reflection for the master protocol types. The static
 * constructor registers float, double and int conversions with the shared JsonMapper before any
 * member runs. Writing goes from table to record list, then record, then member, and each member
 * is written according to its declared type name. The const variant writes a chunk header line
 * followed by a body line for each chunk. Reading mirrors this with one JsonReader advanced a
 * token at a time; each Read method consumes its own opening token and returns null on ArrayEnd or
 * Null.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;
using LitJson;

public static class bsJsonMapper
{
	/// <summary>
	/// These registrations are global to JsonMapper, so they also apply to every other LitJson call
	/// in the program. Floats are exported as doubles. Incoming doubles are converted to float when
	/// the target is float, and incoming ints are widened to long when the target is long.
	/// </summary>
	static bsJsonMapper()
	{
		JsonMapper.RegisterExporter(delegate(float obj, JsonWriter writer)
		{
			writer.Write(Convert.ToDouble(obj));
		});
		JsonMapper.RegisterImporter(delegate(double input)
		{
			return Convert.ToSingle(input);
		});
		JsonMapper.RegisterImporter(delegate(int input)
		{
			return Convert.ToInt64(input);
		});
	}

	public static string ToJson(object obj)
	{
		return JsonMapper.ToJson(obj);
	}
	
	/// <summary>
	/// is_third picks which tables are written, so a call with true and a call with false split the
	/// tables into two disjoint documents.
	/// </summary>
	public static string ToJsonMaster(MasterTbResultProtocol obj, bool is_third)
	{
		JsonWriter jw = new JsonWriter();
		jw.Reset();

		WriteValue_master (obj, jw, true, 0, is_third);
		return jw.ToString();
	}

	public static string ToJsonMasterConst(MasterConstTbResultProtocol obj)
	{
		JsonWriter jw = new JsonWriter();
		// A fresh writer is used because the const walk resets it after each piece it collects.
		return WriteValue_master_const (obj, jw, true, 0);
	}

	public static void ToJsonMasterReset()
	{
	}
	// Value
	static string WriteValue_master_const(MasterConstTbResultProtocol obj, JsonWriter writer, bool writer_is_private, int depth)
	{
		// The result is newline-separated text rather than one JSON document. For two chunks it is
		// header1, body1, header2 and body2, each on its own line.
		List<MasterConstTbResultProtocol.CHUNK_DATA>	cds = obj.GetChunkDataList();
		string ret = string.Empty;
		foreach(var cd in cds){
			int type = cd.kind;
			int record_num = cd.record_num;
			string tb_name = cd.tb_name;

			//=> チャンク情報
			LitJson.JsonMapper.ToJson(cd,writer);
			// On the first piece the leading newline is skipped.
			if(ret == string.Empty){
				ret = writer.ToString();
			}else{
				ret = ret + "\n" +  writer.ToString();
			}
			// Resetting here keeps the header from being repeated in the body text that follows.
			writer.Reset();

			//=> チャンク情報に対応する本体
			MasterConstTbResultProtocol.MASTER_base elms = (MasterConstTbResultProtocol.MASTER_base)obj.GetTb (type);
			if(elms != null){
				WriteValue_fieldElm_const(elms, writer, writer_is_private, depth + 1);
				ret = ret + "\n" +  writer.ToString();
				writer.Reset();
			}else{
				// A chunk whose table body is missing aborts the whole write.
				throw new JsonException("チャンクがあるのに中身が無いのはおかしいtb="+obj.tbName[type]);
			}
		}
		return ret;
	}

	static void WriteValue_fieldElm_const(MasterConstTbResultProtocol.MASTER_base elm, JsonWriter writer, bool writer_is_private, int depth)
	{
		writer.WriteObjectStart();
		for(int i=0; i<elm.GetMemberNum(); ++i){
			string member_name;
			object member_value;
			// Member indices are grouped in blocks of MEMBER_DIV_MAX, and integer division gives
			// the block an index falls in.
			int kind = i/MasterConstTbResultProtocol.MEMBER_DIV_MAX;
			// When GetMember returns false, that member is skipped and no property name is written
			// for it.
			if(elm.GetMember(kind,i, out member_name, out member_value)){
				writer.WritePropertyName(member_name);
				// Every const member is written as "int", so a value that is not a boxed int
				// throws InvalidCastException.
				WriteValue_member(member_value, "int", writer, writer_is_private, depth + 1);
			}
		}
		writer.WriteObjectEnd ();
	}

	static void WriteValue_master(MasterTbResultProtocol obj, JsonWriter writer, bool writer_is_private, int depth, bool is_third)
	{
		writer.WriteObjectStart ();
		// The table count is fixed at 28, so tbName must have at least 28 entries.
		for(int i=0; i<28; i++)
		{
			if(is_third){
				if(MasterTbResultProtocol.IsThridTable(obj.tbName[i])){
					writer.WritePropertyName(obj.tbName[i]);
					WriteValue_fieldList(obj._body, obj.tbName[i], writer, writer_is_private, depth + 1);
				}
			}else{
				if(!MasterTbResultProtocol.IsThridTable(obj.tbName[i])){
					writer.WritePropertyName(obj.tbName[i]);
					WriteValue_fieldList(obj._body, obj.tbName[i], writer, writer_is_private, depth + 1);
				}
			}
		}
		writer.WriteObjectEnd ();
	}

	static void WriteValue_fieldList(MasterTbResultProtocol._BODY instance_body, string property_name, JsonWriter writer, bool writer_is_private, int depth)
	{
		writer.WriteArrayStart ();
		IList	list = instance_body.GetList(property_name);
		foreach(var elm in list)
		{
			// Each list element must derive from MASTER_RECORD_base, or the cast throws.
			WriteValue_listElm((MasterTbResultProtocol.MASTER_RECORD_base)elm, writer, writer_is_private, depth + 1);
		}
		writer.WriteArrayEnd ();
	}

	static void WriteValue_listElm(MasterTbResultProtocol.MASTER_RECORD_base elm, JsonWriter writer, bool writer_is_private, int depth)
	{
		writer.WriteObjectStart ();
		for(int i=0; i<elm.GetMemberNum(); ++i){
			string member_name;
			object member_value;
			string member_type;
			if(elm.GetMember(i, out member_name, out member_value, out member_type)){
				writer.WritePropertyName(member_name);
				WriteValue_member(member_value, member_type, writer, writer_is_private, depth + 1);
			}
		}
		writer.WriteObjectEnd ();
	}

	static void WriteValue_member(object member_value, string member_type, JsonWriter writer, bool writer_is_private, int depth)
	{
		switch(member_type){
			case "string"	:	writer.Write((string)member_value);		break;
			case "double"	:	writer.Write((double)member_value);		break;
			// The boxed value must be exactly the named type. A float is unboxed as float first
			// and then widened, because unboxing a float straight to double would throw.
			case "float"	:	writer.Write((double)(float)member_value);		break;
			case "int"		:	writer.Write((int)member_value);		break;
			case "long"		:	writer.Write((long)member_value);		break;
			case "bool"		:	writer.Write((bool)member_value);		break;
			// Type names outside the six handled ones stop serialization.
			default			:	throw new JsonException("未対応の型を検出"+member_type);
		}
	}

	// Deserialize
	public static T ToObject<T>(string json)
	{
		return JsonMapper.ToObject<T>(json);
	}

	public static T ToObjectMaster<T>(string json)
	{
		JsonReader reader = new JsonReader(json);
		// ReadValue_master returns a _BODY or null, so T must be a type that a _BODY can be cast
		// to.
		return (T)ReadValue_master(reader);
	}

	public static MasterConstTbResultProtocol ToObjectMasterConst(string json)
	{
		JsonReader reader = new JsonReader(json);
		MasterConstTbResultProtocol rt = new MasterConstTbResultProtocol ();

		reader.Read ();
		if (reader.Token == JsonToken.ArrayEnd) return null;
		if (reader.Token == JsonToken.Null) return null;
		if (reader.Token == JsonToken.ObjectStart)
		{
			// Tables are read by position. The i-th property becomes table kind i whatever its
			// name, because Read only steps past the name token. Reading stops at ObjectEnd or
			// after 36 tables.
			for(int i=0; i<36; ++i){
				reader.Read ();
				if(reader.Token == JsonToken.ObjectEnd) break;
				MasterConstTbResultProtocol.MASTER_base	elm = (MasterConstTbResultProtocol.MASTER_base)MasterConstTbResultProtocol.CreateInstance_elm(i);
				rt.SetTb(i, ReadValue_masterConst (elm, reader));
				
			}
		}else{
			throw new JsonException(string.Format("MasterConstTbResultPorotocol 以外非対応"));			
		}
		return rt;
	}

	public static T ToObjectMasterConst<T>(int kind, string json) where T : new()
	{
		JsonReader reader = new JsonReader(json);
		// kind chooses the element type, and the JSON must hold a single object for that kind.
		MasterConstTbResultProtocol.MASTER_base	elm = (MasterConstTbResultProtocol.MASTER_base)MasterConstTbResultProtocol.CreateInstance_elm(kind);
		return (T)ReadValue_masterConst(elm, reader);
	}

	static object ReadValue_masterConst(MasterConstTbResultProtocol.MASTER_base instance_elm, JsonReader reader)
	{
		reader.Read ();
		if (reader.Token == JsonToken.ArrayEnd) return null;
		if (reader.Token == JsonToken.Null) return null;
		if (reader.Token == JsonToken.ObjectStart){
			int i=0;
			while (true) {
				reader.Read ();
				if(reader.Token == JsonToken.ObjectEnd) break;
				string	property	 = (string)reader.Value;
				// kind comes from the running property count, so members must arrive in the same
				// order they were written.
				int kind = i/MasterConstTbResultProtocol.MEMBER_DIV_MAX;
				instance_elm.SetMember(kind, property, ReadValue_elemMember (reader));
				i++;
			}
		}
		else
		{
			throw new JsonException(string.Format(" MasterTbResultProtocol.MASTER_RECORD_***以外非対応"));
		}
		return instance_elm;
	}

	static object ReadValue_master(JsonReader reader)
	{
		reader.Read ();
		if (reader.Token == JsonToken.ArrayEnd) return null;

		if (reader.Token == JsonToken.Null) return null;

		if (reader.Token == JsonToken.ObjectStart)
		{
			MasterTbResultProtocol._BODY instance_body;
			instance_body = new MasterTbResultProtocol._BODY ();

			while (true) {
				reader.Read ();
				if(reader.Token == JsonToken.ObjectEnd) break;
				string	property	 = (string)reader.Value;
				// ReadValue_bodyField reads the array that follows the name, and the resulting
				// list is stored on the body under that property name.
				object	property_val = ReadValue_bodyField (property, instance_body, reader);
				instance_body.SetFieldValue (property, property_val);
			}

			return (object)instance_body;
		}
		throw new JsonException(string.Format("MasterTbResultPorotocol._BODY 以外非対応"));
	}

	static object ReadValue_bodyField(string property, MasterTbResultProtocol._BODY instance_body, JsonReader reader)
	{
		reader.Read ();
		if (reader.Token == JsonToken.ArrayEnd) return null;

		if (reader.Token == JsonToken.Null) return null;
		object ret = null;
		if (reader.Token == JsonToken.ArrayStart)
		{
			IList	list_elms = (IList)instance_body.CreateInstance_list(property);
			while (true) {
				object	elm		 = ReadValue_fieldListElem (property, instance_body, reader);
				// A null with ArrayEnd marks the end of the array. A JSON null element also
				// returns null but leaves the token at Null, so it is added to the list as a null
				// entry.
				if(elm == null && reader.Token == JsonToken.ArrayEnd){
					break;
				}
				// If no list type exists for the property, the elements are still consumed to keep
				// the reader aligned, and null is returned.
				if(list_elms != null){
					list_elms.Add (elm);
				}
			}
			ret = (object)list_elms;
		}else{
			throw new JsonException(string.Format("配列以外非対応"));
		}
		return ret;
	}

	static object ReadValue_fieldListElem(string property, MasterTbResultProtocol._BODY instance_body, JsonReader reader)
	{
		reader.Read ();
		if (reader.Token == JsonToken.ArrayEnd) return null;

		if (reader.Token == JsonToken.Null) return null;
		MasterTbResultProtocol.MASTER_RECORD_base instance_elm = null;
		if (reader.Token == JsonToken.ObjectStart)
		{
			instance_elm = (MasterTbResultProtocol.MASTER_RECORD_base)instance_body.CreateInstance_elm (property);

			while (true) {
				reader.Read ();
				if(reader.Token == JsonToken.ObjectEnd) break;
				try {
					string	property_elem	 = (string)reader.Value;
					// If no record type exists, each value is still read and then dropped, so the
					// reader stays in step with the JSON.
					if(instance_elm != null)instance_elm.SetMember(property_elem, ReadValue_elemMember (reader));
				}catch(InvalidCastException)
				{
					// Cast failures, from the name or inside SetMember, are rethrown as
					// JsonException.
					throw new JsonException(string.Format(" ReadValue_fieldListElem失敗（リセットセーブデータしてみてください）"));
				}
			}
		}
		else
		{
			  throw new JsonException(string.Format(" MasterTbResultProtocol.MASTER_RECORD_***以外非対応"));
		}
		return instance_elm;
	}

	static object ReadValue_elemMember(JsonReader reader)
	{
		reader.Read ();
		if (reader.Token == JsonToken.ArrayEnd) return null;

		if (reader.Token == JsonToken.Null) return null;
		// Only scalar tokens are accepted, and nested arrays or objects throw. The value is
		// returned boxed as LitJson produced it, without any conversion to the member's declared
		// type.
		if (reader.Token == JsonToken.Double ||
			reader.Token == JsonToken.Int ||
			reader.Token == JsonToken.Long ||
		    reader.Token == JsonToken.String ||
		   	reader.Token == JsonToken.Boolean) {
			object ret = reader.Value;
			return ret;
		}
		throw new JsonException(string.Format(" 組み込み型以外非対応"));
	}
	

}

/*
 * Converts client message types to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter, with one static overload per type and direction. Each Read loops
 * over field headers until the reader returns 0. It creates the target object on the first field
 * if none was passed in, registers it with NoteObject, skips unknown fields, and returns a fresh
 * object when the input holds no fields. Each Write first rejects any runtime subtype, then leaves
 * out single-valued fields equal to null or zero, so a reader gets those from the constructor
 * instead. Nested messages are framed with StartSubItem/EndSubItem tokens, and Identity, IntToInt
 * and MechMessage items are handled by calling back into this class.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections;
using System.Collections.Generic;
using VelmeNix.Client.Message;

public sealed partial class ProtoSerializer : TypeModel
{

/// <summary>
/// Fills a GarageReward from the reader, merging into instance when one is passed. Fields 1 to 5
/// are varint integers and fields 6 to 10 are strings. A field that appears twice keeps its last
/// value, because each case simply overwrites the member.
/// </summary>
private static global::VelmeNix.Client.Message.GarageReward Read(global::VelmeNix.Client.Message.GarageReward instance, ProtoBuf.ProtoReader source)
{
	int field;
	// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which ends
	// the loop; the field number picks the case.
	while ((field = source.ReadFieldHeader()) > 0)
	{
		
		switch(field)
		{ default:
			if(instance == null) {
				// The object is built lazily in every case, so whichever field arrives first
				// creates it and all later fields reuse it.
				global::VelmeNix.Client.Message.GarageReward obj = new VelmeNix.Client.Message.GarageReward();
				// NoteObject registers the new object with the reader before its fields are
				// filled, which protobuf-net uses to resolve objects tracked by reference.
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			
			// Unknown field numbers are skipped whole, whatever their wire type, so a payload
			// carrying extra fields still parses and keeps the known ones.
			source.SkipField();
			break;
		case 1:
			if(instance == null) {
				global::VelmeNix.Client.Message.GarageReward obj = new VelmeNix.Client.Message.GarageReward();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			// ReadInt32 decodes the varint. A field-1 value of 250 sets soft to 250, and a missing
			// field 1 leaves soft at its constructed value.
			int val__soft = source.ReadInt32();
			instance.soft = (int)val__soft;
			break;
		case 2:
			if(instance == null) {
				global::VelmeNix.Client.Message.GarageReward obj = new VelmeNix.Client.Message.GarageReward();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			int val__hard = source.ReadInt32();
			instance.hard = (int)val__hard;
			break;
		case 3:
			if(instance == null) {
				global::VelmeNix.Client.Message.GarageReward obj = new VelmeNix.Client.Message.GarageReward();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			int val__rp = source.ReadInt32();
			instance.rp = (int)val__rp;
			break;
		case 4:
			if(instance == null) {
				global::VelmeNix.Client.Message.GarageReward obj = new VelmeNix.Client.Message.GarageReward();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			int val__exp = source.ReadInt32();
			instance.exp = (int)val__exp;
			break;
		case 5:
			if(instance == null) {
				global::VelmeNix.Client.Message.GarageReward obj = new VelmeNix.Client.Message.GarageReward();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			int val__premiumHours = source.ReadInt32();
			instance.premiumHours = (int)val__premiumHours;
			break;
		case 6:
			if(instance == null) {
				global::VelmeNix.Client.Message.GarageReward obj = new VelmeNix.Client.Message.GarageReward();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__id = source.ReadString();
			// The null guard means a null result never clears an id already present on a merged
			// instance.
			if((val__id != null)) {
				instance.id = val__id;
			}
			break;
		case 7:
			if(instance == null) {
				global::VelmeNix.Client.Message.GarageReward obj = new VelmeNix.Client.Message.GarageReward();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__itemType = source.ReadString();
			if((val__itemType != null)) {
				instance.itemType = val__itemType;
			}
			break;
		case 8:
			if(instance == null) {
				global::VelmeNix.Client.Message.GarageReward obj = new VelmeNix.Client.Message.GarageReward();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__itemId = source.ReadString();
			if((val__itemId != null)) {
				instance.itemId = val__itemId;
			}
			break;
		case 9:
			if(instance == null) {
				global::VelmeNix.Client.Message.GarageReward obj = new VelmeNix.Client.Message.GarageReward();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__itemLevel = source.ReadString();
			if((val__itemLevel != null)) {
				instance.itemLevel = val__itemLevel;
			}
			break;
		case 10:
			if(instance == null) {
				global::VelmeNix.Client.Message.GarageReward obj = new VelmeNix.Client.Message.GarageReward();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__title = source.ReadString();
			if((val__title != null)) {
				instance.title = val__title;
			}
			break;
		}

	}
	// When no instance was passed in and the payload has no fields, a new GarageReward is still
	// returned, so this method never returns null.
	if(instance == null) {
		global::VelmeNix.Client.Message.GarageReward obj = new VelmeNix.Client.Message.GarageReward();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
		instance = obj;
	}
	return instance;
}

/// <summary>
/// Writes Identity as two optional length-delimited string fields, identityType as field 1 and
/// identityId as field 2.
/// </summary>
private static void Write(global::VelmeNix.Client.Message.Identity instance, ProtoBuf.ProtoWriter dest)
{
	
	// Only the exact Identity type passes; a subclass instance throws through
	// ThrowUnexpectedSubtype. A null instance fails here on GetType, so callers must pass a value.
	if(((object)instance).GetType() != typeof(global::VelmeNix.Client.Message.Identity))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Identity), ((object)instance).GetType());
	}
	{
		string val__identityType = instance.identityType;
		// A null string writes nothing at all, neither header nor length, and on reading the
		// property keeps its constructed value.
		if(val__identityType != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val__identityType, dest);
		}
		
	}
	{
		string val__identityId = instance.identityId;
		if(val__identityId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val__identityId, dest);
		}
		
	}
}

/// <summary>
/// Mirrors the Identity writer: field 1 goes to identityType, field 2 to identityId, and anything
/// else is skipped.
/// </summary>
private static global::VelmeNix.Client.Message.Identity Read(global::VelmeNix.Client.Message.Identity instance, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		
		switch(field)
		{ default:
			if(instance == null) {
				global::VelmeNix.Client.Message.Identity obj = new VelmeNix.Client.Message.Identity();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			
			source.SkipField();
			break;
		case 1:
			if(instance == null) {
				global::VelmeNix.Client.Message.Identity obj = new VelmeNix.Client.Message.Identity();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__identityType = source.ReadString();
			if((val__identityType != null)) {
				instance.identityType = val__identityType;
			}
			break;
		case 2:
			if(instance == null) {
				global::VelmeNix.Client.Message.Identity obj = new VelmeNix.Client.Message.Identity();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__identityId = source.ReadString();
			if((val__identityId != null)) {
				instance.identityId = val__identityId;
			}
			break;
		}

	}
	if(instance == null) {
		global::VelmeNix.Client.Message.Identity obj = new VelmeNix.Client.Message.Identity();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
		instance = obj;
	}
	return instance;
}

/// <summary>
/// Writes the identities array as repeated field 1, with each element encoded as its own
/// length-delimited sub-message.
/// </summary>
private static void Write(global::VelmeNix.Client.Message.IdentityList instance, ProtoBuf.ProtoWriter dest)
{
	
	if(((object)instance).GetType() != typeof(global::VelmeNix.Client.Message.IdentityList))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.IdentityList), ((object)instance).GetType());
	}
	{
		global::VelmeNix.Client.Message.Identity[] list = instance.identities;
		if(list != null)
		{
		int i = 0, count = list.Length;
		while (i < count)
		{
			
			global::VelmeNix.Client.Message.Identity subValue = list[i++];
			// Null entries are skipped rather than encoded, so an array [a, null, b] is read back
			// as [a, b] and positions shift.
			if(subValue != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
				// StartSubItem opens the length-delimited frame for the nested message. EndSubItem
				// must then get the same token after the nested Write, or the frame is left
				// unfinished.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subValue, dest);
				ProtoSerializer.Write(subValue, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
			
		}
		}
	}
}

/// <summary>
/// Reads IdentityList. Each field-1 occurrence carries one Identity sub-message, and the items are
/// collected into the identities array.
/// </summary>
private static global::VelmeNix.Client.Message.IdentityList Read(global::VelmeNix.Client.Message.IdentityList instance, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		
		switch(field)
		{ default:
			if(instance == null) {
				global::VelmeNix.Client.Message.IdentityList obj = new VelmeNix.Client.Message.IdentityList();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			
			source.SkipField();
			break;
		case 1:
			if(instance == null) {
				global::VelmeNix.Client.Message.IdentityList obj = new VelmeNix.Client.Message.IdentityList();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			// Items read here are appended to any array already on the instance rather than
			// replacing it.
			global::VelmeNix.Client.Message.Identity[] oldArr__identities = instance.identities;
			global::VelmeNix.Client.Message.Identity[] newArr__identities;
			List<global::VelmeNix.Client.Message.Identity> vals__identities = new List<Identity>();
			 // tmp__count first holds the current field number for TryReadFieldHeader, then is
			 // reused below as the old array length.
			 var tmp__count = source.FieldNumber;
			// The do-while consumes the item whose header is already read, plus every directly
			// following field-1 item, in one pass.
			do {
				global::VelmeNix.Client.Message.Identity obj = null;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				// Passing null makes the Identity reader build a new object for each item instead
				// of merging into a shared one.
				obj = ProtoSerializer.Read(obj, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				vals__identities.Add(obj);
			} while (source.TryReadFieldHeader(tmp__count));
			
			global::VelmeNix.Client.Message.Identity[] arr__identities = oldArr__identities;
			int oldLen__identities = arr__identities != null ? arr__identities.Length : 0;
			tmp__count = oldLen__identities;
			// Worked example: with 2 existing identities and 3 read, a 5-slot array is built. The
			// old items are copied to slots 0–1 and the new ones to 2–4. If field-1 items are
			// split by other fields, a later case-1 pass appends again.
			newArr__identities = new global::VelmeNix.Client.Message.Identity[oldLen__identities + vals__identities.Count];
			 if(tmp__count != 0) Array.Copy(oldArr__identities, 0, newArr__identities, 0, tmp__count);
			((ICollection<global::VelmeNix.Client.Message.Identity>)vals__identities).CopyTo(newArr__identities, tmp__count);
			arr__identities = newArr__identities;
			// arr__identities always holds the newly built array at this point, so the property is
			// always replaced by the grown copy.
			if(arr__identities != null) {
				instance.identities = (global::VelmeNix.Client.Message.Identity[])arr__identities;
			}
			break;
		}

	}
	if(instance == null) {
		global::VelmeNix.Client.Message.IdentityList obj = new VelmeNix.Client.Message.IdentityList();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
		instance = obj;
	}
	return instance;
}

/// <summary>
/// Writes IdWithType: id and typeId as optional strings in fields 1 and 2, and level as a varint in
/// field 3.
/// </summary>
private static void Write(global::VelmeNix.Client.Message.IdWithType instance, ProtoBuf.ProtoWriter dest)
{
	
	if(((object)instance).GetType() != typeof(global::VelmeNix.Client.Message.IdWithType))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.IdWithType), ((object)instance).GetType());
	}
	{
		string val__id = instance.id;
		if(val__id != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val__id, dest);
		}
		
	}
	{
		string val__typeId = instance.typeId;
		if(val__typeId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val__typeId, dest);
		}
		
	}
	{
		int val__level = (int)instance.level;
		// A level of 0 is not written, so after a round trip it equals whatever the constructor
		// sets rather than necessarily 0.
		if(val__level != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val__level, dest);
		}
		
	}
}

/// <summary>
/// Reads IdWithType: fields 1 and 2 fill the strings, field 3 fills level, and other fields are
/// skipped.
/// </summary>
private static global::VelmeNix.Client.Message.IdWithType Read(global::VelmeNix.Client.Message.IdWithType instance, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		
		switch(field)
		{ default:
			if(instance == null) {
				global::VelmeNix.Client.Message.IdWithType obj = new VelmeNix.Client.Message.IdWithType();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			
			source.SkipField();
			break;
		case 1:
			if(instance == null) {
				global::VelmeNix.Client.Message.IdWithType obj = new VelmeNix.Client.Message.IdWithType();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__id = source.ReadString();
			if((val__id != null)) {
				instance.id = val__id;
			}
			break;
		case 2:
			if(instance == null) {
				global::VelmeNix.Client.Message.IdWithType obj = new VelmeNix.Client.Message.IdWithType();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__typeId = source.ReadString();
			if((val__typeId != null)) {
				instance.typeId = val__typeId;
			}
			break;
		case 3:
			if(instance == null) {
				global::VelmeNix.Client.Message.IdWithType obj = new VelmeNix.Client.Message.IdWithType();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			int val__level = source.ReadInt32();
			instance.level = (int)val__level;
			break;
		}

	}
	if(instance == null) {
		global::VelmeNix.Client.Message.IdWithType obj = new VelmeNix.Client.Message.IdWithType();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
		instance = obj;
	}
	return instance;
}

/// <summary>
/// Writes IntBean's single value as a varint in field 1. A value of 0 writes nothing, so the
/// encoded message is empty.
/// </summary>
private static void Write(global::VelmeNix.Client.Message.IntBean instance, ProtoBuf.ProtoWriter dest)
{
	
	if(((object)instance).GetType() != typeof(global::VelmeNix.Client.Message.IntBean))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.IntBean), ((object)instance).GetType());
	}
	{
		int val__value = (int)instance.value;
		if(val__value != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val__value, dest);
		}
		
	}
}

/// <summary>
/// Reads IntBean. An empty payload yields a default IntBean whose value is whatever its constructor
/// sets.
/// </summary>
private static global::VelmeNix.Client.Message.IntBean Read(global::VelmeNix.Client.Message.IntBean instance, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		
		switch(field)
		{ default:
			if(instance == null) {
				global::VelmeNix.Client.Message.IntBean obj = new VelmeNix.Client.Message.IntBean();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			
			source.SkipField();
			break;
		case 1:
			if(instance == null) {
				global::VelmeNix.Client.Message.IntBean obj = new VelmeNix.Client.Message.IntBean();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			int val__value = source.ReadInt32();
			instance.value = (int)val__value;
			break;
		}

	}
	if(instance == null) {
		global::VelmeNix.Client.Message.IntBean obj = new VelmeNix.Client.Message.IntBean();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
		instance = obj;
	}
	return instance;
}

/// <summary>
/// Writes ints as repeated field 1 with one varint per element (unpacked). The loop has no zero
/// check, so [0, 5] keeps both entries, unlike single int fields.
/// </summary>
private static void Write(global::VelmeNix.Client.Message.IntList instance, ProtoBuf.ProtoWriter dest)
{
	
	if(((object)instance).GetType() != typeof(global::VelmeNix.Client.Message.IntList))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.IntList), ((object)instance).GetType());
	}
	{
		int[] list = instance.ints;
		if(list != null)
		{
		int i = 0, count = list.Length;
		while (i < count)
		{
			int item = list[i++];
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(item, dest);
		}
		}
	}
}

/// <summary>
/// Reads IntList, appending every field-1 value to the existing ints array.
/// </summary>
private static global::VelmeNix.Client.Message.IntList Read(global::VelmeNix.Client.Message.IntList instance, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		
		switch(field)
		{ default:
			if(instance == null) {
				global::VelmeNix.Client.Message.IntList obj = new VelmeNix.Client.Message.IntList();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			
			source.SkipField();
			break;
		case 1:
			if(instance == null) {
				global::VelmeNix.Client.Message.IntList obj = new VelmeNix.Client.Message.IntList();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			int[] oldArr__ints = instance.ints;
			int[] newArr__ints;
			List<int> vals__ints = new List<int>();
			 // Both encodings are accepted. Wire type String means a packed block of varints
			 // inside one length-delimited field; any other wire type means a single unpacked
			 // value.
			 if(source.WireType == ProtoBuf.WireType.String)
			 {
				ProtoBuf.SubItemToken token__ints = ProtoBuf.ProtoReader.StartSubItem(source);
				// HasSubValue stays true while bytes remain inside the packed block, so every
				// varint in it is read before the frame is closed.
				while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
				{
					int item = source.ReadInt32();
					vals__ints.Add(item);
				}
				ProtoBuf.ProtoReader.EndSubItem(token__ints, source);
			}else{
				// The unpacked path gathers the current value and any immediately repeated field-1
				// values, as in the IdentityList reader.
				var tmp__count = source.FieldNumber;
				do 
				{
					int item = source.ReadInt32();
					vals__ints.Add(item);
				} while (source.TryReadFieldHeader(tmp__count));
			}
			
			int[] arr__ints = oldArr__ints;
			int oldLen__ints = arr__ints != null ? arr__ints.Length : 0;
			var ct = oldLen__ints;
			// Worked example: 3 existing ints plus 2 read give a 5-element array with the old
			// values first. Packed and unpacked chunks can mix in one message and accumulate in
			// arrival order.
			newArr__ints = new int[oldLen__ints + vals__ints.Count];
			 if(ct != 0) Array.Copy(oldArr__ints, 0, newArr__ints, 0, ct);
			((ICollection<int>)vals__ints).CopyTo(newArr__ints, ct);
			arr__ints = newArr__ints;
			if(arr__ints != null) {
				instance.ints = (int[])arr__ints;
			}
			break;
		}

	}
	if(instance == null) {
		global::VelmeNix.Client.Message.IntList obj = new VelmeNix.Client.Message.IntList();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
		instance = obj;
	}
	return instance;
}

/// <summary>
/// Writes IntToInt as key in field 1 and value in field 2, each skipped when 0. A pair (0, 0)
/// encodes to an empty message.
/// </summary>
private static void Write(global::VelmeNix.Client.Message.IntToInt instance, ProtoBuf.ProtoWriter dest)
{
	
	if(((object)instance).GetType() != typeof(global::VelmeNix.Client.Message.IntToInt))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.IntToInt), ((object)instance).GetType());
	}
	{
		int val__key = (int)instance.key;
		if(val__key != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val__key, dest);
		}
		
	}
	{
		int val__value = (int)instance.value;
		if(val__value != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val__value, dest);
		}
		
	}
}

/// <summary>
/// Reads IntToInt. A missing key or value keeps its constructed value, which is how zeros omitted
/// by Write come back.
/// </summary>
private static global::VelmeNix.Client.Message.IntToInt Read(global::VelmeNix.Client.Message.IntToInt instance, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		
		switch(field)
		{ default:
			if(instance == null) {
				global::VelmeNix.Client.Message.IntToInt obj = new VelmeNix.Client.Message.IntToInt();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			
			source.SkipField();
			break;
		case 1:
			if(instance == null) {
				global::VelmeNix.Client.Message.IntToInt obj = new VelmeNix.Client.Message.IntToInt();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			int val__key = source.ReadInt32();
			instance.key = (int)val__key;
			break;
		case 2:
			if(instance == null) {
				global::VelmeNix.Client.Message.IntToInt obj = new VelmeNix.Client.Message.IntToInt();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			int val__value = source.ReadInt32();
			instance.value = (int)val__value;
			break;
		}

	}
	if(instance == null) {
		global::VelmeNix.Client.Message.IntToInt obj = new VelmeNix.Client.Message.IntToInt();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
		instance = obj;
	}
	return instance;
}

/// <summary>
/// Writes LoginMessage as seven optional string fields numbered 1 to 7 in declaration order.
/// dateTime travels as a string, not as a numeric timestamp.
/// </summary>
private static void Write(global::VelmeNix.Client.Message.LoginMessage instance, ProtoBuf.ProtoWriter dest)
{
	
	if(((object)instance).GetType() != typeof(global::VelmeNix.Client.Message.LoginMessage))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.LoginMessage), ((object)instance).GetType());
	}
	{
		string val__identityType = instance.identityType;
		if(val__identityType != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val__identityType, dest);
		}
		
	}
	{
		string val__identityId = instance.identityId;
		if(val__identityId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val__identityId, dest);
		}
		
	}
	{
		string val__playerId = instance.playerId;
		if(val__playerId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val__playerId, dest);
		}
		
	}
	{
		string val__pushId = instance.pushId;
		if(val__pushId != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val__pushId, dest);
		}
		
	}
	{
		string val__locale = instance.locale;
		if(val__locale != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val__locale, dest);
		}
		
	}
	{
		string val__store = instance.store;
		if(val__store != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val__store, dest);
		}
		
	}
	{
		string val__dateTime = instance.dateTime;
		if(val__dateTime != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val__dateTime, dest);
		}
		
	}
}

/// <summary>
/// Reads LoginMessage fields 1 to 7 into the matching string properties. Each assignment is skipped
/// when the read yields null, and unknown fields are skipped.
/// </summary>
private static global::VelmeNix.Client.Message.LoginMessage Read(global::VelmeNix.Client.Message.LoginMessage instance, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		
		switch(field)
		{ default:
			if(instance == null) {
				global::VelmeNix.Client.Message.LoginMessage obj = new VelmeNix.Client.Message.LoginMessage();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			
			source.SkipField();
			break;
		case 1:
			if(instance == null) {
				global::VelmeNix.Client.Message.LoginMessage obj = new VelmeNix.Client.Message.LoginMessage();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__identityType = source.ReadString();
			if((val__identityType != null)) {
				instance.identityType = val__identityType;
			}
			break;
		case 2:
			if(instance == null) {
				global::VelmeNix.Client.Message.LoginMessage obj = new VelmeNix.Client.Message.LoginMessage();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__identityId = source.ReadString();
			if((val__identityId != null)) {
				instance.identityId = val__identityId;
			}
			break;
		case 3:
			if(instance == null) {
				global::VelmeNix.Client.Message.LoginMessage obj = new VelmeNix.Client.Message.LoginMessage();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__playerId = source.ReadString();
			if((val__playerId != null)) {
				instance.playerId = val__playerId;
			}
			break;
		case 4:
			if(instance == null) {
				global::VelmeNix.Client.Message.LoginMessage obj = new VelmeNix.Client.Message.LoginMessage();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__pushId = source.ReadString();
			if((val__pushId != null)) {
				instance.pushId = val__pushId;
			}
			break;
		case 5:
			if(instance == null) {
				global::VelmeNix.Client.Message.LoginMessage obj = new VelmeNix.Client.Message.LoginMessage();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__locale = source.ReadString();
			if((val__locale != null)) {
				instance.locale = val__locale;
			}
			break;
		case 6:
			if(instance == null) {
				global::VelmeNix.Client.Message.LoginMessage obj = new VelmeNix.Client.Message.LoginMessage();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__store = source.ReadString();
			if((val__store != null)) {
				instance.store = val__store;
			}
			break;
		case 7:
			if(instance == null) {
				global::VelmeNix.Client.Message.LoginMessage obj = new VelmeNix.Client.Message.LoginMessage();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			string val__dateTime = source.ReadString();
			if((val__dateTime != null)) {
				instance.dateTime = val__dateTime;
			}
			break;
		}

	}
	if(instance == null) {
		global::VelmeNix.Client.Message.LoginMessage obj = new VelmeNix.Client.Message.LoginMessage();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
		instance = obj;
	}
	return instance;
}

/// <summary>
/// Writes MatchMakingParams: hangarPower as a varint in field 1 and battleRating as an 8-byte
/// Fixed64 double in field 2.
/// </summary>
private static void Write(global::VelmeNix.Client.Message.MatchMakingParams instance, ProtoBuf.ProtoWriter dest)
{
	
	if(((object)instance).GetType() != typeof(global::VelmeNix.Client.Message.MatchMakingParams))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.MatchMakingParams), ((object)instance).GetType());
	}
	{
		int val__hangarPower = (int)instance.hangarPower;
		if(val__hangarPower != default(int))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val__hangarPower, dest);
		}
		
	}
	{
		double val__battleRating = (double)instance.battleRating;
		// The comparison uses ordinary double equality. -0.0 equals 0.0 and is omitted, while NaN
		// is unequal to 0.0 and is written.
		if(val__battleRating != default(double))
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed64, dest);
			ProtoBuf.ProtoWriter.WriteDouble(val__battleRating, dest);
		}
		
	}
}

/// <summary>
/// Reads MatchMakingParams. Field 2 must carry the Fixed64 encoding written above for ReadDouble to
/// decode it.
/// </summary>
private static global::VelmeNix.Client.Message.MatchMakingParams Read(global::VelmeNix.Client.Message.MatchMakingParams instance, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		
		switch(field)
		{ default:
			if(instance == null) {
				global::VelmeNix.Client.Message.MatchMakingParams obj = new VelmeNix.Client.Message.MatchMakingParams();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			
			source.SkipField();
			break;
		case 1:
			if(instance == null) {
				global::VelmeNix.Client.Message.MatchMakingParams obj = new VelmeNix.Client.Message.MatchMakingParams();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			int val__hangarPower = source.ReadInt32();
			instance.hangarPower = (int)val__hangarPower;
			break;
		case 2:
			if(instance == null) {
				global::VelmeNix.Client.Message.MatchMakingParams obj = new VelmeNix.Client.Message.MatchMakingParams();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			double val__battleRating = source.ReadDouble();
			instance.battleRating = (double)val__battleRating;
			break;
		}

	}
	if(instance == null) {
		global::VelmeNix.Client.Message.MatchMakingParams obj = new VelmeNix.Client.Message.MatchMakingParams();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
		instance = obj;
	}
	return instance;
}

/// <summary>
/// Writes the mechs list as repeated field 1, walking it with the list enumerator and framing each
/// item as a sub-message.
/// </summary>
private static void Write(global::VelmeNix.Client.Message.MechMessageList instance, ProtoBuf.ProtoWriter dest)
{
	
	if(((object)instance).GetType() != typeof(global::VelmeNix.Client.Message.MechMessageList))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.MechMessageList), ((object)instance).GetType());
	}
	{
		List<global::VelmeNix.Client.Message.MechMessage> list = instance.mechs;
		if(list != null)
		{
		List<global::VelmeNix.Client.Message.MechMessage>.Enumerator en = list.GetEnumerator();
		while (en.MoveNext())
		{
			global::VelmeNix.Client.Message.MechMessage subValue = en.Current;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subValue, dest);
			// The cast selects the AbstractMessage overload, so each mech is written by the
			// base-type writer rather than a MechMessage-specific one.
			ProtoSerializer.Write((global::VelmeNix.Client.Message.AbstractMessage)subValue, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		}
	}
}

/// <summary>
/// Reads MechMessageList, adding each field-1 sub-message to the mechs list.
/// </summary>
private static global::VelmeNix.Client.Message.MechMessageList Read(global::VelmeNix.Client.Message.MechMessageList instance, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		
		switch(field)
		{ default:
			if(instance == null) {
				global::VelmeNix.Client.Message.MechMessageList obj = new VelmeNix.Client.Message.MechMessageList();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			
			source.SkipField();
			break;
		case 1:
			if(instance == null) {
				global::VelmeNix.Client.Message.MechMessageList obj = new VelmeNix.Client.Message.MechMessageList();
				ProtoBuf.ProtoReader.NoteObject(obj, source);
				instance = obj;
			}
			// The existing list is reused and appended to; a new list is made only when the
			// property is null.
			List<global::VelmeNix.Client.Message.MechMessage> list__mechs = instance.mechs;
			List<global::VelmeNix.Client.Message.MechMessage> arr__mechs;
			arr__mechs = list__mechs; 
			if(list__mechs == null) 
			{
				list__mechs = new List<global::VelmeNix.Client.Message.MechMessage>();
			}
			
			do {
				global::VelmeNix.Client.Message.MechMessage obj = null;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				// The item is read through the AbstractMessage overload and cast back. A result
				// that is not a MechMessage throws InvalidCastException.
				obj = (global::VelmeNix.Client.Message.MechMessage)ProtoSerializer.Read((global::VelmeNix.Client.Message.AbstractMessage)obj, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				list__mechs.Add(obj);
			} while (source.TryReadFieldHeader(1));
			
			// arr__mechs becomes null when items went into the list the instance already held, so
			// the property is assigned only when a new list was created.
			arr__mechs = (object)arr__mechs == (object)list__mechs ? null : list__mechs;
			if(arr__mechs != null) {
				instance.mechs = list__mechs;
			}
			break;
		}

	}
	if(instance == null) {
		global::VelmeNix.Client.Message.MechMessageList obj = new VelmeNix.Client.Message.MechMessageList();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
		instance = obj;
	}
	return instance;
}

/// <summary>
/// Writes prices as repeated field 1, with each IntToInt as a sub-message through the IntToInt
/// writer. A (0, 0) pair becomes an empty sub-message that still counts as one entry.
/// </summary>
private static void Write(global::VelmeNix.Client.Message.PricesResponseMessage instance, ProtoBuf.ProtoWriter dest)
{
	
	if(((object)instance).GetType() != typeof(global::VelmeNix.Client.Message.PricesResponseMessage))
	{
		TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.PricesResponseMessage), ((object)instance).GetType());
	}
	{
		List<global::VelmeNix.Client.Message.IntToInt> list = instance.prices;
		if(list != null)
		{
		List<global::VelmeNix.Client.Message.IntToInt>.Enumerator en = list.GetEnumerator();
		while (en.MoveNext())
		{
			global::VelmeNix.Client.Message.IntToInt subValue = en.Current;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
			// Each pair gets its own frame, so the reader can tell entries apart even when a pair
			// has no fields inside it.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subValue, dest);
			ProtoSerializer.Write(subValue, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		}
	}
}
}

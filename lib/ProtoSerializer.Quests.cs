using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
	/// <summary>
	/// Reads a repeated int field (field 1) into a collection. If a is non-null, values are
	/// appended to it. Otherwise a new collection is created and returned.
	/// </summary>
	private static VelmeNix.Client.Message.Collection<int> Read(VelmeNix.Client.Message.Collection<int> a, ProtoReader b) {
		int num;
		// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, which
		// ends the loop.
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
			} else {
				// NoteObject registers the new instance with the reader before any value is added,
				// so the reader's object tracking sees the same instance that is returned.
				if (a == null) {
					VelmeNix.Client.Message.Collection<int> obj;
					VelmeNix.Client.Message.Collection<int> collection = (obj = new VelmeNix.Client.Message.Collection<int>());
					ProtoReader.NoteObject(obj, b);
					a = collection;
				}
				if (a == null) {
					a = new VelmeNix.Client.Message.Collection<int>();
				}
				// Both encodings are accepted: one varint per header (unpacked) or one
				// length-delimited block of varints (packed). A packed block of bytes 03 96 01
				// holds 3 and 150.
				if (b.WireType != WireType.String) {
					int fieldNumber = b.FieldNumber;
					// Consecutive headers with the same field number are consumed here. A repeat
					// that appears after another field is handled by the outer loop and still
					// appends to the same collection.
					do {
						a.Add(b.ReadInt32());
					}
					while (b.TryReadFieldHeader(fieldNumber));
				} else {
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Reads varints until the packed block's length is used up. An empty block
					// adds nothing.
					while (ProtoReader.HasSubValue(WireType.Variant, b)) {
						a.Add(b.ReadInt32());
					}
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			}
			// Unknown fields still force an instance to exist, so a message with only unknown
			// fields yields an empty collection rather than null.
			if (a == null) {
				VelmeNix.Client.Message.Collection<int> obj2;
				VelmeNix.Client.Message.Collection<int> collection2 = (obj2 = new VelmeNix.Client.Message.Collection<int>());
				ProtoReader.NoteObject(obj2, b);
				a = collection2;
			}
			b.SkipField();
		}
		// Empty input returns an empty collection, never null.
		if (a == null) {
			VelmeNix.Client.Message.Collection<int> obj3;
			VelmeNix.Client.Message.Collection<int> collection3 = (obj3 = new VelmeNix.Client.Message.Collection<int>());
			ProtoReader.NoteObject(obj3, b);
			a = collection3;
		}
		return a;
	}

	/// <summary>
	/// Writes each element as its own field-1 length-delimited sub-message (unpacked). An empty
	/// list writes no bytes, which reads back as an empty collection.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> a, ProtoWriter b) {
		// Only the exact collection type is accepted; a derived collection type throws instead of
		// being written as the base type.
		if (((object)a).GetType() != typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo>), ((object)a).GetType());
		}
		foreach (VelmeNix.Client.Message.ResearchInfo item in (List<VelmeNix.Client.Message.ResearchInfo>)a) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(item, b);
			// Goes through the AbstractMessage overload, matching the Read side, which reads
			// through AbstractMessage and casts the result.
			Write((VelmeNix.Client.Message.AbstractMessage)item, b);
			ProtoWriter.EndSubItem(token, b);
		}
	}

	/// <summary>
	/// Same shape as the int collection reader, but each field-1 entry is a length-delimited
	/// message. There is no packed form for messages.
	/// </summary>
	private static VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> Read(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> obj;
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> collection = (obj = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo>());
					ProtoReader.NoteObject(obj, b);
					a = collection;
				}
				if (a == null) {
					a = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo>();
				}
				int fieldNumber = b.FieldNumber;
				do {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> collection2 = a;
					// StartSubItem and EndSubItem must pair around each element so the element's
					// reader stops at its own length.
					SubItemToken token = ProtoReader.StartSubItem(b);
					// The cast throws InvalidCastException if the AbstractMessage reader produces
					// another type for this element.
					VelmeNix.Client.Message.ResearchInfo item = (VelmeNix.Client.Message.ResearchInfo)(object)Read((VelmeNix.Client.Message.AbstractMessage)null, b);
					ProtoReader.EndSubItem(token, b);
					collection2.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (a == null) {
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> obj2;
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> collection3 = (obj2 = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo>());
				ProtoReader.NoteObject(obj2, b);
				a = collection3;
			}
			b.SkipField();
		}
		if (a == null) {
			VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> obj3;
			VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> collection4 = (obj3 = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo>());
			ProtoReader.NoteObject(obj3, b);
			a = collection4;
		}
		return a;
	}

	/// <summary>
	/// Same wire layout as the ResearchInfo collection writer: one field-1 sub-message per element.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> a, ProtoWriter b) {
		if (((object)a).GetType() != typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo>), ((object)a).GetType());
		}
		foreach (VelmeNix.Client.Message.LabCheckpointInfo item in (List<VelmeNix.Client.Message.LabCheckpointInfo>)a) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(item, b);
			Write((VelmeNix.Client.Message.AbstractMessage)item, b);
			ProtoWriter.EndSubItem(token, b);
		}
	}

	/// <summary>
	/// Same rules as the ResearchInfo collection reader, applied to LabCheckpointInfo.
	/// </summary>
	private static VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> Read(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> obj;
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> collection = (obj = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo>());
					ProtoReader.NoteObject(obj, b);
					a = collection;
				}
				if (a == null) {
					a = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo>();
				}
				int fieldNumber = b.FieldNumber;
				do {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> collection2 = a;
					SubItemToken token = ProtoReader.StartSubItem(b);
					VelmeNix.Client.Message.LabCheckpointInfo item = (VelmeNix.Client.Message.LabCheckpointInfo)(object)Read((VelmeNix.Client.Message.AbstractMessage)null, b);
					ProtoReader.EndSubItem(token, b);
					collection2.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (a == null) {
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> obj2;
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> collection3 = (obj2 = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo>());
				ProtoReader.NoteObject(obj2, b);
				a = collection3;
			}
			b.SkipField();
		}
		if (a == null) {
			VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> obj3;
			VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> collection4 = (obj3 = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo>());
			ProtoReader.NoteObject(obj3, b);
			a = collection4;
		}
		return a;
	}

	/// <summary>
	/// Writes QuestInfo fields 1 to 13 in number order. Null strings and references and zero
	/// numbers are omitted, so a zero reads back as the default, the same as an absent field.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.QuestInfo a, ProtoWriter b) {
		if (((object)a).GetType() != typeof(VelmeNix.Client.Message.QuestInfo)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.QuestInfo), ((object)a).GetType());
		}
		string id = a.id;
		if (id != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(id, b);
		}
		string name = a.name;
		if (name != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			ProtoWriter.WriteString(name, b);
		}
		string description = a.description;
		if (description != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(description, b);
		}
		// The reward is nested as a length-delimited sub-message under field 4. Its own field
		// numbers do not clash with QuestInfo's.
		VelmeNix.Client.Message.EventRewardMessage reward = a.reward;
		if (reward != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(reward, b);
			Write(reward, b);
			ProtoWriter.EndSubItem(token, b);
		}
		// Int64 varint sizes: 1000 needs 2 bytes, and a current epoch millisecond value needs 6.
		long modificationMillis = a.modificationMillis;
		if (modificationMillis != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt64(modificationMillis, b);
		}
		long createTime = a.createTime;
		if (createTime != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt64(createTime, b);
		}
		int start = a.start;
		if (start != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(start, b);
		}
		// A negative Int32 is sign-extended to 64 bits on the wire, so -1 costs 10 bytes.
		int lastDelta = a.lastDelta;
		if (lastDelta != 0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(lastDelta, b);
		}
		int current = a.current;
		if (current != 0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(current, b);
		}
		int target = a.target;
		if (target != 0) {
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(target, b);
		}
		int sortWeight = a.sortWeight;
		if (sortWeight != 0) {
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(sortWeight, b);
		}
		int skipPrice = a.skipPrice;
		if (skipPrice != 0) {
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteInt32(skipPrice, b);
		}
		// This early return ends the method. Any field added later must be written above this
		// point or it is silently dropped when highlights is null.
		VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> highlights = a.highlights;
		if (highlights == null) {
			return;
		}
		VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> obj = highlights;
		foreach (VelmeNix.Client.Message.TutorialHighlights item in (List<VelmeNix.Client.Message.TutorialHighlights>)obj) {
			ProtoWriter.WriteFieldHeader(13, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(item, b);
			Write(item, b);
			ProtoWriter.EndSubItem(token2, b);
		}
	}

	/// <summary>
	/// Fields may arrive in any order. A repeated scalar field overwrites the earlier value (last
	/// one wins), while strings skip a null result and keep the current value.
	/// </summary>
	private static VelmeNix.Client.Message.QuestInfo Read(VelmeNix.Client.Message.QuestInfo a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			string text;
			if (num != 1) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestInfo obj;
					VelmeNix.Client.Message.QuestInfo questInfo = (obj = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj, b);
					a = questInfo;
				}
				text = b.ReadString();
				if (text != null) {
					a.id = text;
				}
				continue;
			}
			if (num != 2) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestInfo obj2;
					VelmeNix.Client.Message.QuestInfo questInfo2 = (obj2 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj2, b);
					a = questInfo2;
				}
				text = b.ReadString();
				if (text != null) {
					a.name = text;
				}
				continue;
			}
			if (num != 3) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestInfo obj3;
					VelmeNix.Client.Message.QuestInfo questInfo3 = (obj3 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj3, b);
					a = questInfo3;
				}
				text = b.ReadString();
				if (text != null) {
					a.description = text;
				}
				continue;
			}
			if (num != 4) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestInfo obj4;
					VelmeNix.Client.Message.QuestInfo questInfo4 = (obj4 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj4, b);
					a = questInfo4;
				}
				// The existing reward, if any, is passed in so the nested fields merge into it
				// rather than replacing it.
				VelmeNix.Client.Message.EventRewardMessage eventRewardMessage = a.reward;
				SubItemToken token = ProtoReader.StartSubItem(b);
				VelmeNix.Client.Message.EventRewardMessage eventRewardMessage2 = Read(eventRewardMessage, b);
				ProtoReader.EndSubItem(token, b);
				VelmeNix.Client.Message.EventRewardMessage eventRewardMessage3 = eventRewardMessage2;
				if (eventRewardMessage3 != null) {
					a.reward = eventRewardMessage3;
				}
				continue;
			}
			if (num != 5) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestInfo obj5;
					VelmeNix.Client.Message.QuestInfo questInfo5 = (obj5 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj5, b);
					a = questInfo5;
				}
				long num2;
				long num3 = (num2 = b.ReadInt64());
				a.modificationMillis = num3;
				continue;
			}
			if (num != 6) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestInfo obj6;
					VelmeNix.Client.Message.QuestInfo questInfo6 = (obj6 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj6, b);
					a = questInfo6;
				}
				long num2;
				long num4 = (num2 = b.ReadInt64());
				a.createTime = num4;
				continue;
			}
			if (num != 7) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestInfo obj7;
					VelmeNix.Client.Message.QuestInfo questInfo7 = (obj7 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj7, b);
					a = questInfo7;
				}
				int num3 = b.ReadInt32();
				a.start = num3;
				continue;
			}
			if (num != 8) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestInfo obj8;
					VelmeNix.Client.Message.QuestInfo questInfo8 = (obj8 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj8, b);
					a = questInfo8;
				}
				int num3 = b.ReadInt32();
				a.lastDelta = num3;
				continue;
			}
			if (num != 9) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestInfo obj9;
					VelmeNix.Client.Message.QuestInfo questInfo9 = (obj9 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj9, b);
					a = questInfo9;
				}
				int num3 = b.ReadInt32();
				a.current = num3;
				continue;
			}
			if (num != 10) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestInfo obj10;
					VelmeNix.Client.Message.QuestInfo questInfo10 = (obj10 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj10, b);
					a = questInfo10;
				}
				int num3 = b.ReadInt32();
				a.target = num3;
				continue;
			}
			if (num != 11) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestInfo obj11;
					VelmeNix.Client.Message.QuestInfo questInfo11 = (obj11 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj11, b);
					a = questInfo11;
				}
				int num3 = b.ReadInt32();
				a.sortWeight = num3;
				continue;
			}
			if (num != 12) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestInfo obj12;
					VelmeNix.Client.Message.QuestInfo questInfo12 = (obj12 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj12, b);
					a = questInfo12;
				}
				int num3 = b.ReadInt32();
				a.skipPrice = num3;
				continue;
			}
			if (num != 13) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestInfo obj13;
					VelmeNix.Client.Message.QuestInfo questInfo13 = (obj13 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj13, b);
					a = questInfo13;
				}
				// Field 13 entries are appended to an existing list, not replacing it. Reading
				// into a populated QuestInfo therefore accumulates highlights.
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> highlights = a.highlights;
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> collection = highlights;
				if (highlights == null) {
					highlights = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights>();
				}
				int fieldNumber = b.FieldNumber;
				do {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> collection2 = highlights;
					SubItemToken token2 = ProtoReader.StartSubItem(b);
					VelmeNix.Client.Message.TutorialHighlights item = Read((VelmeNix.Client.Message.TutorialHighlights)null, b);
					ProtoReader.EndSubItem(token2, b);
					collection2.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				// The property is assigned only when a new list was created. An existing list was
				// filled in place.
				collection = ((collection == highlights) ? null : highlights);
				if (collection != null) {
					a.highlights = collection;
				}
				continue;
			}
			// Unknown field numbers are skipped without error, after ensuring an instance exists.
			if (a == null) {
				VelmeNix.Client.Message.QuestInfo obj14;
				VelmeNix.Client.Message.QuestInfo questInfo14 = (obj14 = new VelmeNix.Client.Message.QuestInfo());
				ProtoReader.NoteObject(obj14, b);
				a = questInfo14;
			}
			b.SkipField();
		}
		// An empty message yields a default QuestInfo, never null.
		if (a == null) {
			VelmeNix.Client.Message.QuestInfo obj15;
			VelmeNix.Client.Message.QuestInfo questInfo15 = (obj15 = new VelmeNix.Client.Message.QuestInfo());
			ProtoReader.NoteObject(obj15, b);
			a = questInfo15;
		}
		return a;
	}

	/// <summary>
	/// Same layout as the other collection writers: one field-1 sub-message per highlight.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> a, ProtoWriter b) {
		if (((object)a).GetType() != typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights>), ((object)a).GetType());
		}
		foreach (VelmeNix.Client.Message.TutorialHighlights item in (List<VelmeNix.Client.Message.TutorialHighlights>)a) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(item, b);
			Write(item, b);
			ProtoWriter.EndSubItem(token, b);
		}
	}

	/// <summary>
	/// Same rules as the other message-collection readers, applied to TutorialHighlights.
	/// </summary>
	private static VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> Read(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> obj;
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> collection = (obj = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights>());
					ProtoReader.NoteObject(obj, b);
					a = collection;
				}
				if (a == null) {
					a = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights>();
				}
				int fieldNumber = b.FieldNumber;
				do {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> collection2 = a;
					SubItemToken token = ProtoReader.StartSubItem(b);
					VelmeNix.Client.Message.TutorialHighlights item = Read((VelmeNix.Client.Message.TutorialHighlights)null, b);
					ProtoReader.EndSubItem(token, b);
					collection2.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (a == null) {
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> obj2;
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> collection3 = (obj2 = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights>());
				ProtoReader.NoteObject(obj2, b);
				a = collection3;
			}
			b.SkipField();
		}
		if (a == null) {
			VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> obj3;
			VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> collection4 = (obj3 = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights>());
			ProtoReader.NoteObject(obj3, b);
			a = collection4;
		}
		return a;
	}

	/// <summary>
	/// QuestEndResult is the only accepted subtype. Its own fields go first, nested under field
	/// 100, and the QuestList fields 1 to 3 follow at the outer level.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.QuestList a, ProtoWriter b) {
		VelmeNix.Client.Message.QuestEndResult questEndResult = a as VelmeNix.Client.Message.QuestEndResult;
		// Writing the subtype block first lets a reader create the QuestEndResult before any base
		// field arrives, so no copy is needed.
		if (a is VelmeNix.Client.Message.QuestEndResult) {
			ProtoWriter.WriteFieldHeader(100, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(null, b);
			Write(questEndResult, b);
			ProtoWriter.EndSubItem(token, b);
		} else if (((object)a).GetType() != typeof(VelmeNix.Client.Message.QuestList)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.QuestList), ((object)a).GetType());
		}
		int freeSkips = a.freeSkips;
		if (freeSkips != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(freeSkips, b);
		}
		int skipPrice = a.skipPrice;
		if (skipPrice != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(skipPrice, b);
		}
		// As in QuestInfo, this early return means fields added later must be written above it.
		VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.QuestInfo> quests = a.quests;
		if (quests == null) {
			return;
		}
		VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.QuestInfo> obj = quests;
		foreach (VelmeNix.Client.Message.QuestInfo item in (List<VelmeNix.Client.Message.QuestInfo>)obj) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token2 = ProtoWriter.StartSubItem(item, b);
			Write((VelmeNix.Client.Message.AbstractMessage)item, b);
			ProtoWriter.EndSubItem(token2, b);
		}
	}

	/// <summary>
	/// Field 100 switches the result to a QuestEndResult. The returned object may therefore be a
	/// different instance, and of a derived type, than the one passed in.
	/// </summary>
	private static VelmeNix.Client.Message.QuestList Read(VelmeNix.Client.Message.QuestList a, ProtoReader b) {
		int num;
		while ((num = b.ReadFieldHeader()) > 0) {
			if (num != 1) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestList obj;
					VelmeNix.Client.Message.QuestList questList = (obj = new VelmeNix.Client.Message.QuestList());
					ProtoReader.NoteObject(obj, b);
					a = questList;
				}
				int num3 = b.ReadInt32();
				a.freeSkips = num3;
				continue;
			}
			if (num != 2) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestList obj2;
					VelmeNix.Client.Message.QuestList questList2 = (obj2 = new VelmeNix.Client.Message.QuestList());
					ProtoReader.NoteObject(obj2, b);
					a = questList2;
				}
				int num3 = b.ReadInt32();
				a.skipPrice = num3;
				continue;
			}
			if (num != 3) {
			} else {
				if (a == null) {
					VelmeNix.Client.Message.QuestList obj3;
					VelmeNix.Client.Message.QuestList questList3 = (obj3 = new VelmeNix.Client.Message.QuestList());
					ProtoReader.NoteObject(obj3, b);
					a = questList3;
				}
				// Quests are appended to an existing list. A new list is assigned only when one
				// had to be created.
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.QuestInfo> quests = a.quests;
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.QuestInfo> collection = quests;
				if (quests == null) {
					quests = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.QuestInfo>();
				}
				int fieldNumber = b.FieldNumber;
				do {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.QuestInfo> collection2 = quests;
					SubItemToken token = ProtoReader.StartSubItem(b);
					VelmeNix.Client.Message.QuestInfo item = (VelmeNix.Client.Message.QuestInfo)(object)Read((VelmeNix.Client.Message.AbstractMessage)null, b);
					ProtoReader.EndSubItem(token, b);
					collection2.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				collection = ((collection == quests) ? null : quests);
				if (collection != null) {
					a.quests = collection;
				}
				continue;
			}
			if (num != 100) {
			} else {
				// If base fields were read before field 100, the plain QuestList is replaced by a
				// new QuestEndResult, and Merge carries over the values already read.
				if (a != null && !(a is VelmeNix.Client.Message.QuestEndResult)) {
					VelmeNix.Client.Message.QuestEndResult questEndResult = new VelmeNix.Client.Message.QuestEndResult();
					ProtoReader.NoteObject(questEndResult, b);
					a = (VelmeNix.Client.Message.QuestList)(object)ProtoReader.Merge(b, a, questEndResult);
				}
				// At this point a is null or a QuestEndResult. When it is null, the subtype reader
				// creates the instance, and later base fields then fill that instance.
				VelmeNix.Client.Message.QuestEndResult a2 = (VelmeNix.Client.Message.QuestEndResult)(object)a;
				SubItemToken token2 = ProtoReader.StartSubItem(b);
				VelmeNix.Client.Message.QuestEndResult a3 = Read(a2, b);
				ProtoReader.EndSubItem(token2, b);
				a = a3;
				continue;
			}
			if (a == null) {
				VelmeNix.Client.Message.QuestList obj4;
				VelmeNix.Client.Message.QuestList questList4 = (obj4 = new VelmeNix.Client.Message.QuestList());
				ProtoReader.NoteObject(obj4, b);
				a = questList4;
			}
			b.SkipField();
		}
		if (a == null) {
			VelmeNix.Client.Message.QuestList obj5;
			VelmeNix.Client.Message.QuestList questList5 = (obj5 = new VelmeNix.Client.Message.QuestList());
			ProtoReader.NoteObject(obj5, b);
			a = questList5;
		}
		return a;
	}

	/// <summary>
	/// Writes only QuestEndResult's own fields, inside the field-100 block; the base QuestList
	/// fields are written by the QuestList writer. As elsewhere, zero values are omitted.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.QuestEndResult a, ProtoWriter b) {
		if (((object)a).GetType() != typeof(VelmeNix.Client.Message.QuestEndResult)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.QuestEndResult), ((object)a).GetType());
		}
		int hardMoney = a.hardMoney;
		if (hardMoney != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(hardMoney, b);
		}
		long softMoney = a.softMoney;
		if (softMoney != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt64(softMoney, b);
		}
		int rpMoney = a.rpMoney;
		if (rpMoney != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(rpMoney, b);
		}
		long premiumUntil = a.premiumUntil;
		if (premiumUntil != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt64(premiumUntil, b);
		}
	}
}

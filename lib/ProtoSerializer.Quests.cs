/*
 * Encodes and decodes the quest messages with protobuf-net's ProtoWriter and ProtoReader:
 * QuestList with its QuestInfo entries, each QuestInfo's reward and TutorialHighlights, the
 * QuestEndResult subtype of QuestList, and standalone repeated-field collections of ints,
 * ResearchInfo, LabCheckpointInfo and TutorialHighlights. Message writers omit null references and
 * zero numbers, and nest each child message as a length-delimited sub-item bracketed by
 * StartSubItem and EndSubItem. Every Read loops over field headers until the current message or
 * sub-item ends, creates its target only when needed, skips unknown fields and ends with a
 * non-null result. The overloads call one another for nested messages, so an object graph is
 * walked depth first. Inheritance travels in field 100 of QuestList, which wraps the fields that
 * belong only to QuestEndResult.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
	/// <summary>
	/// Reads a repeated int field (field 1) into a collection. If instance is non-null, values are
	/// appended to it. Otherwise a new collection is created and returned.
	/// </summary>
	private static VelmeNix.Client.Message.Collection<int> Read(VelmeNix.Client.Message.Collection<int> instance, ProtoReader source) {
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop; any positive value is the field number of the next entry.
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			// Only field 1 carries items; every other field number falls through to the skip path
			// further down.
			if (num != 1) {
			} else {
				// The collection is created on first use and registered with the reader through
				// NoteObject before any item is added to it.
				if (instance == null) {
					VelmeNix.Client.Message.Collection<int> obj;
					VelmeNix.Client.Message.Collection<int> collection = (obj = new VelmeNix.Client.Message.Collection<int>());
					ProtoReader.NoteObject(obj, source);
					instance = collection;
				}
				if (instance == null) {
					instance = new VelmeNix.Client.Message.Collection<int>();
				}
				// Ints can arrive in two encodings. In the unpacked form each value has its own
				// header, so the first value is read here and TryReadFieldHeader then consumes
				// further headers only while they repeat this field number, leaving any other
				// header for the outer loop.
				if (source.WireType != WireType.String) {
					int fieldNumber = source.FieldNumber;
					do {
						instance.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				} else {
					// In the packed form one length-delimited block holds all the values back to
					// back as varints. For example, header 0x0A, length 3 and bytes 01 02 03 add
					// 1, 2 and 3, and HasSubValue turns false once those 3 bytes are used.
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source)) {
						instance.Add(source.ReadInt32());
					}
					// EndSubItem must pair with the StartSubItem above so that the reader returns
					// to the enclosing message's bounds.
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			}
			// An unknown field still forces the collection into existence, so input holding only
			// unknown fields yields an empty collection rather than null.
			if (instance == null) {
				VelmeNix.Client.Message.Collection<int> obj2;
				VelmeNix.Client.Message.Collection<int> collection2 = (obj2 = new VelmeNix.Client.Message.Collection<int>());
				ProtoReader.NoteObject(obj2, source);
				instance = collection2;
			}
			source.SkipField();
		}
		// Input with no fields at all, such as an empty sub-item, also produces an empty
		// collection, so callers never receive null.
		if (instance == null) {
			VelmeNix.Client.Message.Collection<int> obj3;
			VelmeNix.Client.Message.Collection<int> collection3 = (obj3 = new VelmeNix.Client.Message.Collection<int>());
			ProtoReader.NoteObject(obj3, source);
			instance = collection3;
		}
		return instance;
	}

	private static void Write(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> instance, ProtoWriter dest) {
		// Only the exact collection type is accepted; a derived collection type raises through
		// ThrowUnexpectedSubtype instead of being written with this layout.
		if (((object)instance).GetType() != typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo>), ((object)instance).GetType());
		}
		// Each element becomes its own field 1 entry, a length-delimited sub-message whose body
		// the AbstractMessage overload writes while StartSubItem and EndSubItem supply the length
		// around it. An empty collection writes no bytes.
		foreach (VelmeNix.Client.Message.ResearchInfo item in (List<VelmeNix.Client.Message.ResearchInfo>)instance) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((VelmeNix.Client.Message.AbstractMessage)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	private static VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> Read(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num != 1) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> obj;
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> collection = (obj = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo>());
					ProtoReader.NoteObject(obj, source);
					instance = collection;
				}
				if (instance == null) {
					instance = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo>();
				}
				// Consecutive field 1 entries are drained in one pass; TryReadFieldHeader consumes
				// the next header only when it repeats this field number, so a different field
				// goes back to the outer loop.
				int fieldNumber = source.FieldNumber;
				do {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> collection2 = instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Each item is decoded by the AbstractMessage overload with no existing
					// instance and then cast; the cast throws if that overload returns some other
					// message type.
					VelmeNix.Client.Message.ResearchInfo item = (VelmeNix.Client.Message.ResearchInfo)(object)Read((VelmeNix.Client.Message.AbstractMessage)null, source);
					ProtoReader.EndSubItem(token, source);
					collection2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			// Unknown fields are skipped once the collection is known to exist.
			if (instance == null) {
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> obj2;
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> collection3 = (obj2 = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo>());
				ProtoReader.NoteObject(obj2, source);
				instance = collection3;
			}
			source.SkipField();
		}
		if (instance == null) {
			VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> obj3;
			VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo> collection4 = (obj3 = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.ResearchInfo>());
			ProtoReader.NoteObject(obj3, source);
			instance = collection4;
		}
		return instance;
	}

	private static void Write(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> instance, ProtoWriter dest) {
		// This uses the same layout as the ResearchInfo collection: exact type only, and one field
		// 1 sub-message per element, written through the AbstractMessage overload.
		if (((object)instance).GetType() != typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo>), ((object)instance).GetType());
		}
		foreach (VelmeNix.Client.Message.LabCheckpointInfo item in (List<VelmeNix.Client.Message.LabCheckpointInfo>)instance) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write((VelmeNix.Client.Message.AbstractMessage)item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	private static VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> Read(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num != 1) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> obj;
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> collection = (obj = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo>());
					ProtoReader.NoteObject(obj, source);
					instance = collection;
				}
				if (instance == null) {
					instance = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo>();
				}
				// Repeated field 1 entries are read in one pass, each decoded through the
				// AbstractMessage overload, cast to LabCheckpointInfo and appended in wire order.
				int fieldNumber = source.FieldNumber;
				do {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> collection2 = instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					VelmeNix.Client.Message.LabCheckpointInfo item = (VelmeNix.Client.Message.LabCheckpointInfo)(object)Read((VelmeNix.Client.Message.AbstractMessage)null, source);
					ProtoReader.EndSubItem(token, source);
					collection2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (instance == null) {
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> obj2;
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> collection3 = (obj2 = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo>());
				ProtoReader.NoteObject(obj2, source);
				instance = collection3;
			}
			source.SkipField();
		}
		// The method returns an empty collection when the stream held no entries.
		if (instance == null) {
			VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> obj3;
			VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo> collection4 = (obj3 = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.LabCheckpointInfo>());
			ProtoReader.NoteObject(obj3, source);
			instance = collection4;
		}
		return instance;
	}

	private static void Write(VelmeNix.Client.Message.QuestInfo instance, ProtoWriter dest) {
		// A subclass of QuestInfo is rejected, because this layout covers only the exact type.
		if (((object)instance).GetType() != typeof(VelmeNix.Client.Message.QuestInfo)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.QuestInfo), ((object)instance).GetType());
		}
		// Strings and the reward are written only when non-null, and numbers only when non-zero. A
		// field holding its default therefore produces no bytes, and the reader leaves that member
		// as it was.
		string id = instance.id;
		if (id != null) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(id, dest);
		}
		string name = instance.name;
		if (name != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(name, dest);
		}
		string description = instance.description;
		if (description != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(description, dest);
		}
		// The reward is nested as field 4; the token from StartSubItem has to be ended after the
		// nested Write so that the sub-item's length can be completed.
		VelmeNix.Client.Message.EventRewardMessage reward = instance.reward;
		if (reward != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(reward, dest);
			Write(reward, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Fields 5 and 6 are 64-bit varints and fields 7 to 12 are 32-bit varints; as in standard
		// protobuf, a negative int32 takes the full ten-byte varint form.
		long modificationMillis = instance.modificationMillis;
		if (modificationMillis != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt64(modificationMillis, dest);
		}
		long createTime = instance.createTime;
		if (createTime != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt64(createTime, dest);
		}
		int start = instance.start;
		if (start != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(start, dest);
		}
		int lastDelta = instance.lastDelta;
		if (lastDelta != 0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(lastDelta, dest);
		}
		int current = instance.current;
		if (current != 0) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(current, dest);
		}
		int target = instance.target;
		if (target != 0) {
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(target, dest);
		}
		int sortWeight = instance.sortWeight;
		if (sortWeight != 0) {
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(sortWeight, dest);
		}
		int skipPrice = instance.skipPrice;
		if (skipPrice != 0) {
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skipPrice, dest);
		}
		// A null highlights list returns from the method here. This works only because highlights
		// is the last field, so any field added later has to be written before this point.
		VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> highlights = instance.highlights;
		if (highlights == null) {
			return;
		}
		VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> obj = highlights;
		// Each highlight is written as its own field 13 sub-message, so an empty list writes no
		// bytes and the reader cannot tell it apart from a null list.
		foreach (VelmeNix.Client.Message.TutorialHighlights item in (List<VelmeNix.Client.Message.TutorialHighlights>)obj) {
			ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
	}

	private static VelmeNix.Client.Message.QuestInfo Read(VelmeNix.Client.Message.QuestInfo instance, ProtoReader source) {
		int num;
		// Fields are handled in whatever order they arrive, and a later occurrence of a scalar
		// field overwrites an earlier one.
		while ((num = source.ReadFieldHeader()) > 0) {
			string text;
			if (num != 1) {
			} else {
				// Each branch creates the QuestInfo lazily and registers it with NoteObject before
				// assigning to it, so the first field seen, known or unknown, creates the object.
				if (instance == null) {
					VelmeNix.Client.Message.QuestInfo obj;
					VelmeNix.Client.Message.QuestInfo questInfo = (obj = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj, source);
					instance = questInfo;
				}
				text = source.ReadString();
				// A null string from the reader leaves the existing id untouched; name and
				// description follow the same rule.
				if (text != null) {
					instance.id = text;
				}
				continue;
			}
			if (num != 2) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestInfo obj2;
					VelmeNix.Client.Message.QuestInfo questInfo2 = (obj2 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj2, source);
					instance = questInfo2;
				}
				text = source.ReadString();
				if (text != null) {
					instance.name = text;
				}
				continue;
			}
			if (num != 3) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestInfo obj3;
					VelmeNix.Client.Message.QuestInfo questInfo3 = (obj3 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj3, source);
					instance = questInfo3;
				}
				text = source.ReadString();
				if (text != null) {
					instance.description = text;
				}
				continue;
			}
			if (num != 4) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestInfo obj4;
					VelmeNix.Client.Message.QuestInfo questInfo4 = (obj4 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj4, source);
					instance = questInfo4;
				}
				// The current reward is passed in so that field 4 merges into it; the result
				// replaces instance.reward only when it is non-null, and a null result keeps the
				// old value.
				VelmeNix.Client.Message.EventRewardMessage eventRewardMessage = instance.reward;
				SubItemToken token = ProtoReader.StartSubItem(source);
				VelmeNix.Client.Message.EventRewardMessage eventRewardMessage2 = Read(eventRewardMessage, source);
				ProtoReader.EndSubItem(token, source);
				VelmeNix.Client.Message.EventRewardMessage eventRewardMessage3 = eventRewardMessage2;
				if (eventRewardMessage3 != null) {
					instance.reward = eventRewardMessage3;
				}
				continue;
			}
			if (num != 5) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestInfo obj5;
					VelmeNix.Client.Message.QuestInfo questInfo5 = (obj5 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj5, source);
					instance = questInfo5;
				}
				long num2;
				long num3 = (num2 = source.ReadInt64());
				instance.modificationMillis = num3;
				continue;
			}
			if (num != 6) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestInfo obj6;
					VelmeNix.Client.Message.QuestInfo questInfo6 = (obj6 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj6, source);
					instance = questInfo6;
				}
				long num2;
				long num4 = (num2 = source.ReadInt64());
				instance.createTime = num4;
				continue;
			}
			if (num != 7) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestInfo obj7;
					VelmeNix.Client.Message.QuestInfo questInfo7 = (obj7 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj7, source);
					instance = questInfo7;
				}
				// Int32 fields 7 to 12 take whatever value arrives, zero included, even though the
				// writer never emits a zero.
				int num3 = source.ReadInt32();
				instance.start = num3;
				continue;
			}
			if (num != 8) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestInfo obj8;
					VelmeNix.Client.Message.QuestInfo questInfo8 = (obj8 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj8, source);
					instance = questInfo8;
				}
				int num3 = source.ReadInt32();
				instance.lastDelta = num3;
				continue;
			}
			if (num != 9) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestInfo obj9;
					VelmeNix.Client.Message.QuestInfo questInfo9 = (obj9 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj9, source);
					instance = questInfo9;
				}
				int num3 = source.ReadInt32();
				instance.current = num3;
				continue;
			}
			if (num != 10) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestInfo obj10;
					VelmeNix.Client.Message.QuestInfo questInfo10 = (obj10 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj10, source);
					instance = questInfo10;
				}
				int num3 = source.ReadInt32();
				instance.target = num3;
				continue;
			}
			if (num != 11) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestInfo obj11;
					VelmeNix.Client.Message.QuestInfo questInfo11 = (obj11 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj11, source);
					instance = questInfo11;
				}
				int num3 = source.ReadInt32();
				instance.sortWeight = num3;
				continue;
			}
			if (num != 12) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestInfo obj12;
					VelmeNix.Client.Message.QuestInfo questInfo12 = (obj12 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj12, source);
					instance = questInfo12;
				}
				int num3 = source.ReadInt32();
				instance.skipPrice = num3;
				continue;
			}
			if (num != 13) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestInfo obj13;
					VelmeNix.Client.Message.QuestInfo questInfo13 = (obj13 = new VelmeNix.Client.Message.QuestInfo());
					ProtoReader.NoteObject(obj13, source);
					instance = questInfo13;
				}
				// The existing highlights list is reused, and a new one is created only when there
				// is none. Items are appended, so an object that already held 2 highlights and
				// reads 3 more ends with 5.
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> highlights = instance.highlights;
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> collection = highlights;
				if (highlights == null) {
					highlights = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights>();
				}
				int fieldNumber = source.FieldNumber;
				do {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> collection2 = highlights;
					SubItemToken token2 = ProtoReader.StartSubItem(source);
					VelmeNix.Client.Message.TutorialHighlights item = Read((VelmeNix.Client.Message.TutorialHighlights)null, source);
					ProtoReader.EndSubItem(token2, source);
					collection2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				// collection becomes null when the list was already attached and the new list
				// otherwise, so the property is assigned only when this branch had to create the
				// list.
				collection = ((collection == highlights) ? null : highlights);
				if (collection != null) {
					instance.highlights = collection;
				}
				continue;
			}
			// Any field number outside 1 to 13 is skipped once the object exists.
			if (instance == null) {
				VelmeNix.Client.Message.QuestInfo obj14;
				VelmeNix.Client.Message.QuestInfo questInfo14 = (obj14 = new VelmeNix.Client.Message.QuestInfo());
				ProtoReader.NoteObject(obj14, source);
				instance = questInfo14;
			}
			source.SkipField();
		}
		// An empty message still yields a fresh QuestInfo rather than null.
		if (instance == null) {
			VelmeNix.Client.Message.QuestInfo obj15;
			VelmeNix.Client.Message.QuestInfo questInfo15 = (obj15 = new VelmeNix.Client.Message.QuestInfo());
			ProtoReader.NoteObject(obj15, source);
			instance = questInfo15;
		}
		return instance;
	}

	private static void Write(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> instance, ProtoWriter dest) {
		// This is the same exact-type check as for the other collections, but elements go through
		// the TutorialHighlights overload instead of the AbstractMessage one.
		if (((object)instance).GetType() != typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights>)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights>), ((object)instance).GetType());
		}
		foreach (VelmeNix.Client.Message.TutorialHighlights item in (List<VelmeNix.Client.Message.TutorialHighlights>)instance) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
	}

	private static VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> Read(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num != 1) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> obj;
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> collection = (obj = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights>());
					ProtoReader.NoteObject(obj, source);
					instance = collection;
				}
				if (instance == null) {
					instance = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights>();
				}
				// Each repeated field 1 entry is decoded into a fresh TutorialHighlights by its
				// own Read overload and appended in wire order.
				int fieldNumber = source.FieldNumber;
				do {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> collection2 = instance;
					SubItemToken token = ProtoReader.StartSubItem(source);
					VelmeNix.Client.Message.TutorialHighlights item = Read((VelmeNix.Client.Message.TutorialHighlights)null, source);
					ProtoReader.EndSubItem(token, source);
					collection2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				continue;
			}
			if (instance == null) {
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> obj2;
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> collection3 = (obj2 = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights>());
				ProtoReader.NoteObject(obj2, source);
				instance = collection3;
			}
			source.SkipField();
		}
		// The method returns an empty collection when no entries were present.
		if (instance == null) {
			VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> obj3;
			VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights> collection4 = (obj3 = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.TutorialHighlights>());
			ProtoReader.NoteObject(obj3, source);
			instance = collection4;
		}
		return instance;
	}

	private static void Write(VelmeNix.Client.Message.QuestList instance, ProtoWriter dest) {
		// A QuestEndResult is written as field 100 holding only its own fields, ahead of the base
		// QuestList fields. When this output is read back, field 100 therefore comes first and
		// QuestList Read creates the subtype at once, without needing Merge.
		VelmeNix.Client.Message.QuestEndResult questEndResult = instance as VelmeNix.Client.Message.QuestEndResult;
		if (instance is VelmeNix.Client.Message.QuestEndResult) {
			ProtoWriter.WriteFieldHeader(100, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(null, dest);
			Write(questEndResult, dest);
			ProtoWriter.EndSubItem(token, dest);
		} else if (((object)instance).GetType() != typeof(VelmeNix.Client.Message.QuestList)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.QuestList), ((object)instance).GetType());
		}
		// The base fields follow for plain lists and for QuestEndResult alike; freeSkips and
		// skipPrice are written only when non-zero.
		int freeSkips = instance.freeSkips;
		if (freeSkips != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(freeSkips, dest);
		}
		int skipPrice = instance.skipPrice;
		if (skipPrice != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skipPrice, dest);
		}
		VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.QuestInfo> quests = instance.quests;
		// A null quest list ends the write here; quests is the last field, so nothing else is
		// lost.
		if (quests == null) {
			return;
		}
		VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.QuestInfo> obj = quests;
		// Each quest becomes a field 3 sub-message written through the AbstractMessage overload,
		// in list order.
		foreach (VelmeNix.Client.Message.QuestInfo item in (List<VelmeNix.Client.Message.QuestInfo>)obj) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			SubItemToken token2 = ProtoWriter.StartSubItem(item, dest);
			Write((VelmeNix.Client.Message.AbstractMessage)item, dest);
			ProtoWriter.EndSubItem(token2, dest);
		}
	}

	private static VelmeNix.Client.Message.QuestList Read(VelmeNix.Client.Message.QuestList instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			// Fields 1 and 2 set the counters, and the object is created as a plain QuestList when
			// no field 100 has been seen yet.
			if (num != 1) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestList obj;
					VelmeNix.Client.Message.QuestList questList = (obj = new VelmeNix.Client.Message.QuestList());
					ProtoReader.NoteObject(obj, source);
					instance = questList;
				}
				int num3 = source.ReadInt32();
				instance.freeSkips = num3;
				continue;
			}
			if (num != 2) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestList obj2;
					VelmeNix.Client.Message.QuestList questList2 = (obj2 = new VelmeNix.Client.Message.QuestList());
					ProtoReader.NoteObject(obj2, source);
					instance = questList2;
				}
				int num3 = source.ReadInt32();
				instance.skipPrice = num3;
				continue;
			}
			if (num != 3) {
			} else {
				if (instance == null) {
					VelmeNix.Client.Message.QuestList obj3;
					VelmeNix.Client.Message.QuestList questList3 = (obj3 = new VelmeNix.Client.Message.QuestList());
					ProtoReader.NoteObject(obj3, source);
					instance = questList3;
				}
				// Quests are appended to an existing list or collected into a new one, which is
				// attached only if it was created here, as with QuestInfo highlights.
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.QuestInfo> quests = instance.quests;
				VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.QuestInfo> collection = quests;
				if (quests == null) {
					quests = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.QuestInfo>();
				}
				int fieldNumber = source.FieldNumber;
				do {
					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.QuestInfo> collection2 = quests;
					SubItemToken token = ProtoReader.StartSubItem(source);
					VelmeNix.Client.Message.QuestInfo item = (VelmeNix.Client.Message.QuestInfo)(object)Read((VelmeNix.Client.Message.AbstractMessage)null, source);
					ProtoReader.EndSubItem(token, source);
					collection2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				collection = ((collection == quests) ? null : quests);
				if (collection != null) {
					instance.quests = collection;
				}
				continue;
			}
			// Field 100 carries the part of the object that belongs only to QuestEndResult.
			if (num != 100) {
			} else {
				// When base fields arrived first, instance is a plain QuestList. Merge carries the
				// values read so far into a new QuestEndResult, which replaces instance. For
				// example, field 1 followed by field 100 yields a QuestEndResult whose freeSkips
				// came from field 1.
				if (instance != null && !(instance is VelmeNix.Client.Message.QuestEndResult)) {
					VelmeNix.Client.Message.QuestEndResult questEndResult = new VelmeNix.Client.Message.QuestEndResult();
					ProtoReader.NoteObject(questEndResult, source);
					instance = (VelmeNix.Client.Message.QuestList)(object)ProtoReader.Merge(source, instance, questEndResult);
				}
				// At this point instance is null or a QuestEndResult. When it is null, the subtype reader
				// creates the instance, and later base fields then fill that instance.
				VelmeNix.Client.Message.QuestEndResult item = (VelmeNix.Client.Message.QuestEndResult)(object)instance;
				// StartSubItem and EndSubItem bound the subtype body, so its own field numbers are
				// not confused with the QuestList fields that use the same numbers.
				SubItemToken token2 = ProtoReader.StartSubItem(source);
				VelmeNix.Client.Message.QuestEndResult result = Read(item, source);
				ProtoReader.EndSubItem(token2, source);
				instance = result;
				continue;
			}
			// Unknown fields are skipped once an instance is known to exist.
			if (instance == null) {
				VelmeNix.Client.Message.QuestList obj4;
				VelmeNix.Client.Message.QuestList questList4 = (obj4 = new VelmeNix.Client.Message.QuestList());
				ProtoReader.NoteObject(obj4, source);
				instance = questList4;
			}
			source.SkipField();
		}
		// An empty message returns a plain QuestList, never null.
		if (instance == null) {
			VelmeNix.Client.Message.QuestList obj5;
			VelmeNix.Client.Message.QuestList questList5 = (obj5 = new VelmeNix.Client.Message.QuestList());
			ProtoReader.NoteObject(obj5, source);
			instance = questList5;
		}
		return instance;
	}

	private static void Write(VelmeNix.Client.Message.QuestEndResult instance, ProtoWriter dest) {
		// Only the exact QuestEndResult type is accepted. This method writes just the subtype's
		// own fields; the QuestList writer wraps them in field 100 and adds the base fields
		// afterwards.
		if (((object)instance).GetType() != typeof(VelmeNix.Client.Message.QuestEndResult)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.QuestEndResult), ((object)instance).GetType());
		}
		// hardMoney and rpMoney are 32-bit varints and softMoney and premiumUntil are 64-bit; each
		// is omitted when zero, so a zero value reads back as whatever the reader leaves by
		// default.
		int hardMoney = instance.hardMoney;
		if (hardMoney != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(hardMoney, dest);
		}
		long softMoney = instance.softMoney;
		if (softMoney != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(softMoney, dest);
		}
		int rpMoney = instance.rpMoney;
		if (rpMoney != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rpMoney, dest);
		}
		long premiumUntil = instance.premiumUntil;
		if (premiumUntil != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64(premiumUntil, dest);
		}
	}
}

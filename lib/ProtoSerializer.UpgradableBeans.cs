/*
 * Turns a family of message objects to and from the protocol buffer wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and one Read overload per
 * type. UpgradableBean is the base type. Its Write first nests the whole subtype payload under
 * field 100 (Equipment), 101 (MechMessage) or 102 (UpgradeEndResponse), then writes the shared
 * cost and level fields 1 to 7. Its Read switches the instance to the matching subtype when one of
 * those fields appears and hands the sub-item to that subtype's Read. Every writer here skips
 * fields that hold their default (zero, false or null). Every reader creates its instance lazily
 * on the first field, registers it with NoteObject, and leaves absent fields untouched.
 */
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Accepts only exact UpgradableBean, Equipment, MechMessage or UpgradeEndResponse instances,
	/// and item must not be null, because the fallthrough path calls item.GetType(). Subtype data
	/// goes out first as a nested message and base fields follow it. A reader therefore meets the
	/// subtype field first and can build the right type before fields 1 to 7 arrive, without
	/// merging.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.UpgradableBean item, global::ProtoBuf.ProtoWriter writer)
	{
		global::VelmeNix.Client.Message.Equipment equipment;
		equipment = item as global::VelmeNix.Client.Message.Equipment;
		if (item is global::VelmeNix.Client.Message.Equipment)
		{
			// Field 100 with WireType.String is a length-delimited entry. StartSubItem and
			// EndSubItem bracket the nested write so that its length prefix covers exactly what
			// Write(Equipment) emits, which is only Equipment's own fields.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			Write(equipment, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		else
		{
			global::VelmeNix.Client.Message.MechMessage mechMessage;
			mechMessage = item as global::VelmeNix.Client.Message.MechMessage;
			if (item is global::VelmeNix.Client.Message.MechMessage)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(101, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
				Write(mechMessage, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			else
			{
				global::VelmeNix.Client.Message.UpgradeEndResponse upgradeEndResponse;
				upgradeEndResponse = item as global::VelmeNix.Client.Message.UpgradeEndResponse;
				if (item is global::VelmeNix.Client.Message.UpgradeEndResponse)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(102, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					Write(upgradeEndResponse, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
				else
				{
					// Reached only when item is none of the three subtypes. An exact
					// UpgradableBean passes and gets no nested field, while any other derived type
					// throws here before any base field is written. A subclass of Equipment never
					// reaches this check: it takes the first branch and is rejected by the
					// exact-type check inside Write(Equipment).
					if (item.GetType() != typeof(global::VelmeNix.Client.Message.UpgradableBean))
					{
						TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.UpgradableBean), item.GetType());
					}
				}
			}
		}
		// Base fields 1 to 7 follow as varints, each omitted when zero. Example: hardUpgradeCost
		// 50 with all others 0 produces only the tag byte 0x08 (field 1, varint) and the value
		// byte 0x32, and a reader leaves fields 2 to 7 at their defaults. A negative value is
		// still written, as a ten-byte varint under plain Int32 encoding.
		global::System.Int32 num1 = (global::System.Int32)item.hardUpgradeCost;
		if (num1 != (int)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num1, writer);
		}
		global::System.Int32 num2 = (global::System.Int32)item.softUpgradeCost;
		if (num2 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num2, writer);
		}
		global::System.Int32 num3 = (global::System.Int32)item.rpUpgradeCost;
		if (num3 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num3, writer);
		}
		global::System.Int32 num4 = (global::System.Int32)item.upgradeTime;
		if (num4 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num4, writer);
		}
		global::System.Int32 num5 = (global::System.Int32)item.minPlayerLevel;
		if (num5 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num5, writer);
		}
		global::System.Int32 num6 = (global::System.Int32)item.minMechLevel;
		if (num6 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num6, writer);
		}
		global::System.Int32 num7 = (global::System.Int32)item.hardFastUpgradeCost;
		if (num7 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num7, writer);
		}
	}

	/// <summary>
	/// Loops until ReadFieldHeader returns 0, which marks the end of the current message or
	/// sub-item. item may be null or an existing instance to merge into. The returned object can
	/// differ from the one passed in, because fields 100 to 102 replace it with a subtype, so
	/// callers must use the return value.
	/// </summary>
	private static global::VelmeNix.Client.Message.UpgradableBean Read(global::VelmeNix.Client.Message.UpgradableBean item, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					// The instance is created only when the first field arrives, so a caller can
					// pass null and an earlier subtype field can decide the concrete type. Every
					// creation site in these readers records the new object with the reader
					// through NoteObject.
					if (item == null) {
						global::VelmeNix.Client.Message.UpgradableBean obj = new global::VelmeNix.Client.Message.UpgradableBean();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					// A value read from the wire overwrites whatever the passed-in item held.
					// Fields absent from the stream keep their previous value, so merging into an
					// existing object changes only the fields present.
					int val = (global::System.Int32)reader.ReadInt32();
					item.hardUpgradeCost = (global::System.Int32)val;
					break;
				}
				case 2:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.UpgradableBean obj = new global::VelmeNix.Client.Message.UpgradableBean();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.softUpgradeCost = (global::System.Int32)val;
					break;
				}
				case 3:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.UpgradableBean obj = new global::VelmeNix.Client.Message.UpgradableBean();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.rpUpgradeCost = (global::System.Int32)val;
					break;
				}
				case 4:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.UpgradableBean obj = new global::VelmeNix.Client.Message.UpgradableBean();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.upgradeTime = (global::System.Int32)val;
					break;
				}
				case 5:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.UpgradableBean obj = new global::VelmeNix.Client.Message.UpgradableBean();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.minPlayerLevel = (global::System.Int32)val;
					break;
				}
				case 6:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.UpgradableBean obj = new global::VelmeNix.Client.Message.UpgradableBean();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.minMechLevel = (global::System.Int32)val;
					break;
				}
				case 7:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.UpgradableBean obj = new global::VelmeNix.Client.Message.UpgradableBean();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.hardFastUpgradeCost = (global::System.Int32)val;
					break;
				}
				case 100:
				{
					// Handles an item that already exists but is not an Equipment, for example an
					// UpgradableBean created because field 1 arrived before field 100, or another
					// subtype. Merge builds the Equipment and carries the values read so far over
					// to it, so an earlier hardUpgradeCost is not lost. When item is null, the
					// cast below yields null and Read(Equipment) creates the instance itself.
					if (item != null && !(item is global::VelmeNix.Client.Message.Equipment)) {
						global::VelmeNix.Client.Message.Equipment created = new global::VelmeNix.Client.Message.Equipment();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						item = (global::VelmeNix.Client.Message.UpgradableBean)global::ProtoBuf.ProtoReader.Merge(reader, item, created);
					}
					global::VelmeNix.Client.Message.Equipment obj = (global::VelmeNix.Client.Message.Equipment)item;
					// The nested Read stops at the sub-item's end. EndSubItem then returns the
					// reader to the outer message, so the loop resumes with the base fields.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					obj = (global::VelmeNix.Client.Message.Equipment)Read(obj, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					// The possibly new subtype object becomes item, so base fields 1 to 7 read
					// afterwards land on it.
					item = (global::VelmeNix.Client.Message.UpgradableBean)obj;
					break;
				}
				case 101:
				{
					// Same conversion as field 100, with MechMessage as the target type.
					if (item != null && !(item is global::VelmeNix.Client.Message.MechMessage)) {
						global::VelmeNix.Client.Message.MechMessage created = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						item = (global::VelmeNix.Client.Message.UpgradableBean)global::ProtoBuf.ProtoReader.Merge(reader, item, created);
					}
					global::VelmeNix.Client.Message.MechMessage obj = (global::VelmeNix.Client.Message.MechMessage)item;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					obj = (global::VelmeNix.Client.Message.MechMessage)Read(obj, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					item = (global::VelmeNix.Client.Message.UpgradableBean)obj;
					break;
				}
				case 102:
				{
					// Same conversion again, with UpgradeEndResponse as the target type.
					if (item != null && !(item is global::VelmeNix.Client.Message.UpgradeEndResponse)) {
						global::VelmeNix.Client.Message.UpgradeEndResponse created = new global::VelmeNix.Client.Message.UpgradeEndResponse();
						global::ProtoBuf.ProtoReader.NoteObject(created, reader);
						item = (global::VelmeNix.Client.Message.UpgradableBean)global::ProtoBuf.ProtoReader.Merge(reader, item, created);
					}
					global::VelmeNix.Client.Message.UpgradeEndResponse obj = (global::VelmeNix.Client.Message.UpgradeEndResponse)item;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					obj = (global::VelmeNix.Client.Message.UpgradeEndResponse)Read(obj, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					item = (global::VelmeNix.Client.Message.UpgradableBean)obj;
					break;
				}
				default:
				{
					// The instance is still created for an unrecognised field number. SkipField
					// then discards the field according to its wire type, leaving the reader at
					// the next header.
					if (item == null) {
						global::VelmeNix.Client.Message.UpgradableBean obj = new global::VelmeNix.Client.Message.UpgradableBean();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					reader.SkipField();
					continue;
				}
			}
		}
		// An empty message, such as a zero-length sub-item, ends the loop at once. A fresh
		// UpgradableBean with every field at zero is returned rather than null.
		if (item == null) {
			global::VelmeNix.Client.Message.UpgradableBean obj = new global::VelmeNix.Client.Message.UpgradableBean();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			item = obj;
		}
		return (global::VelmeNix.Client.Message.UpgradableBean)item;
	}

	/// <summary>
	/// Writes only Equipment's own fields 1 to 6. The inherited cost fields are written by
	/// Write(UpgradableBean) outside the nested message, so calling this overload alone drops them.
	/// Its field numbers do not clash with the base fields 1 to 7 because they live inside field
	/// 100's sub-item.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.Equipment item, global::ProtoBuf.ProtoWriter writer)
	{
		// Exact-type check: a class derived from Equipment throws here rather than being written
		// with Equipment's fields alone.
		if (item.GetType() != typeof(global::VelmeNix.Client.Message.Equipment))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Equipment), item.GetType());
		}
		// A null itemId writes nothing, and the reader then leaves itemId at whatever the target
		// object already held.
		global::System.String obj1 = (global::System.String)item.itemId;
		if (obj1 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString((global::System.String)obj1, writer);
		}
		// level and the remaining ints are omitted when zero, so a level of 0 and an absent level
		// read back the same.
		global::System.Int32 num1 = (global::System.Int32)item.level;
		if (num1 != (int)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num1, writer);
		}
		global::System.String obj2 = (global::System.String)item.mechId;
		if (obj2 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString((global::System.String)obj2, writer);
		}
		global::System.Int32 num2 = (global::System.Int32)item.slotNumber;
		if (num2 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num2, writer);
		}
		global::System.Int32 num3 = (global::System.Int32)item.matchmakingLevel;
		if (num3 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num3, writer);
		}
		global::System.Int32 num4 = (global::System.Int32)item.displayLevel;
		if (num4 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num4, writer);
		}
	}

	/// <summary>
	/// Fills the passed-in item, or a new Equipment when item is null, and returns it. It is called
	/// both directly and from field 100 of the base reader; in the second case the loop ends at the
	/// sub-item boundary, not at the end of the whole stream.
	/// </summary>
	private static global::VelmeNix.Client.Message.Equipment Read(global::VelmeNix.Client.Message.Equipment item, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.Equipment obj = new global::VelmeNix.Client.Message.Equipment();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					// The result is assigned only when non-null, so an existing itemId survives if
					// the reader yields null.
					string val = reader.ReadString();
					if (val != null) {
						item.itemId = val;
					}
					break;
				}
				case 2:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.Equipment obj = new global::VelmeNix.Client.Message.Equipment();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.level = (global::System.Int32)val;
					break;
				}
				case 3:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.Equipment obj = new global::VelmeNix.Client.Message.Equipment();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					string val = reader.ReadString();
					if (val != null) {
						item.mechId = val;
					}
					break;
				}
				case 4:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.Equipment obj = new global::VelmeNix.Client.Message.Equipment();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.slotNumber = (global::System.Int32)val;
					break;
				}
				case 5:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.Equipment obj = new global::VelmeNix.Client.Message.Equipment();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.matchmakingLevel = (global::System.Int32)val;
					break;
				}
				case 6:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.Equipment obj = new global::VelmeNix.Client.Message.Equipment();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.displayLevel = (global::System.Int32)val;
					break;
				}
				default:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.Equipment obj = new global::VelmeNix.Client.Message.Equipment();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					reader.SkipField();
					continue;
				}
			}
		}
		if (item == null) {
			global::VelmeNix.Client.Message.Equipment obj = new global::VelmeNix.Client.Message.Equipment();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			item = obj;
		}
		return (global::VelmeNix.Client.Message.Equipment)item;
	}

	/// <summary>
	/// Writes MechMessage's own fields 1 to 14. As with Equipment, the base fields are written by
	/// the UpgradableBean writer after this nested message closes.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.MechMessage item, global::ProtoBuf.ProtoWriter writer)
	{
		if (item.GetType() != typeof(global::VelmeNix.Client.Message.MechMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.MechMessage), item.GetType());
		}
		global::System.String obj1 = (global::System.String)item.itemId;
		if (obj1 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString((global::System.String)obj1, writer);
		}
		global::System.Int32 num1 = (global::System.Int32)item.level;
		if (num1 != (int)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num1, writer);
		}
		global::System.Int32 num2 = (global::System.Int32)item.healthPoints;
		if (num2 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num2, writer);
		}
		global::System.Int32 num3 = (global::System.Int32)item.maxHealthPoints;
		if (num3 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num3, writer);
		}
		// repairTime and freeRepairsUntilDate are 64-bit and use WriteInt64. The reader uses
		// ReadInt64 for fields 5 and 6 to match, so values beyond Int32 range survive a round
		// trip.
		global::System.Int64 num4 = (global::System.Int64)item.repairTime;
		if (num4 != (long)default(global::System.Int64))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64((global::System.Int64)num4, writer);
		}
		global::System.Int64 num5 = (global::System.Int64)item.freeRepairsUntilDate;
		if (num5 != (long)default(global::System.Int64))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64((global::System.Int64)num5, writer);
		}
		global::System.Int32 num6 = (global::System.Int32)item.softRepairCost;
		if (num6 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num6, writer);
		}
		global::System.Int32 num7 = (global::System.Int32)item.freeRepairs;
		if (num7 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num7, writer);
		}
		global::System.Int32 num8 = (global::System.Int32)item.matchmakingLevel;
		if (num8 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num8, writer);
		}
		global::System.Int32 num9 = (global::System.Int32)item.hangarSlot;
		if (num9 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num9, writer);
		}
		global::System.Int32 num10 = (global::System.Int32)item.displayLevel;
		if (num10 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num10, writer);
		}
		// Each list element is written as its own field-12 entry, with its own header and
		// length-prefixed sub-item. Example: three systems produce three consecutive field-12
		// entries. A null list and an empty list both write nothing, so the reader cannot tell
		// them apart.
		global::System.Collections.Generic.List<global::VelmeNix.Client.Message.IdWithType> systems = (global::System.Collections.Generic.List<global::VelmeNix.Client.Message.IdWithType>)item.systems;
		global::System.Collections.Generic.List<global::VelmeNix.Client.Message.IdWithType> list;
		global::ProtoBuf.SubItemToken token;
		if (systems != null)
		{
			list = systems;
			for (int i = 0; i < list.Count; ++i)
			{
				global::VelmeNix.Client.Message.IdWithType obj2 = (global::VelmeNix.Client.Message.IdWithType)list[i];
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
					// Unlike the subtype wrappers in Write(UpgradableBean), StartSubItem receives
					// the element itself rather than null.
					token = global::ProtoBuf.ProtoWriter.StartSubItem(obj2, writer);
					Write(obj2, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Slots follow the same repeated pattern under field 13 and reuse the token variable
		// declared for the systems loop.
		global::System.Collections.Generic.List<global::VelmeNix.Client.Message.SlotsKeyValuePair> slots = (global::System.Collections.Generic.List<global::VelmeNix.Client.Message.SlotsKeyValuePair>)item.slots;
		if (slots != null)
		{
			global::System.Collections.Generic.List<global::VelmeNix.Client.Message.SlotsKeyValuePair> slotList = slots;
			{
				for (int i = 0; i < slotList.Count; ++i)
				{
					global::VelmeNix.Client.Message.SlotsKeyValuePair obj2 = (global::VelmeNix.Client.Message.SlotsKeyValuePair)slotList[i];
					{
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
						token = global::ProtoBuf.ProtoWriter.StartSubItem(obj2, writer);
						Write(obj2, writer);
						global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
					}
				}
			}
		}
		// questInterest is written as field 14 only when true. On a fresh instance, false and
		// absent both read back as false.
		global::System.Boolean num11 = (global::System.Boolean)item.questInterest;
		if (num11)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean((global::System.Boolean)num11, writer);
		}
	}

	/// <summary>
	/// Reads fields 1 to 14 into item, creating a MechMessage on the first field if item is null.
	/// Scalars overwrite existing values, while fields 12 and 13 append to the existing lists
	/// instead of replacing them.
	/// </summary>
	private static global::VelmeNix.Client.Message.MechMessage Read(global::VelmeNix.Client.Message.MechMessage item, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					string val = reader.ReadString();
					if (val != null) {
						item.itemId = val;
					}
					break;
				}
				case 2:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.level = (global::System.Int32)val;
					break;
				}
				case 3:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.healthPoints = (global::System.Int32)val;
					break;
				}
				case 4:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.maxHealthPoints = (global::System.Int32)val;
					break;
				}
				case 5:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					long val = (global::System.Int64)reader.ReadInt64();
					item.repairTime = (global::System.Int64)val;
					break;
				}
				case 6:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					long val = (global::System.Int64)reader.ReadInt64();
					item.freeRepairsUntilDate = (global::System.Int64)val;
					break;
				}
				case 7:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.softRepairCost = (global::System.Int32)val;
					break;
				}
				case 8:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.freeRepairs = (global::System.Int32)val;
					break;
				}
				case 9:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.matchmakingLevel = (global::System.Int32)val;
					break;
				}
				case 10:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.hangarSlot = (global::System.Int32)val;
					break;
				}
				case 11:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.displayLevel = (global::System.Int32)val;
					break;
				}
				case 12:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					// The existing systems list is reused, so reading into an instance that
					// already has elements appends to them rather than clearing them. A new list
					// is created only when systems is null.
					global::System.Collections.Generic.List<global::VelmeNix.Client.Message.IdWithType> list = (global::System.Collections.Generic.List<global::VelmeNix.Client.Message.IdWithType>)item.systems;
					global::System.Collections.Generic.List<global::VelmeNix.Client.Message.IdWithType> original = list;
					if (list == null) {
						list = (global::System.Collections.Generic.List<global::VelmeNix.Client.Message.IdWithType>)new global::System.Collections.Generic.List<global::VelmeNix.Client.Message.IdWithType>();
					}
					// fieldNumber is 12 here. After each element, TryReadFieldHeader consumes the
					// next header only if it is also 12, so a run of consecutive entries is read
					// in one pass. Example: entries tagged 12, 12, 12, 14 add three elements, and
					// the outer loop then sees 14.
					int fieldNumber = reader.FieldNumber;
					do {
						global::System.Collections.Generic.List<global::VelmeNix.Client.Message.IdWithType> target = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// null is passed, so each element is read as a new object and no existing
						// element is merged into.
						global::VelmeNix.Client.Message.IdWithType element = (global::VelmeNix.Client.Message.IdWithType)Read((global::VelmeNix.Client.Message.IdWithType)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						target.Add(element);
					} while (reader.TryReadFieldHeader(fieldNumber));
					// original becomes null when the existing list was reused, so item.systems is
					// assigned only when this case created the list. A later, non-consecutive
					// field-12 entry comes back into this case and appends to the same list.
					original = (object)original == (object)list ? null : list;
					if (original != null) {
						item.systems = original;
					}
					break;
				}
				case 13:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					// Same append-and-assign logic as field 12, applied to slots and field 13.
					global::System.Collections.Generic.List<global::VelmeNix.Client.Message.SlotsKeyValuePair> list = (global::System.Collections.Generic.List<global::VelmeNix.Client.Message.SlotsKeyValuePair>)item.slots;
					global::System.Collections.Generic.List<global::VelmeNix.Client.Message.SlotsKeyValuePair> original = list;
					if (list == null) {
						list = (global::System.Collections.Generic.List<global::VelmeNix.Client.Message.SlotsKeyValuePair>)new global::System.Collections.Generic.List<global::VelmeNix.Client.Message.SlotsKeyValuePair>();
					}
					int fieldNumber = reader.FieldNumber;
					do {
						global::System.Collections.Generic.List<global::VelmeNix.Client.Message.SlotsKeyValuePair> target = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::VelmeNix.Client.Message.SlotsKeyValuePair element = (global::VelmeNix.Client.Message.SlotsKeyValuePair)Read((global::VelmeNix.Client.Message.SlotsKeyValuePair)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						target.Add(element);
					} while (reader.TryReadFieldHeader(fieldNumber));
					original = (object)original == (object)list ? null : list;
					if (original != null) {
						item.slots = original;
					}
					break;
				}
				case 14:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					// Any varint value is handed to ReadBoolean, and the result always overwrites
					// questInterest.
					bool val = reader.ReadBoolean();
					item.questInterest = (global::System.Boolean)val;
					break;
				}
				default:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					reader.SkipField();
					continue;
				}
			}
		}
		// A MechMessage with no fields still comes back as a new instance, never null.
		if (item == null) {
			global::VelmeNix.Client.Message.MechMessage obj = new global::VelmeNix.Client.Message.MechMessage();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			item = obj;
		}
		return (global::VelmeNix.Client.Message.MechMessage)item;
	}

	/// <summary>
	/// Writes the two level fields of UpgradeEndResponse, each omitted when zero. When this message
	/// is nested under field 102, the base cost fields follow outside it.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.UpgradeEndResponse item, global::ProtoBuf.ProtoWriter writer)
	{
		if (item.GetType() != typeof(global::VelmeNix.Client.Message.UpgradeEndResponse))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.UpgradeEndResponse), item.GetType());
		}
		global::System.Int32 num1 = (global::System.Int32)item.currentLevel;
		if (num1 != (int)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num1, writer);
		}
		global::System.Int32 num2 = (global::System.Int32)item.displayLevel;
		if (num2 != (global::System.Int32)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num2, writer);
		}
	}

	/// <summary>
	/// Reads currentLevel and displayLevel into item, creating an UpgradeEndResponse when item is
	/// null. Any other field is skipped, and an empty message still yields a new instance.
	/// </summary>
	private static global::VelmeNix.Client.Message.UpgradeEndResponse Read(global::VelmeNix.Client.Message.UpgradeEndResponse item, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.UpgradeEndResponse obj = new global::VelmeNix.Client.Message.UpgradeEndResponse();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.currentLevel = (global::System.Int32)val;
					break;
				}
				case 2:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.UpgradeEndResponse obj = new global::VelmeNix.Client.Message.UpgradeEndResponse();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					int val = (global::System.Int32)reader.ReadInt32();
					item.displayLevel = (global::System.Int32)val;
					break;
				}
				default:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.UpgradeEndResponse obj = new global::VelmeNix.Client.Message.UpgradeEndResponse();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					reader.SkipField();
					continue;
				}
			}
		}
		if (item == null) {
			global::VelmeNix.Client.Message.UpgradeEndResponse obj = new global::VelmeNix.Client.Message.UpgradeEndResponse();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			item = obj;
		}
		return (global::VelmeNix.Client.Message.UpgradeEndResponse)item;
	}

	/// <summary>
	/// Writes the single transactionReceipt string as field 1, or nothing when it is null.
	/// VerifyPremium has no branch in Write(UpgradableBean), so it is serialized on its own.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.VerifyPremium item, global::ProtoBuf.ProtoWriter writer)
	{
		if (item.GetType() != typeof(global::VelmeNix.Client.Message.VerifyPremium))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.VerifyPremium), item.GetType());
		}
		global::System.String obj1 = (global::System.String)item.transactionReceipt;
		if (obj1 != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString((global::System.String)obj1, writer);
		}
	}

	/// <summary>
	/// Field 1 fills transactionReceipt, and any other field number is skipped. An empty message
	/// still yields a new VerifyPremium rather than null.
	/// </summary>
	private static global::VelmeNix.Client.Message.VerifyPremium Read(global::VelmeNix.Client.Message.VerifyPremium item, global::ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.VerifyPremium obj = new global::VelmeNix.Client.Message.VerifyPremium();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					// The null check keeps an existing transactionReceipt if the reader yields
					// null.
					string val = reader.ReadString();
					if (val != null) {
						item.transactionReceipt = val;
					}
					break;
				}
				default:
				{
					if (item == null) {
						global::VelmeNix.Client.Message.VerifyPremium obj = new global::VelmeNix.Client.Message.VerifyPremium();
						global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
						item = obj;
					}
					reader.SkipField();
					continue;
				}
			}
		}
		if (item == null) {
			global::VelmeNix.Client.Message.VerifyPremium obj = new global::VelmeNix.Client.Message.VerifyPremium();
			global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
			item = obj;
		}
		return (global::VelmeNix.Client.Message.VerifyPremium)item;
	}

	/// <summary>
	/// Writes value as field 1 unless it is zero, in which case the message body is empty. The
	/// exact-type check rejects any class derived from BeanWithInt.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.BeanWithInt item, global::ProtoBuf.ProtoWriter writer)
	{
		if (item.GetType() != typeof(global::VelmeNix.Client.Message.BeanWithInt))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.BeanWithInt), item.GetType());
		}
		global::System.Int32 num1 = (global::System.Int32)item.value;
		if (num1 != (int)default(global::System.Int32))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32((global::System.Int32)num1, writer);
		}
	}
}

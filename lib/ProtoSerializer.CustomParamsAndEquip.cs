/*
 * Serializes and deserializes several client messages with protobuf-net's low-level ProtoReader
 * and ProtoWriter, one static Read or Write overload per message type. Each Read loops over field
 * headers until the reader returns 0. On the first field it creates the target object if none was
 * passed in and registers it with NoteObject. It maps each known field number to a member and
 * skips unknown ones, and empty input still yields a fresh object. Each Write first rejects
 * runtime subtypes it does not handle, then emits fields in number order, leaving out null
 * strings, zero numbers and default enums. EquipEquipmentMessage carries its EquipSystemMessage
 * subtype as a nested field 100, and nested messages are handled by calling the matching overload,
 * so field numbers must agree on both sides.
 */
using System;
using System.Collections.Generic;
using VelmeNix.Client.Message;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Fills a CustomParamsMessage from the reader, or merges into the one passed in. Scalar fields
	/// overwrite the member, while repeated fields 24 to 26 add to whatever the member already
	/// holds.
	/// </summary>
	private static CustomParamsMessage Read(CustomParamsMessage instance, ProtoReader source)
	{
		int field;
		// A header of 0 means the current message or sub-item has ended, so the loop stops there.
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				CustomParamsMessage message = instance;
				// The object is created only when the first field arrives and is registered with
				// the reader before any value is stored. This same block opens every case below.
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.minPlayerCount = intValue;
				break;
			}
			case 2:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.maxPlayerCount = intValue;
				break;
			}
			case 3:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				// Doubles and ints are read with the reader's own decoding for the field's wire
				// type. A field that repeats later in the stream simply overwrites the earlier
				// value.
				double doubleValue = source.ReadDouble();
				message.matchPlayersInterval = doubleValue;
				break;
			}
			case 4:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.maxLevel = intValue;
				break;
			}
			case 5:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.minLevelRange = intValue;
				break;
			}
			case 6:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.maxLevelRange = intValue;
				break;
			}
			case 7:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.playerCountStep = intValue;
				break;
			}
			case 8:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				double doubleValue = source.ReadDouble();
				message.maxWaitTime = doubleValue;
				break;
			}
			case 9:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				double doubleValue = source.ReadDouble();
				message.newGroupMatchingDelay = doubleValue;
				break;
			}
			case 10:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				double doubleValue = source.ReadDouble();
				message.matchedConfirmationTimeout = doubleValue;
				break;
			}
			case 11:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				double doubleValue = source.ReadDouble();
				message.reconnectionInterval = doubleValue;
				break;
			}
			case 12:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				double doubleValue = source.ReadDouble();
				message.reconnectionOnFailInterval = doubleValue;
				break;
			}
			case 13:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.serverIndex = intValue;
				break;
			}
			case 14:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.premiumPopupRepeat = intValue;
				break;
			}
			case 15:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				// Boolean flags take whatever the wire says; an absent flag leaves the object's
				// current value untouched.
				bool boolValue = source.ReadBoolean();
				message.isOldMatching = boolValue;
				break;
			}
			case 16:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.premiumPopupLevel = intValue;
				break;
			}
			case 17:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.premiumPercentage = intValue;
				break;
			}
			case 18:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.premium499cDays = intValue;
				break;
			}
			case 19:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.premium999cDays = intValue;
				break;
			}
			case 20:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.maxGamesWithBots = intValue;
				break;
			}
			case 21:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.renamePriceHard = intValue;
				break;
			}
			case 22:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.maxQuestAdditionalCount = intValue;
				break;
			}
			case 23:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.maxQuestFreeSkips = intValue;
				break;
			}
			case 24:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				// Repeated ints for an array member are gathered into a temporary list and
				// appended after any values the array already holds. For example, existing {1, 2}
				// plus wire values 3 and 4 gives {1, 2, 3, 4}.
				int[] existing = message.botWaitTimings;
				List<int> list = new List<int>();
				// Wire type String means the packed form: one length-delimited block of varints.
				// Any other wire type is the unpacked form, with one header per value. Both forms
				// are accepted.
				if (source.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// HasSubValue keeps returning true until the packed block's length is used up.
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadInt32());
					}
					ProtoReader.EndSubItem(token, source);
				}
				else
				{
					// The first value's header has already been consumed, so the do-while reads it
					// before looking for more headers.
					int fieldNumber = source.FieldNumber;
					do
					{
						list.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				int existingCount;
				if (existing == null)
				{
					existingCount = 0;
				}
				else
				{
					existingCount = existing.Length;
				}
				// A new array is always built, sized as the old length plus the new count. With no
				// existing array, the old length counts as 0.
				int[] array = new int[existingCount + list.Count];
				if (existingCount != 0)
				{
					existing.CopyTo(array, 0);
				}
				list.CopyTo(array, existingCount);
				if (array != null)
				{
					message.botWaitTimings = array;
				}
				break;
			}
			case 25:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				// Unlike the array case, values go straight into the message's own collection when
				// it already exists. A new collection is made only when the member is null.
				Collection<int> existing = message.scoresDecreaseDeltas;
				Collection<int> result;
				Collection<int> collection = (result = existing);
				if (existing == null)
				{
					collection = new Collection<int>();
				}
				if (source.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						collection.Add(source.ReadInt32());
					}
					ProtoReader.EndSubItem(token, source);
				}
				else
				{
					int fieldNumber = source.FieldNumber;
					do
					{
						collection.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
				// result still holds the original collection here. If that was null, result
				// becomes the newly built collection and gets assigned. Otherwise result becomes
				// null and nothing is reassigned, because the items were already added in place.
				result = ((result == null) ? collection : null);
				if (result != null)
				{
					message.scoresDecreaseDeltas = result;
				}
				break;
			}
			case 26:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				Collection<string> existing = message.locations;
				Collection<string> result;
				Collection<string> collection = (result = existing);
				if (existing == null)
				{
					collection = new Collection<string>();
				}
				// Strings are never packed, so only the unpacked form is read, with one header per
				// string. Each occurrence of field 26 adds one entry.
				int fieldNumber = source.FieldNumber;
				do
				{
					collection.Add(source.ReadString());
				}
				while (source.TryReadFieldHeader(fieldNumber));
				result = ((result == null) ? collection : null);
				if (result != null)
				{
					message.locations = result;
				}
				break;
			}
			case 27:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				// This millisecond count is read as a 32-bit int, so the value is limited to the
				// int range.
				int intValue = source.ReadInt32();
				message.gameMaxOpenTimeMillis = intValue;
				break;
			}
			case 28:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				bool boolValue = source.ReadBoolean();
				message.notShowQuestsButton = boolValue;
				break;
			}
			case 29:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				bool boolValue = source.ReadBoolean();
				message.notShowLabButton = boolValue;
				break;
			}
			case 30:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.questsAvailableSince = intValue;
				break;
			}
			case 31:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.laboratoryAvailableSince = intValue;
				break;
			}
			case 32:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.suggestionsAvailableSince = intValue;
				break;
			}
			case 33:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.platoonAvailableSince = intValue;
				break;
			}
			case 34:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				int intValue = source.ReadInt32();
				message.eventsAvailableSince = intValue;
				break;
			}
			case 35:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				bool boolValue = source.ReadBoolean();
				message.tutorialQuestsEnabled = boolValue;
				break;
			}
			// Unknown field numbers are skipped rather than rejected, but they still cause the
			// object to be created.
			default:
			{
				CustomParamsMessage message = instance;
				if (message == null)
				{
					message = (instance = new CustomParamsMessage());
					ProtoReader.NoteObject(message, source);
				}
				source.SkipField();
				break;
			}
			}
		}
		// Input with no fields at all still returns a new registered object, so this Read never
		// returns null.
		if (instance == null)
		{
			CustomParamsMessage created = new CustomParamsMessage();
			ProtoReader.NoteObject(created, source);
			return created;
		}
		return instance;
	}

	/// <summary>
	/// Writes a DoneUpgrade as up to four fields. A subclass of DoneUpgrade is rejected by the
	/// exact-type check before anything is written.
	/// </summary>
	private static void Write(DoneUpgrade instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(DoneUpgrade))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(DoneUpgrade), instance.GetType());
		}
		UpgradeType type = instance.type;
		UpgradeType upgradeType;
		// MECH is the default, so it is never written and a reader keeps whatever value the object
		// already holds. The switch fixes the wire numbers at MECH 0, EQUIPMENT 1 and SYSTEM 2,
		// independent of the enum's declaration order. Any other value throws.
		if (type != UpgradeType.MECH)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (upgradeType = type)
			{
			default:
				ProtoWriter.ThrowEnumException(dest, upgradeType);
				break;
			case UpgradeType.MECH:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case UpgradeType.EQUIPMENT:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case UpgradeType.SYSTEM:
				ProtoWriter.WriteInt32(2, dest);
				break;
			}
		}
		// A null itemType is omitted and the reader keeps its own value. An empty string is still
		// written.
		string itemType = instance.itemType;
		if (itemType != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(itemType, dest);
		}
		string itemId = instance.itemId;
		if (itemId != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(itemId, dest);
		}
		// A level of 0 is not written, so a reader leaves its level at whatever the object already
		// had.
		int level = instance.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(level, dest);
		}
	}

	/// <summary>
	/// Reads a DoneUpgrade. Type is only assigned when field 1 is present, so a MECH upgrade, which
	/// is never written, keeps the object's own default.
	/// </summary>
	private static DoneUpgrade Read(DoneUpgrade instance, ProtoReader source)
	{
		// The enum local lives outside the loop. If field 1 appears more than once, the last
		// occurrence decides the value.
		UpgradeType type = default(UpgradeType);
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				DoneUpgrade upgrade = instance;
				if (upgrade == null)
				{
					upgrade = (instance = new DoneUpgrade());
					ProtoReader.NoteObject(upgrade, source);
				}
				int rawType = source.ReadInt32();
				// The number-to-enum mapping mirrors the writer's switch. A number outside 0 to 2,
				// for example 3, throws an enum exception instead of storing an undefined value.
				switch (rawType)
				{
				case 0:
					type = UpgradeType.MECH;
					break;
				case 1:
					type = UpgradeType.EQUIPMENT;
					break;
				case 2:
					type = UpgradeType.SYSTEM;
					break;
				default:
					source.ThrowEnumException(typeof(UpgradeType), rawType);
					break;
				}
				upgrade.type = type;
				break;
			}
			case 2:
			{
				DoneUpgrade upgrade = instance;
				if (upgrade == null)
				{
					upgrade = (instance = new DoneUpgrade());
					ProtoReader.NoteObject(upgrade, source);
				}
				// Strings are stored only when the reader returns a non-null value, so the member
				// keeps its previous content otherwise.
				string value = source.ReadString();
				if (value != null)
				{
					upgrade.itemType = value;
				}
				break;
			}
			case 3:
			{
				DoneUpgrade upgrade = instance;
				if (upgrade == null)
				{
					upgrade = (instance = new DoneUpgrade());
					ProtoReader.NoteObject(upgrade, source);
				}
				string value = source.ReadString();
				if (value != null)
				{
					upgrade.itemId = value;
				}
				break;
			}
			case 4:
			{
				DoneUpgrade upgrade = instance;
				if (upgrade == null)
				{
					upgrade = (instance = new DoneUpgrade());
					ProtoReader.NoteObject(upgrade, source);
				}
				int level = source.ReadInt32();
				upgrade.level = level;
				break;
			}
			default:
			{
				DoneUpgrade upgrade = instance;
				if (upgrade == null)
				{
					upgrade = (instance = new DoneUpgrade());
					ProtoReader.NoteObject(upgrade, source);
				}
				source.SkipField();
				break;
			}
			}
		}
		if (instance == null)
		{
			DoneUpgrade created = new DoneUpgrade();
			ProtoReader.NoteObject(created, source);
			return created;
		}
		return instance;
	}

	/// <summary>
	/// Writes an EquipEquipmentMessage. If the object is actually an EquipSystemMessage, it first
	/// writes the subtype marker as field 100, then writes the shared base fields.
	/// </summary>
	private static void Write(EquipEquipmentMessage instance, ProtoWriter dest)
	{
		EquipSystemMessage equipSystemMessage = instance as EquipSystemMessage;
		// Field 100 goes out before the base fields, so a reader can switch to the subtype object
		// before the base values arrive.
		if (instance is EquipSystemMessage)
		{
			ProtoWriter.WriteFieldHeader(100, WireType.String, dest);
			// The nested Write for EquipSystemMessage emits no fields. The sub-item therefore has
			// an empty body, and its mere presence signals the subtype.
			SubItemToken token = ProtoWriter.StartSubItem(null, dest);
			Write(equipSystemMessage, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		else if (instance.GetType() != typeof(EquipEquipmentMessage))
		{
			// Any subtype other than EquipSystemMessage throws here.
			TypeModel.ThrowUnexpectedSubtype(typeof(EquipEquipmentMessage), instance.GetType());
		}
		string equipmentId = instance.equipmentId;
		if (equipmentId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(equipmentId, dest);
		}
		string mechId = instance.mechId;
		if (mechId != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(mechId, dest);
		}
		int slotNumber = instance.slotNumber;
		// A slot number of 0 is omitted, so a reader keeps its existing slot value.
		if (slotNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(slotNumber, dest);
		}
	}

	/// <summary>
	/// Reads an EquipEquipmentMessage, turning it into an EquipSystemMessage when field 100 is
	/// present. Fields 1 to 3 are stored on whichever object instance currently refers to, base or
	/// subtype.
	/// </summary>
	private static EquipEquipmentMessage Read(EquipEquipmentMessage instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				// After field 100 has been read, instance is already an EquipSystemMessage. Later
				// base fields then land on that subtype object without creating another one.
				EquipEquipmentMessage message = instance;
				if (message == null)
				{
					message = (instance = new EquipEquipmentMessage());
					ProtoReader.NoteObject(message, source);
				}
				string value = source.ReadString();
				if (value != null)
				{
					message.equipmentId = value;
				}
				break;
			}
			case 2:
			{
				EquipEquipmentMessage message = instance;
				if (message == null)
				{
					message = (instance = new EquipEquipmentMessage());
					ProtoReader.NoteObject(message, source);
				}
				string value = source.ReadString();
				if (value != null)
				{
					message.mechId = value;
				}
				break;
			}
			case 3:
			{
				EquipEquipmentMessage message = instance;
				if (message == null)
				{
					message = (instance = new EquipEquipmentMessage());
					ProtoReader.NoteObject(message, source);
				}
				int slotNumber = source.ReadInt32();
				message.slotNumber = slotNumber;
				break;
			}
			case 100:
			{
				// If a plain base object already exists, from the caller or from fields read
				// before 100, Merge moves its state into a fresh EquipSystemMessage. Instance is
				// then replaced by that object, so earlier base values survive the switch.
				if (instance != null && !(instance is EquipSystemMessage))
				{
					EquipSystemMessage systemMessage = new EquipSystemMessage();
					ProtoReader.NoteObject(systemMessage, source);
					instance = (EquipEquipmentMessage)ProtoReader.Merge(source, instance, systemMessage);
				}
				// If instance is still null, this cast yields null and the nested Read creates the
				// EquipSystemMessage itself.
				EquipSystemMessage current = (EquipSystemMessage)instance;
				SubItemToken token = ProtoReader.StartSubItem(source);
				// The field 100 payload is read as a bounded sub-item. EndSubItem must pair with
				// StartSubItem so the outer loop resumes right after the payload.
				EquipSystemMessage result = Read(current, source);
				ProtoReader.EndSubItem(token, source);
				// The caller gets the subtype object back through the base-typed return value.
				instance = result;
				break;
			}
			default:
			{
				EquipEquipmentMessage message = instance;
				if (message == null)
				{
					message = (instance = new EquipEquipmentMessage());
					ProtoReader.NoteObject(message, source);
				}
				// Unknown fields are skipped, but the base object is still created so one exists.
				source.SkipField();
				break;
			}
			}
		}
		// Empty input produces a plain EquipEquipmentMessage, never null and never the subtype.
		if (instance == null)
		{
			EquipEquipmentMessage created = new EquipEquipmentMessage();
			ProtoReader.NoteObject(created, source);
			return created;
		}
		return instance;
	}

	/// <summary>
	/// EquipSystemMessage has no fields of its own. Writing only checks that the object is exactly
	/// this type, and the base fields are written by the EquipEquipmentMessage overload.
	/// </summary>
	private static void Write(EquipSystemMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(EquipSystemMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EquipSystemMessage), instance.GetType());
		}
	}

	/// <summary>
	/// Skips every field inside the field 100 payload, since no field numbers are defined for this
	/// subtype. The object is created on the first field, or at the end if the payload is empty.
	/// </summary>
	private static EquipSystemMessage Read(EquipSystemMessage instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			EquipSystemMessage message = instance;
			if (message == null)
			{
				message = (instance = new EquipSystemMessage());
				ProtoReader.NoteObject(message, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			EquipSystemMessage created = new EquipSystemMessage();
			ProtoReader.NoteObject(created, source);
			return created;
		}
		return instance;
	}

	/// <summary>
	/// Writes ErrorMessage code as field 1 and error as field 2, leaving out either one when it is
	/// null.
	/// </summary>
	private static void Write(ErrorMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(ErrorMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ErrorMessage), instance.GetType());
		}
		string code = instance.code;
		if (code != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(code, dest);
		}
		string error = instance.error;
		if (error != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(error, dest);
		}
	}

	/// <summary>
	/// Reads ErrorMessage fields 1 and 2 into code and error, skips any other field, and returns a
	/// new object when the input is empty.
	/// </summary>
	private static ErrorMessage Read(ErrorMessage instance, ProtoReader source)
	{
		int field;
		while ((field = source.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				ErrorMessage errorMessage = instance;
				if (errorMessage == null)
				{
					errorMessage = (instance = new ErrorMessage());
					ProtoReader.NoteObject(errorMessage, source);
				}
				// A null read leaves the existing code untouched rather than clearing it.
				string value = source.ReadString();
				if (value != null)
				{
					errorMessage.code = value;
				}
				break;
			}
			case 2:
			{
				ErrorMessage errorMessage = instance;
				if (errorMessage == null)
				{
					errorMessage = (instance = new ErrorMessage());
					ProtoReader.NoteObject(errorMessage, source);
				}
				string value = source.ReadString();
				if (value != null)
				{
					errorMessage.error = value;
				}
				break;
			}
			default:
			{
				ErrorMessage errorMessage = instance;
				if (errorMessage == null)
				{
					errorMessage = (instance = new ErrorMessage());
					ProtoReader.NoteObject(errorMessage, source);
				}
				source.SkipField();
				break;
			}
			}
		}
		if (instance == null)
		{
			ErrorMessage created = new ErrorMessage();
			ProtoReader.NoteObject(created, source);
			return created;
		}
		return instance;
	}

	/// <summary>
	/// Writes both lists of an EventListMessage as repeated embedded messages. Each element gets
	/// its own field header and a length-delimited body, rather than a single packed block.
	/// </summary>
	private static void Write(EventListMessage instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(EventListMessage))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(EventListMessage), instance.GetType());
		}
		Collection<EventMessage> events = instance.events;
		if (events != null)
		{
			// The collection is enumerated through a cast to List<EventMessage>, so the elements
			// come out in list order.
			foreach (EventMessage item in (List<EventMessage>)(object)events)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// Each element is passed to StartSubItem and serialized by the matching Write
				// overload. The token from StartSubItem must be closed by EndSubItem to fix the
				// body length.
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Finished event infos follow as field 2 in the same element-by-element form. A null
		// collection writes nothing, and so does an empty one.
		Collection<FinishedEventInfoMessage> finishedEventInfos = instance.finishedEventInfos;
		if (finishedEventInfos != null)
		{
			foreach (FinishedEventInfoMessage item in (List<FinishedEventInfoMessage>)(object)finishedEventInfos)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}
}

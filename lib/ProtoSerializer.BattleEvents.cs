/*
 * Converts battle event messages to and from the protobuf wire format inside a protobuf-net
 * TypeModel. The BattleEvent reader takes a millisecond value from tag 1 and picks the concrete
 * event from tags 100 to 112. Each of those tags wraps the event's own fields in a nested
 * sub-message, which the matching subtype Read fills. The subtype writers shown reject any object
 * whose runtime type is not exactly their own, and they leave out fields that hold null, zero or
 * the enum's zero value. The subtype readers create their object on the first field they meet,
 * register it with NoteObject, and still return an object when no field arrives.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Reads a BattleEvent whose concrete class is chosen by the stream. BattleEvent itself is
	/// never created here: with a null instance, a subtype tag has to come before tag 1 or any
	/// unknown tag, or the read throws. For example, the bytes for tag 105 followed by tag 1 give a
	/// FlagInstalledEvent with millis set, while tag 1 first throws ThrowCannotCreateInstance.
	/// </summary>
	private static VelmeNix.Client.Message.Battle.Event.BattleEvent Read(VelmeNix.Client.Message.Battle.Event.BattleEvent instance, ProtoReader source)
	{
		int tag;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
		// stops at that boundary and never reads on into the caller's data.
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1:
			{
				// millis can only be stored on an object that already exists, because this reader
				// has no way to build the base type.
				bool flag = instance == null;
				if (flag)
				{
					TypeModel.ThrowCannotCreateInstance(typeof(VelmeNix.Client.Message.Battle.Event.BattleEvent));
					instance = null;
				}
				// If millis appears more than once, each later value overwrites the earlier one.
				instance.millis = source.ReadInt64();
				break;
			}
			case 100:
			{
				// An existing object of a different class cannot become the requested subtype in
				// place. A new subtype object is created instead, and Merge carries over the
				// fields already read into it. An object that already has the right class is
				// reused as it is.
				bool flag2 = instance != null && !(instance is VelmeNix.Client.Message.Battle.Event.BattleAbortedEvent);
				if (flag2)
				{
					VelmeNix.Client.Message.Battle.Event.BattleAbortedEvent created = new VelmeNix.Client.Message.Battle.Event.BattleAbortedEvent();
					// NoteObject registers the new object with the reader, so reference tracking
					// points at it rather than at the replaced one.
					ProtoReader.NoteObject(created, source);
					instance = (VelmeNix.Client.Message.Battle.Event.BattleEvent)ProtoReader.Merge(source, instance, created);
				}
				// The subtype's fields arrive as a length-delimited sub-message. The token from
				// StartSubItem has to be handed back to EndSubItem, which checks that the reader
				// ended exactly at the sub-item's end.
				SubItemToken subItemToken = ProtoReader.StartSubItem(source);
				// When instance is still null, the cast passes null, and the subtype Read creates
				// the object itself. The returned reference replaces instance, so later tags act
				// on the subtype object.
				instance = Read((VelmeNix.Client.Message.Battle.Event.BattleAbortedEvent)instance, source);
				ProtoReader.EndSubItem(subItemToken, source);
				break;
			}
			case 101:
			{
				bool flag3 = instance != null && !(instance is VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent);
				if (flag3)
				{
					VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent created2 = new VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent();
					ProtoReader.NoteObject(created2, source);
					instance = (VelmeNix.Client.Message.Battle.Event.BattleEvent)ProtoReader.Merge(source, instance, created2);
				}
				SubItemToken subItemToken2 = ProtoReader.StartSubItem(source);
				instance = Read((VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent)instance, source);
				ProtoReader.EndSubItem(subItemToken2, source);
				break;
			}
			// Tags 102 to 112 follow the same steps as tag 100, each with its own subtype. The
			// numbers form the contract with the writer and must not be renumbered.
			case 102:
			{
				bool flag4 = instance != null && !(instance is VelmeNix.Client.Message.Battle.Event.CriticalDamageEvent);
				if (flag4)
				{
					VelmeNix.Client.Message.Battle.Event.CriticalDamageEvent created3 = new VelmeNix.Client.Message.Battle.Event.CriticalDamageEvent();
					ProtoReader.NoteObject(created3, source);
					instance = (VelmeNix.Client.Message.Battle.Event.BattleEvent)ProtoReader.Merge(source, instance, created3);
				}
				SubItemToken subItemToken3 = ProtoReader.StartSubItem(source);
				instance = Read((VelmeNix.Client.Message.Battle.Event.CriticalDamageEvent)instance, source);
				ProtoReader.EndSubItem(subItemToken3, source);
				break;
			}
			case 103:
			{
				bool flag5 = instance != null && !(instance is VelmeNix.Client.Message.Battle.Event.FlagInstallationEndEvent);
				if (flag5)
				{
					VelmeNix.Client.Message.Battle.Event.FlagInstallationEndEvent created4 = new VelmeNix.Client.Message.Battle.Event.FlagInstallationEndEvent();
					ProtoReader.NoteObject(created4, source);
					instance = (VelmeNix.Client.Message.Battle.Event.BattleEvent)ProtoReader.Merge(source, instance, created4);
				}
				SubItemToken subItemToken4 = ProtoReader.StartSubItem(source);
				instance = Read((VelmeNix.Client.Message.Battle.Event.FlagInstallationEndEvent)instance, source);
				ProtoReader.EndSubItem(subItemToken4, source);
				break;
			}
			case 104:
			{
				bool flag6 = instance != null && !(instance is VelmeNix.Client.Message.Battle.Event.FlagInstallationStartEvent);
				if (flag6)
				{
					VelmeNix.Client.Message.Battle.Event.FlagInstallationStartEvent created5 = new VelmeNix.Client.Message.Battle.Event.FlagInstallationStartEvent();
					ProtoReader.NoteObject(created5, source);
					instance = (VelmeNix.Client.Message.Battle.Event.BattleEvent)ProtoReader.Merge(source, instance, created5);
				}
				SubItemToken subItemToken5 = ProtoReader.StartSubItem(source);
				instance = Read((VelmeNix.Client.Message.Battle.Event.FlagInstallationStartEvent)instance, source);
				ProtoReader.EndSubItem(subItemToken5, source);
				break;
			}
			case 105:
			{
				bool flag7 = instance != null && !(instance is VelmeNix.Client.Message.Battle.Event.FlagInstalledEvent);
				if (flag7)
				{
					VelmeNix.Client.Message.Battle.Event.FlagInstalledEvent created6 = new VelmeNix.Client.Message.Battle.Event.FlagInstalledEvent();
					ProtoReader.NoteObject(created6, source);
					instance = (VelmeNix.Client.Message.Battle.Event.BattleEvent)ProtoReader.Merge(source, instance, created6);
				}
				SubItemToken subItemToken6 = ProtoReader.StartSubItem(source);
				instance = Read((VelmeNix.Client.Message.Battle.Event.FlagInstalledEvent)instance, source);
				ProtoReader.EndSubItem(subItemToken6, source);
				break;
			}
			case 106:
			{
				bool flag8 = instance != null && !(instance is VelmeNix.Client.Message.Battle.Event.FlagStealingEndEvent);
				if (flag8)
				{
					VelmeNix.Client.Message.Battle.Event.FlagStealingEndEvent created7 = new VelmeNix.Client.Message.Battle.Event.FlagStealingEndEvent();
					ProtoReader.NoteObject(created7, source);
					instance = (VelmeNix.Client.Message.Battle.Event.BattleEvent)ProtoReader.Merge(source, instance, created7);
				}
				SubItemToken subItemToken7 = ProtoReader.StartSubItem(source);
				instance = Read((VelmeNix.Client.Message.Battle.Event.FlagStealingEndEvent)instance, source);
				ProtoReader.EndSubItem(subItemToken7, source);
				break;
			}
			case 107:
			{
				bool flag9 = instance != null && !(instance is VelmeNix.Client.Message.Battle.Event.FlagStealingStartEvent);
				if (flag9)
				{
					VelmeNix.Client.Message.Battle.Event.FlagStealingStartEvent created8 = new VelmeNix.Client.Message.Battle.Event.FlagStealingStartEvent();
					ProtoReader.NoteObject(created8, source);
					instance = (VelmeNix.Client.Message.Battle.Event.BattleEvent)ProtoReader.Merge(source, instance, created8);
				}
				SubItemToken subItemToken8 = ProtoReader.StartSubItem(source);
				instance = Read((VelmeNix.Client.Message.Battle.Event.FlagStealingStartEvent)instance, source);
				ProtoReader.EndSubItem(subItemToken8, source);
				break;
			}
			case 108:
			{
				bool flag10 = instance != null && !(instance is VelmeNix.Client.Message.Battle.Event.FlagStolenEvent);
				if (flag10)
				{
					VelmeNix.Client.Message.Battle.Event.FlagStolenEvent created9 = new VelmeNix.Client.Message.Battle.Event.FlagStolenEvent();
					ProtoReader.NoteObject(created9, source);
					instance = (VelmeNix.Client.Message.Battle.Event.BattleEvent)ProtoReader.Merge(source, instance, created9);
				}
				SubItemToken subItemToken9 = ProtoReader.StartSubItem(source);
				instance = Read((VelmeNix.Client.Message.Battle.Event.FlagStolenEvent)instance, source);
				ProtoReader.EndSubItem(subItemToken9, source);
				break;
			}
			case 109:
			{
				bool flag11 = instance != null && !(instance is VelmeNix.Client.Message.Battle.Event.MechDamageEvent);
				if (flag11)
				{
					VelmeNix.Client.Message.Battle.Event.MechDamageEvent created10 = new VelmeNix.Client.Message.Battle.Event.MechDamageEvent();
					ProtoReader.NoteObject(created10, source);
					instance = (VelmeNix.Client.Message.Battle.Event.BattleEvent)ProtoReader.Merge(source, instance, created10);
				}
				SubItemToken subItemToken10 = ProtoReader.StartSubItem(source);
				instance = Read((VelmeNix.Client.Message.Battle.Event.MechDamageEvent)instance, source);
				ProtoReader.EndSubItem(subItemToken10, source);
				break;
			}
			case 110:
			{
				bool flag12 = instance != null && !(instance is VelmeNix.Client.Message.Battle.Event.MechDestroyedEvent);
				if (flag12)
				{
					VelmeNix.Client.Message.Battle.Event.MechDestroyedEvent created11 = new VelmeNix.Client.Message.Battle.Event.MechDestroyedEvent();
					ProtoReader.NoteObject(created11, source);
					instance = (VelmeNix.Client.Message.Battle.Event.BattleEvent)ProtoReader.Merge(source, instance, created11);
				}
				SubItemToken subItemToken11 = ProtoReader.StartSubItem(source);
				instance = Read((VelmeNix.Client.Message.Battle.Event.MechDestroyedEvent)instance, source);
				ProtoReader.EndSubItem(subItemToken11, source);
				break;
			}
			// If a second, different subtype tag arrives in the same message, the object built so
			// far is merged into a new object of the later class. The last subtype tag therefore
			// decides the result.
			case 111:
			{
				bool flag13 = instance != null && !(instance is VelmeNix.Client.Message.Battle.Event.ReconnectEvent);
				if (flag13)
				{
					VelmeNix.Client.Message.Battle.Event.ReconnectEvent created12 = new VelmeNix.Client.Message.Battle.Event.ReconnectEvent();
					ProtoReader.NoteObject(created12, source);
					instance = (VelmeNix.Client.Message.Battle.Event.BattleEvent)ProtoReader.Merge(source, instance, created12);
				}
				SubItemToken subItemToken12 = ProtoReader.StartSubItem(source);
				instance = Read((VelmeNix.Client.Message.Battle.Event.ReconnectEvent)instance, source);
				ProtoReader.EndSubItem(subItemToken12, source);
				break;
			}
			case 112:
			{
				bool flag14 = instance != null && !(instance is VelmeNix.Client.Message.Battle.Event.SpawnEvent);
				if (flag14)
				{
					VelmeNix.Client.Message.Battle.Event.SpawnEvent created13 = new VelmeNix.Client.Message.Battle.Event.SpawnEvent();
					ProtoReader.NoteObject(created13, source);
					instance = (VelmeNix.Client.Message.Battle.Event.BattleEvent)ProtoReader.Merge(source, instance, created13);
				}
				SubItemToken subItemToken13 = ProtoReader.StartSubItem(source);
				instance = Read((VelmeNix.Client.Message.Battle.Event.SpawnEvent)instance, source);
				ProtoReader.EndSubItem(subItemToken13, source);
				break;
			}
			// Unknown tags are skipped, which lets newer fields pass through without breaking this
			// reader. They still need an existing object, though.
			default:
			{
				bool flag15 = instance == null;
				if (flag15)
				{
					TypeModel.ThrowCannotCreateInstance(typeof(VelmeNix.Client.Message.Battle.Event.BattleEvent));
					instance = null;
				}
				source.SkipField();
				break;
			}
			}
		}
		// A message with no fields at all and a null instance ends here with an exception rather
		// than a null result.
		bool flag16 = instance == null;
		if (flag16)
		{
			TypeModel.ThrowCannotCreateInstance(typeof(VelmeNix.Client.Message.Battle.Event.BattleEvent));
			instance = null;
		}
		return instance;
	}

	/// <summary>
	/// Writes the four BattleFinishedEvent fields in tag order, as varints. Fields holding their
	/// default are left out, so an event with every field at its default produces no bytes.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent instance, ProtoWriter dest)
	{
		// The check requires the exact type, not assignability. A subclass would lose its extra
		// fields, so ThrowUnexpectedSubtype stops it instead.
		bool flag = instance.GetType() != typeof(VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent), instance.GetType());
		}
		// The omission test compares against the enum's own zero value. The number actually
		// written comes from the switch below, not from the enum's underlying value.
		bool flag2 = instance.result != (VelmeNix.Client.Message.Battle.Event.BattleResult)0;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// WIN is written as 0, DRAWN as 1 and LOOSE as 2. The reader uses the same numbers, so
			// both switches must change together.
			switch (instance.result)
			{
			case VelmeNix.Client.Message.Battle.Event.BattleResult.WIN:
			{
				ProtoWriter.WriteInt32(0, dest);
				break;
			}
			case VelmeNix.Client.Message.Battle.Event.BattleResult.DRAWN:
			{
				ProtoWriter.WriteInt32(1, dest);
				break;
			}
			case VelmeNix.Client.Message.Battle.Event.BattleResult.LOOSE:
			{
				ProtoWriter.WriteInt32(2, dest);
				break;
			}
			// Any value that is not one of the three named members, such as a cast integer, throws
			// instead of being written.
			default:
				ProtoWriter.ThrowEnumException(dest, instance.result);
				break;
			}
		}
		// A finishType equal to the enum's zero value writes nothing, and the reader then leaves
		// the field at its default.
		bool flag3 = instance.finishType != (VelmeNix.Client.Message.Battle.Event.FinishType)0;
		if (flag3)
		{
			// Example: FinishType.KILLS becomes key byte 0x10 (field 2 shifted left by 3, wire
			// type 0) followed by the varint 0x01.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			// SCORES, KILLS and TIME map to 0, 1 and 2, the same numbers that Read expects for tag
			// 2.
			switch (instance.finishType)
			{
			case VelmeNix.Client.Message.Battle.Event.FinishType.SCORES:
			{
				ProtoWriter.WriteInt32(0, dest);
				break;
			}
			case VelmeNix.Client.Message.Battle.Event.FinishType.KILLS:
			{
				ProtoWriter.WriteInt32(1, dest);
				break;
			}
			case VelmeNix.Client.Message.Battle.Event.FinishType.TIME:
			{
				ProtoWriter.WriteInt32(2, dest);
				break;
			}
			default:
				ProtoWriter.ThrowEnumException(dest, instance.finishType);
				break;
			}
		}
		// For example, ownTeamScore = 5 writes the key byte 0x18 (field 3, wire type 0) and then
		// 0x05. A score of 0 writes nothing. A negative score is written as a 10-byte varint by
		// WriteInt32.
		int ownTeamScore = instance.ownTeamScore;
		bool flag4 = ownTeamScore != 0;
		if (flag4)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(ownTeamScore, dest);
		}
		// foreignTeamScore uses field 4, so its key byte is 0x20. A score of 300 becomes 0x20 0xAC
		// 0x02.
		int foreignTeamScore = instance.foreignTeamScore;
		bool flag5 = foreignTeamScore != 0;
		if (flag5)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(foreignTeamScore, dest);
		}
	}

	/// <summary>
	/// Reads the BattleFinishedEvent fields into instance, or into a new object when instance is
	/// null. Fields missing from the stream keep whatever value the object already had, which
	/// allows merging into an existing event.
	/// </summary>
	private static VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent Read(VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent instance, ProtoReader source)
	{
		// These locals only hold the decoded enum until it is assigned. The default starting value
		// is never stored, because an unmatched number throws first.
		VelmeNix.Client.Message.Battle.Event.BattleResult battleResult = default(VelmeNix.Client.Message.Battle.Event.BattleResult);
		VelmeNix.Client.Message.Battle.Event.FinishType finishType = default(VelmeNix.Client.Message.Battle.Event.FinishType);
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1:
			{
				// The object is created lazily on the first field, and NoteObject records it with
				// the reader before any field is assigned.
				bool flag = instance == null;
				if (flag)
				{
					instance = new VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent();
					ProtoReader.NoteObject(instance, source);
				}
				// Wire value 0 becomes WIN, 1 becomes DRAWN and 2 becomes LOOSE. For example, a
				// stream carrying 2 under tag 1 sets result to LOOSE.
				int num = source.ReadInt32();
				bool flag2 = num == 0;
				if (flag2)
				{
					battleResult = VelmeNix.Client.Message.Battle.Event.BattleResult.WIN;
				}
				else
				{
					bool flag3 = num == 1;
					if (flag3)
					{
						battleResult = VelmeNix.Client.Message.Battle.Event.BattleResult.DRAWN;
					}
					else
					{
						bool flag4 = num == 2;
						if (flag4)
						{
							battleResult = VelmeNix.Client.Message.Battle.Event.BattleResult.LOOSE;
						}
						else
						{
							// Unknown numbers, such as 3 or -1, throw instead of being kept as raw
							// enum values.
							source.ThrowEnumException(typeof(VelmeNix.Client.Message.Battle.Event.BattleResult), num);
						}
					}
				}
				instance.result = battleResult;
				break;
			}
			case 2:
			{
				bool flag5 = instance == null;
				if (flag5)
				{
					instance = new VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent();
					ProtoReader.NoteObject(instance, source);
				}
				// The tag 2 numbers 0, 1 and 2 become SCORES, KILLS and TIME. This mirrors the
				// writer's switch.
				int num2 = source.ReadInt32();
				bool flag6 = num2 == 0;
				if (flag6)
				{
					finishType = VelmeNix.Client.Message.Battle.Event.FinishType.SCORES;
				}
				else
				{
					bool flag7 = num2 == 1;
					if (flag7)
					{
						finishType = VelmeNix.Client.Message.Battle.Event.FinishType.KILLS;
					}
					else
					{
						bool flag8 = num2 == 2;
						if (flag8)
						{
							finishType = VelmeNix.Client.Message.Battle.Event.FinishType.TIME;
						}
						else
						{
							source.ThrowEnumException(typeof(VelmeNix.Client.Message.Battle.Event.FinishType), num2);
						}
					}
				}
				instance.finishType = finishType;
				break;
			}
			case 3:
			{
				bool flag9 = instance == null;
				if (flag9)
				{
					instance = new VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent();
					ProtoReader.NoteObject(instance, source);
				}
				// A repeated tag 3 or tag 4 overwrites the field, so the last value in the stream
				// wins.
				instance.ownTeamScore = source.ReadInt32();
				break;
			}
			case 4:
			{
				bool flag10 = instance == null;
				if (flag10)
				{
					instance = new VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent();
					ProtoReader.NoteObject(instance, source);
				}
				instance.foreignTeamScore = source.ReadInt32();
				break;
			}
			default:
			{
				bool flag11 = instance == null;
				if (flag11)
				{
					instance = new VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent();
					ProtoReader.NoteObject(instance, source);
				}
				// Unknown fields are skipped, but the object is still created so the result is
				// never null.
				source.SkipField();
				break;
			}
			}
		}
		// An empty sub-message still returns a fresh object with default fields, because the
		// writer omits every default field.
		bool flag12 = instance == null;
		if (flag12)
		{
			instance = new VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes CriticalDamageEvent's only field, playerId, as field 1.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.Battle.Event.CriticalDamageEvent instance, ProtoWriter dest)
	{
		bool flag = instance.GetType() != typeof(VelmeNix.Client.Message.Battle.Event.CriticalDamageEvent);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Battle.Event.CriticalDamageEvent), instance.GetType());
		}
		// A null playerId writes nothing, while an empty string is still written as a field of
		// length 0. For example, "ab" becomes 0x0A 0x02 0x61 0x62.
		string playerId = instance.playerId;
		bool flag2 = playerId == null;
		if (!flag2)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(playerId, dest);
		}
	}

	/// <summary>
	/// Reads CriticalDamageEvent, creating the object on the first field or at the end if nothing
	/// arrived.
	/// </summary>
	private static VelmeNix.Client.Message.Battle.Event.CriticalDamageEvent Read(VelmeNix.Client.Message.Battle.Event.CriticalDamageEvent instance, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1:
			{
				bool flag = instance == null;
				if (flag)
				{
					instance = new VelmeNix.Client.Message.Battle.Event.CriticalDamageEvent();
					ProtoReader.NoteObject(instance, source);
				}
				string text = source.ReadString();
				// A null result leaves the existing playerId in place, so a null read never clears
				// the field.
				bool flag2 = text != null;
				if (flag2)
				{
					instance.playerId = text;
				}
				break;
			}
			default:
			{
				bool flag3 = instance == null;
				if (flag3)
				{
					instance = new VelmeNix.Client.Message.Battle.Event.CriticalDamageEvent();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
			}
		}
		bool flag4 = instance == null;
		if (flag4)
		{
			instance = new VelmeNix.Client.Message.Battle.Event.CriticalDamageEvent();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes baseId as field 1 and playerId as field 2. Each is written only when it is not null.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.Battle.Event.FlagInstallationEndEvent instance, ProtoWriter dest)
	{
		bool flag = instance.GetType() != typeof(VelmeNix.Client.Message.Battle.Event.FlagInstallationEndEvent);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Battle.Event.FlagInstallationEndEvent), instance.GetType());
		}
		// baseId always goes before playerId, so the fields come out in tag order. The reader does
		// not depend on that order.
		string baseId = instance.baseId;
		bool flag2 = baseId == null;
		if (!flag2)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(baseId, dest);
		}
		string playerId = instance.playerId;
		bool flag3 = playerId == null;
		if (!flag3)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(playerId, dest);
		}
	}

	/// <summary>
	/// Reads FlagInstallationEndEvent. Tag 1 fills baseId and tag 2 fills playerId, and any other
	/// tag is skipped.
	/// </summary>
	private static VelmeNix.Client.Message.Battle.Event.FlagInstallationEndEvent Read(VelmeNix.Client.Message.Battle.Event.FlagInstallationEndEvent instance, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1:
			{
				bool flag = instance == null;
				if (flag)
				{
					instance = new VelmeNix.Client.Message.Battle.Event.FlagInstallationEndEvent();
					ProtoReader.NoteObject(instance, source);
				}
				// A null string from the reader leaves baseId unchanged.
				string text = source.ReadString();
				bool flag2 = text != null;
				if (flag2)
				{
					instance.baseId = text;
				}
				break;
			}
			case 2:
			{
				bool flag3 = instance == null;
				if (flag3)
				{
					instance = new VelmeNix.Client.Message.Battle.Event.FlagInstallationEndEvent();
					ProtoReader.NoteObject(instance, source);
				}
				string text2 = source.ReadString();
				bool flag4 = text2 != null;
				if (flag4)
				{
					instance.playerId = text2;
				}
				break;
			}
			default:
			{
				bool flag5 = instance == null;
				if (flag5)
				{
					instance = new VelmeNix.Client.Message.Battle.Event.FlagInstallationEndEvent();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
			}
		}
		bool flag6 = instance == null;
		if (flag6)
		{
			instance = new VelmeNix.Client.Message.Battle.Event.FlagInstallationEndEvent();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// FlagInstallationStartEvent has the same field numbers and string types as
	/// FlagInstallationEndEvent, so its bytes are identical. Only the outer tag, 104 instead of
	/// 103, tells the two apart.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.Battle.Event.FlagInstallationStartEvent instance, ProtoWriter dest)
	{
		bool flag = instance.GetType() != typeof(VelmeNix.Client.Message.Battle.Event.FlagInstallationStartEvent);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Battle.Event.FlagInstallationStartEvent), instance.GetType());
		}
		string baseId = instance.baseId;
		bool flag2 = baseId == null;
		if (!flag2)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(baseId, dest);
		}
		string playerId = instance.playerId;
		bool flag3 = playerId == null;
		if (!flag3)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(playerId, dest);
		}
	}

	/// <summary>
	/// Reads FlagInstallationStartEvent with the same field mapping as the end event. A missing
	/// string field keeps the object's current value.
	/// </summary>
	private static VelmeNix.Client.Message.Battle.Event.FlagInstallationStartEvent Read(VelmeNix.Client.Message.Battle.Event.FlagInstallationStartEvent instance, ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		{
			switch (tag)
			{
			case 1:
			{
				bool flag = instance == null;
				if (flag)
				{
					instance = new VelmeNix.Client.Message.Battle.Event.FlagInstallationStartEvent();
					ProtoReader.NoteObject(instance, source);
				}
				string text = source.ReadString();
				bool flag2 = text != null;
				if (flag2)
				{
					instance.baseId = text;
				}
				break;
			}
			case 2:
			{
				bool flag3 = instance == null;
				if (flag3)
				{
					instance = new VelmeNix.Client.Message.Battle.Event.FlagInstallationStartEvent();
					ProtoReader.NoteObject(instance, source);
				}
				string text2 = source.ReadString();
				bool flag4 = text2 != null;
				if (flag4)
				{
					instance.playerId = text2;
				}
				break;
			}
			default:
			{
				bool flag5 = instance == null;
				if (flag5)
				{
					instance = new VelmeNix.Client.Message.Battle.Event.FlagInstallationStartEvent();
					ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				break;
			}
			}
		}
		bool flag6 = instance == null;
		if (flag6)
		{
			instance = new VelmeNix.Client.Message.Battle.Event.FlagInstallationStartEvent();
			ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes FlagInstalledEvent, which carries only baseId, as field 1. A null baseId produces an
	/// empty sub-message.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.Battle.Event.FlagInstalledEvent instance, ProtoWriter dest)
	{
		bool flag = instance.GetType() != typeof(VelmeNix.Client.Message.Battle.Event.FlagInstalledEvent);
		if (flag)
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Battle.Event.FlagInstalledEvent), instance.GetType());
		}
		string baseId = instance.baseId;
		bool flag2 = baseId == null;
		if (!flag2)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(baseId, dest);
		}
	}
}

/*
 * Converts battle event, reward and score-line messages to and from the protobuf wire format, with
 * one Write and one Read per message type, as part of a protobuf-net TypeModel. Each Write first
 * rejects any subtype of its exact type. It then emits fields in ascending field number, leaving
 * out null strings and zero numbers. Each Read loops over field headers until the reader reports
 * the end of the message, creates the target object the first time it is needed, registers it with
 * the reader, and assigns the fields it knows while skipping the rest. Because defaults are never
 * written, a Read into a fresh object gets them only from the type's own initial values, and a
 * Read into an existing object leaves absent fields as they were.
 */
using System;
using ProtoBuf.Meta;
using VelmeNix.Client.Message.Battle;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Reads a FlagInstalledEvent, whose only known field is 1, baseId. The caller may pass an
	/// existing instance to merge into, or null to have one built; either way a non-null object is
	/// returned, even for an empty message.
	/// </summary>
	private static global::VelmeNix.Client.Message.Battle.Event.FlagInstalledEvent Read(global::VelmeNix.Client.Message.Battle.Event.FlagInstalledEvent instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader yields the next field number and returns zero at the end of the current
		// message, so zero ends the loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			// Unknown field numbers are skipped rather than rejected, so messages carrying extra
			// fields still parse. The object is still created here, so an input holding only
			// unknown fields yields an instance and not null.
			default:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.FlagInstalledEvent();
					// NoteObject registers the new object with the reader right after
					// construction, as on every creation path in this file.
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// SkipField consumes the value according to the wire type in the header just read,
				// which leaves the reader on the next header.
				source.SkipField();
				continue;
			case 1:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.FlagInstalledEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// Field 1 is length-delimited; a null result leaves any existing baseId untouched
				// instead of clearing it.
				string baseId = source.ReadString();
				if (baseId != null)
				{
					instance.baseId = baseId;
				}
				continue;
			}
		}
		// Reached when the message had no fields at all, such as a zero-length body, so the caller
		// still gets an object with default values.
		if (instance == null)
		{
			instance = new global::VelmeNix.Client.Message.Battle.Event.FlagInstalledEvent();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a FlagStealingEndEvent as field 1 baseId and field 2 playerId. The instance must be
	/// non-null, since GetType is called on it first.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.Battle.Event.FlagStealingEndEvent instance, global::ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived class would have any extra members dropped
		// silently, so it is rejected by throwing instead.
		if (instance.GetType() != typeof(global::VelmeNix.Client.Message.Battle.Event.FlagStealingEndEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Battle.Event.FlagStealingEndEvent), instance.GetType());
		}
		string baseId = instance.baseId;
		// A null string is left out entirely, and on reading, the absent field leaves baseId at
		// whatever the target already holds. Field 1 with wire type String gives the header byte
		// (1 << 3) | 2 = 0x0A, followed by the UTF-8 byte length and the bytes.
		if (baseId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(baseId, dest);
		}
		string playerId = instance.playerId;
		if (playerId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(playerId, dest);
		}
	}

	/// <summary>
	/// Reads a FlagStealingEndEvent. Fields may arrive in any order, and if one number appears
	/// twice the later value overwrites the earlier, because each case simply assigns.
	/// </summary>
	private static global::VelmeNix.Client.Message.Battle.Event.FlagStealingEndEvent Read(global::VelmeNix.Client.Message.Battle.Event.FlagStealingEndEvent instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.FlagStealingEndEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				continue;
			case 1:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.FlagStealingEndEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string baseId = source.ReadString();
				if (baseId != null)
				{
					instance.baseId = baseId;
				}
				continue;
			case 2:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.FlagStealingEndEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string playerId = source.ReadString();
				if (playerId != null)
				{
					instance.playerId = playerId;
				}
				continue;
			}
		}
		if (instance == null)
		{
			instance = new global::VelmeNix.Client.Message.Battle.Event.FlagStealingEndEvent();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a FlagStealingStartEvent with the same layout as the end event: baseId as field 1 and
	/// playerId as field 2, each omitted when null.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.Battle.Event.FlagStealingStartEvent instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::VelmeNix.Client.Message.Battle.Event.FlagStealingStartEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Battle.Event.FlagStealingStartEvent), instance.GetType());
		}
		string baseId = instance.baseId;
		if (baseId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(baseId, dest);
		}
		string playerId = instance.playerId;
		if (playerId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(playerId, dest);
		}
	}

	/// <summary>
	/// Reads a FlagStealingStartEvent. Its field numbers must stay in step with its Write, since a
	/// mismatch would put baseId into playerId or send it to the skip branch.
	/// </summary>
	private static global::VelmeNix.Client.Message.Battle.Event.FlagStealingStartEvent Read(global::VelmeNix.Client.Message.Battle.Event.FlagStealingStartEvent instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.FlagStealingStartEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				continue;
			case 1:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.FlagStealingStartEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string baseId = source.ReadString();
				if (baseId != null)
				{
					instance.baseId = baseId;
				}
				continue;
			case 2:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.FlagStealingStartEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string playerId = source.ReadString();
				if (playerId != null)
				{
					instance.playerId = playerId;
				}
				continue;
			}
		}
		if (instance == null)
		{
			instance = new global::VelmeNix.Client.Message.Battle.Event.FlagStealingStartEvent();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a FlagStolenEvent, which carries only baseId as field 1, so a null baseId produces an
	/// empty message body.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.Battle.Event.FlagStolenEvent instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::VelmeNix.Client.Message.Battle.Event.FlagStolenEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Battle.Event.FlagStolenEvent), instance.GetType());
		}
		string baseId = instance.baseId;
		if (baseId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(baseId, dest);
		}
	}

	/// <summary>
	/// Reads a FlagStolenEvent. Field 2 or any other number falls to the skip branch here, unlike
	/// the stealing events, where 2 is playerId.
	/// </summary>
	private static global::VelmeNix.Client.Message.Battle.Event.FlagStolenEvent Read(global::VelmeNix.Client.Message.Battle.Event.FlagStolenEvent instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.FlagStolenEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				continue;
			case 1:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.FlagStolenEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string baseId = source.ReadString();
				if (baseId != null)
				{
					instance.baseId = baseId;
				}
				continue;
			}
		}
		if (instance == null)
		{
			instance = new global::VelmeNix.Client.Message.Battle.Event.FlagStolenEvent();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a MechDamageEvent: destructorPlayerId as field 1, playerId as field 2 and totalDamage
	/// as field 3. The numbering differs from MechDestroyedEvent, where playerId is 1 and
	/// destructorPlayerId is 2, so the two layouts must not be swapped.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.Battle.Event.MechDamageEvent instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::VelmeNix.Client.Message.Battle.Event.MechDamageEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Battle.Event.MechDamageEvent), instance.GetType());
		}
		string destructorPlayerId = instance.destructorPlayerId;
		if (destructorPlayerId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(destructorPlayerId, dest);
		}
		string playerId = instance.playerId;
		if (playerId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(playerId, dest);
		}
		int totalDamage = instance.totalDamage;
		// Zero damage is not written. For totalDamage 150, the header is (3 << 3) | 0 = 0x18 and
		// the varint is 0x96 0x01, three bytes in all; a negative value is sign-extended and takes
		// ten varint bytes.
		if (totalDamage != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(totalDamage, dest);
		}
	}

	/// <summary>
	/// Reads a MechDamageEvent, filling the two id strings and the damage total from fields 1 to 3.
	/// </summary>
	private static global::VelmeNix.Client.Message.Battle.Event.MechDamageEvent Read(global::VelmeNix.Client.Message.Battle.Event.MechDamageEvent instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.MechDamageEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				continue;
			case 1:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.MechDamageEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string destructorPlayerId = source.ReadString();
				if (destructorPlayerId != null)
				{
					instance.destructorPlayerId = destructorPlayerId;
				}
				continue;
			case 2:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.MechDamageEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string playerId = source.ReadString();
				if (playerId != null)
				{
					instance.playerId = playerId;
				}
				continue;
			case 3:
			{
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.MechDamageEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// Unlike the string cases there is no null check, so an explicit zero on the wire
				// does overwrite an existing totalDamage.
				int totalDamage = source.ReadInt32();
				instance.totalDamage = totalDamage;
				continue;
			}
			}
		}
		if (instance == null)
		{
			instance = new global::VelmeNix.Client.Message.Battle.Event.MechDamageEvent();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a MechDestroyedEvent with playerId as field 1 and destructorPlayerId as field 2, each
	/// skipped when null.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.Battle.Event.MechDestroyedEvent instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::VelmeNix.Client.Message.Battle.Event.MechDestroyedEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Battle.Event.MechDestroyedEvent), instance.GetType());
		}
		string playerId = instance.playerId;
		if (playerId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(playerId, dest);
		}
		string destructorPlayerId = instance.destructorPlayerId;
		if (destructorPlayerId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(destructorPlayerId, dest);
		}
	}

	/// <summary>
	/// Reads a MechDestroyedEvent. Cases 1 and 2 map to playerId and destructorPlayerId in that
	/// order, the reverse of the damage event's reader.
	/// </summary>
	private static global::VelmeNix.Client.Message.Battle.Event.MechDestroyedEvent Read(global::VelmeNix.Client.Message.Battle.Event.MechDestroyedEvent instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.MechDestroyedEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				continue;
			case 1:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.MechDestroyedEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string playerId = source.ReadString();
				if (playerId != null)
				{
					instance.playerId = playerId;
				}
				continue;
			case 2:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.MechDestroyedEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string destructorPlayerId = source.ReadString();
				if (destructorPlayerId != null)
				{
					instance.destructorPlayerId = destructorPlayerId;
				}
				continue;
			}
		}
		if (instance == null)
		{
			instance = new global::VelmeNix.Client.Message.Battle.Event.MechDestroyedEvent();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a ReconnectEvent, which has no fields, so after the exact-type check nothing reaches
	/// dest and the body is zero bytes long.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.Battle.Event.ReconnectEvent instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::VelmeNix.Client.Message.Battle.Event.ReconnectEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Battle.Event.ReconnectEvent), instance.GetType());
		}
	}

	/// <summary>
	/// Reads a ReconnectEvent. With no known fields there is no switch: every field present is
	/// skipped, and the loop serves only to consume the body up to its end.
	/// </summary>
	private static global::VelmeNix.Client.Message.Battle.Event.ReconnectEvent Read(global::VelmeNix.Client.Message.Battle.Event.ReconnectEvent instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			if (instance == null)
			{
				instance = new global::VelmeNix.Client.Message.Battle.Event.ReconnectEvent();
				global::ProtoBuf.ProtoReader.NoteObject(instance, source);
			}
			source.SkipField();
		}
		if (instance == null)
		{
			instance = new global::VelmeNix.Client.Message.Battle.Event.ReconnectEvent();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a SpawnEvent as playerId, mechId and teamId in fields 1, 2 and 3, each left out when
	/// null.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.Battle.Event.SpawnEvent instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::VelmeNix.Client.Message.Battle.Event.SpawnEvent))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Battle.Event.SpawnEvent), instance.GetType());
		}
		string playerId = instance.playerId;
		if (playerId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(playerId, dest);
		}
		string mechId = instance.mechId;
		if (mechId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(mechId, dest);
		}
		string teamId = instance.teamId;
		if (teamId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(teamId, dest);
		}
	}

	/// <summary>
	/// Reads a SpawnEvent. Each of the three string fields is copied only when the read value is
	/// non-null, so otherwise the earlier values on a passed-in instance survive.
	/// </summary>
	private static global::VelmeNix.Client.Message.Battle.Event.SpawnEvent Read(global::VelmeNix.Client.Message.Battle.Event.SpawnEvent instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.SpawnEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				continue;
			case 1:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.SpawnEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string playerId = source.ReadString();
				if (playerId != null)
				{
					instance.playerId = playerId;
				}
				continue;
			case 2:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.SpawnEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string mechId = source.ReadString();
				if (mechId != null)
				{
					instance.mechId = mechId;
				}
				continue;
			case 3:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Event.SpawnEvent();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string teamId = source.ReadString();
				if (teamId != null)
				{
					instance.teamId = teamId;
				}
				continue;
			}
		}
		if (instance == null)
		{
			instance = new global::VelmeNix.Client.Message.Battle.Event.SpawnEvent();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a Reward: rewardType in field 1, the two multipliers as 64-bit doubles in fields 2
	/// and 3, four integer amounts in fields 4 to 7, and mechId in field 8.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.Battle.Reward instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::VelmeNix.Client.Message.Battle.Reward))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Battle.Reward), instance.GetType());
		}
		string rewardType = instance.rewardType;
		if (rewardType != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(rewardType, dest);
		}
		double softMultiplier = instance.softMultiplier;
		// The comparison with 0 treats negative zero as zero, so -0.0 is omitted too, while NaN
		// compares unequal and is written. Field 2 as Fixed64 gives header (2 << 3) | 1 = 0x11,
		// followed by the eight little-endian bytes of the double.
		if (softMultiplier != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed64, dest);
			global::ProtoBuf.ProtoWriter.WriteDouble(softMultiplier, dest);
		}
		double expMultiplier = instance.expMultiplier;
		if (expMultiplier != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed64, dest);
			global::ProtoBuf.ProtoWriter.WriteDouble(expMultiplier, dest);
		}
		int softAmount = instance.softAmount;
		// Integer amounts use Variant encoding and are skipped when zero; a softAmount of 5
		// becomes header 0x20 and the single byte 0x05.
		if (softAmount != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(softAmount, dest);
		}
		int expAmount = instance.expAmount;
		if (expAmount != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(expAmount, dest);
		}
		int hardAmount = instance.hardAmount;
		if (hardAmount != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(hardAmount, dest);
		}
		// After a round trip, a count of 0 cannot be told apart from an absent field, since both
		// leave the target's existing value.
		int count = instance.count;
		if (count != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(count, dest);
		}
		// mechId is the last field written, as field 8 with header (8 << 3) | 2 = 0x42.
		string mechId = instance.mechId;
		if (mechId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(mechId, dest);
		}
	}

	/// <summary>
	/// Reads a Reward. Doubles come from fields 2 and 3 and integers from fields 4 to 7; the braces
	/// around those cases give each its own scope, so the same local name can be reused.
	/// </summary>
	private static global::VelmeNix.Client.Message.Battle.Reward Read(global::VelmeNix.Client.Message.Battle.Reward instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				continue;
			case 1:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string rewardType = source.ReadString();
				if (rewardType != null)
				{
					instance.rewardType = rewardType;
				}
				continue;
			case 2:
			{
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// An explicit 0.0 on the wire is assigned here and replaces any earlier
				// multiplier; the matching Write never emits it, but the reader accepts it.
				double softMultiplier = source.ReadDouble();
				instance.softMultiplier = softMultiplier;
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				double expMultiplier = source.ReadDouble();
				instance.expMultiplier = expMultiplier;
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int softAmount = source.ReadInt32();
				instance.softAmount = softAmount;
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// The local named softAmount only holds the value. Case 5 stores it into
				// expAmount, case 6 into hardAmount and case 7 into count.
				int softAmount = source.ReadInt32();
				instance.expAmount = softAmount;
				continue;
			}
			case 6:
			{
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int softAmount = source.ReadInt32();
				instance.hardAmount = softAmount;
				continue;
			}
			case 7:
			{
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int softAmount = source.ReadInt32();
				instance.count = softAmount;
				continue;
			}
			case 8:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.Reward();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string mechId = source.ReadString();
				if (mechId != null)
				{
					instance.mechId = mechId;
				}
				continue;
			}
		}
		if (instance == null)
		{
			instance = new global::VelmeNix.Client.Message.Battle.Reward();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}

	/// <summary>
	/// Writes a ScoreLine: playerId as field 1, then deaths, kills, scores, soft, hard and exp as
	/// varint fields 2 to 7, each left out when zero.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.Battle.ScoreLine instance, global::ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(global::VelmeNix.Client.Message.Battle.ScoreLine))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Battle.ScoreLine), instance.GetType());
		}
		string playerId = instance.playerId;
		if (playerId != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(playerId, dest);
		}
		int deaths = instance.deaths;
		if (deaths != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(deaths, dest);
		}
		int kills = instance.kills;
		if (kills != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(kills, dest);
		}
		int scores = instance.scores;
		if (scores != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(scores, dest);
		}
		int soft = instance.soft;
		if (soft != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(soft, dest);
		}
		int hard = instance.hard;
		if (hard != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(hard, dest);
		}
		int exp = instance.exp;
		if (exp != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(exp, dest);
		}
	}

	/// <summary>
	/// Reads a ScoreLine. A line whose counters were all zero when written comes back with only
	/// playerId set on a fresh instance.
	/// </summary>
	private static global::VelmeNix.Client.Message.Battle.ScoreLine Read(global::VelmeNix.Client.Message.Battle.ScoreLine instance, global::ProtoBuf.ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.ScoreLine();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				source.SkipField();
				continue;
			case 1:
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.ScoreLine();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				string playerId = source.ReadString();
				if (playerId != null)
				{
					instance.playerId = playerId;
				}
				continue;
			case 2:
			{
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.ScoreLine();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// Field 2 is deaths; an explicit zero read here overwrites the existing value,
				// since integer cases carry no guard.
				int deaths = source.ReadInt32();
				instance.deaths = deaths;
				continue;
			}
			case 3:
			{
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.ScoreLine();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				// The local named deaths is reused in every integer case. Only the target differs:
				// kills for field 3, then scores, soft, hard and exp for fields 4 to 7.
				int deaths = source.ReadInt32();
				instance.kills = deaths;
				continue;
			}
			case 4:
			{
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.ScoreLine();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int deaths = source.ReadInt32();
				instance.scores = deaths;
				continue;
			}
			case 5:
			{
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.ScoreLine();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int deaths = source.ReadInt32();
				instance.soft = deaths;
				continue;
			}
			case 6:
			{
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.ScoreLine();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int deaths = source.ReadInt32();
				instance.hard = deaths;
				continue;
			}
			case 7:
			{
				if (instance == null)
				{
					instance = new global::VelmeNix.Client.Message.Battle.ScoreLine();
					global::ProtoBuf.ProtoReader.NoteObject(instance, source);
				}
				int deaths = source.ReadInt32();
				instance.exp = deaths;
				continue;
			}
			}
		}
		// As in every Read here, an empty body still produces an instance rather than null.
		if (instance == null)
		{
			instance = new global::VelmeNix.Client.Message.Battle.ScoreLine();
			global::ProtoBuf.ProtoReader.NoteObject(instance, source);
		}
		return instance;
	}
}

/*
 * Encodes and decodes clan command and response messages in the protobuf wire format, with one
 * hand-written Write/Read pair per message type on a TypeModel subclass. Each Write checks for the
 * exact runtime type and then emits the fields in ascending field-number order. It leaves out null
 * strings, null children, zero numbers and a false flag. Nested messages are wrapped in
 * StartSubItem/EndSubItem and handed to the matching Write or Read overload. Each Read loops over
 * field headers, creates its object on the first field it sees, and returns a fresh instance even
 * for an empty payload. Passing in an existing object merges into it.
 */
using System;
using System.Collections.Generic;
using VelmeNix.Client.Api;
using VelmeNix.Client.Api.V1.Clans;
using VelmeNix.Client.Api.V1.Players;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
	private static readonly Dictionary<Type, int> knownTypes;

	/// <summary>
	/// Field 1 carries IsSpecified and is written only when it is true. Field 2 carries Value and
	/// is written only when it is not null. An instance with IsSpecified false and a null Value
	/// encodes to zero bytes. An empty string still gets a header and a zero length, so on the wire
	/// it is not the same as null.
	/// </summary>
	private static void Write(StringProperty obj, ProtoWriter writer)
	{
		// Only the exact type is accepted. A derived instance is reported through
		// ThrowUnexpectedSubtype instead of being written with just the base-class fields.
		if (obj.GetType() != typeof(StringProperty))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(StringProperty), obj.GetType());
		}
		if (obj.IsSpecified)
		{
			bool value = obj.IsSpecified;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(value, writer);
		}
		string value2 = obj.Value;
		if (value2 != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(value2, writer);
		}
	}

	/// <summary>
	/// This merges into the given instance, or creates one if the argument is null. Field 1
	/// overwrites IsSpecified. Field 2 replaces Value only when a non-null string is read, so
	/// otherwise an earlier Value survives. A field that appears twice ends with the last value
	/// read.
	/// </summary>
	private static StringProperty Read(StringProperty value, ProtoReader reader)
	{
		// ReadFieldHeader returns 0 at the end of the message or at the current sub-item boundary,
		// and that is what ends the loop.
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					StringProperty stringProperty = new StringProperty();
					// The new instance is registered with the reader before its fields are filled.
					// This is how protobuf-net tracks objects it creates while reading.
					ProtoReader.NoteObject(stringProperty, reader);
					value = stringProperty;
				}
				bool isSpecified = reader.ReadBoolean();
				value.IsSpecified = isSpecified;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					StringProperty stringProperty2 = new StringProperty();
					ProtoReader.NoteObject(stringProperty2, reader);
					value = stringProperty2;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.Value = text;
				}
				break;
			}
			default:
				if (value == null)
				{
					StringProperty stringProperty3 = new StringProperty();
					ProtoReader.NoteObject(stringProperty3, reader);
					value = stringProperty3;
				}
				// Unknown field numbers are consumed rather than decoded. Without this the next
				// header read would start inside the unknown payload. The instance is created
				// first, so a payload with only unknown fields still yields an object.
				reader.SkipField();
				break;
			}
		}
		// A zero-length payload never enters the loop. This fallback makes sure the caller still
		// gets a new, registered, default instance and never null.
		if (value == null)
		{
			StringProperty stringProperty4 = new StringProperty();
			ProtoReader.NoteObject(stringProperty4, reader);
			value = stringProperty4;
		}
		return value;
	}

	/// <summary>
	/// ParticipantId goes in field 1 and ParticipantRoleId in field 2, both length-delimited. Each
	/// is left out when null, so a null property and an absent field decode the same way.
	/// </summary>
	private static void Write(AssignRoleToClanParticipantCommand obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(AssignRoleToClanParticipantCommand))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AssignRoleToClanParticipantCommand), obj.GetType());
		}
		string participantId = obj.ParticipantId;
		if (participantId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(participantId, writer);
		}
		string participantRoleId = obj.ParticipantRoleId;
		if (participantRoleId != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(participantRoleId, writer);
		}
	}

	/// <summary>
	/// The two string fields can arrive in either order. A null read result leaves the existing
	/// property as it is, and a repeated field keeps its last value.
	/// </summary>
	private static AssignRoleToClanParticipantCommand Read(AssignRoleToClanParticipantCommand value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					AssignRoleToClanParticipantCommand assignRoleToClanParticipantCommand = new AssignRoleToClanParticipantCommand();
					ProtoReader.NoteObject(assignRoleToClanParticipantCommand, reader);
					value = assignRoleToClanParticipantCommand;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.ParticipantId = text;
				}
				break;
			}
			case 2:
			{
				if (value == null)
				{
					AssignRoleToClanParticipantCommand assignRoleToClanParticipantCommand2 = new AssignRoleToClanParticipantCommand();
					ProtoReader.NoteObject(assignRoleToClanParticipantCommand2, reader);
					value = assignRoleToClanParticipantCommand2;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.ParticipantRoleId = text;
				}
				break;
			}
			default:
				if (value == null)
				{
					AssignRoleToClanParticipantCommand assignRoleToClanParticipantCommand3 = new AssignRoleToClanParticipantCommand();
					ProtoReader.NoteObject(assignRoleToClanParticipantCommand3, reader);
					value = assignRoleToClanParticipantCommand3;
				}
				reader.SkipField();
				break;
			}
		}
		if (value == null)
		{
			AssignRoleToClanParticipantCommand assignRoleToClanParticipantCommand4 = new AssignRoleToClanParticipantCommand();
			ProtoReader.NoteObject(assignRoleToClanParticipantCommand4, reader);
			value = assignRoleToClanParticipantCommand4;
		}
		return value;
	}

	/// <summary>
	/// The single field 1 is a length-delimited embedded ClanWithParticipants. When Clan is null
	/// nothing is written, and Read then returns a response whose Clan was never assigned.
	/// </summary>
	private static void Write(AssignRoleToClanParticipantResponse obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(AssignRoleToClanParticipantResponse))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(AssignRoleToClanParticipantResponse), obj.GetType());
		}
		ClanWithParticipants clan = obj.Clan;
		if (clan != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			// StartSubItem reserves space for the length prefix and EndSubItem fills it in once
			// the nested Write is done. The token must go back to EndSubItem exactly once, and the
			// two calls must bracket only this child's fields.
			SubItemToken token = ProtoWriter.StartSubItem(clan, writer);
			Write(clan, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// The current Clan is passed into the nested Read, so a repeated field 1 merges into the same
	/// object instead of replacing it. This matches protobuf's merge rule for embedded messages.
	/// </summary>
	private static AssignRoleToClanParticipantResponse Read(AssignRoleToClanParticipantResponse value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					AssignRoleToClanParticipantResponse assignRoleToClanParticipantResponse = new AssignRoleToClanParticipantResponse();
					ProtoReader.NoteObject(assignRoleToClanParticipantResponse, reader);
					value = assignRoleToClanParticipantResponse;
				}
				ClanWithParticipants obj = value.Clan;
				// StartSubItem limits the reader to the child's length-prefixed bytes, so the
				// nested Read's loop stops at the child's end. EndSubItem then restores the outer
				// limit.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				ClanWithParticipants clan = Read(obj, reader);
				ProtoReader.EndSubItem(token, reader);
				ClanWithParticipants clan2 = clan;
				// Clan is replaced only by a non-null result, so a null from the nested Read keeps
				// whatever Clan was there before.
				if (clan2 != null)
				{
					value.Clan = clan2;
				}
				break;
			}
			default:
				if (value == null)
				{
					AssignRoleToClanParticipantResponse assignRoleToClanParticipantResponse2 = new AssignRoleToClanParticipantResponse();
					ProtoReader.NoteObject(assignRoleToClanParticipantResponse2, reader);
					value = assignRoleToClanParticipantResponse2;
				}
				reader.SkipField();
				break;
			}
		}
		if (value == null)
		{
			AssignRoleToClanParticipantResponse assignRoleToClanParticipantResponse3 = new AssignRoleToClanParticipantResponse();
			ProtoReader.NoteObject(assignRoleToClanParticipantResponse3, reader);
			value = assignRoleToClanParticipantResponse3;
		}
		return value;
	}

	/// <summary>
	/// InvitedPlayerId is the only field, written as field 1 when it is not null.
	/// </summary>
	private static void Write(CancelInviteToClanCommand obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CancelInviteToClanCommand))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CancelInviteToClanCommand), obj.GetType());
		}
		string invitedPlayerId = obj.InvitedPlayerId;
		if (invitedPlayerId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(invitedPlayerId, writer);
		}
	}

	private static CancelInviteToClanCommand Read(CancelInviteToClanCommand value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					CancelInviteToClanCommand cancelInviteToClanCommand = new CancelInviteToClanCommand();
					ProtoReader.NoteObject(cancelInviteToClanCommand, reader);
					value = cancelInviteToClanCommand;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.InvitedPlayerId = text;
				}
				break;
			}
			default:
				if (value == null)
				{
					CancelInviteToClanCommand cancelInviteToClanCommand2 = new CancelInviteToClanCommand();
					ProtoReader.NoteObject(cancelInviteToClanCommand2, reader);
					value = cancelInviteToClanCommand2;
				}
				reader.SkipField();
				break;
			}
		}
		if (value == null)
		{
			CancelInviteToClanCommand cancelInviteToClanCommand3 = new CancelInviteToClanCommand();
			ProtoReader.NoteObject(cancelInviteToClanCommand3, reader);
			value = cancelInviteToClanCommand3;
		}
		return value;
	}

	/// <summary>
	/// ClanId is written as a varint only when it is not zero. For example, 300 encodes as header
	/// byte 0x08 followed by 0xAC 0x02. A ClanId of 0 produces an empty message, and reading that
	/// leaves ClanId at the type's default.
	/// </summary>
	private static void Write(CancelJoinToClanRequestCommand obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(CancelJoinToClanRequestCommand))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(CancelJoinToClanRequestCommand), obj.GetType());
		}
		// A negative ClanId is not skipped. As a sign-extended varint it takes ten bytes.
		long clanId = obj.ClanId;
		if (clanId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(clanId, writer);
		}
	}

	private static CancelJoinToClanRequestCommand Read(CancelJoinToClanRequestCommand value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					CancelJoinToClanRequestCommand cancelJoinToClanRequestCommand = new CancelJoinToClanRequestCommand();
					ProtoReader.NoteObject(cancelJoinToClanRequestCommand, reader);
					value = cancelJoinToClanRequestCommand;
				}
				// Unlike the string cases there is no null check, so every field 1 read overwrites
				// ClanId, including a 0 sent explicitly.
				long clanId = reader.ReadInt64();
				value.ClanId = clanId;
				break;
			}
			default:
				if (value == null)
				{
					CancelJoinToClanRequestCommand cancelJoinToClanRequestCommand2 = new CancelJoinToClanRequestCommand();
					ProtoReader.NoteObject(cancelJoinToClanRequestCommand2, reader);
					value = cancelJoinToClanRequestCommand2;
				}
				reader.SkipField();
				break;
			}
		}
		if (value == null)
		{
			CancelJoinToClanRequestCommand cancelJoinToClanRequestCommand3 = new CancelJoinToClanRequestCommand();
			ProtoReader.NoteObject(cancelJoinToClanRequestCommand3, reader);
			value = cancelJoinToClanRequestCommand3;
		}
		return value;
	}

	/// <summary>
	/// NewOwnerId is the only field, field 1, and it is left out when null.
	/// </summary>
	private static void Write(ChangeClanOwnerCommand obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ChangeClanOwnerCommand))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ChangeClanOwnerCommand), obj.GetType());
		}
		string newOwnerId = obj.NewOwnerId;
		if (newOwnerId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(newOwnerId, writer);
		}
	}

	/// <summary>
	/// Reads the message the same way as the other single-string commands. Unknown fields are
	/// skipped, and an empty payload gives a default instance.
	/// </summary>
	private static ChangeClanOwnerCommand Read(ChangeClanOwnerCommand value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					ChangeClanOwnerCommand changeClanOwnerCommand = new ChangeClanOwnerCommand();
					ProtoReader.NoteObject(changeClanOwnerCommand, reader);
					value = changeClanOwnerCommand;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.NewOwnerId = text;
				}
				break;
			}
			default:
				if (value == null)
				{
					ChangeClanOwnerCommand changeClanOwnerCommand2 = new ChangeClanOwnerCommand();
					ProtoReader.NoteObject(changeClanOwnerCommand2, reader);
					value = changeClanOwnerCommand2;
				}
				reader.SkipField();
				break;
			}
		}
		if (value == null)
		{
			ChangeClanOwnerCommand changeClanOwnerCommand3 = new ChangeClanOwnerCommand();
			ProtoReader.NoteObject(changeClanOwnerCommand3, reader);
			value = changeClanOwnerCommand3;
		}
		return value;
	}

	/// <summary>
	/// Same layout as the other clan responses: one optional embedded ClanWithParticipants in field
	/// 1.
	/// </summary>
	private static void Write(ChangeClanOwnerResponse obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ChangeClanOwnerResponse))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ChangeClanOwnerResponse), obj.GetType());
		}
		ClanWithParticipants clan = obj.Clan;
		if (clan != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(clan, writer);
			Write(clan, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Merges an incoming field 1 into the existing Clan through the nested Read. Any other field
	/// number is skipped.
	/// </summary>
	private static ChangeClanOwnerResponse Read(ChangeClanOwnerResponse value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					ChangeClanOwnerResponse changeClanOwnerResponse = new ChangeClanOwnerResponse();
					ProtoReader.NoteObject(changeClanOwnerResponse, reader);
					value = changeClanOwnerResponse;
				}
				ClanWithParticipants obj = value.Clan;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				ClanWithParticipants clan = Read(obj, reader);
				ProtoReader.EndSubItem(token, reader);
				ClanWithParticipants clan2 = clan;
				if (clan2 != null)
				{
					value.Clan = clan2;
				}
				break;
			}
			default:
				if (value == null)
				{
					ChangeClanOwnerResponse changeClanOwnerResponse2 = new ChangeClanOwnerResponse();
					ProtoReader.NoteObject(changeClanOwnerResponse2, reader);
					value = changeClanOwnerResponse2;
				}
				reader.SkipField();
				break;
			}
		}
		if (value == null)
		{
			ChangeClanOwnerResponse changeClanOwnerResponse3 = new ChangeClanOwnerResponse();
			ProtoReader.NoteObject(changeClanOwnerResponse3, reader);
			value = changeClanOwnerResponse3;
		}
		return value;
	}

	/// <summary>
	/// NewSlogan is nested as a length-delimited StringProperty. When it is null, field 1 is left
	/// out entirely. A non-null NewSlogan with default contents is still written, with a
	/// zero-length body.
	/// </summary>
	private static void Write(ChangeClanPropertiesCommand obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ChangeClanPropertiesCommand))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ChangeClanPropertiesCommand), obj.GetType());
		}
		StringProperty newSlogan = obj.NewSlogan;
		if (newSlogan != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(newSlogan, writer);
			Write(newSlogan, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// The StringProperty Read shown above always returns an instance, even for a zero-length body.
	/// So NewSlogan becomes non-null whenever field 1 appears, and a null or non-null NewSlogan
	/// keeps that state across a round trip.
	/// </summary>
	private static ChangeClanPropertiesCommand Read(ChangeClanPropertiesCommand value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					ChangeClanPropertiesCommand changeClanPropertiesCommand = new ChangeClanPropertiesCommand();
					ProtoReader.NoteObject(changeClanPropertiesCommand, reader);
					value = changeClanPropertiesCommand;
				}
				// The existing NewSlogan is handed in so that its IsSpecified and Value are merged
				// with the incoming fields rather than reset.
				StringProperty obj = value.NewSlogan;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				StringProperty stringProperty = Read(obj, reader);
				ProtoReader.EndSubItem(token, reader);
				StringProperty stringProperty2 = stringProperty;
				if (stringProperty2 != null)
				{
					value.NewSlogan = stringProperty2;
				}
				break;
			}
			default:
				if (value == null)
				{
					ChangeClanPropertiesCommand changeClanPropertiesCommand2 = new ChangeClanPropertiesCommand();
					ProtoReader.NoteObject(changeClanPropertiesCommand2, reader);
					value = changeClanPropertiesCommand2;
				}
				reader.SkipField();
				break;
			}
		}
		if (value == null)
		{
			ChangeClanPropertiesCommand changeClanPropertiesCommand3 = new ChangeClanPropertiesCommand();
			ProtoReader.NoteObject(changeClanPropertiesCommand3, reader);
			value = changeClanPropertiesCommand3;
		}
		return value;
	}

	/// <summary>
	/// Same single embedded ClanWithParticipants in field 1 as the other responses. A null Clan
	/// produces an empty message.
	/// </summary>
	private static void Write(ChangeClanPropertiesResponse obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ChangeClanPropertiesResponse))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ChangeClanPropertiesResponse), obj.GetType());
		}
		ClanWithParticipants clan = obj.Clan;
		if (clan != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(clan, writer);
			Write(clan, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Field 1 is read into the existing Clan through a bounded sub-item. Every other field number
	/// is skipped.
	/// </summary>
	private static ChangeClanPropertiesResponse Read(ChangeClanPropertiesResponse value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					ChangeClanPropertiesResponse changeClanPropertiesResponse = new ChangeClanPropertiesResponse();
					ProtoReader.NoteObject(changeClanPropertiesResponse, reader);
					value = changeClanPropertiesResponse;
				}
				ClanWithParticipants obj = value.Clan;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				ClanWithParticipants clan = Read(obj, reader);
				ProtoReader.EndSubItem(token, reader);
				ClanWithParticipants clan2 = clan;
				if (clan2 != null)
				{
					value.Clan = clan2;
				}
				break;
			}
			default:
				if (value == null)
				{
					ChangeClanPropertiesResponse changeClanPropertiesResponse2 = new ChangeClanPropertiesResponse();
					ProtoReader.NoteObject(changeClanPropertiesResponse2, reader);
					value = changeClanPropertiesResponse2;
				}
				reader.SkipField();
				break;
			}
		}
		if (value == null)
		{
			ChangeClanPropertiesResponse changeClanPropertiesResponse3 = new ChangeClanPropertiesResponse();
			ProtoReader.NoteObject(changeClanPropertiesResponse3, reader);
			value = changeClanPropertiesResponse3;
		}
		return value;
	}

	/// <summary>
	/// Fields 1 to 7 are written in order. Id, ParticipantsCount and Score are varints left out
	/// when zero. Name, Abbreviation and Slogan are strings left out when null. Owner is an
	/// embedded Player. For example, a Clan with Id 5 and Name "A", and everything else at its
	/// default, encodes as 08 05 12 01 41.
	/// </summary>
	private static void Write(Clan obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(Clan))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Clan), obj.GetType());
		}
		long id = obj.Id;
		if (id != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(id, writer);
		}
		string name = obj.Name;
		if (name != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(name, writer);
		}
		string abbreviation = obj.Abbreviation;
		if (abbreviation != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(abbreviation, writer);
		}
		string slogan = obj.Slogan;
		if (slogan != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(slogan, writer);
		}
		// A negative ParticipantsCount is still written, and WriteInt32 sign-extends it into a
		// ten-byte varint.
		int participantsCount = obj.ParticipantsCount;
		if (participantsCount != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(participantsCount, writer);
		}
		long score = obj.Score;
		if (score != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt64(score, writer);
		}
		// Owner is nested with sub-item framing, and its body comes from the Player overload of
		// Write.
		Player owner = obj.Owner;
		if (owner != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(owner, writer);
			Write(owner, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Accepts fields 1 to 7 in any order. Numeric fields overwrite directly. String fields
	/// overwrite only when the value read is not null. Owner is merged through the nested Player
	/// Read. Any other field number is skipped, and an empty payload yields a default Clan.
	/// </summary>
	private static Clan Read(Clan value, ProtoReader reader)
	{
		while (reader.ReadFieldHeader() > 0)
		{
			switch (reader.FieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					Clan clan = new Clan();
					ProtoReader.NoteObject(clan, reader);
					value = clan;
				}
				long id = reader.ReadInt64();
				value.Id = id;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					Clan clan2 = new Clan();
					ProtoReader.NoteObject(clan2, reader);
					value = clan2;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.Name = text;
				}
				break;
			}
			case 3:
			{
				if (value == null)
				{
					Clan clan3 = new Clan();
					ProtoReader.NoteObject(clan3, reader);
					value = clan3;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.Abbreviation = text;
				}
				break;
			}
			case 4:
			{
				if (value == null)
				{
					Clan clan4 = new Clan();
					ProtoReader.NoteObject(clan4, reader);
					value = clan4;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					value.Slogan = text;
				}
				break;
			}
			case 5:
			{
				if (value == null)
				{
					Clan clan5 = new Clan();
					ProtoReader.NoteObject(clan5, reader);
					value = clan5;
				}
				// ReadInt32 decodes the varint written by WriteInt32, including the ten-byte form
				// used for negative counts.
				int participantsCount = reader.ReadInt32();
				value.ParticipantsCount = participantsCount;
				break;
			}
			case 6:
			{
				if (value == null)
				{
					Clan clan6 = new Clan();
					ProtoReader.NoteObject(clan6, reader);
					value = clan6;
				}
				long score = reader.ReadInt64();
				value.Score = score;
				break;
			}
			case 7:
			{
				if (value == null)
				{
					Clan clan7 = new Clan();
					ProtoReader.NoteObject(clan7, reader);
					value = clan7;
				}
				// The current Owner is passed into the nested Read so that a repeated field 7
				// updates the same Player object.
				Player obj = value.Owner;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				Player player = Read(obj, reader);
				ProtoReader.EndSubItem(token, reader);
				Player player2 = player;
				if (player2 != null)
				{
					value.Owner = player2;
				}
				break;
			}
			default:
				if (value == null)
				{
					Clan clan8 = new Clan();
					ProtoReader.NoteObject(clan8, reader);
					value = clan8;
				}
				reader.SkipField();
				break;
			}
		}
		if (value == null)
		{
			Clan clan9 = new Clan();
			ProtoReader.NoteObject(clan9, reader);
			value = clan9;
		}
		return value;
	}

	/// <summary>
	/// Player is written as embedded field 1 with sub-item framing, and RoleId as string field 2.
	/// Each is left out when null.
	/// </summary>
	private static void Write(ClanParticipant obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(ClanParticipant))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ClanParticipant), obj.GetType());
		}
		Player player = obj.Player;
		if (player != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(player, writer);
			Write(player, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		string roleId = obj.RoleId;
		if (roleId != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(roleId, writer);
		}
	}
}

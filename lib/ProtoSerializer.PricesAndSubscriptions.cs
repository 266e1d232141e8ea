/*
 * Converts protocol-buffer data to and from a group of message types: prices, rating places,
 * purchase registration, sessions, slot pairs, subscriptions, time and tutorial highlights. Each
 * type has a Write that emits its non-default members as numbered fields, and a Read that walks
 * field headers until the reader reports none left, filling either a given instance or one it
 * creates. Nested messages and list entries are framed with sub-item tokens, and their content
 * goes to the Read or Write overload for the inner type, so the types call into one another
 * through overload resolution. Unknown field numbers are skipped, and every Read here returns a
 * non-null instance, even for empty input.
 */
using System;
using System.Collections.Generic;
using VelmeNix.Client.Message;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
	/// <summary>
	/// Collects field 1 entries into value.prices, decoding each one with the IntToInt overload
	/// from a null start, and skips every other field. A null value is created at the first field
	/// header or, for empty input, after the loop.
	/// </summary>
	private static PricesResponseMessage Read(PricesResponseMessage value, ProtoReader proto)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 once the current message or sub-item has no fields left, which
		// ends the loop.
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1: 
			{
				// The target is created only when needed and is registered with the reader through
				// NoteObject before any field data is stored in it; every case in these readers
				// repeats this step.
				if (value == null)
				{
					PricesResponseMessage createdValue = new PricesResponseMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				// An existing list is appended to, not replaced. For example, a list that already
				// holds 2 entries and receives 3 incoming field 1 entries ends with 5.
				List<IntToInt> prices = value.prices;
				List<IntToInt> existingPrices = prices;
				if (prices == null) prices = new List<IntToInt>();
				// The number is saved so the do-while can take back-to-back entries with that
				// number without returning to the outer switch. An entry that appears after a
				// different field re-enters case 1 and joins the same list, because the list was
				// stored on value the first time.
				int fieldNumber_prices = proto.FieldNumber;
				do
				{
					// Each entry is a length-delimited sub-message. The token from StartSubItem
					// must go to EndSubItem so that the reader goes back to the bounds of the
					// outer message.
					var subItemToken = ProtoReader.StartSubItem(proto);
					IntToInt price = Read((IntToInt) null, proto);
					ProtoReader.EndSubItem(subItemToken, proto);
					prices.Add(price);
				}
				while (proto.TryReadFieldHeader(fieldNumber_prices));
				// This is a reference comparison: the list is stored back only when it was created
				// above, because an existing list has already been changed in place.
				if (existingPrices != prices)
				{
					value.prices = prices;
				}
				break;
			}
			default:
			{
				if (value == null)
				{
					PricesResponseMessage createdValue = new PricesResponseMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				// Skipping unknown numbers lets data that carries extra fields still parse, and
				// the instance is still created so that the result is not null.
				proto.SkipField();
				break;
			}
			}
		}
		// This is reached only when the input held no fields, so an empty message decodes to a new
		// instance.
		if (value == null)
		{
			PricesResponseMessage createdValue = new PricesResponseMessage();
			ProtoReader.NoteObject(createdValue, proto);
			value = createdValue;
		}
		return value;
	}

	/// <summary>
	/// Writes place and scores as varint fields 1 and 2, and player as length-delimited field 3.
	/// Zero ints and a null player are left out, so when read back, the target keeps whatever it
	/// already holds for them.
	/// </summary>
	private static void Write(RatingPlaceMessage value, ProtoWriter proto)
	{
		// Only the exact type is accepted: a subclass instance is rejected through
		// ThrowUnexpectedSubtype before anything is written.
		if (((object) value).GetType() != typeof(RatingPlaceMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(RatingPlaceMessage), ((object) value).GetType());
		int value_place = value.place;
		// For example, place 0 and scores 40 produce only the field 2 header followed by the
		// varint 40.
		if (value_place != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
			ProtoWriter.WriteInt32(value_place, proto);
		}
		int value_scores = value.scores;
		if (value_scores != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, proto);
			ProtoWriter.WriteInt32(value_scores, proto);
		}
		Friend value_player = value.player;
		if (value_player != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, proto);
			// StartSubItem and EndSubItem wrap the nested write and together produce the
			// length-prefixed body that the String wire type of field 3 declares.
			var subItemToken = ProtoWriter.StartSubItem(value_player, proto);
			Write(value_player, proto);
			ProtoWriter.EndSubItem(subItemToken, proto);
		}
	}

	/// <summary>
	/// Fields 1 and 2 are assigned directly, so if a field repeats, the last occurrence wins. Field
	/// 3 merges into the current player.
	/// </summary>
	private static RatingPlaceMessage Read(RatingPlaceMessage value, ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					RatingPlaceMessage createdValue = new RatingPlaceMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				int value_place = proto.ReadInt32();
				value.place = value_place;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					RatingPlaceMessage createdValue = new RatingPlaceMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				int value_scores = proto.ReadInt32();
				value.scores = value_scores;
				break;
			}
			case 3:
			{
				if (value == null)
				{
					RatingPlaceMessage createdValue = new RatingPlaceMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				// The current player is passed in so the nested Read fills that instance rather
				// than starting from null.
				Friend player = value.player;
				SubItemToken subItemToken;
				subItemToken = ProtoReader.StartSubItem(proto);
				Friend readPlayer = Read(player, proto);
				ProtoReader.EndSubItem(subItemToken, proto);
				// A null result leaves the previous player in place.
				if (readPlayer != null)
				{
					value.player = readPlayer;
				}
				break;
			}
			default:
			{
				if (value == null)
				{
					RatingPlaceMessage createdValue = new RatingPlaceMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				proto.SkipField();
				break;
			}
			}
		}
		if (value == null)
		{
			RatingPlaceMessage createdValue = new RatingPlaceMessage();
			ProtoReader.NoteObject(createdValue, proto);
			value = createdValue;
		}
		return value;
	}

	/// <summary>
	/// Writes receipt, signature and battleId as string fields 1 to 3, and store as varint field 4.
	/// A string is left out only when it is null, so an empty string still produces a field.
	/// </summary>
	private static void Write(RegisterPurchaseMessage value, ProtoWriter proto)
	{
		if (((object) value).GetType() != typeof(RegisterPurchaseMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(RegisterPurchaseMessage), ((object) value).GetType());
		string value_receipt = value.receipt;
		if (value_receipt != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
			ProtoWriter.WriteString(value_receipt, proto);
		}
		string value_signature = value.signature;
		if (value_signature != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, proto);
			ProtoWriter.WriteString(value_signature, proto);
		}
		string value_battleId = value.battleId;
		if (value_battleId != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, proto);
			ProtoWriter.WriteString(value_battleId, proto);
		}
		Store value_store = value.store;
		// A store equal to default(Store) is not written, so on read the target's store stays as
		// it was.
		if (value_store != default(Store))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, proto);
			// The wire number comes from this explicit switch, not from a cast: APPLE 0, GOOGLE 1,
			// UNDEFINED 2. Read maps the same numbers back, and any other value is handed to
			// ThrowEnumException instead of being written.
			switch (value_store)
			{
			case Store.APPLE:
			{
				ProtoWriter.WriteInt32(0, proto);
				break;
			}
			case Store.GOOGLE:
			{
				ProtoWriter.WriteInt32(1, proto);
				break;
			}
			case Store.UNDEFINED:
			{
				ProtoWriter.WriteInt32(2, proto);
				break;
			}
			default:
			{
				ProtoWriter.ThrowEnumException(proto, value_store);
				break;
			}
			}
		}
	}

	private static RegisterPurchaseMessage Read(RegisterPurchaseMessage value, ProtoReader proto)
	{
		// This is declared outside the field loop and holds the store decoded from the latest
		// field 4.
		Store value_store = default(Store);
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					RegisterPurchaseMessage createdValue = new RegisterPurchaseMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				// A null from ReadString leaves the current receipt unchanged; signature and
				// battleId use the same guard.
				string value_receipt = proto.ReadString();
				if (value_receipt != null)
				{
					value.receipt = value_receipt;
				}
				break;
			}
			case 2:
			{
				if (value == null)
				{
					RegisterPurchaseMessage createdValue = new RegisterPurchaseMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				string value_signature = proto.ReadString();
				if (value_signature != null)
				{
					value.signature = value_signature;
				}
				break;
			}
			case 3:
			{
				if (value == null)
				{
					RegisterPurchaseMessage createdValue = new RegisterPurchaseMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				string value_battleId = proto.ReadString();
				if (value_battleId != null)
				{
					value.battleId = value_battleId;
				}
				break;
			}
			case 4:
			{
				if (value == null)
				{
					RegisterPurchaseMessage createdValue = new RegisterPurchaseMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				// For example, raw 1 becomes Store.GOOGLE and is stored, while raw 7 matches no
				// case and goes to ThrowEnumException together with the Store type.
				int value_store_raw = proto.ReadInt32();
				switch (value_store_raw)
				{
				case 0:
				{
					value_store = Store.APPLE;
					break;
				}
				case 1:
				{
					value_store = Store.GOOGLE;
					break;
				}
				case 2:
				{
					value_store = Store.UNDEFINED;
					break;
				}
				default:
				{
					proto.ThrowEnumException(typeof(Store), value_store_raw);
					break;
				}
				}
				// Each field 4 overwrites the one before it, so the last one on the wire decides
				// the store.
				value.store = value_store;
				break;
			}
			default:
			{
				if (value == null)
				{
					RegisterPurchaseMessage createdValue = new RegisterPurchaseMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				proto.SkipField();
				break;
			}
			}
		}
		if (value == null)
		{
			RegisterPurchaseMessage createdValue = new RegisterPurchaseMessage();
			ProtoReader.NoteObject(createdValue, proto);
			value = createdValue;
		}
		return value;
	}

	/// <summary>
	/// Writes playerId and sessionId as string fields 1 and 2, leaving out each one that is null.
	/// </summary>
	private static void Write(SessionMessage value, ProtoWriter proto)
	{
		if (((object) value).GetType() != typeof(SessionMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(SessionMessage), ((object) value).GetType());
		string value_playerId = value.playerId;
		if (value_playerId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
			ProtoWriter.WriteString(value_playerId, proto);
		}
		string value_sessionId = value.sessionId;
		if (value_sessionId != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, proto);
			ProtoWriter.WriteString(value_sessionId, proto);
		}
	}

	/// <summary>
	/// Restores playerId from field 1 and sessionId from field 2, assigning only non-null strings
	/// so absent or null data keeps the target's values.
	/// </summary>
	private static SessionMessage Read(SessionMessage value, ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					SessionMessage createdValue = new SessionMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				string value_playerId = proto.ReadString();
				if (value_playerId != null)
				{
					value.playerId = value_playerId;
				}
				break;
			}
			case 2:
			{
				if (value == null)
				{
					SessionMessage createdValue = new SessionMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				string value_sessionId = proto.ReadString();
				if (value_sessionId != null)
				{
					value.sessionId = value_sessionId;
				}
				break;
			}
			default:
			{
				if (value == null)
				{
					SessionMessage createdValue = new SessionMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				proto.SkipField();
				break;
			}
			}
		}
		if (value == null)
		{
			SessionMessage createdValue = new SessionMessage();
			ProtoReader.NoteObject(createdValue, proto);
			value = createdValue;
		}
		return value;
	}

	/// <summary>
	/// Writes key as varint field 1, left out when it is 0, and value as length-delimited field 2
	/// through the IdWithType overload. A key of 0 therefore reads back as whatever the target
	/// already holds.
	/// </summary>
	private static void Write(SlotsKeyValuePair value, ProtoWriter proto)
	{
		if (((object) value).GetType() != typeof(SlotsKeyValuePair)) TypeModel.ThrowUnexpectedSubtype(typeof(SlotsKeyValuePair), ((object) value).GetType());
		int value_key = value.key;
		if (value_key != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
			ProtoWriter.WriteInt32(value_key, proto);
		}
		IdWithType value_value = value.value;
		if (value_value != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, proto);
			var subItemToken = ProtoWriter.StartSubItem(value_value, proto);
			Write(value_value, proto);
			ProtoWriter.EndSubItem(subItemToken, proto);
		}
	}

	/// <summary>
	/// Reads key directly and merges field 2 into the existing IdWithType.
	/// </summary>
	private static SlotsKeyValuePair Read(SlotsKeyValuePair value, ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					SlotsKeyValuePair createdValue = new SlotsKeyValuePair();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				int value_key = proto.ReadInt32();
				value.key = value_key;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					SlotsKeyValuePair createdValue = new SlotsKeyValuePair();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				// The existing IdWithType is handed to the nested Read, and a null result is not
				// stored, so the previous value survives.
				IdWithType idWithType = value.value;
				SubItemToken subItemToken;
				subItemToken = ProtoReader.StartSubItem(proto);
				IdWithType readValue = Read(idWithType, proto);
				ProtoReader.EndSubItem(subItemToken, proto);
				if (readValue != null)
				{
					value.value = readValue;
				}
				break;
			}
			default:
			{
				if (value == null)
				{
					SlotsKeyValuePair createdValue = new SlotsKeyValuePair();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				proto.SkipField();
				break;
			}
			}
		}
		if (value == null)
		{
			SlotsKeyValuePair createdValue = new SlotsKeyValuePair();
			ProtoReader.NoteObject(createdValue, proto);
			value = createdValue;
		}
		return value;
	}

	/// <summary>
	/// Writes each subscription as its own field 1 sub-message, in collection order. A null
	/// collection and an empty one both write nothing, so on read both leave subscriptions as the
	/// target already has it.
	/// </summary>
	private static void Write(SubscriptionListMessage value, ProtoWriter proto)
	{
		if (((object) value).GetType() != typeof(SubscriptionListMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(SubscriptionListMessage), ((object) value).GetType());
		Collection<SubscriptionMessage> value_subscriptions = value.subscriptions;
		if (value_subscriptions != null)
		{
			foreach (SubscriptionMessage value_subscription in (List<SubscriptionMessage>) value_subscriptions)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
				var subItemToken = ProtoWriter.StartSubItem(value_subscription, proto);
				Write(value_subscription, proto);
				ProtoWriter.EndSubItem(subItemToken, proto);
			}
		}
	}

	/// <summary>
	/// Uses the same list handling as the prices reader: entries are appended to an existing
	/// collection, or to a new one that is stored back only when it was created here.
	/// </summary>
	private static SubscriptionListMessage Read(SubscriptionListMessage value, ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					SubscriptionListMessage createdValue = new SubscriptionListMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				Collection<SubscriptionMessage> subscriptions = value.subscriptions;
				Collection<SubscriptionMessage> existingSubscriptions = subscriptions;
				if (subscriptions == null) subscriptions = new Collection<SubscriptionMessage>();
				// Consecutive field 1 entries are consumed in this loop; a later, separated field
				// 1 returns through the outer switch and appends to the same collection.
				int fieldNumber_subscriptions = proto.FieldNumber;
				do
				{
					var subItemToken = ProtoReader.StartSubItem(proto);
					// Each entry starts from null, so every element added is a new
					// SubscriptionMessage even when the collection already holds some.
					SubscriptionMessage subscription = Read((SubscriptionMessage) null, proto);
					ProtoReader.EndSubItem(subItemToken, proto);
					subscriptions.Add(subscription);
				}
				while (proto.TryReadFieldHeader(fieldNumber_subscriptions));
				// The collection is assigned only when newly created, because an existing one was
				// filled in place.
				if (existingSubscriptions != subscriptions)
				{
					value.subscriptions = subscriptions;
				}
				break;
			}
			default:
			{
				if (value == null)
				{
					SubscriptionListMessage createdValue = new SubscriptionListMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				proto.SkipField();
				break;
			}
			}
		}
		if (value == null)
		{
			SubscriptionListMessage createdValue = new SubscriptionListMessage();
			ProtoReader.NoteObject(createdValue, proto);
			value = createdValue;
		}
		return value;
	}

	/// <summary>
	/// Writes a standalone subscription collection as repeated field 1 sub-messages, the same
	/// layout that SubscriptionListMessage uses for its field 1, so the same items produce the same
	/// bytes in both.
	/// </summary>
	private static void Write(Collection<SubscriptionMessage> value, ProtoWriter proto)
	{
		if (((object) value).GetType() != typeof(Collection<SubscriptionMessage>)) TypeModel.ThrowUnexpectedSubtype(typeof(Collection<SubscriptionMessage>), ((object) value).GetType());
		foreach (SubscriptionMessage value_item in (List<SubscriptionMessage>) value)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
			var subItemToken = ProtoWriter.StartSubItem(value_item, proto);
			Write(value_item, proto);
			ProtoWriter.EndSubItem(subItemToken, proto);
		}
	}

	/// <summary>
	/// Fills value itself with field 1 sub-messages. A passed-in collection is appended to, and no
	/// store-back is needed because the collection is the result.
	/// </summary>
	private static Collection<SubscriptionMessage> Read(Collection<SubscriptionMessage> value, ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					Collection<SubscriptionMessage> createdValue = new Collection<SubscriptionMessage>();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				// Saving the number lets the do-while read every adjacent field 1 entry in one
				// pass, stopping when TryReadFieldHeader sees a different header or the end.
				int fieldNumber_item = proto.FieldNumber;
				do
				{
					var subItemToken = ProtoReader.StartSubItem(proto);
					SubscriptionMessage subscription = Read((SubscriptionMessage) null, proto);
					ProtoReader.EndSubItem(subItemToken, proto);
					value.Add(subscription);
				}
				while (proto.TryReadFieldHeader(fieldNumber_item));
				break;
			}
			default:
			{
				if (value == null)
				{
					Collection<SubscriptionMessage> createdValue = new Collection<SubscriptionMessage>();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				proto.SkipField();
				break;
			}
			}
		}
		if (value == null)
		{
			Collection<SubscriptionMessage> createdValue = new Collection<SubscriptionMessage>();
			ProtoReader.NoteObject(createdValue, proto);
			value = createdValue;
		}
		return value;
	}

	/// <summary>
	/// Writes days and hardPrice as varint fields 1 and 2, leaving out zeros. A message with both
	/// at 0 encodes to no bytes and reads back as a new instance.
	/// </summary>
	private static void Write(SubscriptionMessage value, ProtoWriter proto)
	{
		if (((object) value).GetType() != typeof(SubscriptionMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(SubscriptionMessage), ((object) value).GetType());
		int value_days = value.days;
		if (value_days != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
			ProtoWriter.WriteInt32(value_days, proto);
		}
		int value_hardPrice = value.hardPrice;
		if (value_hardPrice != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, proto);
			ProtoWriter.WriteInt32(value_hardPrice, proto);
		}
	}

	/// <summary>
	/// Assigns days and hardPrice directly, so a repeated field overwrites the earlier value.
	/// </summary>
	private static SubscriptionMessage Read(SubscriptionMessage value, ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					SubscriptionMessage createdValue = new SubscriptionMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				int value_days = proto.ReadInt32();
				value.days = value_days;
				break;
			}
			case 2:
			{
				if (value == null)
				{
					SubscriptionMessage createdValue = new SubscriptionMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				int value_hardPrice = proto.ReadInt32();
				value.hardPrice = value_hardPrice;
				break;
			}
			default:
			{
				if (value == null)
				{
					SubscriptionMessage createdValue = new SubscriptionMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				proto.SkipField();
				break;
			}
			}
		}
		if (value == null)
		{
			SubscriptionMessage createdValue = new SubscriptionMessage();
			ProtoReader.NoteObject(createdValue, proto);
			value = createdValue;
		}
		return value;
	}

	/// <summary>
	/// Writes millis as a 64-bit varint in field 1 and leaves it out when it is 0. Read uses
	/// ReadInt64 to match, so values outside the int range survive the round trip.
	/// </summary>
	private static void Write(TimeMessage value, ProtoWriter proto)
	{
		if (((object) value).GetType() != typeof(TimeMessage)) TypeModel.ThrowUnexpectedSubtype(typeof(TimeMessage), ((object) value).GetType());
		long value_millis = value.millis;
		if (value_millis != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, proto);
			ProtoWriter.WriteInt64(value_millis, proto);
		}
	}

	/// <summary>
	/// Field 1 is read as Int64 to match the writer; any other field is skipped.
	/// </summary>
	private static TimeMessage Read(TimeMessage value, ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					TimeMessage createdValue = new TimeMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				long value_millis = proto.ReadInt64();
				value.millis = value_millis;
				break;
			}
			default:
			{
				if (value == null)
				{
					TimeMessage createdValue = new TimeMessage();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				proto.SkipField();
				break;
			}
			}
		}
		if (value == null)
		{
			TimeMessage createdValue = new TimeMessage();
			ProtoReader.NoteObject(createdValue, proto);
			value = createdValue;
		}
		return value;
	}

	/// <summary>
	/// Writes terminator only when it is true, so false and absent decode alike. sceneNumber and
	/// sceneTo are left out at 0, and elementId and parameter are left out at null.
	/// </summary>
	private static void Write(TutorialHighlights value, ProtoWriter proto)
	{
		if (((object) value).GetType() != typeof(TutorialHighlights)) TypeModel.ThrowUnexpectedSubtype(typeof(TutorialHighlights), ((object) value).GetType());
		string value_elementId = value.elementId;
		if (value_elementId != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
			ProtoWriter.WriteString(value_elementId, proto);
		}
		string value_parameter = value.parameter;
		if (value_parameter != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, proto);
			ProtoWriter.WriteString(value_parameter, proto);
		}
		int value_sceneNumber = value.sceneNumber;
		if (value_sceneNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, proto);
			ProtoWriter.WriteInt32(value_sceneNumber, proto);
		}
		int value_sceneTo = value.sceneTo;
		if (value_sceneTo != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, proto);
			ProtoWriter.WriteInt32(value_sceneTo, proto);
		}
		bool value_terminator = value.terminator;
		if (value_terminator)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, proto);
			ProtoWriter.WriteBoolean(value_terminator, proto);
		}
	}

	/// <summary>
	/// Fields 1 to 5 map back to the members that Write emits. Strings replace the current value
	/// only when ReadString gives non-null, while the ints and the bool are assigned directly.
	/// </summary>
	private static TutorialHighlights Read(TutorialHighlights value, ProtoReader proto)
	{
		int fieldNumber;
		while ((fieldNumber = proto.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
			{
				if (value == null)
				{
					TutorialHighlights createdValue = new TutorialHighlights();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				string value_elementId = proto.ReadString();
				if (value_elementId != null)
				{
					value.elementId = value_elementId;
				}
				break;
			}
			case 2:
			{
				if (value == null)
				{
					TutorialHighlights createdValue = new TutorialHighlights();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				string value_parameter = proto.ReadString();
				if (value_parameter != null)
				{
					value.parameter = value_parameter;
				}
				break;
			}
			case 3:
			{
				if (value == null)
				{
					TutorialHighlights createdValue = new TutorialHighlights();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				int value_sceneNumber = proto.ReadInt32();
				value.sceneNumber = value_sceneNumber;
				break;
			}
			case 4:
			{
				if (value == null)
				{
					TutorialHighlights createdValue = new TutorialHighlights();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				int value_sceneTo = proto.ReadInt32();
				value.sceneTo = value_sceneTo;
				break;
			}
			case 5:
			{
				if (value == null)
				{
					TutorialHighlights createdValue = new TutorialHighlights();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				// A field 5 is present on the wire only when the writer held true; this still
				// assigns whatever ReadBoolean returns.
				bool value_terminator = proto.ReadBoolean();
				value.terminator = value_terminator;
				break;
			}
			default:
			{
				if (value == null)
				{
					TutorialHighlights createdValue = new TutorialHighlights();
					ProtoReader.NoteObject(createdValue, proto);
					value = createdValue;
				}
				proto.SkipField();
				break;
			}
			}
		}
		if (value == null)
		{
			TutorialHighlights createdValue = new TutorialHighlights();
			ProtoReader.NoteObject(createdValue, proto);
			value = createdValue;
		}
		return value;
	}
}

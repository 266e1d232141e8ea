/*
 * Converts several client message types to and from the protobuf wire format with protobuf-net's
 * low-level ProtoReader and ProtoWriter, using one static Write and Read overload per type, chosen
 * by the argument's static type. Each Write emits only non-default fields as numbered tags, and
 * each Read loops over field headers until the reader reports the end, assigning values by tag and
 * skipping unknown tags. Nested messages are framed with StartSubItem and EndSubItem, and reads
 * pass in the field's current value so that a repeated tag merges into one object.
 * BadgeResponseMessage carries GarageMessage as a subtype under tag 100, so those two pairs call
 * into each other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using VelmeNix.Client.Message;

	public sealed partial class ProtoSerializer : TypeModel
	{
		/// <summary>
		/// Fills a passed-in QuestEndResult in place, so fields absent from the stream keep their
		/// prior values. hardMoney and rpMoney are read as 32-bit values, and softMoney and
		/// premiumUntil as 64-bit values.
		/// </summary>
		private static QuestEndResult Read(QuestEndResult instance, ProtoReader source)
		{
			int field;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop.
			while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						// The object is created on the first header and registered with NoteObject
						// before any value is assigned, so the reader can track it for reference
						// handling.
						if (instance == null)
							ProtoReader.NoteObject(instance = new QuestEndResult() , source);
						instance.hardMoney = source.ReadInt32();
						break;
					}
					case 2:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new QuestEndResult() , source);
						instance.softMoney = source.ReadInt64();
						break;
					}
					case 3:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new QuestEndResult() , source);
						instance.rpMoney = source.ReadInt32();
						break;
					}
					case 4:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new QuestEndResult() , source);
						instance.premiumUntil = source.ReadInt64();
						break;
					}
					// Unknown tags are skipped rather than rejected, so extra fields from a sender
					// are ignored.
					default:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new QuestEndResult() , source);
						source.SkipField();
						break;
					}
				}
			}
			// Reached only when the message had no fields at all; empty input still yields a
			// default QuestEndResult, never null.
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new QuestEndResult() , source);
			}
			return instance;
		}
		
		
		/// <summary>
		/// Each QuestInfo is written as a repeated length-delimited tag 1, so an empty collection
		/// writes no bytes and reads back as an empty collection.
		/// </summary>
		private static void Write(Collection<QuestInfo> instance, ProtoWriter dest)
		{
			SubItemToken token;
			// The check is for the exact type, so a subclass of Collection<QuestInfo> throws
			// instead of being written as the base type.
			if (((object) instance).GetType() != typeof(Collection<QuestInfo>))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Collection<QuestInfo>), ((object) instance).GetType());
			foreach (QuestInfo item in ((List<QuestInfo>) instance))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				// StartSubItem reserves the length prefix and EndSubItem fills it in once the
				// item's bytes are known, so the two must stay paired around the nested write.
				token = ProtoWriter.StartSubItem(item, dest);
				// Casting to AbstractMessage selects the base overload, which is handed the item's
				// runtime object.
				Write((AbstractMessage) item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		/// <summary>
		/// Items are appended to a passed-in collection rather than replacing its contents, so
		/// reading twice into one instance accumulates items.
		/// </summary>
		private static Collection<QuestInfo> Read(Collection<QuestInfo> instance, ProtoReader source)
		{
			SubItemToken token2;
			QuestInfo newListItem2;
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new Collection<QuestInfo>() , source);
						if (instance == null)
							instance = new Collection<QuestInfo>();
						// Remembers the current tag so the inner loop can keep consuming
						// consecutive tag-1 entries without going back through the switch.
						int num2 = source.FieldNumber;
						// TryReadFieldHeader consumes the next header only if it matches num2 and
						// otherwise leaves it for the outer loop. For example, the tags 1, 1, 2
						// read two items here, and then tag 2 reaches the default case.
						do
						{
							Collection<QuestInfo> list = instance;
							token2 = ProtoReader.StartSubItem(source);
							// Passing null makes each element a fresh object from the base
							// overload, which is then cast to QuestInfo; a result of any other
							// type would throw InvalidCastException here.
							newListItem2 = (QuestInfo) Read((AbstractMessage) null, source);
							ProtoReader.EndSubItem(token2, source);
							((List<QuestInfo>) list).Add(newListItem2);
						}
						while (source.TryReadFieldHeader(num2));
						break;
					}
					default:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new Collection<QuestInfo>() , source);
						source.SkipField();
						break;
					}
				}
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new Collection<QuestInfo>() , source);
			}
			return instance;
		}
		
		
		/// <summary>
		/// A field equal to zero or false is omitted. The matching Read then leaves that field at
		/// its existing value, which is zero on a fresh object.
		/// </summary>
		private static void Write(ResearchInfo instance, ProtoWriter dest)
		{
			if (((object) instance).GetType() != typeof(ResearchInfo))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ResearchInfo), ((object) instance).GetType());
			long num1 = instance.id;
			if (num1 != 0L)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num1, dest);
			}
			long num2 = instance.startTime;
			if (num2 != 0L)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num2, dest);
			}
			long num3 = instance.untilTime;
			if (num3 != 0L)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num3, dest);
			}
			long num4 = instance.duration;
			if (num4 != 0L)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num4, dest);
			}
			long num5 = instance.remainingTime;
			if (num5 != 0L)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num5, dest);
			}
			// done is written only when true, so false produces no bytes.
			bool boolean = instance.done;
			if (boolean)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(boolean, dest);
			}
			long num6 = instance.softPrice;
			if (num6 != 0L)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num6, dest);
			}
			long num7 = instance.hardPrice;
			if (num7 != 0L)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num7, dest);
			}
			long num8 = instance.rpReward;
			if (num8 != 0L)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num8, dest);
			}
			long num9 = instance.labScores;
			if (num9 != 0L)
			{
				ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num9, dest);
			}
			// The four boost and crit-count fields are 32-bit, so Read must use ReadInt32 for tags
			// 11, 12, 13 and 15.
			int num10 = instance.boostPriceSoft;
			if (num10 != 0)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num10, dest);
			}
			int num11 = instance.boostLabScores;
			if (num11 != 0)
			{
				ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num11, dest);
			}
			int num12 = instance.boostRpReward;
			if (num12 != 0)
			{
				ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num12, dest);
			}
			// The double uses a fixed 64-bit encoding. The != 0.0 test also skips negative zero,
			// because -0.0 equals 0.0, so -0.0 reads back as 0.0. NaN compares unequal to 0.0 and
			// is written.
			double num13 = instance.critMultiplier;
			if (num13 != 0.0)
			{
				ProtoWriter.WriteFieldHeader(14, WireType.Fixed64, dest);
				ProtoWriter.WriteDouble(num13, dest);
			}
			int num14 = instance.critScoresCount;
			if (num14 != 0)
			{
				ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num14, dest);
			}
		}
		/// <summary>
		/// Tag numbers and integer widths here must match those in Write(ResearchInfo), or values
		/// are decoded into the wrong field.
		/// </summary>
		private static ResearchInfo Read(ResearchInfo instance, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				// num1 is shared scratch storage for every 64-bit case.
				long num1;
				switch (field)
				{
					case 1:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						num1 = source.ReadInt64();
						instance.id = num1;
						break;
					}
					case 2:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						num1 = source.ReadInt64();
						instance.startTime = num1;
						break;
					}
					case 3:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						num1 = source.ReadInt64();
						instance.untilTime = num1;
						break;
					}
					case 4:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						num1 = source.ReadInt64();
						instance.duration = num1;
						break;
					}
					case 5:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						num1 = source.ReadInt64();
						instance.remainingTime = num1;
						break;
					}
					case 6:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						bool boolean = source.ReadBoolean();
						instance.done = boolean;
						break;
					}
					case 7:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						num1 = source.ReadInt64();
						instance.softPrice = num1;
						break;
					}
					case 8:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						num1 = source.ReadInt64();
						instance.hardPrice = num1;
						break;
					}
					case 9:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						num1 = source.ReadInt64();
						instance.rpReward = num1;
						break;
					}
					case 10:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						num1 = source.ReadInt64();
						instance.labScores = num1;
						break;
					}
					case 11:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						int num2 = source.ReadInt32();
						instance.boostPriceSoft = num2;
						break;
					}
					case 12:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						int num2 = source.ReadInt32();
						instance.boostLabScores = num2;
						break;
					}
					case 13:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						int num2 = source.ReadInt32();
						instance.boostRpReward = num2;
						break;
					}
					case 14:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						// Tag 14 is read as a fixed 64-bit double, matching the Fixed64 wire type
						// used in Write.
						double doubl = source.ReadDouble();
						instance.critMultiplier = doubl;
						break;
					}
					case 15:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						int num2 = source.ReadInt32();
						instance.critScoresCount = num2;
						break;
					}
					default:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new ResearchInfo() , source);
						source.SkipField();
						break;
					}
				}
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new ResearchInfo() , source);
			}
			return instance;
		}
		
		
		/// <summary>
		/// When the runtime type is GarageMessage, its own fields go first inside a tag-100
		/// sub-message, and the base fields 1 to 3 follow at the top level. Any other subclass
		/// throws.
		/// </summary>
		private static void Write(BadgeResponseMessage instance, ProtoWriter dest)
		{
			SubItemToken token;
			GarageMessage item = instance as GarageMessage;
			if (item != null)
			{
				ProtoWriter.WriteFieldHeader(100, WireType.String, dest);
				// The sub-item is started with null as its object, not the GarageMessage being
				// written.
				token = ProtoWriter.StartSubItem(null, dest);
				// Write(GarageMessage) writes only GarageMessage's own fields, which is why the
				// base fields below are written for both cases.
				Write(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			else if (((object) instance).GetType() != typeof(BadgeResponseMessage))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(BadgeResponseMessage), ((object) instance).GetType());
			int num1 = instance.questBadge;
			if (num1 != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num1, dest);
			}
			long num2 = instance.lastQuestModificationTime;
			if (num2 != 0L)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num2, dest);
			}
			int num3 = instance.labBadge;
			if (num3 != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num3, dest);
			}
		}
		/// <summary>
		/// Returns a plain BadgeResponseMessage unless tag 100 appears. In that case the result is
		/// a GarageMessage that holds both the base fields and the subtype's fields.
		/// </summary>
		private static BadgeResponseMessage Read(BadgeResponseMessage instance, ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				int num1;
				switch (field)
				{
					case 1:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new BadgeResponseMessage() , source);
						num1 = source.ReadInt32();
						instance.questBadge = num1;
						break;
					}
					case 2:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new BadgeResponseMessage() , source);
						long num2 = source.ReadInt64();
						instance.lastQuestModificationTime = num2;
						break;
					}
					case 3:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new BadgeResponseMessage() , source);
						num1 = source.ReadInt32();
						instance.labBadge = num1;
						break;
					}
					case 100:
					{
						// If base fields were already read into a plain instance, a GarageMessage
						// is created and Merge copies those values into it, so tags 1 to 3 read
						// before tag 100 are kept. An instance that is already a GarageMessage is
						// used as it is.
						if (instance != null && !(instance is GarageMessage))
						{
							GarageMessage subtypeInstance = new GarageMessage();
							ProtoReader.NoteObject(subtypeInstance, source);
							instance = (BadgeResponseMessage) ProtoReader.Merge(source, instance, subtypeInstance);
						}
						// When instance is still null, current is null and Read(GarageMessage)
						// creates the subtype itself.
						GarageMessage current = (GarageMessage) instance;
						SubItemToken token = ProtoReader.StartSubItem(source);
						GarageMessage result = Read(current, source);
						ProtoReader.EndSubItem(token, source);
						// Any base tags that come later are assigned onto the GarageMessage, since
						// instance now refers to it.
						instance = result;
						break;
					}
					default:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new BadgeResponseMessage() , source);
						source.SkipField();
						break;
					}
				}
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new BadgeResponseMessage() , source);
			}
			return instance;
		}
		
		
		/// <summary>
		/// Writes only GarageMessage's own fields and omits null objects and false flags. The base
		/// BadgeResponseMessage fields are written by Write(BadgeResponseMessage), which calls this
		/// method inside tag 100.
		/// </summary>
		private static void Write(GarageMessage instance, ProtoWriter dest)
		{
			SubItemToken token;
			if (((object) instance).GetType() != typeof(GarageMessage))
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GarageMessage), ((object) instance).GetType());
			FullPlayer fieldValue1 = instance.fullPlayer;
			if (fieldValue1 != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				token = ProtoWriter.StartSubItem(fieldValue1, dest);
				// FullPlayer and SuggestionMessage are written through the AbstractMessage
				// overload, while the other nested types use their own overloads.
				Write((AbstractMessage) fieldValue1, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			TimeMessage fieldValue2 = instance.timeMessage;
			if (fieldValue2 != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				token = ProtoWriter.StartSubItem(fieldValue2, dest);
				Write(fieldValue2, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			EventListMessage fieldValue3 = instance.eventListMessage;
			if (fieldValue3 != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				token = ProtoWriter.StartSubItem(fieldValue3, dest);
				Write(fieldValue3, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			CustomParamsMessage fieldValue4 = instance.customParamsMessage;
			if (fieldValue4 != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				token = ProtoWriter.StartSubItem(fieldValue4, dest);
				Write(fieldValue4, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			SuggestionMessage fieldValue5 = instance.suggestionMessage;
			if (fieldValue5 != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				token = ProtoWriter.StartSubItem(fieldValue5, dest);
				Write((AbstractMessage) fieldValue5, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			GarageReward garageReward = instance.garageReward;
			if (garageReward != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				token = ProtoWriter.StartSubItem(garageReward, dest);
				Write(garageReward, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			bool showRateUs = instance.showRateUs;
			if (showRateUs)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(showRateUs, dest);
			}
			bool useNewUpgradeUI = instance.useNewUpgradeUI;
			if (useNewUpgradeUI)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(useNewUpgradeUI, dest);
			}
			AllTypesMessage fieldValue6 = instance.types;
			if (fieldValue6 != null)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
				token = ProtoWriter.StartSubItem(fieldValue6, dest);
				Write(fieldValue6, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			// The flag uses tag 11, and no tag 10 is written.
			bool showAutorepair = instance.showAutorepair;
			if (showAutorepair)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(showAutorepair, dest);
			}
		}
		/// <summary>
		/// Each nested field passes its current value to the inner Read, so a repeated tag merges
		/// into the existing object instead of replacing it.
		/// </summary>
		private static GarageMessage Read(GarageMessage instance, ProtoReader source)
		{
			SubItemToken token;
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				switch (field)
				{
					case 1:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new GarageMessage() , source);
						FullPlayer fieldValue = instance.fullPlayer;
						token = ProtoReader.StartSubItem(source);
						FullPlayer newValue = (FullPlayer) Read((AbstractMessage) fieldValue, source);
						ProtoReader.EndSubItem(token, source);
						// A null result leaves the previous value in place.
						if (newValue != null)
							instance.fullPlayer = newValue;
						break;
					}
					case 2:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new GarageMessage() , source);
						TimeMessage fieldValue = instance.timeMessage;
						token = ProtoReader.StartSubItem(source);
						TimeMessage newValue = Read(fieldValue, source);
						ProtoReader.EndSubItem(token, source);
						if (newValue != null)
							instance.timeMessage = newValue;
						break;
					}
					case 3:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new GarageMessage() , source);
						EventListMessage fieldValue = instance.eventListMessage;
						token = ProtoReader.StartSubItem(source);
						EventListMessage newValue = Read(fieldValue, source);
						ProtoReader.EndSubItem(token, source);
						if (newValue != null)
							instance.eventListMessage = newValue;
						break;
					}
					case 4:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new GarageMessage() , source);
						CustomParamsMessage fieldValue = instance.customParamsMessage;
						token = ProtoReader.StartSubItem(source);
						CustomParamsMessage newValue = Read(fieldValue, source);
						ProtoReader.EndSubItem(token, source);
						if (newValue != null)
							instance.customParamsMessage = newValue;
						break;
					}
					case 5:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new GarageMessage() , source);
						SuggestionMessage fieldValue = instance.suggestionMessage;
						token = ProtoReader.StartSubItem(source);
						SuggestionMessage newValue = (SuggestionMessage) Read((AbstractMessage) fieldValue, source);
						ProtoReader.EndSubItem(token, source);
						if (newValue != null)
							instance.suggestionMessage = newValue;
						break;
					}
					case 6:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new GarageMessage() , source);
						GarageReward fieldValue = instance.garageReward;
						token = ProtoReader.StartSubItem(source);
						GarageReward newValue = Read(fieldValue, source);
						ProtoReader.EndSubItem(token, source);
						if (newValue != null)
							instance.garageReward = newValue;
						break;
					}
					case 7:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new GarageMessage() , source);
						bool boolean = source.ReadBoolean();
						instance.showRateUs = boolean;
						break;
					}
					case 8:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new GarageMessage() , source);
						bool boolean = source.ReadBoolean();
						instance.useNewUpgradeUI = boolean;
						break;
					}
					case 9:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new GarageMessage() , source);
						AllTypesMessage fieldValue = instance.types;
						token = ProtoReader.StartSubItem(source);
						AllTypesMessage newValue = Read(fieldValue, source);
						ProtoReader.EndSubItem(token, source);
						if (newValue != null)
							instance.types = newValue;
						break;
					}
					// There is no case for tag 10, so a tag 10 in the stream falls to the default
					// case and is skipped.
					case 11:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new GarageMessage() , source);
						bool boolean = source.ReadBoolean();
						instance.showAutorepair = boolean;
						break;
					}
					default:
					{
						if (instance == null)
							ProtoReader.NoteObject(instance = new GarageMessage() , source);
						source.SkipField();
						break;
					}
				}
			}
			if (instance == null)
			{
				ProtoReader.NoteObject(instance = new GarageMessage() , source);
			}
			return instance;
		}
	}

/*
 * Hand-written protobuf serialization for two response messages and five enums, as part of a
 * TypeModel. Each message writer checks the exact runtime type, then emits its fields in ascending
 * field number and skips any field holding zero or null. Each message reader loops over field
 * headers, creates and registers its instance on first need, skips unknown fields, and returns a
 * non-null object even for empty input. Enum members go out as their integer value under field 1
 * and come back through explicit switch tables that throw on unknown numbers, so each enum's write
 * cases, read table and member declarations must change together. GetKeyImpl answers type-to-key
 * lookups from knownTypes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612

public sealed partial class ProtoSerializer : TypeModel {
	#region Local Type 'VelmeNix.Client.Message.UpgradeResponse'
	/// <summary>
	/// Writes an UpgradeResponse as fields 1 to 7. A field holding zero or null is left out of the
	/// stream, so a reader sees it as absent and the target keeps whatever value it already has.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.UpgradeResponse instance, ProtoWriter dest) {
		// Only the exact type is accepted: a derived instance throws here, before any field is
		// written, since this method writes only the fields listed below.
		if(instance.GetType() != typeof(VelmeNix.Client.Message.UpgradeResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.UpgradeResponse), instance.GetType());{
			VelmeNix.Client.Message.UpgradeType value = instance.type;
			// This compares the enum's underlying number to zero, so a member numbered zero is not
			// written at all and the switch runs only for nonzero values.
			if (value != 0) {
				switch(value) {
					case VelmeNix.Client.Message.UpgradeType.MECH:
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
						// The member's underlying number is written as is, while Read turns it
						// back through its own table, so a round trip holds only while each
						// member's number equals its case label there.
						ProtoWriter.WriteInt32((int)value, dest);
						break;
					case VelmeNix.Client.Message.UpgradeType.EQUIPMENT:
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
						ProtoWriter.WriteInt32((int)value, dest);
						break;
					case VelmeNix.Client.Message.UpgradeType.SYSTEM:
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
						ProtoWriter.WriteInt32((int)value, dest);
						break;
					// A nonzero number that names no listed member still gets its field header
					// before the exception is raised, so that header is already in the stream when
					// the write fails.
					default:
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
						ProtoWriter.ThrowEnumException(dest, value);
						break;
				}
			}
		}{
			// Only a null itemId is skipped; any non-null string is written as a length-delimited
			// field 2.
			string value = instance.itemId;
			if (value != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(value, dest);
			}
		}{
			int value = instance.nextLevel;
			if (value != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
		}{
			int value = instance.displayLevel;
			if (value != 0) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
		}{
			int value = instance.upgradeTime;
			if (value != 0) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
		}{
			// startTime is the only 64-bit field in this message and goes out with WriteInt64,
			// while nextLevel, displayLevel, upgradeTime and skipHardCost are written as 32-bit.
			long value = instance.startTime;
			if (value != 0) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt64(value, dest);
			}
		}{
			int value = instance.skipHardCost;
			if (value != 0) {
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
		}
	}
	/// <summary>
	/// Reads an UpgradeResponse into instance, or into a new object when instance is null. Fields
	/// absent from the stream leave the target's current values untouched, so reading into an
	/// existing object merges into it rather than resetting it.
	/// </summary>
	private static VelmeNix.Client.Message.UpgradeResponse Read(VelmeNix.Client.Message.UpgradeResponse instance, ProtoReader source) {
		// Starts at the enum's default and is set only by field 1; each time field 1 appears it is
		// assigned straight to the instance, so a repeated field 1 leaves the last value read.
		VelmeNix.Client.Message.UpgradeType upgradeType = default;
		int field;
		// ReadFieldHeader returns the next field number, or zero or less at the end of the
		// message, which ends the loop. Fields may arrive in any order, and each case handles one
		// field number.
		while((field = source.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1: {
					// Each branch creates the instance on first use and passes it to NoteObject,
					// so the reader has the object on record before any of its fields are filled.
					if(instance == null) { instance = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(instance, source); }
					int wireValue = source.ReadInt32();
					// Wire numbers map to members through this table, not by casting, so the
					// member order and these case labels must stay in step. Wire 0 becomes
					// MECH.
					switch(wireValue) {
						case 0:
							upgradeType = VelmeNix.Client.Message.UpgradeType.MECH;
							break;
						case 1:
							upgradeType = VelmeNix.Client.Message.UpgradeType.EQUIPMENT;
							break;
						case 2:
							upgradeType = VelmeNix.Client.Message.UpgradeType.SYSTEM;
							break;
						default:
							source.ThrowEnumException(typeof(VelmeNix.Client.Message.UpgradeType), wireValue);
							break;
					}
					instance.type = upgradeType;
					break;
				}
				case 2: {
					if(instance == null) { instance = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(instance, source); }
					string value = source.ReadString();
					// A null result from ReadString leaves the existing itemId as it was.
					if(value != null) instance.itemId = value;
					break;
				}
				case 3: {
					if(instance == null) { instance = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(instance, source); }
					instance.nextLevel = source.ReadInt32();
					break;
				}
				case 4: {
					if(instance == null) { instance = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(instance, source); }
					instance.displayLevel = source.ReadInt32();
					break;
				}
				case 5: {
					if(instance == null) { instance = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(instance, source); }
					instance.upgradeTime = source.ReadInt32();
					break;
				}
				case 6: {
					if(instance == null) { instance = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(instance, source); }
					// Field 6 is read with ReadInt64 to match the WriteInt64 used for startTime on
					// the write side; the read width of each field must match its write width.
					instance.startTime = source.ReadInt64();
					break;
				}
				case 7: {
					if(instance == null) { instance = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(instance, source); }
					instance.skipHardCost = source.ReadInt32();
					break;
				}
				default: {
					// Unknown field numbers are skipped with SkipField, but the instance is still
					// created first, so a message made only of unknown fields yields an empty
					// object rather than null.
					if(instance == null) { instance = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(instance, source); }
					source.SkipField();
					break;
				}
			}
		}
		// Empty input never enters the loop; this creates and registers the instance there, so the
		// method returns a non-null object in every case that does not throw.
		if(instance == null) { instance = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	#endregion

	#region Local Type 'VelmeNix.Client.Message.VerifyPurchaseResponse'
	/// <summary>
	/// Writes a VerifyPurchaseResponse as fields 1 to 7, with the same exact-type check and
	/// zero-skip rule as UpgradeResponse. softCount, premiumUntil and premiumDelta are 64-bit and
	/// use WriteInt64; hardCount, deltaSoft, deltaHard and deltaRp are 32-bit.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.VerifyPurchaseResponse instance, ProtoWriter dest) {
		if(instance.GetType() != typeof(VelmeNix.Client.Message.VerifyPurchaseResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.VerifyPurchaseResponse), instance.GetType());{
			long value = instance.softCount;
			if (value != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt64(value, dest);
			}
		}{
			int value = instance.hardCount;
			if (value != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
		}{
			// A delta of zero is not sent, so a reader cannot tell a zero change from a missing
			// field; either way the target keeps its prior value for that field.
			int value = instance.deltaSoft;
			if (value != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
		}{
			int value = instance.deltaHard;
			if (value != 0) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
		}{
			int value = instance.deltaRp;
			if (value != 0) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(value, dest);
			}
		}{
			long value = instance.premiumUntil;
			if (value != 0) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt64(value, dest);
			}
		}{
			long value = instance.premiumDelta;
			if (value != 0) {
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt64(value, dest);
			}
		}
	}
	/// <summary>
	/// Follows the UpgradeResponse reader: lazy creation with NoteObject, one case per field
	/// number, unknown fields skipped, and a non-null result even for an empty message. Fields 1, 6
	/// and 7 are read as 64-bit, the rest as 32-bit, matching the writer.
	/// </summary>
	private static VelmeNix.Client.Message.VerifyPurchaseResponse Read(VelmeNix.Client.Message.VerifyPurchaseResponse instance, ProtoReader source) {
		int field;
		while((field = source.ReadFieldHeader()) > 0) {
			switch(field) {
				case 1: {
					if(instance == null) { instance = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(instance, source); }
					instance.softCount = source.ReadInt64();
					break;
				}
				case 2: {
					if(instance == null) { instance = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(instance, source); }
					instance.hardCount = source.ReadInt32();
					break;
				}
				case 3: {
					if(instance == null) { instance = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(instance, source); }
					instance.deltaSoft = source.ReadInt32();
					break;
				}
				case 4: {
					if(instance == null) { instance = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(instance, source); }
					instance.deltaHard = source.ReadInt32();
					break;
				}
				case 5: {
					if(instance == null) { instance = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(instance, source); }
					instance.deltaRp = source.ReadInt32();
					break;
				}
				case 6: {
					if(instance == null) { instance = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(instance, source); }
					instance.premiumUntil = source.ReadInt64();
					break;
				}
				case 7: {
					if(instance == null) { instance = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(instance, source); }
					instance.premiumDelta = source.ReadInt64();
					break;
				}
				default: {
					if(instance == null) { instance = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(instance, source); }
					source.SkipField();
					break;
				}
			}
		}
		if(instance == null) { instance = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}
	#endregion

	#region Local Enum 'VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus'
	/// <summary>
	/// Writes an enum value as a varint under field header 1. Unlike the enum field inside
	/// UpgradeResponse, no zero check comes first, so a member numbered zero is written too.
	/// </summary>
	private static void Write(VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus value, ProtoWriter dest) {
		// The header goes out before the switch, so an unlisted value throws with the header
		// already in the stream.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); 
		switch(value) {
			case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	private static VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus Read(VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus value, ProtoReader source) {
		VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus result = default;
		// Wire 0 to 4 map in declaration order from Unknown to Removed. Anything else throws, so the
		// member list and these labels must change together.
		int wireValue = source.ReadInt32();
		switch(wireValue) {
			case 0:
				result = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown;
				break;
			case 1:
				result = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration;
				break;
			case 2:
				result = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted;
				break;
			case 3:
				result = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected;
				break;
			case 4:
				result = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed;
				break;
			default:
				source.ThrowEnumException(typeof(VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus), wireValue);
				break;
		}
		return result;
	}
	#endregion

	#region Local Enum 'VelmeNix.Client.Message.RepairType'
	/// <summary>
	/// Same pattern for RepairType: header 1, then the member's underlying number, throwing for any
	/// value other than TIME, RESERVED or MONEY.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.RepairType value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); 
		switch(value) {
			case VelmeNix.Client.Message.RepairType.TIME:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			case VelmeNix.Client.Message.RepairType.RESERVED:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			case VelmeNix.Client.Message.RepairType.MONEY:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			// Reached by a RepairType value outside the three listed members, for example a number
			// cast into the enum.
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	private static VelmeNix.Client.Message.RepairType Read(VelmeNix.Client.Message.RepairType value, ProtoReader source) {
		VelmeNix.Client.Message.RepairType result = default;
		// Wire 0, 1 and 2 map to TIME, RESERVED and MONEY. Anything else throws.
		int wireValue = source.ReadInt32();
		switch(wireValue) {
			case 0:
				result = VelmeNix.Client.Message.RepairType.TIME;
				break;
			case 1:
				result = VelmeNix.Client.Message.RepairType.RESERVED;
				break;
			case 2:
				result = VelmeNix.Client.Message.RepairType.MONEY;
				break;
			default:
				source.ThrowEnumException(typeof(VelmeNix.Client.Message.RepairType), wireValue);
				break;
		}
		return result;
	}
	#endregion

	#region Local Enum 'VelmeNix.Client.Message.Battle.Event.BattleResult'
	/// <summary>
	/// Writes BattleResult under header 1; only WIN, DRAWN and LOOSE are written, and any other
	/// value throws.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.Battle.Event.BattleResult value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); 
		switch(value) {
			case VelmeNix.Client.Message.Battle.Event.BattleResult.WIN:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			case VelmeNix.Client.Message.Battle.Event.BattleResult.DRAWN:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			case VelmeNix.Client.Message.Battle.Event.BattleResult.LOOSE:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	private static VelmeNix.Client.Message.Battle.Event.BattleResult Read(VelmeNix.Client.Message.Battle.Event.BattleResult value, ProtoReader source) {
		VelmeNix.Client.Message.Battle.Event.BattleResult result = default;
		// Wire 0, 1 and 2 map to WIN, DRAWN and LOOSE. Anything else throws.
		int wireValue = source.ReadInt32();
		switch(wireValue) {
			case 0:
				result = VelmeNix.Client.Message.Battle.Event.BattleResult.WIN;
				break;
			case 1:
				result = VelmeNix.Client.Message.Battle.Event.BattleResult.DRAWN;
				break;
			case 2:
				result = VelmeNix.Client.Message.Battle.Event.BattleResult.LOOSE;
				break;
			default:
				source.ThrowEnumException(typeof(VelmeNix.Client.Message.Battle.Event.BattleResult), wireValue);
				break;
		}
		return result;
	}
	#endregion

	#region Local Enum 'VelmeNix.Client.Message.Battle.Event.FinishType'
	/// <summary>
	/// Writes FinishType under header 1; only SCORES, KILLS and TIME are written, and any other
	/// value throws.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.Battle.Event.FinishType value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); 
		switch(value) {
			case VelmeNix.Client.Message.Battle.Event.FinishType.SCORES:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			case VelmeNix.Client.Message.Battle.Event.FinishType.KILLS:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			case VelmeNix.Client.Message.Battle.Event.FinishType.TIME:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	private static VelmeNix.Client.Message.Battle.Event.FinishType Read(VelmeNix.Client.Message.Battle.Event.FinishType value, ProtoReader source) {
		VelmeNix.Client.Message.Battle.Event.FinishType result = default;
		// Wire 0, 1 and 2 map to SCORES, KILLS and TIME. Anything else throws.
		int wireValue = source.ReadInt32();
		switch(wireValue) {
			case 0:
				result = VelmeNix.Client.Message.Battle.Event.FinishType.SCORES;
				break;
			case 1:
				result = VelmeNix.Client.Message.Battle.Event.FinishType.KILLS;
				break;
			case 2:
				result = VelmeNix.Client.Message.Battle.Event.FinishType.TIME;
				break;
			default:
				source.ThrowEnumException(typeof(VelmeNix.Client.Message.Battle.Event.FinishType), wireValue);
				break;
		}
		return result;
	}
	#endregion

	#region Local Enum 'VelmeNix.Client.Message.UpgradeType'
	/// <summary>
	/// Writes the same member numbers that the UpgradeResponse writer emits for its type field, but
	/// a member numbered zero is written here, while that writer leaves it out.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.UpgradeType value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); 
		switch(value) {
			case VelmeNix.Client.Message.UpgradeType.MECH:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			case VelmeNix.Client.Message.UpgradeType.EQUIPMENT:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			case VelmeNix.Client.Message.UpgradeType.SYSTEM:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	/// <summary>
	/// Uses the same wire table as the type field in the UpgradeResponse reader: wire 0, 1 and 2
	/// map to MECH, EQUIPMENT and SYSTEM, and anything else throws. A change to UpgradeType's
	/// members must be made in this table, in that reader's table and in both writers.
	/// </summary>
	private static VelmeNix.Client.Message.UpgradeType Read(VelmeNix.Client.Message.UpgradeType value, ProtoReader source) {
		VelmeNix.Client.Message.UpgradeType result = default;
		int wireValue = source.ReadInt32();
		switch(wireValue) {
			case 0:
				result = VelmeNix.Client.Message.UpgradeType.MECH;
				break;
			case 1:
				result = VelmeNix.Client.Message.UpgradeType.EQUIPMENT;
				break;
			case 2:
				result = VelmeNix.Client.Message.UpgradeType.SYSTEM;
				break;
			default:
				source.ThrowEnumException(typeof(VelmeNix.Client.Message.UpgradeType), wireValue);
				break;
		}
		return result;
	}
	#endregion

	#region Local Enum 'VelmeNix.Client.Message.Store'
	/// <summary>
	/// Writes Store under header 1; only APPLE, GOOGLE and UNDEFINED are written, and any other
	/// value throws.
	/// </summary>
	private static void Write(VelmeNix.Client.Message.Store value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest); 
		switch(value) {
			case VelmeNix.Client.Message.Store.APPLE:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			case VelmeNix.Client.Message.Store.GOOGLE:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			case VelmeNix.Client.Message.Store.UNDEFINED:
				ProtoWriter.WriteInt32((int)value, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}
	private static VelmeNix.Client.Message.Store Read(VelmeNix.Client.Message.Store value, ProtoReader source) {
		VelmeNix.Client.Message.Store result = default;
		// Wire 0, 1 and 2 map to APPLE, GOOGLE and UNDEFINED. Anything else throws.
		int wireValue = source.ReadInt32();
		switch(wireValue) {
			case 0:
				result = VelmeNix.Client.Message.Store.APPLE;
				break;
			case 1:
				result = VelmeNix.Client.Message.Store.GOOGLE;
				break;
			case 2:
				result = VelmeNix.Client.Message.Store.UNDEFINED;
				break;
			default:
				source.ThrowEnumException(typeof(VelmeNix.Client.Message.Store), wireValue);
				break;
		}
		return result;
	}
	#endregion

	/// <summary>
	/// Returns the integer key that knownTypes holds for a type, or -1 when the type has no entry
	/// there.
	/// </summary>
	protected override int GetKeyImpl(Type type) {
		int key;
		return knownTypes.TryGetValue(type, out key) ? key : -1;
	}
}
#pragma warning restore CS1591, CS0612

using System;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, NUL

public sealed partial class ProtoSerializer : TypeModel {
	#region Local Type 'VelmeNix.Client.Message.UpgradeResponse'
	private static void Write(VelmeNix.Client.Message.UpgradeResponse a, ProtoWriter b) {
		// Only the exact type is accepted. A subtype's extra members have no field numbers here,
		// so it throws instead of losing them silently.
		if((object)a.GetType() != (object)typeof(VelmeNix.Client.Message.UpgradeResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.UpgradeResponse), a.GetType());{
			VelmeNix.Client.Message.UpgradeType c = a.type;
			// The zero-valued type is never written, so a reader sees no field 1 and leaves the
			// type at whatever the target already held. When merging into an existing object, that
			// may not be the zero member.
			if (c != 0) {
				switch(c) {
					case VelmeNix.Client.Message.UpgradeType.MECH:
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
						ProtoWriter.WriteInt32((int)(object)c, b);
						break;
					case VelmeNix.Client.Message.UpgradeType.EQUIPMENT:
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
						ProtoWriter.WriteInt32((int)(object)c, b);
						break;
					case VelmeNix.Client.Message.UpgradeType.SYSTEM:
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
						ProtoWriter.WriteInt32((int)(object)c, b);
						break;
					// The header is written before the throw, so the output is incomplete once an
					// undefined value reaches here.
					default:
						ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
						ProtoWriter.ThrowEnumException(b, (object)c);
						break;
				}
			}
		}{
			string c = a.itemId;
			if (c != null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				ProtoWriter.WriteString(c, b);
			}
		}{
			int c = a.nextLevel;
			// Zero is the protobuf default and is left off the wire. For nextLevel = 300, the
			// bytes are 0x18 (field 3, varint) followed by 0xAC 0x02.
			if (c != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(c, b);
			}
		}{
			int c = a.displayLevel;
			if (c != 0) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(c, b);
			}
		}{
			int c = a.upgradeTime;
			if (c != 0) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteInt32(c, b);
			}
		}{
			long c = a.startTime;
			if (c != 0) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
				ProtoWriter.WriteInt64(c, b);
			}
		}{
			int c = a.skipHardCost;
			if (c != 0) {
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
				ProtoWriter.WriteInt32(c, b);
			}
		}
	}
	private static VelmeNix.Client.Message.UpgradeResponse Read(VelmeNix.Client.Message.UpgradeResponse a, ProtoReader b) {
		VelmeNix.Client.Message.UpgradeType d = default;
		int e;
		while((e = b.ReadFieldHeader()) > 0) {
			switch(e) {
				case 1: {
					// The target is created lazily on the first field when the caller passed none.
					// NoteObject registers it with the reader before any of its fields are stored.
					if((object)a == null) { a = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(a, b); }
					// Reusing the header variable is harmless, because the while condition
					// overwrites it before the next switch.
					e = (int)b.ReadInt32();
					// Wire numbers map to members through this table, not by casting, so the
					// member order and these case labels must stay in step. Wire 0 becomes
					// MECH.
					switch(e) {
						case 0:
							d = VelmeNix.Client.Message.UpgradeType.MECH;
							break;
						case 1:
							d = VelmeNix.Client.Message.UpgradeType.EQUIPMENT;
							break;
						case 2:
							d = VelmeNix.Client.Message.UpgradeType.SYSTEM;
							break;
						default:
							// An unknown wire number throws rather than being stored. A new member
							// added on one side breaks readers that do not list it.
							b.ThrowEnumException(typeof(VelmeNix.Client.Message.UpgradeType), e);
							break;
					}
					a.type = (VelmeNix.Client.Message.UpgradeType)d;
					break;
				}
				case 2: {
					if((object)a == null) { a = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(a, b); }
					string c = b.ReadString();
					// A null string leaves itemId as it was, so a merge keeps the earlier value.
					if(c != null) a.itemId = c;
					break;
				}
				case 3: {
					if((object)a == null) { a = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(a, b); }
					e = b.ReadInt32();
					a.nextLevel = (int)e;
					break;
				}
				case 4: {
					if((object)a == null) { a = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(a, b); }
					e = b.ReadInt32();
					a.displayLevel = (int)e;
					break;
				}
				case 5: {
					if((object)a == null) { a = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(a, b); }
					e = b.ReadInt32();
					a.upgradeTime = (int)e;
					break;
				}
				case 6: {
					if((object)a == null) { a = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(a, b); }
					long c = b.ReadInt64();
					a.startTime = (long)c;
					break;
				}
				case 7: {
					if((object)a == null) { a = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(a, b); }
					e = b.ReadInt32();
					a.skipHardCost = (int)e;
					break;
				}
				// Field numbers outside 1 to 7 are skipped rather than rejected, so a reply
				// carrying extra fields still reads.
				default: {
					if((object)a == null) { a = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(a, b); }
					b.SkipField();
					break;
				}
			}
		}
		// An empty stream still yields a new instance, so this method never returns null.
		if((object)a == null) { a = new VelmeNix.Client.Message.UpgradeResponse(); ProtoReader.NoteObject(a, b); }
		return (VelmeNix.Client.Message.UpgradeResponse)a;
	}
	#endregion

	#region Local Type 'VelmeNix.Client.Message.VerifyPurchaseResponse'
	private static void Write(VelmeNix.Client.Message.VerifyPurchaseResponse a, ProtoWriter b) {
		if((object)a.GetType() != (object)typeof(VelmeNix.Client.Message.VerifyPurchaseResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.VerifyPurchaseResponse), a.GetType());{
			// softCount, premiumUntil and premiumDelta are 64-bit values. The other counts are
			// 32-bit, and the reader must use the matching width for each field number.
			long c = a.softCount;
			if (c != 0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt64(c, b);
			}
		}{
			int c = a.hardCount;
			if (c != 0) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(c, b);
			}
		}{
			// The delta fields can hold negative values. As a plain int32 varint, -5 takes ten
			// bytes on the wire, while 5 takes one.
			int c = a.deltaSoft;
			if (c != 0) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(c, b);
			}
		}{
			int c = a.deltaHard;
			if (c != 0) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(c, b);
			}
		}{
			int c = a.deltaRp;
			if (c != 0) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
				ProtoWriter.WriteInt32(c, b);
			}
		}{
			long c = a.premiumUntil;
			if (c != 0) {
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
				ProtoWriter.WriteInt64(c, b);
			}
		}{
			long c = a.premiumDelta;
			if (c != 0) {
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
				ProtoWriter.WriteInt64(c, b);
			}
		}
	}
	private static VelmeNix.Client.Message.VerifyPurchaseResponse Read(VelmeNix.Client.Message.VerifyPurchaseResponse a, ProtoReader b) {
		int c;
		while((c = b.ReadFieldHeader()) > 0) {
			switch(c) {
				case 1: {
					if((object)a == null) { a = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(a, b); }
					// Each read overwrites the field. If a field number repeats in the stream, the
					// last value wins.
					long d = b.ReadInt64();
					a.softCount = (long)d;
					break;
				}
				case 2: {
					if((object)a == null) { a = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(a, b); }
					int d = b.ReadInt32();
					a.hardCount = (int)d;
					break;
				}
				case 3: {
					if((object)a == null) { a = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(a, b); }
					int d = b.ReadInt32();
					a.deltaSoft = (int)d;
					break;
				}
				case 4: {
					if((object)a == null) { a = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(a, b); }
					int d = b.ReadInt32();
					a.deltaHard = (int)d;
					break;
				}
				case 5: {
					if((object)a == null) { a = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(a, b); }
					int d = b.ReadInt32();
					a.deltaRp = (int)d;
					break;
				}
				case 6: {
					if((object)a == null) { a = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(a, b); }
					long d = b.ReadInt64();
					a.premiumUntil = (long)d;
					break;
				}
				case 7: {
					if((object)a == null) { a = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(a, b); }
					long d = b.ReadInt64();
					a.premiumDelta = (long)d;
					break;
				}
				default: {
					if((object)a == null) { a = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(a, b); }
					b.SkipField();
					break;
				}
			}
		}
		// As with upgrade replies, an empty stream yields a new instance rather than null.
		if((object)a == null) { a = new VelmeNix.Client.Message.VerifyPurchaseResponse(); ProtoReader.NoteObject(a, b); }
		return (VelmeNix.Client.Message.VerifyPurchaseResponse)a;
	}
	#endregion

	#region Local Enum 'VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus'
	private static void Write(VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus a, ProtoWriter b) {
		// A standalone enum is wrapped as field 1. Unlike the member fields above, zero is written
		// here rather than skipped.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); 
		switch(a) {
			case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			default:
				// Only the listed members are written. Any other numeric value throws.
				ProtoWriter.ThrowEnumException(b, (object)a);
				break;
		}
	}
	private static VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus Read(VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus a, ProtoReader b) {
		VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus c = default;
		// Wire 0 to 4 map in declaration order from Unknown to Removed. Anything else throws, so the
		// member list and these labels must change together.
		int d = b.ReadInt32();
		switch(d) {
			case 0:
				c = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown;
				break;
			case 1:
				c = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration;
				break;
			case 2:
				c = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted;
				break;
			case 3:
				c = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected;
				break;
			case 4:
				c = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed;
				break;
			default:
				b.ThrowEnumException(typeof(VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus), d);
				break;
		}
		return (VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus)c;
	}
	#endregion

	#region Local Enum 'VelmeNix.Client.Message.RepairType'
	private static void Write(VelmeNix.Client.Message.RepairType a, ProtoWriter b) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); 
		switch(a) {
			case VelmeNix.Client.Message.RepairType.TIME:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			case VelmeNix.Client.Message.RepairType.RESERVED:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			case VelmeNix.Client.Message.RepairType.MONEY:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, (object)a);
				break;
		}
	}
	private static VelmeNix.Client.Message.RepairType Read(VelmeNix.Client.Message.RepairType a, ProtoReader b) {
		VelmeNix.Client.Message.RepairType c = default;
		// Wire 0, 1 and 2 map to TIME, RESERVED and MONEY. Anything else throws.
		int d = b.ReadInt32();
		switch(d) {
			case 0:
				c = VelmeNix.Client.Message.RepairType.TIME;
				break;
			case 1:
				c = VelmeNix.Client.Message.RepairType.RESERVED;
				break;
			case 2:
				c = VelmeNix.Client.Message.RepairType.MONEY;
				break;
			default:
				b.ThrowEnumException(typeof(VelmeNix.Client.Message.RepairType), d);
				break;
		}
		return (VelmeNix.Client.Message.RepairType)c;
	}
	#endregion

	#region Local Enum 'VelmeNix.Client.Message.Battle.Event.BattleResult'
	private static void Write(VelmeNix.Client.Message.Battle.Event.BattleResult a, ProtoWriter b) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); 
		switch(a) {
			case VelmeNix.Client.Message.Battle.Event.BattleResult.WIN:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			case VelmeNix.Client.Message.Battle.Event.BattleResult.DRAWN:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			case VelmeNix.Client.Message.Battle.Event.BattleResult.LOOSE:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, (object)a);
				break;
		}
	}
	private static VelmeNix.Client.Message.Battle.Event.BattleResult Read(VelmeNix.Client.Message.Battle.Event.BattleResult a, ProtoReader b) {
		VelmeNix.Client.Message.Battle.Event.BattleResult c = default;
		// Wire 0, 1 and 2 map to WIN, DRAWN and LOOSE. Anything else throws.
		int d = b.ReadInt32();
		switch(d) {
			case 0:
				c = VelmeNix.Client.Message.Battle.Event.BattleResult.WIN;
				break;
			case 1:
				c = VelmeNix.Client.Message.Battle.Event.BattleResult.DRAWN;
				break;
			case 2:
				c = VelmeNix.Client.Message.Battle.Event.BattleResult.LOOSE;
				break;
			default:
				b.ThrowEnumException(typeof(VelmeNix.Client.Message.Battle.Event.BattleResult), d);
				break;
		}
		return (VelmeNix.Client.Message.Battle.Event.BattleResult)c;
	}
	#endregion

	#region Local Enum 'VelmeNix.Client.Message.Battle.Event.FinishType'
	private static void Write(VelmeNix.Client.Message.Battle.Event.FinishType a, ProtoWriter b) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); 
		switch(a) {
			case VelmeNix.Client.Message.Battle.Event.FinishType.SCORES:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			case VelmeNix.Client.Message.Battle.Event.FinishType.KILLS:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			case VelmeNix.Client.Message.Battle.Event.FinishType.TIME:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, (object)a);
				break;
		}
	}
	private static VelmeNix.Client.Message.Battle.Event.FinishType Read(VelmeNix.Client.Message.Battle.Event.FinishType a, ProtoReader b) {
		VelmeNix.Client.Message.Battle.Event.FinishType c = default;
		// Wire 0, 1 and 2 map to SCORES, KILLS and TIME. Anything else throws.
		int d = b.ReadInt32();
		switch(d) {
			case 0:
				c = VelmeNix.Client.Message.Battle.Event.FinishType.SCORES;
				break;
			case 1:
				c = VelmeNix.Client.Message.Battle.Event.FinishType.KILLS;
				break;
			case 2:
				c = VelmeNix.Client.Message.Battle.Event.FinishType.TIME;
				break;
			default:
				b.ThrowEnumException(typeof(VelmeNix.Client.Message.Battle.Event.FinishType), d);
				break;
		}
		return (VelmeNix.Client.Message.Battle.Event.FinishType)c;
	}
	#endregion

	#region Local Enum 'VelmeNix.Client.Message.UpgradeType'
	private static void Write(VelmeNix.Client.Message.UpgradeType a, ProtoWriter b) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); 
		switch(a) {
			case VelmeNix.Client.Message.UpgradeType.MECH:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			case VelmeNix.Client.Message.UpgradeType.EQUIPMENT:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			case VelmeNix.Client.Message.UpgradeType.SYSTEM:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, (object)a);
				break;
		}
	}
	private static VelmeNix.Client.Message.UpgradeType Read(VelmeNix.Client.Message.UpgradeType a, ProtoReader b) {
		VelmeNix.Client.Message.UpgradeType c = default;
		// This is the same table as the type field in UpgradeResponse, and both must change
		// together.
		int d = b.ReadInt32();
		switch(d) {
			case 0:
				c = VelmeNix.Client.Message.UpgradeType.MECH;
				break;
			case 1:
				c = VelmeNix.Client.Message.UpgradeType.EQUIPMENT;
				break;
			case 2:
				c = VelmeNix.Client.Message.UpgradeType.SYSTEM;
				break;
			default:
				b.ThrowEnumException(typeof(VelmeNix.Client.Message.UpgradeType), d);
				break;
		}
		return (VelmeNix.Client.Message.UpgradeType)c;
	}
	#endregion

	#region Local Enum 'VelmeNix.Client.Message.Store'
	private static void Write(VelmeNix.Client.Message.Store a, ProtoWriter b) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b); 
		switch(a) {
			case VelmeNix.Client.Message.Store.APPLE:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			case VelmeNix.Client.Message.Store.GOOGLE:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			case VelmeNix.Client.Message.Store.UNDEFINED:
				ProtoWriter.WriteInt32((int)(object)a, b);
				break;
			default:
				ProtoWriter.ThrowEnumException(b, (object)a);
				break;
		}
	}
	private static VelmeNix.Client.Message.Store Read(VelmeNix.Client.Message.Store a, ProtoReader b) {
		VelmeNix.Client.Message.Store c = default;
		// Wire 0, 1 and 2 map to APPLE, GOOGLE and UNDEFINED. Anything else throws.
		int d = b.ReadInt32();
		switch(d) {
			case 0:
				c = VelmeNix.Client.Message.Store.APPLE;
				break;
			case 1:
				c = VelmeNix.Client.Message.Store.GOOGLE;
				break;
			case 2:
				c = VelmeNix.Client.Message.Store.UNDEFINED;
				break;
			default:
				b.ThrowEnumException(typeof(VelmeNix.Client.Message.Store), d);
				break;
		}
		return (VelmeNix.Client.Message.Store)c;
	}
	#endregion

	protected override int GetKeyImpl(Type type) {
		int key;
		// A type with no entry in knownTypes gets -1, meaning this model holds no key for it.
		return knownTypes.TryGetValue(type, out key) ? key : -1;
	}
}
#pragma warning restore CS1591, CS0612

/*
 * Converts client message objects to and from the protobuf wire format with protobuf-net's
 * ProtoReader and ProtoWriter, using one static Write and one Read per type. Each Write rejects
 * any runtime type it does not handle, then emits only fields whose values differ from their type
 * default, so zeros and null references take no bytes. Each Read loops over field headers, creates
 * its object on first need and registers it with NoteObject, stores the field numbers it knows and
 * skips the rest. Nested and repeated objects go through the shared AbstractMessage Read and Write
 * between StartSubItem and EndSubItem calls. The GarageRequestMessage pair carries its
 * BadgeRequestMessage subtype as field 100.
 */
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
	/// <summary>
	/// Reads a BeanWithInt, filling the passed instance if there is one, so the same bytes can be
	/// merged onto an existing object; field 1 holds the int.
	/// </summary>
	private static global::VelmeNix.Client.Message.BeanWithInt Read(global::VelmeNix.Client.Message.BeanWithInt value, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		// ReadFieldHeader returns zero at the end of the message or current sub-item, which is the
		// only way out of the loop.
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				// The instance is created only on first need and registered with NoteObject at
				// once, so the reader knows about the object before any field is stored on it.
				if (value == null) { value = new global::VelmeNix.Client.Message.BeanWithInt(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.value = source.ReadInt32();
				continue;
			default:
				// Unknown field numbers still force an instance into existence and are then
				// skipped whole, so newer fields sent by a peer do not break reading.
				if (value == null) { value = new global::VelmeNix.Client.Message.BeanWithInt(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				source.SkipField();
				continue;
			}
		}
		// A message with no fields at all still yields a new, registered instance, so callers
		// never get null back.
		if (value == null) { value = new global::VelmeNix.Client.Message.BeanWithInt(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
		return value;
	}
	/// <summary>
	/// Writes a BeanWithLong as at most one field: number 1, varint-encoded Int64.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.BeanWithLong value, global::ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted; a subclass instance would have fields this method
		// cannot write, so it goes to ThrowUnexpectedSubtype.
		if (value.GetType() != typeof(global::VelmeNix.Client.Message.BeanWithLong)) ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.BeanWithLong), value.GetType());
		long longValue = value.value;
		// Zero is left out entirely; on read, a missing field leaves whatever the freshly created
		// instance holds, so zero must stay the default for the round trip to match.
		if (longValue != default(long)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(longValue, writer);
		}
	}
	/// <summary>
	/// Reads a BeanWithLong with the same lazy-create and skip rules as the int variant, reading
	/// field 1 as Int64.
	/// </summary>
	private static global::VelmeNix.Client.Message.BeanWithLong Read(global::VelmeNix.Client.Message.BeanWithLong value, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (value == null) { value = new global::VelmeNix.Client.Message.BeanWithLong(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.value = source.ReadInt64();
				continue;
			default:
				if (value == null) { value = new global::VelmeNix.Client.Message.BeanWithLong(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				source.SkipField();
				continue;
			}
		}
		if (value == null) { value = new global::VelmeNix.Client.Message.BeanWithLong(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
		return value;
	}
	/// <summary>
	/// Writes a GarageRequestMessage, which may be a BadgeRequestMessage; the subtype's own data
	/// goes first as a nested item, then the base field follows.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.GarageRequestMessage value, global::ProtoBuf.ProtoWriter writer) {
		var badgeRequest = value as global::VelmeNix.Client.Message.BadgeRequestMessage;
		if (badgeRequest != null) {
			// Field 100 is the subtype marker: its presence on the wire is what makes Read build a
			// BadgeRequestMessage instead of the base type, even though the subtype writes no
			// fields and the sub-item is empty.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, writer);
			var token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			Write(badgeRequest, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		} else {
			// Any runtime type other than the base and BadgeRequestMessage is rejected, because no
			// other field number is reserved for a subtype.
			if (value.GetType() != typeof(global::VelmeNix.Client.Message.GarageRequestMessage)) ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.GarageRequestMessage), value.GetType());
		}
		// Field 1 is written after the subtype block for both the base and the subtype, since it
		// belongs to the base class.
		long questLastModificationViewed = value.questLastModificationViewed;
		if (questLastModificationViewed != default(long)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(questLastModificationViewed, writer);
		}
	}
	/// <summary>
	/// Reads a GarageRequestMessage, switching to a BadgeRequestMessage instance when field 100
	/// appears, whatever its position relative to field 1.
	/// </summary>
	private static global::VelmeNix.Client.Message.GarageRequestMessage Read(global::VelmeNix.Client.Message.GarageRequestMessage value, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (value == null) { value = new global::VelmeNix.Client.Message.GarageRequestMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.questLastModificationViewed = source.ReadInt64();
				continue;
			// Field 100 marks the subtype; if a plain base instance already exists (from the
			// caller or from an earlier field 1), it must be swapped for a BadgeRequestMessage.
			case 100:
				if (value != null && !(value is global::VelmeNix.Client.Message.BadgeRequestMessage)) {
					// The new subtype instance is registered before Merge so the reader tracks it
					// the same way as one made by the lazy-create path.
					var merged = new global::VelmeNix.Client.Message.BadgeRequestMessage();
					global::ProtoBuf.ProtoReader.NoteObject(merged, source);
					// ProtoReader.Merge is given the existing base object and the new subtype
					// object; its result replaces value, so a field 1 read earlier is carried over
					// rather than lost.
					value = (global::VelmeNix.Client.Message.GarageRequestMessage)global::ProtoBuf.ProtoReader.Merge(source, value, merged);
				}
				// Here value is null or already a BadgeRequestMessage, so the cast succeeds; with
				// null, the nested Read creates the instance itself.
				var badgeRequest = (global::VelmeNix.Client.Message.BadgeRequestMessage)value;
				var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// The nested Read runs between StartSubItem and EndSubItem so it stops at the end
				// of the field 100 payload and does not consume the base fields that follow.
				var result = Read(badgeRequest, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				value = result;
				continue;
			default:
				if (value == null) { value = new global::VelmeNix.Client.Message.GarageRequestMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				source.SkipField();
				continue;
			}
		}
		if (value == null) { value = new global::VelmeNix.Client.Message.GarageRequestMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
		return value;
	}
	/// <summary>
	/// BadgeRequestMessage has no fields of its own, so writing it only checks the exact type and
	/// leaves the sub-item empty.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.BadgeRequestMessage value, global::ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != typeof(global::VelmeNix.Client.Message.BadgeRequestMessage)) ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.BadgeRequestMessage), value.GetType());
	}
	/// <summary>
	/// With no known fields, every field number falls to the default case and is skipped; the
	/// result is always a registered instance.
	/// </summary>
	private static global::VelmeNix.Client.Message.BadgeRequestMessage Read(global::VelmeNix.Client.Message.BadgeRequestMessage value, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			default:
				if (value == null) { value = new global::VelmeNix.Client.Message.BadgeRequestMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				source.SkipField();
				continue;
			}
		}
		if (value == null) { value = new global::VelmeNix.Client.Message.BadgeRequestMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
		return value;
	}
	/// <summary>
	/// Writes a LabCheckpointInfo as two optional varint Int32 fields, 1 for scoresPoint and 2 for
	/// rpReward, each left out when zero.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.LabCheckpointInfo value, global::ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != typeof(global::VelmeNix.Client.Message.LabCheckpointInfo)) ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.LabCheckpointInfo), value.GetType());
		int scoresPoint = value.scoresPoint;
		if (scoresPoint != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(scoresPoint, writer);
		}
		int rpReward = value.rpReward;
		if (rpReward != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(rpReward, writer);
		}
	}
	/// <summary>
	/// Reads a LabCheckpointInfo; fields may arrive in any order, and a repeated field number
	/// overwrites the earlier value, so the last occurrence wins.
	/// </summary>
	private static global::VelmeNix.Client.Message.LabCheckpointInfo Read(global::VelmeNix.Client.Message.LabCheckpointInfo value, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (value == null) { value = new global::VelmeNix.Client.Message.LabCheckpointInfo(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.scoresPoint = source.ReadInt32();
				continue;
			case 2:
				if (value == null) { value = new global::VelmeNix.Client.Message.LabCheckpointInfo(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.rpReward = source.ReadInt32();
				continue;
			default:
				if (value == null) { value = new global::VelmeNix.Client.Message.LabCheckpointInfo(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				source.SkipField();
				continue;
			}
		}
		if (value == null) { value = new global::VelmeNix.Client.Message.LabCheckpointInfo(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
		return value;
	}
	/// <summary>
	/// Writes a LaboratoryMessage as fields 1 to 22 in ascending order; scalars are skipped when
	/// zero, references when null, and each list element gets its own header.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.LaboratoryMessage value, global::ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != typeof(global::VelmeNix.Client.Message.LaboratoryMessage)) ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.LaboratoryMessage), value.GetType());
		long soft = value.soft;
		if (soft != default(long)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(soft, writer);
		}
		int hard = value.hard;
		if (hard != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(hard, writer);
		}
		int rp = value.rp;
		if (rp != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(rp, writer);
		}
		int level = value.level;
		if (level != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
		}
		int levelStart = value.levelStart;
		if (levelStart != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(levelStart, writer);
		}
		int nextLevel = value.nextLevel;
		if (nextLevel != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(nextLevel, writer);
		}
		int labScores = value.labScores;
		if (labScores != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(labScores, writer);
		}
		int labScoresDelta = value.labScoresDelta;
		if (labScoresDelta != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(labScoresDelta, writer);
		}
		int maxLabLevel = value.maxLabLevel;
		if (maxLabLevel != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(maxLabLevel, writer);
		}
		int slotsCount = value.slotsCount;
		if (slotsCount != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(slotsCount, writer);
		}
		// A null slotsLevels writes nothing, and an empty one also writes nothing, so both read
		// back as an unassigned list.
		var slotsLevels = value.slotsLevels;
		if (slotsLevels != null) {
		var levels = slotsLevels;
		foreach (var slotLevel in levels) {
			// Slot levels are written unpacked: one field 11 header per element, for example
			// levels 2 and 4 become two separate field 11 entries.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(slotLevel, writer);
		}
		}
		// A null research reference is left out entirely; a non-null one is length-delimited and
		// its content is chosen by the shared AbstractMessage Write.
		var availableSimpleResearch = value.availableSimpleResearch;
		if (availableSimpleResearch != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
			var token = global::ProtoBuf.ProtoWriter.StartSubItem(availableSimpleResearch, writer);
			Write((global::VelmeNix.Client.Message.AbstractMessage)availableSimpleResearch, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		var availablePremiumResearch = value.availablePremiumResearch;
		if (availablePremiumResearch != null) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, writer);
			var token = global::ProtoBuf.ProtoWriter.StartSubItem(availablePremiumResearch, writer);
			Write((global::VelmeNix.Client.Message.AbstractMessage)availablePremiumResearch, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		int firstPremiumHardPrice = value.firstPremiumHardPrice;
		if (firstPremiumHardPrice != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(firstPremiumHardPrice, writer);
		}
		int firstPremiumSoftPrice = value.firstPremiumSoftPrice;
		if (firstPremiumSoftPrice != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(firstPremiumSoftPrice, writer);
		}
		int firstPremiumRpReward = value.firstPremiumRpReward;
		if (firstPremiumRpReward != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(firstPremiumRpReward, writer);
		}
		long toNextDay = value.toNextDay;
		if (toNextDay != default(long)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(toNextDay, writer);
		}
		// Fixed64 stores the double's eight bytes as is; the comparison treats 0.0 and -0.0 as
		// equal, so neither is written, while NaN compares unequal and is written.
		double critMultiplier = value.critMultiplier;
		if (critMultiplier != default(double)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Fixed64, writer);
			global::ProtoBuf.ProtoWriter.WriteDouble(critMultiplier, writer);
		}
		int critScoresCount = value.critScoresCount;
		if (critScoresCount != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(critScoresCount, writer);
		}
		// Each ResearchInfo in the list becomes its own field 20 entry holding a nested message,
		// so the list order on the wire follows the collection's enumeration order.
		var researches = value.researches;
		if (researches != null) {
		var researchList = researches;
		foreach (var research in researchList) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.String, writer);
			var token = global::ProtoBuf.ProtoWriter.StartSubItem(research, writer);
			Write((global::VelmeNix.Client.Message.AbstractMessage)research, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		}
		// Checkpoints follow the same per-element layout as researches, under field 21.
		var checkpoints = value.checkpoints;
		if (checkpoints != null) {
		var checkpointList = checkpoints;
		foreach (var checkpoint in checkpointList) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
			var token = global::ProtoBuf.ProtoWriter.StartSubItem(checkpoint, writer);
			Write((global::VelmeNix.Client.Message.AbstractMessage)checkpoint, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		}
		int badge = value.badge;
		if (badge != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(badge, writer);
		}
	}
	/// <summary>
	/// Reads a LaboratoryMessage; scalar fields overwrite, nested single objects merge into what is
	/// already there, and list fields append to any existing collection.
	/// </summary>
	private static global::VelmeNix.Client.Message.LaboratoryMessage Read(global::VelmeNix.Client.Message.LaboratoryMessage value, global::ProtoBuf.ProtoReader source) {
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) {
			case 1:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.soft = source.ReadInt64();
				continue;
			case 2:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.hard = source.ReadInt32();
				continue;
			case 3:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.rp = source.ReadInt32();
				continue;
			case 4:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.level = source.ReadInt32();
				continue;
			case 5:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.levelStart = source.ReadInt32();
				continue;
			case 6:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.nextLevel = source.ReadInt32();
				continue;
			case 7:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.labScores = source.ReadInt32();
				continue;
			case 8:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.labScoresDelta = source.ReadInt32();
				continue;
			case 9:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.maxLabLevel = source.ReadInt32();
				continue;
			case 10:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.slotsCount = source.ReadInt32();
				continue;
			// Field 11 appends to the current slotsLevels; it allocates a collection only when the
			// property is null.
			case 11:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				var slotsLevels = value.slotsLevels;
				var oldSlotsLevels = slotsLevels;
				if (slotsLevels == null) {
					slotsLevels = new global::VelmeNix.Client.Message.Collection<int>();
				}
				// A non-String wire type means unpacked varints: read one, then keep going while
				// TryReadFieldHeader matches field 11 again, so a run like 11=2, 11=4 is taken in
				// one pass and a different header is left for the outer loop.
				if (source.WireType != global::ProtoBuf.WireType.String) {
					var slotsField = source.FieldNumber; do {
					slotsLevels.Add(source.ReadInt32());
					} while (source.TryReadFieldHeader(slotsField));
				} else {
					// A String wire type means a packed block: one length-delimited payload
					// holding back-to-back varints, read until HasSubValue reports the payload is
					// used up, so both encodings are accepted.
					var slotsToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source)) slotsLevels.Add(source.ReadInt32());
					global::ProtoBuf.ProtoReader.EndSubItem(slotsToken, source);
				}
				// The property is assigned only when a new collection was created; an existing one
				// was already filled in place.
				var newSlotsLevels = slotsLevels == oldSlotsLevels ? null : slotsLevels;
				if (newSlotsLevels != null) value.slotsLevels = newSlotsLevels;
				continue;
			// Field 12 passes the current availableSimpleResearch into the shared Read, so a
			// second field 12 merges into the same object instead of replacing it.
			case 12:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				var oldSimpleResearch = value.availableSimpleResearch;
				var simpleToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
				var simpleResearch = (global::VelmeNix.Client.Message.ResearchInfo)Read((global::VelmeNix.Client.Message.AbstractMessage)oldSimpleResearch, source);
				global::ProtoBuf.ProtoReader.EndSubItem(simpleToken, source);
				// A null result leaves the property unchanged.
				if (simpleResearch != null) value.availableSimpleResearch = simpleResearch;
				continue;
			// Field 13 follows the same merge rules as field 12 for availablePremiumResearch.
			case 13:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				var oldPremiumResearch = value.availablePremiumResearch;
				var premiumToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
				var premiumResearch = (global::VelmeNix.Client.Message.ResearchInfo)Read((global::VelmeNix.Client.Message.AbstractMessage)oldPremiumResearch, source);
				global::ProtoBuf.ProtoReader.EndSubItem(premiumToken, source);
				if (premiumResearch != null) value.availablePremiumResearch = premiumResearch;
				continue;
			case 14:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.firstPremiumHardPrice = source.ReadInt32();
				continue;
			case 15:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.firstPremiumSoftPrice = source.ReadInt32();
				continue;
			case 16:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.firstPremiumRpReward = source.ReadInt32();
				continue;
			case 17:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.toNextDay = source.ReadInt64();
				continue;
			case 18:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.critMultiplier = source.ReadDouble();
				continue;
			case 19:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.critScoresCount = source.ReadInt32();
				continue;
			// Field 20 adds to researches; every entry of a run of consecutive field 20 headers is
			// read in this one case, and a later run appends to the same list.
			case 20:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				var researches = value.researches;
				var oldResearches = researches;
				if (researches == null) {
					researches = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.ResearchInfo>();
				}
				var researchField = source.FieldNumber; do {
				var researchList = researches;
				var researchToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// Each element is read with null as its starting object so every entry gets a new
				// instance instead of merging into the previous one; the result is cast to
				// ResearchInfo.
				var research = (global::VelmeNix.Client.Message.ResearchInfo)Read((global::VelmeNix.Client.Message.AbstractMessage)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(researchToken, source);
				researchList.Add(research);
				} while (source.TryReadFieldHeader(researchField));
				// As with slot levels, the property is set only if the collection was created
				// here.
				var newResearches = researches == oldResearches ? null : researches;
				if (newResearches != null) value.researches = newResearches;
				continue;
			// Field 21 builds LabCheckpointInfo entries with the same run-reading and append rules
			// as field 20.
			case 21:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				var checkpoints = value.checkpoints;
				var oldCheckpoints = checkpoints;
				if (checkpoints == null) {
					checkpoints = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.LabCheckpointInfo>();
				}
				var checkpointField = source.FieldNumber; do {
				var checkpointList = checkpoints;
				var checkpointToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
				var checkpoint = (global::VelmeNix.Client.Message.LabCheckpointInfo)Read((global::VelmeNix.Client.Message.AbstractMessage)null, source);
				global::ProtoBuf.ProtoReader.EndSubItem(checkpointToken, source);
				checkpointList.Add(checkpoint);
				} while (source.TryReadFieldHeader(checkpointField));
				var newCheckpoints = checkpoints == oldCheckpoints ? null : checkpoints;
				if (newCheckpoints != null) value.checkpoints = newCheckpoints;
				continue;
			case 22:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				value.badge = source.ReadInt32();
				continue;
			default:
				if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
				source.SkipField();
				continue;
			}
		}
		if (value == null) { value = new global::VelmeNix.Client.Message.LaboratoryMessage(); global::ProtoBuf.ProtoReader.NoteObject(value, source); }
		return value;
	}
	/// <summary>
	/// Writes a Collection&lt;int&gt; as a message whose field 1 repeats once per element,
	/// unpacked, for example items 7 and 9 give two field 1 varints; an empty collection writes no
	/// bytes.
	/// </summary>
	private static void Write(global::VelmeNix.Client.Message.Collection<int> value, global::ProtoBuf.ProtoWriter writer) {
		if (value.GetType() != typeof(global::VelmeNix.Client.Message.Collection<int>)) ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Collection<int>), value.GetType());
		var items = value;
		foreach (var item in items) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(item, writer);
		}
	}
}

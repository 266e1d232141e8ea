/*
 * Encodes and decodes full type data, upgrade lists and a few small messages in protocol buffer
 * form, using protobuf-net's ProtoWriter and ProtoReader. The Write methods emit a field header
 * and value only for non-zero, true or non-null values. Nested messages and list entries go inside
 * sub-item blocks. The Read methods loop over field headers until the current block ends, filling
 * the given object or one they create. FullTypeMessage is written as a subtype block (field 100 to
 * 102) followed by its own fields 1 to 14, and its reader switches to the subtype instance when
 * such a block appears. The Read methods return a non-null object even for an empty block.
 */
using System;
using System.Collections.Generic;
using VelmeNix.Client.Message;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Writes each element as its own field 1 entry, so a list of three responses becomes three
    /// length-delimited field 1 blocks in a row, and an empty list writes nothing at all.
    /// </summary>
    private static void Write(Collection<UpgradeResponse> a, ProtoWriter b) {
        // Only the exact collection type is accepted; an instance of a derived type makes
        // ThrowUnexpectedSubtype throw before anything is written.
        if (((object)a).GetType() != typeof(Collection<UpgradeResponse>)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Collection<UpgradeResponse>), ((object)a).GetType());
        }
        // The collection is enumerated as a List, so entries go out in list order, which is the
        // order the reader appends them back.
        foreach (UpgradeResponse item in (List<UpgradeResponse>)a) {
            // Field 1 uses the length-delimited wire type; StartSubItem and EndSubItem wrap the
            // element's own fields so the reader can tell where each element ends.
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(item, b);
            ProtoSerializer.Write(item, b);
            ProtoWriter.EndSubItem(token, b);
        }
    }

    /// <summary>
    /// Appends to the collection passed in, or to one created at the first field seen, so calling
    /// it with an existing collection merges more entries into it.
    /// </summary>
    private static Collection<UpgradeResponse> Read(Collection<UpgradeResponse> a, ProtoReader b) {
        int num;
        // ReadFieldHeader returns zero at the end of the current block or stream, which ends the
        // loop.
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (a == null) {
                        // The new collection is registered with the reader right after it is
                        // created, before any element is read into it.
                        ProtoReader.NoteObject((object)(a = new Collection<UpgradeResponse>()), b);
                    }
                    if (a == null) {
                        a = new Collection<UpgradeResponse>();
                    }
                    // The field number is kept so the loop below keeps consuming entries only
                    // while the next header repeats it.
                    int fieldNumber = b.FieldNumber;
                    // Each pass reads one element inside its own sub-item. TryReadFieldHeader
                    // moves on only when the next header has the same field number, so a run of
                    // field 1 entries is read here in one go. A later field 1 that comes after
                    // some other field re-enters this case and appends to the same collection.
                    do {
                        Collection<UpgradeResponse> collection = a;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // Passing null makes the element reader build a fresh UpgradeResponse for
                        // each entry.
                        UpgradeResponse value = ProtoSerializer.Read((UpgradeResponse)null, b);
                        ProtoReader.EndSubItem(token, b);
                        ((List<UpgradeResponse>)collection).Add(value);
                    } while (b.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (a == null) {
                        ProtoReader.NoteObject((object)(a = new Collection<UpgradeResponse>()), b);
                    }
                    // Fields other than 1 are skipped so unknown data does not stop decoding.
                    b.SkipField();
                    break;
            }
        }
        // An empty block still yields an empty collection rather than null.
        if (a == null) {
            ProtoReader.NoteObject((object)(a = new Collection<UpgradeResponse>()), b);
        }
        return a;
    }

    /// <summary>
    /// Uses the same layout as the UpgradeResponse list: each DoneUpgrade is one field 1 sub-item,
    /// behind the same exact-type check.
    /// </summary>
    private static void Write(Collection<DoneUpgrade> a, ProtoWriter b) {
        if (((object)a).GetType() != typeof(Collection<DoneUpgrade>)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Collection<DoneUpgrade>), ((object)a).GetType());
        }
        foreach (DoneUpgrade item in (List<DoneUpgrade>)a) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(item, b);
            ProtoSerializer.Write(item, b);
            ProtoWriter.EndSubItem(token, b);
        }
    }

    /// <summary>
    /// Mirrors the UpgradeResponse list reader. Entries are appended to the given or newly created
    /// collection, other fields are skipped, and an empty block gives an empty collection.
    /// </summary>
    private static Collection<DoneUpgrade> Read(Collection<DoneUpgrade> a, ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (a == null) {
                        ProtoReader.NoteObject((object)(a = new Collection<DoneUpgrade>()), b);
                    }
                    if (a == null) {
                        a = new Collection<DoneUpgrade>();
                    }
                    int fieldNumber = b.FieldNumber;
                    do {
                        Collection<DoneUpgrade> collection = a;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        DoneUpgrade value = ProtoSerializer.Read((DoneUpgrade)null, b);
                        ProtoReader.EndSubItem(token, b);
                        ((List<DoneUpgrade>)collection).Add(value);
                    } while (b.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (a == null) {
                        ProtoReader.NoteObject((object)(a = new Collection<DoneUpgrade>()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        if (a == null) {
            ProtoReader.NoteObject((object)(a = new Collection<DoneUpgrade>()), b);
        }
        return a;
    }

    /// <summary>
    /// The subtype part is written first as one nested block, then base fields 1 to 14, each only
    /// when non-zero or true. For example, a MechFullTypeMessage with level 3, inShop true and
    /// every other base field zero produces the field 101 block, then field 1 with 3, then field 14
    /// with true.
    /// </summary>
    private static void Write(FullTypeMessage a, ProtoWriter b) {
        EquipmentFullTypeMessage equipmentFullTypeMessage = a as EquipmentFullTypeMessage;
        // The type tests pick the block number: 100 for equipment, 101 for mech, 102 for system.
        if (a is EquipmentFullTypeMessage) {
            ProtoWriter.WriteFieldHeader(100, WireType.String, b);
            // No instance is given to StartSubItem here, because the block holds more of the same
            // object a rather than a separate child object.
            SubItemToken token = ProtoWriter.StartSubItem((object)null, b);
            ProtoSerializer.Write(equipmentFullTypeMessage, b);
            ProtoWriter.EndSubItem(token, b);
        } else {
            MechFullTypeMessage mechFullTypeMessage = a as MechFullTypeMessage;
            if (a is MechFullTypeMessage) {
                ProtoWriter.WriteFieldHeader(101, WireType.String, b);
                SubItemToken token2 = ProtoWriter.StartSubItem((object)null, b);
                ProtoSerializer.Write(mechFullTypeMessage, b);
                ProtoWriter.EndSubItem(token2, b);
            } else {
                SystemFullTypeMessage systemFullTypeMessage = a as SystemFullTypeMessage;
                if (a is SystemFullTypeMessage) {
                    ProtoWriter.WriteFieldHeader(102, WireType.String, b);
                    SubItemToken token3 = ProtoWriter.StartSubItem((object)null, b);
                    ProtoSerializer.Write(systemFullTypeMessage, b);
                    ProtoWriter.EndSubItem(token3, b);
                } else if (((object)a).GetType() != typeof(FullTypeMessage)) {
                    TypeModel.ThrowUnexpectedSubtype(typeof(FullTypeMessage), ((object)a).GetType());
                }
            }
        }
        // Zero values are left out entirely, so a reader that finds no field 1 leaves level as it
        // was on the instance it fills.
        if (a.level != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.level, b);
        }
        if (a.hardPrice != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.hardPrice, b);
        }
        if (a.softPrice != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.softPrice, b);
        }
        if (a.rpPrice != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.rpPrice, b);
        }
        if (a.minPlayerLevel != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.minPlayerLevel, b);
        }
        if (a.matchmakingLevel != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.matchmakingLevel, b);
        }
        if (a.hardUpgradeCost != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.hardUpgradeCost, b);
        }
        if (a.softUpgradeCost != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.softUpgradeCost, b);
        }
        if (a.rpUpgradeCost != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.rpUpgradeCost, b);
        }
        if (a.hardFastUpgradeCost != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.hardFastUpgradeCost, b);
        }
        if (a.upgradeTime != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.upgradeTime, b);
        }
        if (a.displayLevel != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.displayLevel, b);
        }
        // Booleans follow the same rule: only true is written, so a false flag produces no bytes.
        if (a.isPremium) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
            ProtoWriter.WriteBoolean(a.isPremium, b);
        }
        if (a.inShop) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
            ProtoWriter.WriteBoolean(a.inShop, b);
        }
    }

    /// <summary>
    /// Base fields 1 to 14 are stored on whatever instance a currently is, and fields 100 to 102
    /// switch a to the matching subtype. The returned object may therefore be of a derived type
    /// different from the one passed in.
    /// </summary>
    private static FullTypeMessage Read(FullTypeMessage a, ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                        int num2;
                        // Each base case creates and registers a plain FullTypeMessage when none
                        // exists yet. A base field read before any subtype block therefore lands
                        // on a base instance that a later subtype block may replace.
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                        }
                        num2 = b.ReadInt32();
                        a.level = num2;
                        break;
                    }
                case 2: {
                        int num3;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                        }
                        num3 = b.ReadInt32();
                        a.hardPrice = num3;
                        break;
                    }
                case 3: {
                        int num4;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                        }
                        num4 = b.ReadInt32();
                        a.softPrice = num4;
                        break;
                    }
                case 4: {
                        int num5;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                        }
                        num5 = b.ReadInt32();
                        a.rpPrice = num5;
                        break;
                    }
                case 5: {
                        int num6;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                        }
                        num6 = b.ReadInt32();
                        a.minPlayerLevel = num6;
                        break;
                    }
                case 6: {
                        int num7;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                        }
                        num7 = b.ReadInt32();
                        a.matchmakingLevel = num7;
                        break;
                    }
                case 7: {
                        int num8;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                        }
                        num8 = b.ReadInt32();
                        a.hardUpgradeCost = num8;
                        break;
                    }
                case 8: {
                        int num9;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                        }
                        num9 = b.ReadInt32();
                        a.softUpgradeCost = num9;
                        break;
                    }
                case 9: {
                        int num10;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                        }
                        num10 = b.ReadInt32();
                        a.rpUpgradeCost = num10;
                        break;
                    }
                case 10: {
                        int num11;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                        }
                        num11 = b.ReadInt32();
                        a.hardFastUpgradeCost = num11;
                        break;
                    }
                case 11: {
                        int num12;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                        }
                        num12 = b.ReadInt32();
                        a.upgradeTime = num12;
                        break;
                    }
                case 12: {
                        int num13;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                        }
                        num13 = b.ReadInt32();
                        a.displayLevel = num13;
                        break;
                    }
                case 13: {
                        bool flag;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                        }
                        flag = b.ReadBoolean();
                        a.isPremium = flag;
                        break;
                    }
                case 14: {
                        bool flag2;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                        }
                        flag2 = b.ReadBoolean();
                        a.inShop = flag2;
                        break;
                    }
                case 100: {
                        // A base instance that already holds values is swapped for a new
                        // EquipmentFullTypeMessage, and Merge carries the values read so far into
                        // it. When a is null or already equipment, this step is skipped and the
                        // subtype reader handles the instance.
                        if (a != null && !(a is EquipmentFullTypeMessage)) {
                            FullTypeMessage item = a;
                            FullTypeMessage fullTypeMessage = item;
                            ProtoReader.NoteObject((object)(item = new EquipmentFullTypeMessage()), b);
                            a = (FullTypeMessage)ProtoReader.Merge(b, fullTypeMessage, item);
                        }
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // The subtype reader creates the instance when a is null and reads the
                        // nested block into it. Base fields that follow the block are then stored
                        // on that same object.
                        a = ProtoSerializer.Read((EquipmentFullTypeMessage)a, b);
                        ProtoReader.EndSubItem(token, b);
                        break;
                    }
                case 101: {
                        // Does the same switch as field 100, for the mech subtype.
                        if (a != null && !(a is MechFullTypeMessage)) {
                            FullTypeMessage item = a;
                            FullTypeMessage fullTypeMessage = item;
                            ProtoReader.NoteObject((object)(item = new MechFullTypeMessage()), b);
                            a = (FullTypeMessage)ProtoReader.Merge(b, fullTypeMessage, item);
                        }
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        a = ProtoSerializer.Read((MechFullTypeMessage)a, b);
                        ProtoReader.EndSubItem(token, b);
                        break;
                    }
                case 102: {
                        // Does the same switch as field 100, for the system subtype.
                        if (a != null && !(a is SystemFullTypeMessage)) {
                            FullTypeMessage item = a;
                            FullTypeMessage fullTypeMessage = item;
                            ProtoReader.NoteObject((object)(item = new SystemFullTypeMessage()), b);
                            a = (FullTypeMessage)ProtoReader.Merge(b, fullTypeMessage, item);
                        }
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        a = ProtoSerializer.Read((SystemFullTypeMessage)a, b);
                        ProtoReader.EndSubItem(token, b);
                        break;
                    }
                // Unknown fields are skipped, but a base instance is still created first.
                default:
                    if (a == null) {
                        ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        if (a == null) {
            ProtoReader.NoteObject((object)(a = new FullTypeMessage()), b);
        }
        return a;
    }

    /// <summary>
    /// Only the exact type is checked and no fields are written, so the field 100 block in the
    /// parent is an empty length-delimited block.
    /// </summary>
    private static void Write(EquipmentFullTypeMessage a, ProtoWriter b) {
        if (((object)a).GetType() != typeof(EquipmentFullTypeMessage)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(EquipmentFullTypeMessage), ((object)a).GetType());
        }
    }

    /// <summary>
    /// Consumes and discards every field in the block. The result is only an instance, which lets
    /// the parent's type switch happen even when the block is empty.
    /// </summary>
    private static EquipmentFullTypeMessage Read(EquipmentFullTypeMessage a, ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            if (a == null) {
                ProtoReader.NoteObject((object)(a = new EquipmentFullTypeMessage()), b);
            }
            b.SkipField();
        }
        if (a == null) {
            ProtoReader.NoteObject((object)(a = new EquipmentFullTypeMessage()), b);
        }
        return a;
    }

    /// <summary>
    /// Writes maxHealthPoints as field 1 when non-zero, then each defaultEquipments entry as its
    /// own field 2 sub-item. A null list writes nothing, and so does an empty one.
    /// </summary>
    private static void Write(MechFullTypeMessage a, ProtoWriter b) {
        if (((object)a).GetType() != typeof(MechFullTypeMessage)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(MechFullTypeMessage), ((object)a).GetType());
        }
        if (a.maxHealthPoints != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.maxHealthPoints, b);
        }
        List<SlotsKeyValuePair> defaultEquipments = a.defaultEquipments;

        if (defaultEquipments != null) {
            foreach (SlotsKeyValuePair item in defaultEquipments) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                ProtoSerializer.Write(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Reads the mech block, appending field 2 entries to the existing defaultEquipments list when
    /// there is one.
    /// </summary>
    private static MechFullTypeMessage Read(MechFullTypeMessage a, ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                        int num2;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new MechFullTypeMessage()), b);
                        }
                        num2 = b.ReadInt32();
                        a.maxHealthPoints = num2;
                        break;
                    }
                case 2: {
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new MechFullTypeMessage()), b);
                        }

                        // obj remembers the list that was already on the instance, so the code
                        // below can tell whether a new list had to be made.
                        List<SlotsKeyValuePair> defaultEquipments = a.defaultEquipments;
                        List<SlotsKeyValuePair> obj = defaultEquipments;

                        // A new list is built only when none exists yet; an existing list is
                        // appended to rather than replaced.
                        if (defaultEquipments == null) {
                            defaultEquipments = new List<SlotsKeyValuePair>();
                        }
                        // Consecutive field 2 entries are read in one pass, each into a freshly
                        // read SlotsKeyValuePair.
                        int fieldNumber = b.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            SlotsKeyValuePair value = ProtoSerializer.Read((SlotsKeyValuePair)null, b);
                            ProtoReader.EndSubItem(token, b);
                            defaultEquipments.Add(value);
                        } while (b.TryReadFieldHeader(fieldNumber));

                        // The field is assigned only when a new list was created, for example at
                        // the first field 2 block on a fresh instance. Later blocks reuse the
                        // stored list and skip the assignment.
                        if (obj != defaultEquipments) {
                            a.defaultEquipments = defaultEquipments;
                        }
                        break;
                    }
                default:
                    if (a == null) {
                        ProtoReader.NoteObject((object)(a = new MechFullTypeMessage()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        if (a == null) {
            ProtoReader.NoteObject((object)(a = new MechFullTypeMessage()), b);
        }
        return a;
    }

    /// <summary>
    /// As with equipment, only the exact type is checked and the block carries no fields.
    /// </summary>
    private static void Write(SystemFullTypeMessage a, ProtoWriter b) {
        if (((object)a).GetType() != typeof(SystemFullTypeMessage)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SystemFullTypeMessage), ((object)a).GetType());
        }
    }

    /// <summary>
    /// Skips every field and returns the given or a new SystemFullTypeMessage, so the parent's
    /// switch to the system subtype still gets an instance.
    /// </summary>
    private static SystemFullTypeMessage Read(SystemFullTypeMessage a, ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            if (a == null) {
                ProtoReader.NoteObject((object)(a = new SystemFullTypeMessage()), b);
            }
            b.SkipField();
        }
        if (a == null) {
            ProtoReader.NoteObject((object)(a = new SystemFullTypeMessage()), b);
        }
        return a;
    }

    /// <summary>
    /// Writes hangarSlotNumber as field 1 only when non-zero, so a slot number of zero produces an
    /// empty message.
    /// </summary>
    private static void Write(IdWithSlotMessage a, ProtoWriter b) {
        if (((object)a).GetType() != typeof(IdWithSlotMessage)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(IdWithSlotMessage), ((object)a).GetType());
        }
        if (a.hangarSlotNumber != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.hangarSlotNumber, b);
        }
    }

    /// <summary>
    /// Reads field 1 into hangarSlotNumber and skips everything else; an empty block yields an
    /// instance whose hangarSlotNumber is left as constructed.
    /// </summary>
    private static IdWithSlotMessage Read(IdWithSlotMessage a, ProtoReader b) {
        int num;
        while ((num = b.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                        int num2;
                        if (a == null) {
                            ProtoReader.NoteObject((object)(a = new IdWithSlotMessage()), b);
                        }
                        num2 = b.ReadInt32();
                        a.hangarSlotNumber = num2;
                        break;
                    }
                default:
                    if (a == null) {
                        ProtoReader.NoteObject((object)(a = new IdWithSlotMessage()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        if (a == null) {
            ProtoReader.NoteObject((object)(a = new IdWithSlotMessage()), b);
        }
        return a;
    }

    /// <summary>
    /// Writes platoonId as length-delimited field 1 and serverIndex as varint field 2, leaving out
    /// a null id and a zero index.
    /// </summary>
    private static void Write(InvitePlatoonMessage a, ProtoWriter b) {
        if (((object)a).GetType() != typeof(InvitePlatoonMessage)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(InvitePlatoonMessage), ((object)a).GetType());
        }
        if (a.platoonId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(a.platoonId, b);
        }
        if (a.serverIndex != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.serverIndex, b);
        }
    }
}

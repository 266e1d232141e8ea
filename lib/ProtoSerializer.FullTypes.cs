using System;
using System.Collections.Generic;
using VelmeNix.Client.Message;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Writes each element as a length-prefixed field 1. The exact type check rejects subclasses,
    /// and an empty collection writes nothing.
    /// </summary>
    private static void Write(Collection<UpgradeResponse> instance, ProtoWriter dest) {
        // Only the exact collection type is accepted, because derived types have no serializer
        // here.
        if (((object)instance).GetType() != typeof(Collection<UpgradeResponse>)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Collection<UpgradeResponse>), ((object)instance).GetType());
        }
        foreach (UpgradeResponse item in (List<UpgradeResponse>)instance) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            ProtoSerializer.Write(item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Reads into `instance` when one is given, otherwise creates the collection on the first field.
    /// </summary>
    private static Collection<UpgradeResponse> Read(Collection<UpgradeResponse> instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        // The new instance is registered with the reader before any nested item is
                        // read.
                        ProtoReader.NoteObject((object)(instance = new Collection<UpgradeResponse>()), source);
                    }
                    if (instance == null) {
                        instance = new Collection<UpgradeResponse>();
                    }
                    int fieldNumber = source.FieldNumber;
                    // Consecutive occurrences of the repeated field 1 are consumed in one pass.
                    // TryReadFieldHeader only advances when the next header has the same number.
                    // Any other header is left for the outer loop.
                    do {
                        Collection<UpgradeResponse> collection = instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null makes every element a fresh instance rather than merging
                        // into an existing one.
                        UpgradeResponse value = ProtoSerializer.Read((UpgradeResponse)null, source);
                        ProtoReader.EndSubItem(token, source);
                        ((List<UpgradeResponse>)collection).Add(value);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                // Unknown field numbers are skipped, so a payload with newer fields still reads.
                default:
                    if (instance == null) {
                        ProtoReader.NoteObject((object)(instance = new Collection<UpgradeResponse>()), source);
                    }
                    source.SkipField();
                    break;
            }
        }
        // An empty or all-skipped payload still returns a registered, empty collection, never
        // null. An empty collection writes no bytes, so it reads back this way.
        if (instance == null) {
            ProtoReader.NoteObject((object)(instance = new Collection<UpgradeResponse>()), source);
        }
        return instance;
    }

    /// <summary>
    /// Same layout as the upgrade response collection: each element becomes a length-prefixed field
    /// 1.
    /// </summary>
    private static void Write(Collection<DoneUpgrade> instance, ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(Collection<DoneUpgrade>)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(Collection<DoneUpgrade>), ((object)instance).GetType());
        }
        foreach (DoneUpgrade item in (List<DoneUpgrade>)instance) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            ProtoSerializer.Write(item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Same reading rules as the upgrade response collection: an existing collection is appended
    /// to, and a missing one is created.
    /// </summary>
    private static Collection<DoneUpgrade> Read(Collection<DoneUpgrade> instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        ProtoReader.NoteObject((object)(instance = new Collection<DoneUpgrade>()), source);
                    }
                    if (instance == null) {
                        instance = new Collection<DoneUpgrade>();
                    }
                    int fieldNumber = source.FieldNumber;
                    do {
                        Collection<DoneUpgrade> collection = instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        DoneUpgrade value = ProtoSerializer.Read((DoneUpgrade)null, source);
                        ProtoReader.EndSubItem(token, source);
                        ((List<DoneUpgrade>)collection).Add(value);
                    } while (source.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    if (instance == null) {
                        ProtoReader.NoteObject((object)(instance = new Collection<DoneUpgrade>()), source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (instance == null) {
            ProtoReader.NoteObject((object)(instance = new Collection<DoneUpgrade>()), source);
        }
        return instance;
    }

    /// <summary>
    /// Subtype data goes first, as a nested message under field 100, 101 or 102, and the base
    /// fields 1 to 14 follow at this level. When a reader sees the subtype field before any base
    /// field, it can build the derived instance directly and never needs to convert it. Field
    /// numbers are the wire contract and must not be renumbered.
    /// </summary>
    private static void Write(FullTypeMessage instance, ProtoWriter dest) {
        EquipmentFullTypeMessage equipmentFullTypeMessage = instance as EquipmentFullTypeMessage;
        if (instance is EquipmentFullTypeMessage) {
            ProtoWriter.WriteFieldHeader(100, WireType.String, dest);
            // The sub-item wraps the same object that is being written at the outer level, so no
            // instance is passed for it.
            SubItemToken token = ProtoWriter.StartSubItem((object)null, dest);
            ProtoSerializer.Write(equipmentFullTypeMessage, dest);
            ProtoWriter.EndSubItem(token, dest);
        } else {
            MechFullTypeMessage mechFullTypeMessage = instance as MechFullTypeMessage;
            if (instance is MechFullTypeMessage) {
                ProtoWriter.WriteFieldHeader(101, WireType.String, dest);
                SubItemToken token2 = ProtoWriter.StartSubItem((object)null, dest);
                ProtoSerializer.Write(mechFullTypeMessage, dest);
                ProtoWriter.EndSubItem(token2, dest);
            } else {
                SystemFullTypeMessage systemFullTypeMessage = instance as SystemFullTypeMessage;
                if (instance is SystemFullTypeMessage) {
                    ProtoWriter.WriteFieldHeader(102, WireType.String, dest);
                    SubItemToken token3 = ProtoWriter.StartSubItem((object)null, dest);
                    ProtoSerializer.Write(systemFullTypeMessage, dest);
                    ProtoWriter.EndSubItem(token3, dest);
                } else if (((object)instance).GetType() != typeof(FullTypeMessage)) {
                    TypeModel.ThrowUnexpectedSubtype(typeof(FullTypeMessage), ((object)instance).GetType());
                }
            }
        }
        // Zero values are omitted. On read, a missing field leaves the constructor's value, so
        // zero round-trips only when the type defaults these fields to zero.
        if (instance.level != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.level, dest);
        }
        if (instance.hardPrice != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.hardPrice, dest);
        }
        if (instance.softPrice != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.softPrice, dest);
        }
        if (instance.rpPrice != 0) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.rpPrice, dest);
        }
        if (instance.minPlayerLevel != 0) {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.minPlayerLevel, dest);
        }
        if (instance.matchmakingLevel != 0) {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.matchmakingLevel, dest);
        }
        if (instance.hardUpgradeCost != 0) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.hardUpgradeCost, dest);
        }
        if (instance.softUpgradeCost != 0) {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.softUpgradeCost, dest);
        }
        if (instance.rpUpgradeCost != 0) {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.rpUpgradeCost, dest);
        }
        if (instance.hardFastUpgradeCost != 0) {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.hardFastUpgradeCost, dest);
        }
        if (instance.upgradeTime != 0) {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.upgradeTime, dest);
        }
        if (instance.displayLevel != 0) {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.displayLevel, dest);
        }
        // Only true is written. False relies on the field's default when read back.
        if (instance.isPremium) {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(instance.isPremium, dest);
        }
        if (instance.inShop) {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(instance.inShop, dest);
        }
    }

    /// <summary>
    /// Accepts null or an existing instance to merge into. The returned object can be a different,
    /// derived instance when a subtype field appears.
    /// </summary>
    private static FullTypeMessage Read(FullTypeMessage instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                        int num2;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                        }
                        num2 = source.ReadInt32();
                        instance.level = num2;
                        break;
                    }
                case 2: {
                        int num3;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                        }
                        num3 = source.ReadInt32();
                        instance.hardPrice = num3;
                        break;
                    }
                case 3: {
                        int num4;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                        }
                        num4 = source.ReadInt32();
                        instance.softPrice = num4;
                        break;
                    }
                case 4: {
                        int num5;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                        }
                        num5 = source.ReadInt32();
                        instance.rpPrice = num5;
                        break;
                    }
                case 5: {
                        int num6;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                        }
                        num6 = source.ReadInt32();
                        instance.minPlayerLevel = num6;
                        break;
                    }
                case 6: {
                        int num7;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                        }
                        num7 = source.ReadInt32();
                        instance.matchmakingLevel = num7;
                        break;
                    }
                case 7: {
                        int num8;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                        }
                        num8 = source.ReadInt32();
                        instance.hardUpgradeCost = num8;
                        break;
                    }
                case 8: {
                        int num9;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                        }
                        num9 = source.ReadInt32();
                        instance.softUpgradeCost = num9;
                        break;
                    }
                case 9: {
                        int num10;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                        }
                        num10 = source.ReadInt32();
                        instance.rpUpgradeCost = num10;
                        break;
                    }
                case 10: {
                        int num11;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                        }
                        num11 = source.ReadInt32();
                        instance.hardFastUpgradeCost = num11;
                        break;
                    }
                case 11: {
                        int num12;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                        }
                        num12 = source.ReadInt32();
                        instance.upgradeTime = num12;
                        break;
                    }
                case 12: {
                        int num13;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                        }
                        num13 = source.ReadInt32();
                        instance.displayLevel = num13;
                        break;
                    }
                case 13: {
                        bool flag;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                        }
                        flag = source.ReadBoolean();
                        instance.isPremium = flag;
                        break;
                    }
                case 14: {
                        bool flag2;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                        }
                        flag2 = source.ReadBoolean();
                        instance.inShop = flag2;
                        break;
                    }
                case 100: {
                        // Base fields read earlier went into a plain FullTypeMessage. This block
                        // creates the subtype, registers it, and merges the earlier values into
                        // it. After this, `instance` is a different object from the one passed in, so
                        // callers must use the return value.
                        if (instance != null && !(instance is EquipmentFullTypeMessage)) {
                            FullTypeMessage item = instance;
                            FullTypeMessage fullTypeMessage = item;
                            ProtoReader.NoteObject((object)(item = new EquipmentFullTypeMessage()), source);
                            instance = (FullTypeMessage)ProtoReader.Merge(source, fullTypeMessage, item);
                        }
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // At this point `instance` is null, or already this subtype, so the cast cannot
                        // fail. A null `instance` makes the nested Read create the instance.
                        instance = ProtoSerializer.Read((EquipmentFullTypeMessage)instance, source);
                        ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 101: {
                        if (instance != null && !(instance is MechFullTypeMessage)) {
                            FullTypeMessage item = instance;
                            FullTypeMessage fullTypeMessage = item;
                            ProtoReader.NoteObject((object)(item = new MechFullTypeMessage()), source);
                            instance = (FullTypeMessage)ProtoReader.Merge(source, fullTypeMessage, item);
                        }
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        instance = ProtoSerializer.Read((MechFullTypeMessage)instance, source);
                        ProtoReader.EndSubItem(token, source);
                        break;
                    }
                case 102: {
                        if (instance != null && !(instance is SystemFullTypeMessage)) {
                            FullTypeMessage item = instance;
                            FullTypeMessage fullTypeMessage = item;
                            ProtoReader.NoteObject((object)(item = new SystemFullTypeMessage()), source);
                            instance = (FullTypeMessage)ProtoReader.Merge(source, fullTypeMessage, item);
                        }
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        instance = ProtoSerializer.Read((SystemFullTypeMessage)instance, source);
                        ProtoReader.EndSubItem(token, source);
                        break;
                    }
                default:
                    if (instance == null) {
                        ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
                    }
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields still yields a plain FullTypeMessage.
        if (instance == null) {
            ProtoReader.NoteObject((object)(instance = new FullTypeMessage()), source);
        }
        return instance;
    }

    /// <summary>
    /// This subtype has no fields of its own, so its nested message is always empty. The exact type
    /// check rejects further-derived classes.
    /// </summary>
    private static void Write(EquipmentFullTypeMessage instance, ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(EquipmentFullTypeMessage)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(EquipmentFullTypeMessage), ((object)instance).GetType());
        }
    }

    /// <summary>
    /// Every field is skipped. This call only makes sure an instance of this subtype exists and is
    /// registered.
    /// </summary>
    private static EquipmentFullTypeMessage Read(EquipmentFullTypeMessage instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (instance == null) {
                ProtoReader.NoteObject((object)(instance = new EquipmentFullTypeMessage()), source);
            }
            source.SkipField();
        }
        if (instance == null) {
            ProtoReader.NoteObject((object)(instance = new EquipmentFullTypeMessage()), source);
        }
        return instance;
    }

    private static void Write(MechFullTypeMessage instance, ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(MechFullTypeMessage)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(MechFullTypeMessage), ((object)instance).GetType());
        }
        if (instance.maxHealthPoints != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.maxHealthPoints, dest);
        }
        // Both a null and an empty list write nothing. After a read, the field then keeps whatever
        // the constructor gave it, so null and empty are not distinguished on the wire.
        List<SlotsKeyValuePair> defaultEquipments = instance.defaultEquipments;

        if (defaultEquipments != null) {
            foreach (SlotsKeyValuePair item in defaultEquipments) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                ProtoSerializer.Write(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Field 1 overwrites health, while field 2 appends to the equipment list.
    /// </summary>
    private static MechFullTypeMessage Read(MechFullTypeMessage instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                        int num2;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new MechFullTypeMessage()), source);
                        }
                        num2 = source.ReadInt32();
                        instance.maxHealthPoints = num2;
                        break;
                    }
                case 2: {
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new MechFullTypeMessage()), source);
                        }

                        // Items are appended to whatever list the instance already holds, so
                        // reading into an existing object accumulates entries rather than
                        // replacing them. A new list is created only when none exists.
                        List<SlotsKeyValuePair> defaultEquipments = instance.defaultEquipments;
                        List<SlotsKeyValuePair> obj = defaultEquipments;

                        if (defaultEquipments == null) {
                            defaultEquipments = new List<SlotsKeyValuePair>();
                        }
                        // Reads all consecutive field 2 items in one pass, as with the collections
                        // above.
                        int fieldNumber = source.FieldNumber;
                        do {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            SlotsKeyValuePair value = ProtoSerializer.Read((SlotsKeyValuePair)null, source);
                            ProtoReader.EndSubItem(token, source);
                            defaultEquipments.Add(value);
                        } while (source.TryReadFieldHeader(fieldNumber));

                        // The field is assigned only when a new list was made. An existing list
                        // was filled in place.
                        if (obj != defaultEquipments) {
                            instance.defaultEquipments = defaultEquipments;
                        }
                        break;
                    }
                default:
                    if (instance == null) {
                        ProtoReader.NoteObject((object)(instance = new MechFullTypeMessage()), source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (instance == null) {
            ProtoReader.NoteObject((object)(instance = new MechFullTypeMessage()), source);
        }
        return instance;
    }

    private static void Write(SystemFullTypeMessage instance, ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(SystemFullTypeMessage)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(SystemFullTypeMessage), ((object)instance).GetType());
        }
    }

    /// <summary>
    /// Same as the equipment subtype: no own fields, and every incoming field is skipped.
    /// </summary>
    private static SystemFullTypeMessage Read(SystemFullTypeMessage instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (instance == null) {
                ProtoReader.NoteObject((object)(instance = new SystemFullTypeMessage()), source);
            }
            source.SkipField();
        }
        if (instance == null) {
            ProtoReader.NoteObject((object)(instance = new SystemFullTypeMessage()), source);
        }
        return instance;
    }

    private static void Write(IdWithSlotMessage instance, ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(IdWithSlotMessage)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(IdWithSlotMessage), ((object)instance).GetType());
        }
        // Slot 0 is not written and reads back as the constructor's value.
        if (instance.hangarSlotNumber != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.hangarSlotNumber, dest);
        }
    }

    /// <summary>
    /// Reads into an existing instance when one is given. Unknown fields are skipped.
    /// </summary>
    private static IdWithSlotMessage Read(IdWithSlotMessage instance, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1: {
                        int num2;
                        if (instance == null) {
                            ProtoReader.NoteObject((object)(instance = new IdWithSlotMessage()), source);
                        }
                        num2 = source.ReadInt32();
                        instance.hangarSlotNumber = num2;
                        break;
                    }
                default:
                    if (instance == null) {
                        ProtoReader.NoteObject((object)(instance = new IdWithSlotMessage()), source);
                    }
                    source.SkipField();
                    break;
            }
        }
        if (instance == null) {
            ProtoReader.NoteObject((object)(instance = new IdWithSlotMessage()), source);
        }
        return instance;
    }

    private static void Write(InvitePlatoonMessage instance, ProtoWriter dest) {
        if (((object)instance).GetType() != typeof(InvitePlatoonMessage)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(InvitePlatoonMessage), ((object)instance).GetType());
        }
        // Only null omits the id. Any non-null string is written.
        if (instance.platoonId != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(instance.platoonId, dest);
        }
        // A zero index is omitted, like the other integer fields.
        if (instance.serverIndex != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(instance.serverIndex, dest);
        }
    }
}

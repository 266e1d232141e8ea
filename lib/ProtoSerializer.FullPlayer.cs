/*
 * Serializes the FullPlayer message and three of its list types to and from the protobuf wire
 * format using protobuf-net's ProtoWriter and ProtoReader, as part of the partial ProtoSerializer
 * TypeModel. The Write methods emit scalar fields only when they differ from zero, false or null.
 * They write each list element as its own length-delimited entry and hand the element bodies to
 * other Write overloads of the same class. The Read methods loop over field headers until the
 * reader reports the end of the current message, creating and noting the target object lazily,
 * overwriting scalars, appending list items and skipping unknown field numbers. Every nested
 * element depends on a StartSubItem call paired with an EndSubItem call that gets the same token,
 * on both the writing and the reading side.
 */
using VelmeNix.Client.Message;
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;


public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Writes each FullPlayer field as a protobuf field header followed by its value, in ascending
    /// field-number order from 1 to 22. The method writes no length prefix or end marker of its
    /// own, so a caller that nests a FullPlayer must wrap this call in StartSubItem and EndSubItem,
    /// as the list loops below do for their elements. obj must be non-null, because calling GetType
    /// on a null reference throws NullReferenceException before anything is written.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.FullPlayer obj, ProtoBuf.ProtoWriter writer) {
        var type = obj.GetType();
        // The check is exact type equality, so an instance of a class derived from FullPlayer goes
        // to ThrowUnexpectedSubtype with the expected and actual types instead of being written
        // with only its FullPlayer fields.
        if (type != typeof(VelmeNix.Client.Message.FullPlayer)) {
            ThrowUnexpectedSubtype(typeof (VelmeNix.Client.Message.FullPlayer), type);
        }
        // Each property is read once into a local, then tested and written from that local. A null
        // name is omitted entirely. Otherwise field 1 with WireType.String gets tag (1 << 3) | 2 =
        // 0x0A, then a length varint, then the UTF-8 bytes, so "abc" becomes 0A 03 61 62 63.
        string local_name = obj.name;
        if (((string) local_name) != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteString(local_name, (ProtoBuf.ProtoWriter) writer);
        }
        int local_level = obj.level;
        // Zero is treated as the default and is not written, so a reader sees no field 2 and
        // leaves level as its target object already holds it. For example, level 5 writes tag (2
        // << 3) | 0 = 0x10 followed by the varint 0x05. A negative value is still written, and as
        // a sign-extended int32 varint it takes ten bytes.
        if (local_level != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteInt32(local_level, (ProtoBuf.ProtoWriter) writer);
        }
        int local_nextLevelThreshold = obj.nextLevelThreshold;
        // Same zero-skip rule as level. Fields 3 and 4 use the one-byte tags 0x18 and 0x20.
        if (local_nextLevelThreshold != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteInt32(local_nextLevelThreshold, (ProtoBuf.ProtoWriter) writer);
        }
        int local_currentLevelThreshold = obj.currentLevelThreshold;
        if (local_currentLevelThreshold != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteInt32(local_currentLevelThreshold, (ProtoBuf.ProtoWriter) writer);
        }
        int local_experience = obj.experience;
        if (local_experience != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteInt32(local_experience, (ProtoBuf.ProtoWriter) writer);
        }
        // Fields 5 and 6 follow the same rule. An int32 of 300, for instance, becomes the two-byte
        // varint AC 02 after its tag.
        int local_hardMoney = obj.hardMoney;
        if (local_hardMoney != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteInt32(local_hardMoney, (ProtoBuf.ProtoWriter) writer);
        }
        // softMoney is a long and goes through WriteInt64, so values above int.MaxValue
        // (2,147,483,647) survive. For example, 3,000,000,000 is written under tag 0x38 as a
        // five-byte varint.
        long local_softMoney = obj.softMoney;
        if (local_softMoney != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteInt64(local_softMoney, (ProtoBuf.ProtoWriter) writer);
        }
        int local_rpMoney = obj.rpMoney;
        if (local_rpMoney != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteInt32(local_rpMoney, (ProtoBuf.ProtoWriter) writer);
        }
        int local_researchPoints = obj.researchPoints;
        if (local_researchPoints != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteInt32(local_researchPoints, (ProtoBuf.ProtoWriter) writer);
        }
        // Fields 8 through 12 repeat the zero-skip int32 pattern. Any field number up to 15 keeps
        // a one-byte tag, so field 12 is written as 0x60.
        int local_hangarSlotsCount = obj.hangarSlotsCount;
        if (local_hangarSlotsCount != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteInt32(local_hangarSlotsCount, (ProtoBuf.ProtoWriter) writer);
        }
        int local_nextHangarSlotSoftCost = obj.nextHangarSlotSoftCost;
        if (local_nextHangarSlotSoftCost != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteInt32(local_nextHangarSlotSoftCost, (ProtoBuf.ProtoWriter) writer);
        }
        int local_nextHangarSlotHardCost = obj.nextHangarSlotHardCost;
        if (local_nextHangarSlotHardCost != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteInt32(local_nextHangarSlotHardCost, (ProtoBuf.ProtoWriter) writer);
        }
        // A null list writes nothing. A non-null but empty list also writes nothing, because the
        // loop body never runs. After a round trip the reader therefore cannot tell an empty list
        // from a missing one, and leaves the property as its target object already has it.
        VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment> local_equipment = obj.equipment;
        if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) local_equipment) != null) {
            VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment> scratch0;
            scratch0 = local_equipment;
            {
                // The Collection is used through its List<T> type, so the loop gets the struct
                // List<T>.Enumerator. Adding to or removing from the list while the loop runs
                // makes MoveNext throw InvalidOperationException.
                List<VelmeNix.Client.Message.Equipment> scratch1 = scratch0;
                {
                    List<VelmeNix.Client.Message.Equipment>.Enumerator e0 = scratch1.GetEnumerator();
                    try {
                        while (e0.MoveNext() != false) {
                            {
                                VelmeNix.Client.Message.Equipment current = e0.Current;
                                // Each element becomes its own field 13 entry rather than part of
                                // one shared block. The entry is tag (13 << 3) | 2 = 0x6A, then a
                                // length prefix that StartSubItem sets up and EndSubItem completes
                                // once the body is written. Three items produce three separate
                                // 0x6A entries in list order.
                                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, (ProtoBuf.ProtoWriter) writer);
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, (ProtoBuf.ProtoWriter) writer);
                                // The element body goes through the Write overload taking
                                // AbstractMessage, not an Equipment-specific one. Whatever that
                                // overload writes for the element's runtime type is what ends up
                                // inside the length prefix.
                                Write((VelmeNix.Client.Message.AbstractMessage) current, (ProtoBuf.ProtoWriter) writer);
                                // EndSubItem must receive the token returned by the matching
                                // StartSubItem, and sub-items must close in the reverse order they
                                // opened. Otherwise the length prefix of this element does not
                                // describe the bytes that follow it.
                                ProtoBuf.ProtoWriter.EndSubItem(token, (ProtoBuf.ProtoWriter) writer);
                            }
                        }
                    }
                    finally {
                        // The finally block disposes the enumerator even when a nested Write
                        // throws partway through the list.
                        e0.Dispose();
                    }
                }
            }
        }
        VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem> local_systems = obj.systems;
        if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) local_systems) != null) {
            VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem> scratch2;
            scratch2 = local_systems;
            {
                List<VelmeNix.Client.Message.PlayerSystem> scratch3 = scratch2;
                {
                    List<VelmeNix.Client.Message.PlayerSystem>.Enumerator e1 = scratch3.GetEnumerator();
                    try {
                        while (e1.MoveNext() != false) {
                            {
                                VelmeNix.Client.Message.PlayerSystem current = e1.Current;
                                // Systems use field 14, tag (14 << 3) | 2 = 0x72. Like equipment,
                                // each element is routed through the AbstractMessage overload.
                                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, (ProtoBuf.ProtoWriter) writer);
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, (ProtoBuf.ProtoWriter) writer);
                                Write((VelmeNix.Client.Message.AbstractMessage) current, (ProtoBuf.ProtoWriter) writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, (ProtoBuf.ProtoWriter) writer);
                            }
                        }
                    }
                    finally {
                        e1.Dispose();
                    }
                }
            }
        }
        VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage> local_mechs = obj.mechs;
        if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) local_mechs) != null) {
            VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage> scratch4;
            scratch4 = local_mechs;
            {
                List<VelmeNix.Client.Message.MechMessage> scratch5 = scratch4;
                {
                    List<VelmeNix.Client.Message.MechMessage>.Enumerator e2 = scratch5.GetEnumerator();
                    try {
                        while (e2.MoveNext() != false) {
                            {
                                VelmeNix.Client.Message.MechMessage current = e2.Current;
                                // Mechs use field 15, tag 0x7A, which is the highest field number
                                // whose tag still fits in one byte.
                                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, (ProtoBuf.ProtoWriter) writer);
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, (ProtoBuf.ProtoWriter) writer);
                                Write((VelmeNix.Client.Message.AbstractMessage) current, (ProtoBuf.ProtoWriter) writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, (ProtoBuf.ProtoWriter) writer);
                            }
                        }
                    }
                    finally {
                        e2.Dispose();
                    }
                }
            }
        }
        VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.UpgradeResponse> local_upgrades = obj.upgrades;
        if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.UpgradeResponse>) local_upgrades) != null) {
            VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.UpgradeResponse> scratch6;
            scratch6 = local_upgrades;
            {
                List<VelmeNix.Client.Message.UpgradeResponse> scratch7 = scratch6;
                {
                    List<VelmeNix.Client.Message.UpgradeResponse>.Enumerator e3 = scratch7.GetEnumerator();
                    try {
                        while (e3.MoveNext() != false) {
                            {
                                VelmeNix.Client.Message.UpgradeResponse current = e3.Current;
                                // From field 16 on, the tag needs two varint bytes: (16 << 3) | 2
                                // = 130, written as 0x82 0x01.
                                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, (ProtoBuf.ProtoWriter) writer);
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, (ProtoBuf.ProtoWriter) writer);
                                // Unlike the three lists above, upgrades are written through the
                                // UpgradeResponse overload of Write rather than the
                                // AbstractMessage one.
                                Write((VelmeNix.Client.Message.UpgradeResponse) current, (ProtoBuf.ProtoWriter) writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, (ProtoBuf.ProtoWriter) writer);
                            }
                        }
                    }
                    finally {
                        e3.Dispose();
                    }
                }
            }
        }
        VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.DoneUpgrade> local_doneUpgrades = obj.doneUpgrades;
        if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.DoneUpgrade>) local_doneUpgrades) != null) {
            VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.DoneUpgrade> scratch8;
            scratch8 = local_doneUpgrades;
            {
                List<VelmeNix.Client.Message.DoneUpgrade> scratch9 = scratch8;
                {
                    List<VelmeNix.Client.Message.DoneUpgrade>.Enumerator e4 = scratch9.GetEnumerator();
                    try {
                        while (e4.MoveNext() != false) {
                            {
                                VelmeNix.Client.Message.DoneUpgrade current = e4.Current;
                                // Done upgrades use field 17, tag (17 << 3) | 2 = 138, written as
                                // 0x8A 0x01. Like upgrades, they go through their own DoneUpgrade
                                // overload.
                                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, (ProtoBuf.ProtoWriter) writer);
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, (ProtoBuf.ProtoWriter) writer);
                                Write((VelmeNix.Client.Message.DoneUpgrade) current, (ProtoBuf.ProtoWriter) writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, (ProtoBuf.ProtoWriter) writer);
                            }
                        }
                    }
                    finally {
                        e4.Dispose();
                    }
                }
            }
        }
        bool local_autoRepair = obj.autoRepair;
        // Booleans are written only when true, as the varint 1 under tag (18 << 3) | 0 = 144, i.e.
        // 0x90 0x01. False is the omitted default.
        if (local_autoRepair != false) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteBoolean(local_autoRepair, (ProtoBuf.ProtoWriter) writer);
        }
        // premiumUntil is a long like softMoney and is skipped when zero. This code attaches no
        // unit to it.
        long local_premiumUntil = obj.premiumUntil;
        if (local_premiumUntil != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteInt64(local_premiumUntil, (ProtoBuf.ProtoWriter) writer);
        }
        int local_freeRenames = obj.freeRenames;
        if (local_freeRenames != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteInt32(local_freeRenames, (ProtoBuf.ProtoWriter) writer);
        }
        bool local_showLockChangeTarget = obj.showLockChangeTarget;
        // showLockChangeTarget follows the same true-only rule as autoRepair, under field 21.
        if (local_showLockChangeTarget != false) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteBoolean(local_showLockChangeTarget, (ProtoBuf.ProtoWriter) writer);
        }
        int local_score = obj.score;
        // score is the last field, tag (22 << 3) | 0 = 176, written as 0xB0 0x01, and is skipped
        // when zero.
        if (local_score != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, (ProtoBuf.ProtoWriter) writer);
            ProtoBuf.ProtoWriter.WriteInt32(local_score, (ProtoBuf.ProtoWriter) writer);
        }
    }
    /// <summary>
    /// Fills obj from the fields of the current message, or builds a new FullPlayer when obj is
    /// null, and returns it; the result is never null. ReadFieldHeader returns the next field
    /// number, and a result of zero or less ends the loop at the end of the message or sub-item. A
    /// nested FullPlayer must therefore be read after the caller has entered its sub-item. Fields
    /// are matched by number, so their order on the wire does not matter.
    /// </summary>
    private static VelmeNix.Client.Message.FullPlayer Read(VelmeNix.Client.Message.FullPlayer obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                // Every case creates the object lazily the first time any field arrives and passes
                // it to NoteObject at once, before its own fields are read. Once obj is non-null,
                // this block is skipped in all later cases.
                case 1: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    string scratch10;
                    // A null result from ReadString leaves name untouched. Any non-null value
                    // replaces the previous one, so if field 1 appears twice the later value wins.
                    scratch10 = reader.ReadString();
                    if (scratch10 != null) {
                        obj.name = scratch10;
                    }
                    continue;
                case 2: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    int scratch11;
                    // Scalars are assigned without a check, so a field 2 carrying 0 sets level to
                    // 0 even though Write never sends zero. If field 2 is absent, level keeps
                    // whatever obj already held, which matters when an existing object is passed
                    // in to be merged.
                    scratch11 = reader.ReadInt32();
                    obj.level = scratch11;
                    continue;
                case 3: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    int scratch12;
                    scratch12 = reader.ReadInt32();
                    obj.nextLevelThreshold = scratch12;
                    continue;
                case 4: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    int scratch13;
                    scratch13 = reader.ReadInt32();
                    obj.currentLevelThreshold = scratch13;
                    continue;
                case 5: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    int scratch14;
                    scratch14 = reader.ReadInt32();
                    obj.experience = scratch14;
                    continue;
                case 6: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    int scratch15;
                    scratch15 = reader.ReadInt32();
                    obj.hardMoney = scratch15;
                    continue;
                case 7: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    long scratch16;
                    // ReadInt64 matches the WriteInt64 used for field 7, so values beyond the int
                    // range come back intact.
                    scratch16 = reader.ReadInt64();
                    obj.softMoney = scratch16;
                    continue;
                case 8: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    int scratch17;
                    // Fields 8 through 12 follow the same rule as level: the last occurrence wins,
                    // and an absent field leaves the old value.
                    scratch17 = reader.ReadInt32();
                    obj.rpMoney = scratch17;
                    continue;
                case 9: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    int scratch18;
                    scratch18 = reader.ReadInt32();
                    obj.researchPoints = scratch18;
                    continue;
                case 10: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    int scratch19;
                    scratch19 = reader.ReadInt32();
                    obj.hangarSlotsCount = scratch19;
                    continue;
                case 11: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    int scratch20;
                    scratch20 = reader.ReadInt32();
                    obj.nextHangarSlotSoftCost = scratch20;
                    continue;
                case 12: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    int scratch21;
                    scratch21 = reader.ReadInt32();
                    obj.nextHangarSlotHardCost = scratch21;
                    continue;
                case 13: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment> scratch22;
                    // For repeated fields, scratch22 holds the list to fill and scratch23
                    // remembers the reference obj had before this case ran. Comparing the two
                    // afterwards shows whether a new list had to be created.
                    scratch22 = obj.equipment;
                    VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment> scratch23;
                    scratch23 = scratch22;
                    if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) scratch22) == null) {
                        // A new list is created only when obj has none yet. Otherwise incoming
                        // items are appended to the existing list, and nothing already in it is
                        // removed.
                        scratch22 = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>();
                    }
                    {
                        // reader.FieldNumber is 13 here, because the outer loop has already
                        // consumed this header. That is why the loop below is a do-while: the
                        // first element is read without checking another header.
                        int num0 = reader.FieldNumber;
                        // TryReadFieldHeader(num0) at the bottom consumes the next header only
                        // when it is field 13 again, so a run of consecutive equipment entries is
                        // read in one pass. Any other header is left for the outer
                        // ReadFieldHeader. For example, the tags 13, 13, 14 read two items here
                        // and hand field 14 to the switch.
                        do {
                            {
                                List<VelmeNix.Client.Message.Equipment> scratch24 = scratch22;
                                // StartSubItem reads the element's length prefix and limits the
                                // reader to those bytes. The nested Read therefore sees the end of
                                // the element as its own end of message, and EndSubItem returns
                                // the reader to the enclosing FullPlayer.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem((ProtoBuf.ProtoReader) reader);
                                // The element is read through the Read overload taking
                                // AbstractMessage, with a null target, so that overload decides
                                // which object to create. The cast to Equipment throws
                                // InvalidCastException if it returns some other non-null type.
                                VelmeNix.Client.Message.Equipment value = (VelmeNix.Client.Message.Equipment) (object) Read((VelmeNix.Client.Message.AbstractMessage) null, (ProtoBuf.ProtoReader) reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, (ProtoBuf.ProtoReader) reader);
                                scratch24.Add((VelmeNix.Client.Message.Equipment) value);
                            }
                        }
                        while (reader.TryReadFieldHeader(num0) != false);
                        // If the list existed before, scratch23 and scratch22 are the same
                        // reference, so scratch23 becomes null and no assignment happens; the
                        // appended items are already in place. If the list was created above,
                        // scratch23 becomes the new list and is stored into obj.equipment.
                        scratch23 = (object) scratch23 == (object) scratch22 ? null : scratch22;
                        if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) scratch23) != null) {
                            obj.equipment = scratch23;
                        }
                    }
                    // Interleaved input such as 13, 14, 13 reaches this case a second time. By
                    // then obj.equipment is non-null, so the later items are appended after the
                    // earlier ones instead of replacing them.
                    continue;
                case 14: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem> scratch25;
                    // Systems repeat the equipment pattern under field 14. The existing list is
                    // kept and appended to, and a new one is assigned only when the property was
                    // null.
                    scratch25 = obj.systems;
                    VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem> scratch26;
                    scratch26 = scratch25;
                    if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) scratch25) == null) {
                        scratch25 = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>();
                    }
                    {
                        int num1 = reader.FieldNumber;
                        do {
                            {
                                List<VelmeNix.Client.Message.PlayerSystem> scratch27 = scratch25;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem((ProtoBuf.ProtoReader) reader);
                                // As with equipment, the item comes from the AbstractMessage
                                // overload and is cast to PlayerSystem.
                                VelmeNix.Client.Message.PlayerSystem value = (VelmeNix.Client.Message.PlayerSystem) (object) Read((VelmeNix.Client.Message.AbstractMessage) null, (ProtoBuf.ProtoReader) reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, (ProtoBuf.ProtoReader) reader);
                                scratch27.Add((VelmeNix.Client.Message.PlayerSystem) value);
                            }
                        }
                        while (reader.TryReadFieldHeader(num1) != false);
                        scratch26 = (object) scratch26 == (object) scratch25 ? null : scratch25;
                        if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) scratch26) != null) {
                            obj.systems = scratch26;
                        }
                    }
                    continue;
                case 15: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage> scratch28;
                    // Mechs repeat the same append-or-create pattern under field 15.
                    scratch28 = obj.mechs;
                    VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage> scratch29;
                    scratch29 = scratch28;
                    if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) scratch28) == null) {
                        scratch28 = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>();
                    }
                    {
                        int num2 = reader.FieldNumber;
                        do {
                            {
                                List<VelmeNix.Client.Message.MechMessage> scratch30 = scratch28;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem((ProtoBuf.ProtoReader) reader);
                                VelmeNix.Client.Message.MechMessage value = (VelmeNix.Client.Message.MechMessage) (object) Read((VelmeNix.Client.Message.AbstractMessage) null, (ProtoBuf.ProtoReader) reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, (ProtoBuf.ProtoReader) reader);
                                scratch30.Add((VelmeNix.Client.Message.MechMessage) value);
                            }
                        }
                        while (reader.TryReadFieldHeader(num2) != false);
                        // The reference comparison again decides whether obj.mechs is reassigned.
                        // It is reassigned only when the list was created in this case.
                        scratch29 = (object) scratch29 == (object) scratch28 ? null : scratch28;
                        if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) scratch29) != null) {
                            obj.mechs = scratch29;
                        }
                    }
                    continue;
                case 16: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.UpgradeResponse> scratch31;
                    // Upgrades repeat the pattern under field 16, appending to an existing list or
                    // creating one.
                    scratch31 = obj.upgrades;
                    VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.UpgradeResponse> scratch32;
                    scratch32 = scratch31;
                    if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.UpgradeResponse>) scratch31) == null) {
                        scratch31 = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.UpgradeResponse>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.UpgradeResponse>();
                    }
                    {
                        int num3 = reader.FieldNumber;
                        do {
                            {
                                List<VelmeNix.Client.Message.UpgradeResponse> scratch33 = scratch31;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem((ProtoBuf.ProtoReader) reader);
                                // Upgrades are read through the UpgradeResponse overload of Read,
                                // which matches the Write used for field 16, so no cast from the
                                // base type is needed.
                                VelmeNix.Client.Message.UpgradeResponse value = Read((VelmeNix.Client.Message.UpgradeResponse) null, (ProtoBuf.ProtoReader) reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, (ProtoBuf.ProtoReader) reader);
                                scratch33.Add((VelmeNix.Client.Message.UpgradeResponse) value);
                            }
                        }
                        while (reader.TryReadFieldHeader(num3) != false);
                        scratch32 = (object) scratch32 == (object) scratch31 ? null : scratch31;
                        if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.UpgradeResponse>) scratch32) != null) {
                            obj.upgrades = scratch32;
                        }
                    }
                    continue;
                case 17: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.DoneUpgrade> scratch34;
                    scratch34 = obj.doneUpgrades;
                    VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.DoneUpgrade> scratch35;
                    scratch35 = scratch34;
                    if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.DoneUpgrade>) scratch34) == null) {
                        scratch34 = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.DoneUpgrade>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.DoneUpgrade>();
                    }
                    {
                        int num4 = reader.FieldNumber;
                        do {
                            {
                                List<VelmeNix.Client.Message.DoneUpgrade> scratch36 = scratch34;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem((ProtoBuf.ProtoReader) reader);
                                // Done upgrades likewise use their own DoneUpgrade overload,
                                // matching the DoneUpgrade Write for field 17.
                                VelmeNix.Client.Message.DoneUpgrade value = Read((VelmeNix.Client.Message.DoneUpgrade) null, (ProtoBuf.ProtoReader) reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, (ProtoBuf.ProtoReader) reader);
                                scratch36.Add((VelmeNix.Client.Message.DoneUpgrade) value);
                            }
                        }
                        while (reader.TryReadFieldHeader(num4) != false);
                        scratch35 = (object) scratch35 == (object) scratch34 ? null : scratch34;
                        if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.DoneUpgrade>) scratch35) != null) {
                            obj.doneUpgrades = scratch35;
                        }
                    }
                    continue;
                case 18: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    bool scratch37;
                    // ReadBoolean turns the varint into a bool. When field 18 is absent,
                    // autoRepair is left as obj already had it.
                    scratch37 = reader.ReadBoolean();
                    obj.autoRepair = scratch37;
                    continue;
                case 19: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    long scratch38;
                    // premiumUntil is read as a 64-bit value, matching the WriteInt64 in Write.
                    scratch38 = reader.ReadInt64();
                    obj.premiumUntil = scratch38;
                    continue;
                case 20: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    int scratch39;
                    scratch39 = reader.ReadInt32();
                    obj.freeRenames = scratch39;
                    continue;
                case 21: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    bool scratch40;
                    // Field 21 follows the same rule as autoRepair: it is overwritten when present
                    // and left alone when absent.
                    scratch40 = reader.ReadBoolean();
                    obj.showLockChangeTarget = scratch40;
                    continue;
                case 22: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    int scratch41;
                    // Field 22 is the last known number, and any larger one falls through to the
                    // default case.
                    scratch41 = reader.ReadInt32();
                    obj.score = scratch41;
                    continue;
                default: if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
                    }
                    // Unknown field numbers, such as 23, are skipped by SkipField using the wire
                    // type from their header, so they neither fail the read nor change obj. The
                    // object is still created first, so a message made only of unknown fields
                    // yields a FullPlayer and never null.
                    reader.SkipField();
                    continue;
            }
        }
        // An empty message, where the first ReadFieldHeader already returns 0, never enters the
        // switch. This block still creates and notes a FullPlayer so callers always receive an
        // object.
        if (((VelmeNix.Client.Message.FullPlayer) obj) == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.FullPlayer) (object) (obj = new VelmeNix.Client.Message.FullPlayer()), (ProtoBuf.ProtoReader) reader);
        }
        return (VelmeNix.Client.Message.FullPlayer) (object) obj;
    }
    /// <summary>
    /// Writes an Equipment list as a message in which every element is a length-delimited field 1
    /// entry. It uses the same exact-type check, enumerator disposal and sub-item pairing as the
    /// equipment loop in the FullPlayer Write. An empty list writes zero bytes, and obj must be
    /// non-null because GetType is called on it first.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment> obj, ProtoBuf.ProtoWriter writer) {
        var type = obj.GetType();
        if (type != typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>)) {
            ThrowUnexpectedSubtype(typeof (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>), type);
        }
        // The cast to List<T> selects List<T>.GetEnumerator, so the loop gets the struct
        // enumerator that the finally block disposes.
        List<VelmeNix.Client.Message.Equipment>.Enumerator e0 = ((List<VelmeNix.Client.Message.Equipment>) obj).GetEnumerator();
        try {
            while (e0.MoveNext() != false) {
                {
                    VelmeNix.Client.Message.Equipment current = e0.Current;
                    // Here the element tag is field 1, (1 << 3) | 2 = 0x0A, so two items produce
                    // 0A, length, body, then 0A, length, body.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, (ProtoBuf.ProtoWriter) writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, (ProtoBuf.ProtoWriter) writer);
                    // As in the FullPlayer equipment field, the body comes from the
                    // AbstractMessage overload of Write.
                    Write((VelmeNix.Client.Message.AbstractMessage) current, (ProtoBuf.ProtoWriter) writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, (ProtoBuf.ProtoWriter) writer);
                }
            }
        }
        finally {
            e0.Dispose();
        }
    }
    /// <summary>
    /// Reads a message of repeated field 1 entries into obj and returns the list. When obj is null
    /// it creates and notes a new one, so the result is never null. Items are appended, so a
    /// non-null obj passed in keeps its earlier contents in front of the new ones.
    /// </summary>
    private static VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment> Read(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment> obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                // The list is created and noted the first time field 1 arrives, before any element
                // is read.
                case 1: if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) (object) (obj = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>()), (ProtoBuf.ProtoReader) reader);
                    }
                    if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) obj) == null) {
                        obj = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>();
                    }
                    {
                        // As in the FullPlayer reader, the do-while first reads the element whose
                        // header was already consumed. TryReadFieldHeader(num5) then keeps the
                        // loop going while the next header is field 1 again.
                        int num5 = reader.FieldNumber;
                        do {
                            {
                                List<VelmeNix.Client.Message.Equipment> scratch42 = obj;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem((ProtoBuf.ProtoReader) reader);
                                // A null target lets the AbstractMessage overload create the
                                // element. The cast to Equipment fails with InvalidCastException
                                // for any other non-null type.
                                VelmeNix.Client.Message.Equipment value = (VelmeNix.Client.Message.Equipment) (object) Read((VelmeNix.Client.Message.AbstractMessage) null, (ProtoBuf.ProtoReader) reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, (ProtoBuf.ProtoReader) reader);
                                scratch42.Add((VelmeNix.Client.Message.Equipment) value);
                            }
                        }
                        while (reader.TryReadFieldHeader(num5) != false);
                    }
                    continue;
                // Any field number other than 1 is skipped. The list is still created, so the
                // return value stays non-null.
                default: if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) (object) (obj = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>()), (ProtoBuf.ProtoReader) reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        // A message with no fields at all reaches here with obj still null when none was passed
        // in, and gets an empty list that is noted with the reader.
        if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) obj) == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) (object) (obj = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>()), (ProtoBuf.ProtoReader) reader);
        }
        return (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Equipment>) (object) obj;
    }
    /// <summary>
    /// Writes a PlayerSystem list exactly as the Equipment version writes its list: an exact-type
    /// check, then one field 1 sub-item per element, with the body written by the AbstractMessage
    /// overload.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem> obj, ProtoBuf.ProtoWriter writer) {
        var type = obj.GetType();
        if (type != typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>)) {
            ThrowUnexpectedSubtype(typeof (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>), type);
        }
        List<VelmeNix.Client.Message.PlayerSystem>.Enumerator e0 = ((List<VelmeNix.Client.Message.PlayerSystem>) obj).GetEnumerator();
        try {
            while (e0.MoveNext() != false) {
                {
                    VelmeNix.Client.Message.PlayerSystem current = e0.Current;
                    // Each system is tagged 0x0A, field 1 as a length-delimited entry, inside the
                    // enclosing message that the caller opened.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, (ProtoBuf.ProtoWriter) writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, (ProtoBuf.ProtoWriter) writer);
                    Write((VelmeNix.Client.Message.AbstractMessage) current, (ProtoBuf.ProtoWriter) writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, (ProtoBuf.ProtoWriter) writer);
                }
            }
        }
        finally {
            // Disposal in finally runs even if writing an element throws.
            e0.Dispose();
        }
    }
    /// <summary>
    /// Reads repeated field 1 entries into a PlayerSystem list, creating and noting one when obj is
    /// null. It appends to any list passed in and never returns null.
    /// </summary>
    private static VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem> Read(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem> obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) (object) (obj = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>()), (ProtoBuf.ProtoReader) reader);
                    }
                    if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) obj) == null) {
                        obj = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>();
                    }
                    {
                        // The do-while handles the already-consumed first header, and
                        // TryReadFieldHeader(num6) continues only while field 1 repeats.
                        int num6 = reader.FieldNumber;
                        do {
                            {
                                List<VelmeNix.Client.Message.PlayerSystem> scratch43 = obj;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem((ProtoBuf.ProtoReader) reader);
                                // Each element comes from the AbstractMessage overload and is cast
                                // to PlayerSystem, which throws InvalidCastException on a
                                // different non-null type.
                                VelmeNix.Client.Message.PlayerSystem value = (VelmeNix.Client.Message.PlayerSystem) (object) Read((VelmeNix.Client.Message.AbstractMessage) null, (ProtoBuf.ProtoReader) reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, (ProtoBuf.ProtoReader) reader);
                                scratch43.Add((VelmeNix.Client.Message.PlayerSystem) value);
                            }
                        }
                        while (reader.TryReadFieldHeader(num6) != false);
                    }
                    continue;
                // Any field other than 1 is skipped after the list is created, so unknown data
                // neither fails the read nor yields null.
                default: if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) (object) (obj = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>()), (ProtoBuf.ProtoReader) reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        // With no fields read and no list passed in, an empty noted list is returned.
        if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) obj) == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) (object) (obj = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>()), (ProtoBuf.ProtoReader) reader);
        }
        return (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.PlayerSystem>) (object) obj;
    }
    /// <summary>
    /// Writes a MechMessage list with the same shape as the other two list writers: an exact-type
    /// check first, then one length-delimited field 1 entry per element.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage> obj, ProtoBuf.ProtoWriter writer) {
        var type = obj.GetType();
        if (type != typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>)) {
            ThrowUnexpectedSubtype(typeof (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>), type);
        }
        List<VelmeNix.Client.Message.MechMessage>.Enumerator e0 = ((List<VelmeNix.Client.Message.MechMessage>) obj).GetEnumerator();
        try {
            while (e0.MoveNext() != false) {
                {
                    VelmeNix.Client.Message.MechMessage current = e0.Current;
                    // The tag is 0x0A for every mech. The StartSubItem and EndSubItem calls around
                    // the body must stay paired.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, (ProtoBuf.ProtoWriter) writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, (ProtoBuf.ProtoWriter) writer);
                    Write((VelmeNix.Client.Message.AbstractMessage) current, (ProtoBuf.ProtoWriter) writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, (ProtoBuf.ProtoWriter) writer);
                }
            }
        }
        finally {
            e0.Dispose();
        }
    }
    /// <summary>
    /// Reads repeated field 1 entries into a MechMessage list. It creates and notes the list when
    /// obj is null, appends when it is not, and never returns null.
    /// </summary>
    private static VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage> Read(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage> obj, ProtoBuf.ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            switch (fieldNumber) {
                case 1: if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) (object) (obj = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>()), (ProtoBuf.ProtoReader) reader);
                    }
                    if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) obj) == null) {
                        obj = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>();
                    }
                    {
                        // reader.FieldNumber holds 1 from the header already read, and
                        // TryReadFieldHeader(num7) extends the run only while that number repeats.
                        // For example, the tags 1, 1, 2 read two mechs here before field 2 is
                        // skipped by the default case.
                        int num7 = reader.FieldNumber;
                        do {
                            {
                                List<VelmeNix.Client.Message.MechMessage> scratch44 = obj;
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem((ProtoBuf.ProtoReader) reader);
                                // The AbstractMessage overload creates each mech, and the cast to
                                // MechMessage throws InvalidCastException if a different non-null
                                // type comes back.
                                VelmeNix.Client.Message.MechMessage value = (VelmeNix.Client.Message.MechMessage) (object) Read((VelmeNix.Client.Message.AbstractMessage) null, (ProtoBuf.ProtoReader) reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, (ProtoBuf.ProtoReader) reader);
                                scratch44.Add((VelmeNix.Client.Message.MechMessage) value);
                            }
                        }
                        while (reader.TryReadFieldHeader(num7) != false);
                    }
                    continue;
                // Unknown fields are skipped with SkipField, and the list is still created first.
                default: if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) obj) == null) {
                        ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) (object) (obj = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>()), (ProtoBuf.ProtoReader) reader);
                    }
                    reader.SkipField();
                    continue;
            }
        }
        // An empty message with no list passed in returns a new empty list that is noted with the
        // reader.
        if (((VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) obj) == null) {
            ProtoBuf.ProtoReader.NoteObject((object) (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) (object) (obj = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) (object) new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>()), (ProtoBuf.ProtoReader) reader);
        }
        return (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechMessage>) (object) obj;
    }
}

public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds or fills an InvitePlatoonMessage from the reader's current message. Fields may arrive
    /// in any order and may repeat, and a later entry with the same number overwrites an earlier
    /// one. The instance is created on the first field header and passed to NoteObject before any
    /// field is assigned, so the reader learns of the object before its fields are filled.
    /// </summary>
    private static VelmeNix.Client.Message.InvitePlatoonMessage Read(VelmeNix.Client.Message.InvitePlatoonMessage value, ProtoBuf.ProtoReader source) {
        int field;
        // ReadFieldHeader returns 0 once the current message or sub-item is used up, which ends
        // the loop. Any positive result is the field number of the next entry.
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field == 1) {
                if (value == null)
                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.InvitePlatoonMessage(), source);
                // Only a non-null result is stored, so a null leaves platoonId at its earlier or
                // initial value.
                string platoonId = source.ReadString();
                if (platoonId != null)
                    value.platoonId = platoonId;
            }
            else if (field == 2) {
                if (value == null)
                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.InvitePlatoonMessage(), source);
                // Field 2 is a varint int32 and has no guard, so a present field always overwrites
                // serverIndex, even with 0.
                int localValue = source.ReadInt32();
                value.serverIndex = localValue;
            }
            else {
                if (value == null)
                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.InvitePlatoonMessage(), source);
                // SkipField consumes the payload of an unrecognised field number so the next
                // header is read at the right position. The skipped data is not kept on the
                // instance.
                source.SkipField();
            }
        }
        // Value can still be null here only when the caller passed null and the message held no
        // fields. An empty message therefore yields a new instance, never null.
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.InvitePlatoonMessage(), source);
        return value;
    }
    /// <summary>
    /// Writes a PlayerSystem as up to four fields, in ascending order from 1 to 4. Only the exact
    /// type is accepted: a derived runtime type raises ThrowUnexpectedSubtype before anything is
    /// written, because no subtype fields are encoded here. A null string or a zero int is left
    /// out, and the reader then leaves that member at whatever a new instance holds.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.PlayerSystem value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(VelmeNix.Client.Message.PlayerSystem))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.PlayerSystem), value.GetType());
        string itemId = value.itemId;
        // Only null is skipped, so a zero-length string is still written as field 1 with a length
        // of 0.
        if (itemId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(itemId, dest);
        }
        int level = value.level;
        // Zero is skipped, but negative values pass the test. As int32 varints they are
        // sign-extended to ten bytes; for example, level -1 becomes header 0x10 followed by ten
        // bytes.
        if (level != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        }
        string mechId = value.mechId;
        if (mechId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(mechId, dest);
        }
        int slotNumber = value.slotNumber;
        // Field 4 with wire type Variant has header 4<<3 = 0x20, so slotNumber 3 goes out as the
        // two bytes 0x20 0x03.
        if (slotNumber != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(slotNumber, dest);
        }
    }
    /// <summary>
    /// The nested != tests dispatch on field numbers 1 to 4, with the innermost branch catching
    /// every other number. Each branch creates the instance lazily, as in the other Read methods,
    /// so input that has only unknown fields still returns a PlayerSystem.
    /// </summary>
    private static VelmeNix.Client.Message.PlayerSystem Read(VelmeNix.Client.Message.PlayerSystem value, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (field != 2) {
                    if (field != 3) {
                        if (field != 4) {
                            if (value == null)
                                ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.PlayerSystem(), source);
                            source.SkipField();
                        }
                        else {
                            if (value == null)
                                ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.PlayerSystem(), source);
                            // A present field 4 always overwrites slotNumber. A repeated entry
                            // leaves the last value read.
                            int number = source.ReadInt32();
                            value.slotNumber = number;
                        }
                    }
                    else {
                        if (value == null)
                            ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.PlayerSystem(), source);
                        // A null string is ignored, so mechId keeps any value it already had.
                        string text = source.ReadString();
                        if (text != null)
                            value.mechId = text;
                    }
                }
                else {
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.PlayerSystem(), source);
                    int number = source.ReadInt32();
                    value.level = number;
                }
            }
            else {
                if (value == null)
                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.PlayerSystem(), source);
                string text = source.ReadString();
                if (text != null)
                    value.itemId = text;
            }
        }
        // Covers an input with no fields and a null argument: the caller still gets a fresh
        // PlayerSystem.
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.PlayerSystem(), source);
        return value;
    }
    /// <summary>
    /// Writes the single enum member as field 1. The switch maps each named RepairType to a fixed
    /// wire number of 0, 1 or 2, so the number on the wire comes from this mapping and not from the
    /// enum's underlying value.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.RepairMessage value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(VelmeNix.Client.Message.RepairMessage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.RepairMessage), value.GetType());
        VelmeNix.Client.Message.RepairType type = value.type;
        // TIME is treated as the default and is not written. A reader then leaves type at
        // whatever the new instance holds.
        if (type != VelmeNix.Client.Message.RepairType.TIME) {
            // The header goes out before the switch picks the number. For example, MONEY is sent
            // as 0x08 0x02 and RESERVED as 0x08 0x01.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            switch (type) {
                case VelmeNix.Client.Message.RepairType.TIME:
                    ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                case VelmeNix.Client.Message.RepairType.RESERVED:
                    ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                case VelmeNix.Client.Message.RepairType.MONEY:
                    ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                // Any RepairType outside the three named members, such as one cast from an
                // arbitrary int, goes to ThrowEnumException.
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(dest, type);
                    break;
            }
        }
    }

    private static VelmeNix.Client.Message.RepairMessage Read(VelmeNix.Client.Message.RepairMessage value, ProtoBuf.ProtoReader source) {
        // The local starts at the enum's default. It reaches value.type only inside the field 1
        // branch, so without field 1 the member is never assigned here.
        VelmeNix.Client.Message.RepairType type = default(VelmeNix.Client.Message.RepairType);
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (value == null)
                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.RepairMessage(), source);
                source.SkipField();
            }
            else {
                if (value == null)
                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.RepairMessage(), source);
                // The wire number is mapped back to RepairType through the same three pairs the
                // writer uses. A number such as 3 or -1 has no match and goes to
                // ThrowEnumException.
                int raw = source.ReadInt32();
                switch (raw) {
                    case 0:
                        type = VelmeNix.Client.Message.RepairType.TIME;
                        break;
                    case 1:
                        type = VelmeNix.Client.Message.RepairType.RESERVED;
                        break;
                    case 2:
                        type = VelmeNix.Client.Message.RepairType.MONEY;
                        break;
                    default:
                        source.ThrowEnumException(typeof(VelmeNix.Client.Message.RepairType), raw);
                        break;
                }
                // A repeated field 1 overwrites the earlier one, so the last entry read decides
                // the type.
                value.type = type;
            }
        }
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.RepairMessage(), source);
        return value;
    }
    /// <summary>
    /// Writes days as field 1 only when it is not zero. For example, 30 days is encoded as 0x08
    /// 0x1E, while 0 days writes nothing and produces an empty message.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.SubscriptionRequestMessage value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(VelmeNix.Client.Message.SubscriptionRequestMessage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.SubscriptionRequestMessage), value.GetType());
        int days = value.days;
        if (days != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(days, dest);
        }
    }

    /// <summary>
    /// Reads days from field 1 and skips every other number. An empty message yields a new instance
    /// whose days is whatever its initial value is.
    /// </summary>
    private static VelmeNix.Client.Message.SubscriptionRequestMessage Read(VelmeNix.Client.Message.SubscriptionRequestMessage value, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (value == null)
                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SubscriptionRequestMessage(), source);
                source.SkipField();
            }
            else {
                if (value == null)
                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SubscriptionRequestMessage(), source);
                // No guard here, so a present field overwrites days even with 0 or a negative
                // number.
                int number = source.ReadInt32();
                value.days = number;
            }
        }
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SubscriptionRequestMessage(), source);
        return value;
    }
    /// <summary>
    /// Writes up to ten fields in number order: two strings in fields 1 and 2, then eight int32
    /// varints in fields 3 to 10. Each is written only when it is non-null or non-zero. Like the
    /// other writers it rejects any runtime subtype before output starts.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.SuggestionMessage value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(VelmeNix.Client.Message.SuggestionMessage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.SuggestionMessage), value.GetType());
        string type = value.type;
        if (type != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(type, dest);
        }
        string name = value.name;
        if (name != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(name, dest);
        }
        // Each cost and level below follows the same rule. A zero is omitted and a negative value
        // takes ten varint bytes.
        int hcCost = value.hcCost;
        if (hcCost != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(hcCost, dest);
        }
        int scCost = value.scCost;
        if (scCost != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(scCost, dest);
        }
        int rpCost = value.rpCost;
        if (rpCost != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(rpCost, dest);
        }
        int count = value.count;
        if (count != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(count, dest);
        }
        int level = value.level;
        if (level != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(level, dest);
        }
        int displayLevel = value.displayLevel;
        if (displayLevel != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(displayLevel, dest);
        }
        // The header is 9<<3 = 0x48, so a level of 4 becomes 0x48 0x04. Field 10 below uses header
        // 0x50.
        int currentMatchmakingLevel = value.currentMatchmakingLevel;
        if (currentMatchmakingLevel != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(currentMatchmakingLevel, dest);
        }
        int nextMatchmakingLevel = value.nextMatchmakingLevel;
        if (nextMatchmakingLevel != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(nextMatchmakingLevel, dest);
        }
    }

    /// <summary>
    /// Reads the ten SuggestionMessage fields in whatever order they arrive. The nested tests check
    /// numbers 1 to 10 and hand anything else to SkipField. Each branch creates the instance on
    /// demand before assigning.
    /// </summary>
    private static VelmeNix.Client.Message.SuggestionMessage Read(VelmeNix.Client.Message.SuggestionMessage value, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (field != 2) {
                    if (field != 3) {
                        if (field != 4) {
                            if (field != 5) {
                                if (field != 6) {
                                    if (field != 7) {
                                        if (field != 8) {
                                            if (field != 9) {
                                                if (field != 10) {
                                                    // Only numbers above 10 or otherwise unknown reach
                                                    // this branch, and their payload is discarded.
                                                    if (value == null)
                                                        ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SuggestionMessage(), source);
                                                    source.SkipField();
                                                }
                                                else {
                                                    if (value == null)
                                                        ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SuggestionMessage(), source);
                                                    int number = source.ReadInt32();
                                                    value.nextMatchmakingLevel = number;
                                                }
                                            }
                                            else {
                                                if (value == null)
                                                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SuggestionMessage(), source);
                                                int number = source.ReadInt32();
                                                value.currentMatchmakingLevel = number;
                                            }
                                        }
                                        else {
                                            if (value == null)
                                                ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SuggestionMessage(), source);
                                            int number = source.ReadInt32();
                                            value.displayLevel = number;
                                        }
                                    }
                                    else {
                                        if (value == null)
                                            ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SuggestionMessage(), source);
                                        int number = source.ReadInt32();
                                        value.level = number;
                                    }
                                }
                                else {
                                    if (value == null)
                                        ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SuggestionMessage(), source);
                                    int number = source.ReadInt32();
                                    value.count = number;
                                }
                            }
                            else {
                                if (value == null)
                                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SuggestionMessage(), source);
                                int number = source.ReadInt32();
                                value.rpCost = number;
                            }
                        }
                        else {
                            if (value == null)
                                ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SuggestionMessage(), source);
                            int number = source.ReadInt32();
                            value.scCost = number;
                        }
                    }
                    else {
                        if (value == null)
                            ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SuggestionMessage(), source);
                        int number = source.ReadInt32();
                        value.hcCost = number;
                    }
                }
                else {
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SuggestionMessage(), source);
                    // A null from ReadString leaves name unchanged, the same rule as for type in
                    // field 1.
                    string text = source.ReadString();
                    if (text != null)
                        value.name = text;
                }
            }
            else {
                if (value == null)
                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SuggestionMessage(), source);
                string text = source.ReadString();
                if (text != null)
                    value.type = text;
            }
        }
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.SuggestionMessage(), source);
        return value;
    }
    /// <summary>
    /// Writes a TypeMessage that may really be one of two subclasses. Any subclass part goes out
    /// first, as a nested length-delimited field: 100 for MechTypeMessage and 101 for
    /// TypeWithMechLevelMessage. The base fields 1 to 4 then follow at the outer level. The nested
    /// block numbers its fields in its own scope, so its field 1 does not clash with hardPrice.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.TypeMessage value, ProtoBuf.ProtoWriter dest) {
        // MechTypeMessage is tested first. The is tests also match classes derived from these two,
        // but each of their own Write methods rejects a runtime type that is not exactly theirs.
        if (value is VelmeNix.Client.Message.MechTypeMessage) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(100, ProtoBuf.WireType.String, dest);
            VelmeNix.Client.Message.MechTypeMessage vKey = (VelmeNix.Client.Message.MechTypeMessage)value;
            // StartSubItem and EndSubItem bracket the nested write so that the block is
            // length-prefixed. The token from each start must go to the matching end.
            ProtoBuf.SubItemToken keyToken = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(vKey, dest);
            ProtoBuf.ProtoWriter.EndSubItem(keyToken, dest);
        }
        else if (value is VelmeNix.Client.Message.TypeWithMechLevelMessage) {
            // For a TypeWithMechLevelMessage with minMechLevel 5 and hardPrice 20, the output is
            // the header 0xAA 0x06 (810 = 101<<3|2), a length of 2 and the bytes 0x08 0x05,
            // followed at the outer level by 0x08 0x14.
            ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.String, dest);
            VelmeNix.Client.Message.TypeWithMechLevelMessage vKey = (VelmeNix.Client.Message.TypeWithMechLevelMessage)value;
            ProtoBuf.SubItemToken keyToken = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
            Write(vKey, dest);
            ProtoBuf.ProtoWriter.EndSubItem(keyToken, dest);
        }
        else if (value.GetType() != typeof(VelmeNix.Client.Message.TypeMessage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.TypeMessage), value.GetType());
        int hardPrice = value.hardPrice;
        if (hardPrice != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(hardPrice, dest);
        }
        int softPrice = value.softPrice;
        if (softPrice != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(softPrice, dest);
        }
        int minPlayerLevel = value.minPlayerLevel;
        if (minPlayerLevel != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(minPlayerLevel, dest);
        }
        int displayLevel = value.displayLevel;
        if (displayLevel != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(displayLevel, dest);
        }
    }

    /// <summary>
    /// Returns either a TypeMessage or one of its two subclasses, depending on whether field 100 or
    /// 101 appears. The writer puts the subclass block first, so a reader usually meets it while
    /// value is still null. The nested Read then creates the derived instance, and the base fields
    /// that follow land on it.
    /// </summary>
    private static VelmeNix.Client.Message.TypeMessage Read(VelmeNix.Client.Message.TypeMessage value, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (field != 2) {
                    if (field != 3) {
                        if (field != 4) {
                            // One token variable serves both subclass branches. Each branch uses
                            // it only between its own StartSubItem and EndSubItem.
                            ProtoBuf.SubItemToken vToken;
                            if (field != 100) {
                                if (field != 101) {
                                    if (value == null)
                                        ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.TypeMessage(), source);
                                    source.SkipField();
                                }
                                else {
                                    // If base fields arrived first, value already holds a plain
                                    // TypeMessage or the other subclass. A fresh
                                    // TypeWithMechLevelMessage is noted with the reader, and Merge
                                    // moves the data read so far onto it; the result replaces
                                    // value.
                                    if (value != null && !(value is VelmeNix.Client.Message.TypeWithMechLevelMessage)) {
                                        VelmeNix.Client.Message.TypeWithMechLevelMessage subType = new VelmeNix.Client.Message.TypeWithMechLevelMessage();
                                        ProtoBuf.ProtoReader.NoteObject(subType, source);
                                        value = (VelmeNix.Client.Message.TypeMessage)ProtoBuf.ProtoReader.Merge(source, value, subType);
                                    }
                                    // When value is still null the cast gives null, and the nested
                                    // Read creates the TypeWithMechLevelMessage itself.
                                    VelmeNix.Client.Message.TypeWithMechLevelMessage vSubValue = (VelmeNix.Client.Message.TypeWithMechLevelMessage)value;
                                    // StartSubItem limits reading to the length-delimited block,
                                    // so the nested loop's ReadFieldHeader returns 0 at the
                                    // block's end. EndSubItem then resumes the outer message.
                                    vToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                    VelmeNix.Client.Message.TypeWithMechLevelMessage vValue = Read(vSubValue, source);
                                    ProtoBuf.ProtoReader.EndSubItem(vToken, source);
                                    // The derived instance replaces value, so any base fields 1 to
                                    // 4 read afterwards are set on it and it is what the method
                                    // returns.
                                    value = vValue;
                                }
                            }
                            else {
                                // Same conversion for field 100: a non-null value that is not
                                // already a MechTypeMessage is merged onto a new MechTypeMessage
                                // before the nested block is read into it.
                                if (value != null && !(value is VelmeNix.Client.Message.MechTypeMessage)) {
                                    VelmeNix.Client.Message.MechTypeMessage subType = new VelmeNix.Client.Message.MechTypeMessage();
                                    ProtoBuf.ProtoReader.NoteObject(subType, source);
                                    value = (VelmeNix.Client.Message.TypeMessage)ProtoBuf.ProtoReader.Merge(source, value, subType);
                                }
                                VelmeNix.Client.Message.MechTypeMessage vSubValue = (VelmeNix.Client.Message.MechTypeMessage)value;
                                vToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                VelmeNix.Client.Message.MechTypeMessage vValue = Read(vSubValue, source);
                                ProtoBuf.ProtoReader.EndSubItem(vToken, source);
                                value = vValue;
                            }
                        }
                        else {
                            // A base field that arrives while value is null creates a plain
                            // TypeMessage. A later field 100 or 101 converts it through the Merge
                            // step above.
                            if (value == null)
                                ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.TypeMessage(), source);
                            int number = source.ReadInt32();
                            value.displayLevel = number;
                        }
                    }
                    else {
                        if (value == null)
                            ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.TypeMessage(), source);
                        int number = source.ReadInt32();
                        value.minPlayerLevel = number;
                    }
                }
                else {
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.TypeMessage(), source);
                    int number = source.ReadInt32();
                    value.softPrice = number;
                }
            }
            else {
                if (value == null)
                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.TypeMessage(), source);
                int number = source.ReadInt32();
                value.hardPrice = number;
            }
        }
        // With no fields at all, the result is a plain TypeMessage, never a subclass.
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.TypeMessage(), source);
        return value;
    }
    /// <summary>
    /// Writes the MechTypeMessage part: one int32, two doubles and a repeated nested list. The
    /// TypeMessage writer calls it inside field 100, so these numbers 1 to 4 live in the nested
    /// block's own scope.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.MechTypeMessage value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(VelmeNix.Client.Message.MechTypeMessage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.MechTypeMessage), value.GetType());
        int maxHealthPoints = value.maxHealthPoints;
        if (maxHealthPoints != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(maxHealthPoints, dest);
        }
        double softMultiplier = value.softMultiplier;
        // The != 0d test skips both 0.0 and -0.0, since they compare equal, while NaN is written.
        // Fixed64 stores the double in eight bytes.
        if (softMultiplier != 0d) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Fixed64, dest);
            ProtoBuf.ProtoWriter.WriteDouble(softMultiplier, dest);
        }
        double expMultiplier = value.expMultiplier;
        if (expMultiplier != 0d) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed64, dest);
            ProtoBuf.ProtoWriter.WriteDouble(expMultiplier, dest);
        }
        // Each element becomes its own field 4 entry, not a packed block. A null list and an empty
        // list both write nothing, so a reader cannot tell them apart.
        System.Collections.Generic.List<VelmeNix.Client.Message.SlotsKeyValuePair> defaultEquipments = value.defaultEquipments;
        if (defaultEquipments != null) {
            foreach (VelmeNix.Client.Message.SlotsKeyValuePair vKey in defaultEquipments) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                // Each element is bracketed by its own sub-item token and passed to the
                // SlotsKeyValuePair writer.
                ProtoBuf.SubItemToken keyToken = ProtoBuf.ProtoWriter.StartSubItem(vKey, dest);
                Write(vKey, dest);
                ProtoBuf.ProtoWriter.EndSubItem(keyToken, dest);
            }
        }
    }

    /// <summary>
    /// Reads the MechTypeMessage fields, whether it is called on its own or from inside field 100
    /// of a TypeMessage. Repeated field 4 entries are appended to defaultEquipments rather than
    /// replacing it.
    /// </summary>
    private static VelmeNix.Client.Message.MechTypeMessage Read(VelmeNix.Client.Message.MechTypeMessage value, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (field != 2) {
                    if (field != 3) {
                        if (field != 4) {
                            if (value == null)
                                ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.MechTypeMessage(), source);
                            source.SkipField();
                        }
                        else {
                            if (value == null)
                                ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.MechTypeMessage(), source);
                            // An existing list on the instance is reused and appended to, so
                            // entries already present stay in front of the new ones.
                            System.Collections.Generic.List<VelmeNix.Client.Message.SlotsKeyValuePair> list = value.defaultEquipments;
                            System.Collections.Generic.List<VelmeNix.Client.Message.SlotsKeyValuePair> oldList = list;
                            if (list == null)
                                list = new System.Collections.Generic.List<VelmeNix.Client.Message.SlotsKeyValuePair>();
                            // FieldNumber is the number of the header just read, 4 here. The loop
                            // keeps reading elements while the next header is also 4.
                            int listField = source.FieldNumber;
                            do {
                                ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each element is read from its own length-delimited block with a
                                // null target.
                                VelmeNix.Client.Message.SlotsKeyValuePair item = Read((VelmeNix.Client.Message.SlotsKeyValuePair)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(itemToken, source);
                                list.Add(item);
                            } while (source.TryReadFieldHeader(listField));
                            // The list is stored on the instance only if it was newly created
                            // here. A reused list was changed in place and needs no assignment. If
                            // the entries arrive as 4, 4, 1, 4, the first pass stores a new list
                            // of two, and the later field 4 pass appends to it, giving three.
                            oldList = ReferenceEquals(oldList, list) ? null : list;
                            if (oldList != null)
                                value.defaultEquipments = oldList;
                        }
                    }
                    else {
                        if (value == null)
                            ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.MechTypeMessage(), source);
                        // Doubles are read from the eight-byte field and assigned without a guard,
                        // so a present 0.0 overwrites.
                        double localValue = source.ReadDouble();
                        value.expMultiplier = localValue;
                    }
                }
                else {
                    if (value == null)
                        ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.MechTypeMessage(), source);
                    double multiplier = source.ReadDouble();
                    value.softMultiplier = multiplier;
                }
            }
            else {
                if (value == null)
                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.MechTypeMessage(), source);
                int number = source.ReadInt32();
                value.maxHealthPoints = number;
            }
        }
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.MechTypeMessage(), source);
        return value;
    }
    /// <summary>
    /// Writes the TypeWithMechLevelMessage part, a single minMechLevel as field 1 within the field
    /// 101 block. A zero is left out, so the nested block can have a length of 0.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.TypeWithMechLevelMessage value, ProtoBuf.ProtoWriter dest) {
        if (value.GetType() != typeof(VelmeNix.Client.Message.TypeWithMechLevelMessage))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.TypeWithMechLevelMessage), value.GetType());
        int minMechLevel = value.minMechLevel;
        if (minMechLevel != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(minMechLevel, dest);
        }
    }

    /// <summary>
    /// Reads minMechLevel from field 1 of the nested block and skips other numbers. On return the
    /// TypeMessage reader takes this instance as its value and adds the base fields to it.
    /// </summary>
    private static VelmeNix.Client.Message.TypeWithMechLevelMessage Read(VelmeNix.Client.Message.TypeWithMechLevelMessage value, ProtoBuf.ProtoReader source) {
        int field;
        while ((field = source.ReadFieldHeader()) > 0) {
            if (field != 1) {
                if (value == null)
                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.TypeWithMechLevelMessage(), source);
                source.SkipField();
            }
            else {
                if (value == null)
                    ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.TypeWithMechLevelMessage(), source);
                int number = source.ReadInt32();
                value.minMechLevel = number;
            }
        }
        if (value == null)
            ProtoBuf.ProtoReader.NoteObject(value = new VelmeNix.Client.Message.TypeWithMechLevelMessage(), source);
        return value;
    }
}

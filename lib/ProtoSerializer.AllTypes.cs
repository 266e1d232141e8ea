public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes each string as its own length-delimited field 1, so a list of three strings becomes
    /// three repeated entries and not one packed block. An empty list writes no bytes at all.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.Collection<string> list, ProtoBuf.ProtoWriter writer) {
        // Only the exact collection type is accepted, and an instance of a derived class goes to
        // ThrowUnexpectedSubtype. The list must not be null, since GetType is called on it here
        // before anything is written.
        if (list.GetType() != typeof(VelmeNix.Client.Message.Collection<string>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Collection<string>), list.GetType());
        }
        foreach (string item in list) {
            // Field 1 with wire type String gives the header byte (1 << 3) | 2 = 0x0A, which is
            // written before every item.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(item, writer);
        }
    }
    /// <summary>
    /// Fills the list the caller passes in, or builds a new one when it is null. Strings from field
    /// 1 are appended in wire order, so existing items stay at the front, and every other field is
    /// skipped.
    /// </summary>
    private static VelmeNix.Client.Message.Collection<string> Read(VelmeNix.Client.Message.Collection<string> list, ProtoBuf.ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 once the current message or sub-item has no more data, and
        // that ends the loop.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The list is created on the first field and passed to NoteObject straight away, so
            // the reader registers the same instance the caller finally receives.
            if (list == null) {
                list = new VelmeNix.Client.Message.Collection<string>();
                ProtoBuf.ProtoReader.NoteObject(list, reader);
            }
            if (field == 1) {
                int fieldNumber = reader.FieldNumber;
                // A run of entries with the same field number is consumed here. TryReadFieldHeader
                // moves on only when the next header repeats fieldNumber; any other header is left
                // for the outer loop to read.
                do {
                    list.Add(reader.ReadString());
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                // Field numbers other than 1 are skipped instead of rejected, so input carrying
                // extra fields still reads.
                reader.SkipField();
            }
        }
        // With no fields at all, which is how an empty list looks on the wire, an empty list is
        // still created and noted, so the result is never null.
        if (list == null) {
            list = new VelmeNix.Client.Message.Collection<string>();
            ProtoBuf.ProtoReader.NoteObject(list, reader);
        }
        return list;
    }
    /// <summary>
    /// Writes level as a varint in field 1 only when it is non-zero. For level 5 the bytes are 0x08
    /// 0x05. A negative level is sign-extended and takes the full ten-byte varint form. A zero
    /// level is left off the wire entirely.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.AddLevelResponse message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(VelmeNix.Client.Message.AddLevelResponse)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.AddLevelResponse), message.GetType());
        }
        int level = message.level;
        // Because zero is omitted, a reader sees no field and keeps whatever level its instance
        // already holds.
        if (level != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        }
    }
    /// <summary>
    /// Each field 1 found overwrites level, so when the field repeats, the last value wins. A
    /// missing field leaves level as the new or passed-in instance already had it.
    /// </summary>
    private static VelmeNix.Client.Message.AddLevelResponse Read(VelmeNix.Client.Message.AddLevelResponse message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            // A caller-supplied message is filled in place. Only when none is given is a new one
            // built and registered with NoteObject before any field is stored.
            if (message == null) {
                message = new VelmeNix.Client.Message.AddLevelResponse();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            if (field == 1) {
                message.level = reader.ReadInt32();
            } else {
                reader.SkipField();
            }
        }
        // Empty input still yields a fresh, noted instance, so callers never get null back.
        if (message == null) {
            message = new VelmeNix.Client.Message.AddLevelResponse();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Same shape as the level writer: currentCount goes to field 1 as a varint and is omitted when
    /// zero. A count of 7 gives 0x08 0x07.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.AddSlotResponse message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(VelmeNix.Client.Message.AddSlotResponse)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.AddSlotResponse), message.GetType());
        }
        int currentCount = message.currentCount;
        if (currentCount != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(currentCount, writer);
        }
    }
    /// <summary>
    /// Reads currentCount from field 1, with the last occurrence winning, and skips all other
    /// fields. Empty input returns a new instance.
    /// </summary>
    private static VelmeNix.Client.Message.AddSlotResponse Read(VelmeNix.Client.Message.AddSlotResponse message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new VelmeNix.Client.Message.AddSlotResponse();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            if (field == 1) {
                message.currentCount = reader.ReadInt32();
            } else {
                reader.SkipField();
            }
        }
        if (message == null) {
            message = new VelmeNix.Client.Message.AddSlotResponse();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes the three collections to fields 1, 2 and 3 in that order, with each item as its own
    /// length-prefixed sub-message. A null collection and an empty one both produce no bytes, so a
    /// reader cannot tell them apart.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.AllTypesMessage message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(VelmeNix.Client.Message.AllTypesMessage)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.AllTypesMessage), message.GetType());
        }
        // One token variable serves all three loops, because each StartSubItem is closed by its
        // matching EndSubItem before the next item starts.
        ProtoBuf.SubItemToken token;
        VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechFullTypeMessage> mechTypes = message.mechTypes;
        if (mechTypes != null) {
            foreach (VelmeNix.Client.Message.MechFullTypeMessage item in mechTypes) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                // StartSubItem opens the length-prefixed frame and EndSubItem closes it after the
                // item's bytes. The two must stay paired and in this order, or the enclosing
                // message is malformed.
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // The cast to AbstractMessage makes overload resolution pick the Write overload
                // declared for that base type, and the item's body is written through it.
                Write((VelmeNix.Client.Message.AbstractMessage)item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EquipmentFullTypeMessage> equipmentTypes = message.equipmentTypes;
        if (equipmentTypes != null) {
            foreach (VelmeNix.Client.Message.EquipmentFullTypeMessage item in equipmentTypes) {
                // Equipment items use field 2, so each one starts with header byte (2 << 3) | 2 =
                // 0x12.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write((VelmeNix.Client.Message.AbstractMessage)item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.SystemFullTypeMessage> systemTypes = message.systemTypes;
        if (systemTypes != null) {
            foreach (VelmeNix.Client.Message.SystemFullTypeMessage item in systemTypes) {
                // System items use field 3, header byte (3 << 3) | 2 = 0x1A.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write((VelmeNix.Client.Message.AbstractMessage)item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
    /// <summary>
    /// Handles the three fields one by one. A collection already on the message gets new items
    /// appended in place. A missing collection is created and attached only after its run of items
    /// has been read.
    /// </summary>
    private static VelmeNix.Client.Message.AllTypesMessage Read(VelmeNix.Client.Message.AllTypesMessage message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new VelmeNix.Client.Message.AllTypesMessage();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            int fieldNumber;
            ProtoBuf.SubItemToken token;
            switch (field) {
                case 1: {
                    // Runs of one field can reappear after other fields. The entries 1, 1, 2, 1
                    // pass through this case twice, and the second pass appends to the collection
                    // the first pass attached, giving three mech items and one equipment item.
                    VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechFullTypeMessage> mechTypes = message.mechTypes;
                    bool created = mechTypes == null;
                    if (created) {
                        mechTypes = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechFullTypeMessage>();
                    }
                    // The field number of the current run is kept so that TryReadFieldHeader can
                    // tell whether the next entry continues it.
                    fieldNumber = reader.FieldNumber;
                    do {
                        // StartSubItem limits the nested Read to the item's length prefix, and
                        // EndSubItem moves the reader past the item, so the outer loop resumes at
                        // the next header.
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null to the AbstractMessage overload asks for a new instance.
                        // The cast throws InvalidCastException if the object returned is not a
                        // MechFullTypeMessage.
                        VelmeNix.Client.Message.MechFullTypeMessage item = (VelmeNix.Client.Message.MechFullTypeMessage)Read((VelmeNix.Client.Message.AbstractMessage)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        mechTypes.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    // Only a newly created collection needs attaching, since an existing one
                    // received its items in place. If reading an item throws, the new collection
                    // is never attached to the message.
                    if (created) {
                        message.mechTypes = mechTypes;
                    }
                    break;
                }
                case 2: {
                    VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EquipmentFullTypeMessage> equipmentTypes = message.equipmentTypes;
                    bool created = equipmentTypes == null;
                    if (created) {
                        equipmentTypes = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EquipmentFullTypeMessage>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // As with field 1, the cast requires the base-type read to return an
                        // EquipmentFullTypeMessage.
                        VelmeNix.Client.Message.EquipmentFullTypeMessage item = (VelmeNix.Client.Message.EquipmentFullTypeMessage)Read((VelmeNix.Client.Message.AbstractMessage)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        equipmentTypes.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    if (created) {
                        message.equipmentTypes = equipmentTypes;
                    }
                    break;
                }
                case 3: {
                    VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.SystemFullTypeMessage> systemTypes = message.systemTypes;
                    bool created = systemTypes == null;
                    if (created) {
                        systemTypes = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.SystemFullTypeMessage>();
                    }
                    fieldNumber = reader.FieldNumber;
                    do {
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // As with field 1, the cast requires the base-type read to return a
                        // SystemFullTypeMessage.
                        VelmeNix.Client.Message.SystemFullTypeMessage item = (VelmeNix.Client.Message.SystemFullTypeMessage)Read((VelmeNix.Client.Message.AbstractMessage)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        systemTypes.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    if (created) {
                        message.systemTypes = systemTypes;
                    }
                    break;
                }
                // Field numbers outside 1 to 3 are skipped.
                default:
                    reader.SkipField();
                    break;
            }
        }
        // Empty input yields a new, noted message whose three collections are left as its
        // constructor sets them.
        if (message == null) {
            message = new VelmeNix.Client.Message.AllTypesMessage();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes a bare mech list. Its items always use field 1, unlike the field numbers used inside
    /// AllTypesMessage, and each item is length-prefixed and written through the base-type
    /// overload.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechFullTypeMessage> list, ProtoBuf.ProtoWriter writer) {
        if (list.GetType() != typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechFullTypeMessage>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechFullTypeMessage>), list.GetType());
        }
        foreach (VelmeNix.Client.Message.MechFullTypeMessage item in list) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((VelmeNix.Client.Message.AbstractMessage)item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads a bare mech list: each field-1 run is appended in wire order, other fields are
    /// skipped, and empty input gives an empty, noted list.
    /// </summary>
    private static VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechFullTypeMessage> Read(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechFullTypeMessage> list, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (list == null) {
                list = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechFullTypeMessage>();
                ProtoBuf.ProtoReader.NoteObject(list, reader);
            }
            if (field == 1) {
                int fieldNumber = reader.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each item is read through the base-type overload. The cast throws if the
                    // object returned is not a MechFullTypeMessage.
                    VelmeNix.Client.Message.MechFullTypeMessage item = (VelmeNix.Client.Message.MechFullTypeMessage)Read((VelmeNix.Client.Message.AbstractMessage)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                reader.SkipField();
            }
        }
        if (list == null) {
            list = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.MechFullTypeMessage>();
            ProtoBuf.ProtoReader.NoteObject(list, reader);
        }
        return list;
    }
    /// <summary>
    /// Writes a bare equipment list: every item goes to field 1 inside its own
    /// StartSubItem/EndSubItem frame.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EquipmentFullTypeMessage> list, ProtoBuf.ProtoWriter writer) {
        if (list.GetType() != typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EquipmentFullTypeMessage>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EquipmentFullTypeMessage>), list.GetType());
        }
        foreach (VelmeNix.Client.Message.EquipmentFullTypeMessage item in list) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((VelmeNix.Client.Message.AbstractMessage)item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads a bare equipment list the same way as the mech list, appending into a passed-in list
    /// when one is given.
    /// </summary>
    private static VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EquipmentFullTypeMessage> Read(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EquipmentFullTypeMessage> list, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (list == null) {
                list = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EquipmentFullTypeMessage>();
                ProtoBuf.ProtoReader.NoteObject(list, reader);
            }
            if (field == 1) {
                int fieldNumber = reader.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    VelmeNix.Client.Message.EquipmentFullTypeMessage item = (VelmeNix.Client.Message.EquipmentFullTypeMessage)Read((VelmeNix.Client.Message.AbstractMessage)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                reader.SkipField();
            }
        }
        if (list == null) {
            list = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EquipmentFullTypeMessage>();
            ProtoBuf.ProtoReader.NoteObject(list, reader);
        }
        return list;
    }
    /// <summary>
    /// Writes a bare system list: every item goes to field 1 as a length-prefixed sub-message.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.SystemFullTypeMessage> list, ProtoBuf.ProtoWriter writer) {
        if (list.GetType() != typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.SystemFullTypeMessage>)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.SystemFullTypeMessage>), list.GetType());
        }
        foreach (VelmeNix.Client.Message.SystemFullTypeMessage item in list) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
            Write((VelmeNix.Client.Message.AbstractMessage)item, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    /// <summary>
    /// Reads a bare system list. As with the other list readers, a null argument produces a new
    /// list that is noted before any item is added.
    /// </summary>
    private static VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.SystemFullTypeMessage> Read(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.SystemFullTypeMessage> list, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (list == null) {
                list = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.SystemFullTypeMessage>();
                ProtoBuf.ProtoReader.NoteObject(list, reader);
            }
            if (field == 1) {
                int fieldNumber = reader.FieldNumber;
                do {
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    VelmeNix.Client.Message.SystemFullTypeMessage item = (VelmeNix.Client.Message.SystemFullTypeMessage)Read((VelmeNix.Client.Message.AbstractMessage)null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list.Add(item);
                } while (reader.TryReadFieldHeader(fieldNumber));
            } else {
                reader.SkipField();
            }
        }
        if (list == null) {
            list = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.SystemFullTypeMessage>();
            ProtoBuf.ProtoReader.NoteObject(list, reader);
        }
        return list;
    }
    /// <summary>
    /// Writes source to field 1 only when it is non-null. An empty string is still written, as 0x0A
    /// followed by length 0x00, so null and an empty string differ on the wire.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.AnalyticBundle message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(VelmeNix.Client.Message.AnalyticBundle)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.AnalyticBundle), message.GetType());
        }
        string source = message.source;
        if (source != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(source, writer);
        }
    }
    /// <summary>
    /// Reads source from field 1, with the last occurrence winning. A field that never appears
    /// leaves source unchanged.
    /// </summary>
    private static VelmeNix.Client.Message.AnalyticBundle Read(VelmeNix.Client.Message.AnalyticBundle message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new VelmeNix.Client.Message.AnalyticBundle();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            if (field == 1) {
                string source = reader.ReadString();
                // The null check keeps any existing source value when ReadString yields null.
                if (source != null) {
                    message.source = source;
                }
            } else {
                reader.SkipField();
            }
        }
        if (message == null) {
            message = new VelmeNix.Client.Message.AnalyticBundle();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    /// <summary>
    /// Writes three optional strings, pushId, locale and store, to fields 1, 2 and 3 in that order,
    /// with headers 0x0A, 0x12 and 0x1A. Each is skipped only when null.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.AttachPushMessage message, ProtoBuf.ProtoWriter writer) {
        if (message.GetType() != typeof(VelmeNix.Client.Message.AttachPushMessage)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.AttachPushMessage), message.GetType());
        }
        string pushId = message.pushId;
        if (pushId != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(pushId, writer);
        }
        string locale = message.locale;
        if (locale != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(locale, writer);
        }
        string store = message.store;
        if (store != null) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(store, writer);
        }
    }
    /// <summary>
    /// Accepts the three fields in any order through the switch. A repeated field overwrites the
    /// earlier value, and unknown fields are skipped.
    /// </summary>
    private static VelmeNix.Client.Message.AttachPushMessage Read(VelmeNix.Client.Message.AttachPushMessage message, ProtoBuf.ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (message == null) {
                message = new VelmeNix.Client.Message.AttachPushMessage();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            // One temporary serves all three cases. Each case checks it for null before assigning,
            // so a null read never clears a value set earlier.
            string value;
            switch (field) {
                case 1:
                    value = reader.ReadString();
                    if (value != null) {
                        message.pushId = value;
                    }
                    break;
                case 2:
                    value = reader.ReadString();
                    if (value != null) {
                        message.locale = value;
                    }
                    break;
                case 3:
                    value = reader.ReadString();
                    if (value != null) {
                        message.store = value;
                    }
                    break;
                default:
                    reader.SkipField();
                    break;
            }
        }
        // With no fields present a new instance is returned, and its three strings keep their
        // constructor values.
        if (message == null) {
            message = new VelmeNix.Client.Message.AttachPushMessage();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
}

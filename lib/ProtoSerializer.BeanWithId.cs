/*
 * Reads and writes protobuf messages for a family of message classes by hand, as static Read and
 * Write overloads inside a TypeModel. Each Read loops over field headers and creates its object
 * only when the first field arrives or when the message ends. It never returns null, so callers
 * can pass null and use the result. The BeanWithId reader routes fields 100 to 112 into subtype
 * readers, swapping its object for a subtype when needed, and the BattleLog reader hands each
 * event to a BattleEvent reader. Each Write accepts only its exact class and omits null strings
 * and zero integers, so those come back holding whatever the target object already held.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using VelmeNix.Client.Message;
using VelmeNix.Client.Message.Battle;
using VelmeNix.Client.Message.Battle.Event;


public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Reads a BeanWithId, or one of its subtypes, from the current message. Fields 100 to 112 each
    /// carry one subtype's own fields as a nested message, so the object returned can be more
    /// derived than the static type. This method never returns null. A passed-in instance
    /// is filled and may be replaced by a subtype instance.
    /// </summary>
    private static global::VelmeNix.Client.Message.BeanWithId Read(global::VelmeNix.Client.Message.BeanWithId instance, ProtoReader source)
    {
        // field holds the number of the header just read. ReadFieldHeader returns zero at the end
        // of the current message or sub-item, which ends the loop.
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            // Every case ends in continue, so only field numbers with no case fall out of the
            // switch to the skip code below it.
            switch (field)
            {
                case 1:
                    {
                        // The object is created lazily, on the first field that needs it.
                        // NoteObject registers the new object with the reader before any of its
                        // fields are set, and every creation point in these readers does the same.
                        if (instance == null)
                        {
                            global::VelmeNix.Client.Message.BeanWithId created = new global::VelmeNix.Client.Message.BeanWithId();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Because of the null check, this field can replace id but never clear it
                        // to null, so reading into an existing instance keeps the old id unless a
                        // value arrives.
                        string value = source.ReadString();
                        if (value != null)
                        {
                            instance.id = value;
                        }
                        continue;
                    }
                case 100:
                    {
                        // If field 1 came first, instance is a plain BeanWithId holding the id.
                        // This branch then builds an AddAndEquipMessage, and ProtoReader.Merge
                        // copies the data already read from the old object into it through the
                        // model, so the id survives the swap. If field 100 comes first, instance
                        // is still null and the branch is skipped; the nested Read creates the
                        // subtype, and a later field 1 sets id on it directly. An object that
                        // already is an AddAndEquipMessage is kept and filled further.
                        if (instance != null && !(instance is global::VelmeNix.Client.Message.AddAndEquipMessage))
                        {
                            ProtoReader reader = source;
                            global::VelmeNix.Client.Message.BeanWithId existing = instance;
                            global::VelmeNix.Client.Message.AddAndEquipMessage subtype = new global::VelmeNix.Client.Message.AddAndEquipMessage();
                            ProtoReader.NoteObject(subtype, source);
                            // From here on, the object the caller passed in is no longer the one
                            // being filled, so callers must use the return value rather than their
                            // own reference.
                            instance = (global::VelmeNix.Client.Message.BeanWithId)ProtoReader.Merge(reader, existing, subtype);
                        }
                        // The check above guarantees that instance is either null or already an
                        // AddAndEquipMessage, so this cast cannot fail. A null value passes
                        // through the cast, and the nested Read then creates the instance.
                        global::VelmeNix.Client.Message.AddAndEquipMessage item = (global::VelmeNix.Client.Message.AddAndEquipMessage)instance;
                        // StartSubItem bounds the reader to the nested message, so the nested
                        // Read's loop stops at the end of that sub-message rather than the outer
                        // one. EndSubItem must get the token from the matching StartSubItem before
                        // the outer loop reads its next header.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // The overload is chosen at compile time from the static type of item, so
                        // this calls the AddAndEquipMessage reader below and not this method
                        // again.
                        global::VelmeNix.Client.Message.AddAndEquipMessage result = Read(item, source);
                        ProtoReader.EndSubItem(token, source);
                        // The nested Read may return a different instance than it was given, so
                        // its result replaces instance.
                        instance = result;
                        continue;
                    }
                case 101:
                    {
                        // This repeats the field 100 steps for BattleLog. If fields 100 and 101
                        // both appear, the later one decides the final type: the
                        // AddAndEquipMessage built for 100 is not a BattleLog, so it is merged
                        // into a new BattleLog here.
                        if (instance != null && !(instance is global::VelmeNix.Client.Message.Battle.BattleLog))
                        {
                            ProtoReader reader = source;
                            global::VelmeNix.Client.Message.BeanWithId existing = instance;
                            global::VelmeNix.Client.Message.Battle.BattleLog subtype = new global::VelmeNix.Client.Message.Battle.BattleLog();
                            ProtoReader.NoteObject(subtype, source);
                            instance = (global::VelmeNix.Client.Message.BeanWithId)ProtoReader.Merge(reader, existing, subtype);
                        }
                        global::VelmeNix.Client.Message.Battle.BattleLog item = (global::VelmeNix.Client.Message.Battle.BattleLog)instance;
                        // Field numbers inside this sub-item belong to BattleLog, so the nested
                        // reader's field 1 means events, not id.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::VelmeNix.Client.Message.Battle.BattleLog result = Read(item, source);
                        ProtoReader.EndSubItem(token, source);
                        instance = result;
                        continue;
                    }
                case 102:
                    {
                        // Fields 102 to 112 repeat the same steps, each with its own subtype and
                        // its own nested Read overload.
                        if (instance != null && !(instance is global::VelmeNix.Client.Message.FullPlayer))
                        {
                            ProtoReader reader = source;
                            global::VelmeNix.Client.Message.BeanWithId existing = instance;
                            global::VelmeNix.Client.Message.FullPlayer subtype = new global::VelmeNix.Client.Message.FullPlayer();
                            ProtoReader.NoteObject(subtype, source);
                            instance = (global::VelmeNix.Client.Message.BeanWithId)ProtoReader.Merge(reader, existing, subtype);
                        }
                        global::VelmeNix.Client.Message.FullPlayer item = (global::VelmeNix.Client.Message.FullPlayer)instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::VelmeNix.Client.Message.FullPlayer result = Read(item, source);
                        ProtoReader.EndSubItem(token, source);
                        instance = result;
                        continue;
                    }
                case 103:
                    {
                        if (instance != null && !(instance is global::VelmeNix.Client.Message.FullTypeMessage))
                        {
                            ProtoReader reader = source;
                            global::VelmeNix.Client.Message.BeanWithId existing = instance;
                            global::VelmeNix.Client.Message.FullTypeMessage subtype = new global::VelmeNix.Client.Message.FullTypeMessage();
                            ProtoReader.NoteObject(subtype, source);
                            // Merge runs before the nested message is read, so values copied from
                            // the old object are in place first, and the FullTypeMessage fields
                            // read next overwrite any they share.
                            instance = (global::VelmeNix.Client.Message.BeanWithId)ProtoReader.Merge(reader, existing, subtype);
                        }
                        global::VelmeNix.Client.Message.FullTypeMessage item = (global::VelmeNix.Client.Message.FullTypeMessage)instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::VelmeNix.Client.Message.FullTypeMessage result = Read(item, source);
                        ProtoReader.EndSubItem(token, source);
                        instance = result;
                        continue;
                    }
                case 104:
                    {
                        if (instance != null && !(instance is global::VelmeNix.Client.Message.IdWithSlotMessage))
                        {
                            ProtoReader reader = source;
                            global::VelmeNix.Client.Message.BeanWithId existing = instance;
                            global::VelmeNix.Client.Message.IdWithSlotMessage subtype = new global::VelmeNix.Client.Message.IdWithSlotMessage();
                            ProtoReader.NoteObject(subtype, source);
                            instance = (global::VelmeNix.Client.Message.BeanWithId)ProtoReader.Merge(reader, existing, subtype);
                        }
                        global::VelmeNix.Client.Message.IdWithSlotMessage item = (global::VelmeNix.Client.Message.IdWithSlotMessage)instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::VelmeNix.Client.Message.IdWithSlotMessage result = Read(item, source);
                        ProtoReader.EndSubItem(token, source);
                        // Keeping the result means any later field, including a later field 1
                        // carrying id, lands on the swapped or newly created object.
                        instance = result;
                        continue;
                    }
                case 105:
                    {
                        if (instance != null && !(instance is global::VelmeNix.Client.Message.InvitePlatoonMessage))
                        {
                            ProtoReader reader = source;
                            global::VelmeNix.Client.Message.BeanWithId existing = instance;
                            global::VelmeNix.Client.Message.InvitePlatoonMessage subtype = new global::VelmeNix.Client.Message.InvitePlatoonMessage();
                            ProtoReader.NoteObject(subtype, source);
                            instance = (global::VelmeNix.Client.Message.BeanWithId)ProtoReader.Merge(reader, existing, subtype);
                        }
                        global::VelmeNix.Client.Message.InvitePlatoonMessage item = (global::VelmeNix.Client.Message.InvitePlatoonMessage)instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::VelmeNix.Client.Message.InvitePlatoonMessage result = Read(item, source);
                        ProtoReader.EndSubItem(token, source);
                        instance = result;
                        continue;
                    }
                case 106:
                    {
                        // If field 106 appears more than once, the type check passes on the
                        // repeats, so each repeat reads more fields into the same PlayerSystem
                        // object instead of a new one.
                        if (instance != null && !(instance is global::VelmeNix.Client.Message.PlayerSystem))
                        {
                            ProtoReader reader = source;
                            global::VelmeNix.Client.Message.BeanWithId existing = instance;
                            global::VelmeNix.Client.Message.PlayerSystem subtype = new global::VelmeNix.Client.Message.PlayerSystem();
                            ProtoReader.NoteObject(subtype, source);
                            instance = (global::VelmeNix.Client.Message.BeanWithId)ProtoReader.Merge(reader, existing, subtype);
                        }
                        global::VelmeNix.Client.Message.PlayerSystem item = (global::VelmeNix.Client.Message.PlayerSystem)instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::VelmeNix.Client.Message.PlayerSystem result = Read(item, source);
                        ProtoReader.EndSubItem(token, source);
                        instance = result;
                        continue;
                    }
                case 107:
                    {
                        if (instance != null && !(instance is global::VelmeNix.Client.Message.RepairMessage))
                        {
                            ProtoReader reader = source;
                            global::VelmeNix.Client.Message.BeanWithId existing = instance;
                            global::VelmeNix.Client.Message.RepairMessage subtype = new global::VelmeNix.Client.Message.RepairMessage();
                            ProtoReader.NoteObject(subtype, source);
                            instance = (global::VelmeNix.Client.Message.BeanWithId)ProtoReader.Merge(reader, existing, subtype);
                        }
                        global::VelmeNix.Client.Message.RepairMessage item = (global::VelmeNix.Client.Message.RepairMessage)instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::VelmeNix.Client.Message.RepairMessage result = Read(item, source);
                        ProtoReader.EndSubItem(token, source);
                        instance = result;
                        continue;
                    }
                case 108:
                    {
                        if (instance != null && !(instance is global::VelmeNix.Client.Message.SubscriptionRequestMessage))
                        {
                            ProtoReader reader = source;
                            global::VelmeNix.Client.Message.BeanWithId existing = instance;
                            global::VelmeNix.Client.Message.SubscriptionRequestMessage subtype = new global::VelmeNix.Client.Message.SubscriptionRequestMessage();
                            ProtoReader.NoteObject(subtype, source);
                            instance = (global::VelmeNix.Client.Message.BeanWithId)ProtoReader.Merge(reader, existing, subtype);
                        }
                        global::VelmeNix.Client.Message.SubscriptionRequestMessage item = (global::VelmeNix.Client.Message.SubscriptionRequestMessage)instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::VelmeNix.Client.Message.SubscriptionRequestMessage result = Read(item, source);
                        ProtoReader.EndSubItem(token, source);
                        instance = result;
                        continue;
                    }
                case 109:
                    {
                        if (instance != null && !(instance is global::VelmeNix.Client.Message.SuggestionMessage))
                        {
                            ProtoReader reader = source;
                            global::VelmeNix.Client.Message.BeanWithId existing = instance;
                            global::VelmeNix.Client.Message.SuggestionMessage subtype = new global::VelmeNix.Client.Message.SuggestionMessage();
                            ProtoReader.NoteObject(subtype, source);
                            instance = (global::VelmeNix.Client.Message.BeanWithId)ProtoReader.Merge(reader, existing, subtype);
                        }
                        global::VelmeNix.Client.Message.SuggestionMessage item = (global::VelmeNix.Client.Message.SuggestionMessage)instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::VelmeNix.Client.Message.SuggestionMessage result = Read(item, source);
                        ProtoReader.EndSubItem(token, source);
                        instance = result;
                        continue;
                    }
                case 110:
                    {
                        if (instance != null && !(instance is global::VelmeNix.Client.Message.TypeMessage))
                        {
                            ProtoReader reader = source;
                            global::VelmeNix.Client.Message.BeanWithId existing = instance;
                            global::VelmeNix.Client.Message.TypeMessage subtype = new global::VelmeNix.Client.Message.TypeMessage();
                            ProtoReader.NoteObject(subtype, source);
                            instance = (global::VelmeNix.Client.Message.BeanWithId)ProtoReader.Merge(reader, existing, subtype);
                        }
                        global::VelmeNix.Client.Message.TypeMessage item = (global::VelmeNix.Client.Message.TypeMessage)instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::VelmeNix.Client.Message.TypeMessage result = Read(item, source);
                        ProtoReader.EndSubItem(token, source);
                        instance = result;
                        continue;
                    }
                case 111:
                    {
                        // The check uses is, so an object whose class is UpgradableBean or derives
                        // from it is filled in place without a swap.
                        if (instance != null && !(instance is global::VelmeNix.Client.Message.UpgradableBean))
                        {
                            ProtoReader reader = source;
                            global::VelmeNix.Client.Message.BeanWithId existing = instance;
                            global::VelmeNix.Client.Message.UpgradableBean subtype = new global::VelmeNix.Client.Message.UpgradableBean();
                            ProtoReader.NoteObject(subtype, source);
                            instance = (global::VelmeNix.Client.Message.BeanWithId)ProtoReader.Merge(reader, existing, subtype);
                        }
                        global::VelmeNix.Client.Message.UpgradableBean item = (global::VelmeNix.Client.Message.UpgradableBean)instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::VelmeNix.Client.Message.UpgradableBean result = Read(item, source);
                        ProtoReader.EndSubItem(token, source);
                        instance = result;
                        continue;
                    }
                case 112:
                    {
                        // Field 112 is the last routed number; a header of 113 or higher reaches
                        // the skip code below like any other field with no case.
                        if (instance != null && !(instance is global::VelmeNix.Client.Message.VerifyPremium))
                        {
                            ProtoReader reader = source;
                            global::VelmeNix.Client.Message.BeanWithId existing = instance;
                            global::VelmeNix.Client.Message.VerifyPremium subtype = new global::VelmeNix.Client.Message.VerifyPremium();
                            ProtoReader.NoteObject(subtype, source);
                            instance = (global::VelmeNix.Client.Message.BeanWithId)ProtoReader.Merge(reader, existing, subtype);
                        }
                        global::VelmeNix.Client.Message.VerifyPremium item = (global::VelmeNix.Client.Message.VerifyPremium)instance;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        global::VelmeNix.Client.Message.VerifyPremium result = Read(item, source);
                        ProtoReader.EndSubItem(token, source);
                        instance = result;
                        continue;
                    }
            }
            // Fields with no case still force the object to exist, so a message that holds only
            // such fields yields an empty BeanWithId rather than null.
            if (instance == null)
            {
                global::VelmeNix.Client.Message.BeanWithId created = new global::VelmeNix.Client.Message.BeanWithId();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // SkipField discards the value according to its wire type, so the loop can move on to
            // the next header without losing its place.
            source.SkipField();
        }
        // This is reached with null only for an empty message, where the loop body never ran; it
        // is what keeps the result non-null.
        if (instance == null)
        {
            global::VelmeNix.Client.Message.BeanWithId created = new global::VelmeNix.Client.Message.BeanWithId();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        // The returned object can differ from the one passed in, in identity and in type.
        return instance;
    }

    /// <summary>
    /// Writes only the fields declared on AddAndEquipMessage itself, mechId as field 1 and
    /// slotNumber as field 2. The inherited id is not written by this method.
    /// </summary>
    private static void Write(global::VelmeNix.Client.Message.AddAndEquipMessage instance, ProtoWriter dest)
    {
        // The exact-type check rejects derived classes: if the runtime class derives from
        // AddAndEquipMessage, ThrowUnexpectedSubtype throws instead of writing only these two
        // fields.
        if (((object)instance).GetType() != typeof(global::VelmeNix.Client.Message.AddAndEquipMessage))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.AddAndEquipMessage), ((object)instance).GetType());
        }
        string mechId = instance.mechId;
        // A null mechId writes nothing, and the reader then leaves the target's mechId as it was.
        if (mechId != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(mechId, dest);
        }
        int slotNumber = instance.slotNumber;
        // Zero is omitted: slotNumber 0 writes no bytes, while 3 writes a field 2 varint header
        // followed by the value 3. Negative numbers are still written, taking ten bytes as
        // standard protobuf int32 varints.
        if (slotNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(slotNumber, dest);
        }
    }

    /// <summary>
    /// Reads the AddAndEquipMessage fields of a nested message; the BeanWithId reader calls it for
    /// field 100 with either null or an existing AddAndEquipMessage. It does not touch id, which
    /// the enclosing message carries in its own field 1.
    /// </summary>
    private static global::VelmeNix.Client.Message.AddAndEquipMessage Read(global::VelmeNix.Client.Message.AddAndEquipMessage instance, ProtoReader source)
    {
        int field;
        // Field numbers restart in every nested message, so field 1 here is mechId even though
        // field 1 of the enclosing BeanWithId message is id.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::VelmeNix.Client.Message.AddAndEquipMessage created = new global::VelmeNix.Client.Message.AddAndEquipMessage();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // As in the outer reader, this field can replace mechId but never clear it
                        // to null.
                        string value = source.ReadString();
                        if (value != null)
                        {
                            instance.mechId = value;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::VelmeNix.Client.Message.AddAndEquipMessage created = new global::VelmeNix.Client.Message.AddAndEquipMessage();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // An explicit zero on the wire is assigned like any other value, so a
                        // received slotNumber always replaces the previous one.
                        int value = source.ReadInt32();
                        instance.slotNumber = value;
                        continue;
                    }
            }
            // A field with no case still creates the object before SkipField, matching the
            // BeanWithId reader.
            if (instance == null)
            {
                global::VelmeNix.Client.Message.AddAndEquipMessage created = new global::VelmeNix.Client.Message.AddAndEquipMessage();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            source.SkipField();
        }
        // A field 100 with an empty body still produces an AddAndEquipMessage, so the value the
        // outer reader stores is never null.
        if (instance == null)
        {
            global::VelmeNix.Client.Message.AddAndEquipMessage created = new global::VelmeNix.Client.Message.AddAndEquipMessage();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes BattleLog's own eight fields in field-number order. events becomes repeated field 1
    /// holding nested BattleEvent messages, and the rest are int32 and string fields, each left out
    /// when it holds its default.
    /// </summary>
    private static void Write(global::VelmeNix.Client.Message.Battle.BattleLog instance, ProtoWriter dest)
    {
        // As with AddAndEquipMessage, a class derived from BattleLog is refused here rather than
        // written with only these fields.
        if (((object)instance).GetType() != typeof(global::VelmeNix.Client.Message.Battle.BattleLog))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Battle.BattleLog), ((object)instance).GetType());
        }
        global::VelmeNix.Client.Message.Battle.Event.BattleEvent[] events = instance.events;
        // A null array writes nothing, and so does an empty one; either way the reader leaves the
        // target's events as they were.
        if (events != null)
        {
            for (int i = 0; i < events.Length; i++)
            {
                global::VelmeNix.Client.Message.Battle.Event.BattleEvent battleEvent = events[i];
                // Null elements are skipped without a placeholder, so an array [a, null, b] is
                // read back as the two events [a, b], with later indexes shifting down.
                if (battleEvent != null)
                {
                    // Each event is its own length-delimited field 1 entry; the reader below
                    // gathers consecutive entries with this number back into an array.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // The token ties this nested message's length to the EndSubItem call below;
                    // the two must stay paired around the body.
                    SubItemToken token = ProtoWriter.StartSubItem(battleEvent, dest);
                    // The BattleEvent overload of Write, chosen from the element's static type,
                    // writes the event's body.
                    Write(battleEvent, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        int lastMechDamage = instance.lastMechDamage;
        // The int fields from here on follow one rule: zero is not written, so after a read the
        // field keeps whatever the target object already held.
        if (lastMechDamage != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(lastMechDamage, dest);
        }
        int matchMakingLevel = instance.matchMakingLevel;
        if (matchMakingLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(matchMakingLevel, dest);
        }
        int matchedPlayersCount = instance.matchedPlayersCount;
        if (matchedPlayersCount != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(matchedPlayersCount, dest);
        }
        int matchedFinal = instance.matchedFinal;
        if (matchedFinal != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(matchedFinal, dest);
        }
        string mapName = instance.mapName;
        // Strings follow the null rule: a null mapName or spawnType writes nothing, while an empty
        // string is still written.
        if (mapName != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(mapName, dest);
        }
        string spawnType = instance.spawnType;
        if (spawnType != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(spawnType, dest);
        }
        int lockTargetPushCount = instance.lockTargetPushCount;
        if (lockTargetPushCount != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(lockTargetPushCount, dest);
        }
    }

    /// <summary>
    /// Reads a BattleLog body from a nested message; the BeanWithId reader calls it for field 101
    /// with null or an existing BattleLog. Events are appended to those already present, while each
    /// scalar field takes the last value that arrives.
    /// </summary>
    private static global::VelmeNix.Client.Message.Battle.BattleLog Read(global::VelmeNix.Client.Message.Battle.BattleLog instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            global::VelmeNix.Client.Message.Battle.BattleLog created = new global::VelmeNix.Client.Message.Battle.BattleLog();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // The current array is captured before reading so the new events are
                        // placed after the old ones instead of replacing them.
                        global::VelmeNix.Client.Message.Battle.Event.BattleEvent[] events = instance.events;
                        List<global::VelmeNix.Client.Message.Battle.Event.BattleEvent> list = new List<global::VelmeNix.Client.Message.Battle.Event.BattleEvent>();
                        // FieldNumber is the number of the header just read, 1 here; it is kept so
                        // TryReadFieldHeader consumes only further headers with that same number.
                        int fieldNumber = source.FieldNumber;
                        // A do loop is used because the outer loop has already read the header for
                        // the first element.
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Each element starts from null, so the BattleEvent reader creates a
                            // fresh object for every entry.
                            global::VelmeNix.Client.Message.Battle.Event.BattleEvent item = Read((global::VelmeNix.Client.Message.Battle.Event.BattleEvent)null, source);
                            ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        int existingCount;
                        if (events == null)
                        {
                            existingCount = 0;
                        }
                        else
                        {
                            existingCount = events.Length;
                        }
                        // Example: an object already holding 2 events that receives 3 entries gets
                        // a new array of length 5, with the old events at indexes 0 and 1 and the
                        // new ones at 2 to 4. If field 1 entries reappear after other fields, that
                        // later run appends again in the same way.
                        global::VelmeNix.Client.Message.Battle.Event.BattleEvent[] merged = new global::VelmeNix.Client.Message.Battle.Event.BattleEvent[existingCount + list.Count];
                        // Copying is skipped when there is nothing to copy, which also covers a
                        // null array.
                        if (existingCount != 0)
                        {
                            events.CopyTo(merged, 0);
                        }
                        // The new entries go in directly after the old ones, starting at index
                        // existingCount.
                        list.CopyTo(merged, existingCount);
                        if (merged != null)
                        {
                            // A new array object is stored every time, so any other reference to
                            // the old array still sees only the earlier events.
                            instance.events = merged;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (instance == null)
                        {
                            global::VelmeNix.Client.Message.Battle.BattleLog created = new global::VelmeNix.Client.Message.Battle.BattleLog();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // Each int field is assigned whatever arrives, zero included, and a
                        // repeated field leaves its last value.
                        int value = source.ReadInt32();
                        instance.lastMechDamage = value;
                        continue;
                    }
                case 3:
                    {
                        if (instance == null)
                        {
                            global::VelmeNix.Client.Message.Battle.BattleLog created = new global::VelmeNix.Client.Message.Battle.BattleLog();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        int value = source.ReadInt32();
                        instance.matchMakingLevel = value;
                        continue;
                    }
                case 4:
                    {
                        if (instance == null)
                        {
                            global::VelmeNix.Client.Message.Battle.BattleLog created = new global::VelmeNix.Client.Message.Battle.BattleLog();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        int value = source.ReadInt32();
                        instance.matchedPlayersCount = value;
                        continue;
                    }
                case 5:
                    {
                        if (instance == null)
                        {
                            global::VelmeNix.Client.Message.Battle.BattleLog created = new global::VelmeNix.Client.Message.Battle.BattleLog();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        int value = source.ReadInt32();
                        instance.matchedFinal = value;
                        continue;
                    }
                case 6:
                    {
                        if (instance == null)
                        {
                            global::VelmeNix.Client.Message.Battle.BattleLog created = new global::VelmeNix.Client.Message.Battle.BattleLog();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        // A null result keeps the previous mapName, so this field can set the name
                        // but never clear it.
                        string value = source.ReadString();
                        if (value != null)
                        {
                            instance.mapName = value;
                        }
                        continue;
                    }
                case 7:
                    {
                        if (instance == null)
                        {
                            global::VelmeNix.Client.Message.Battle.BattleLog created = new global::VelmeNix.Client.Message.Battle.BattleLog();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        string value = source.ReadString();
                        if (value != null)
                        {
                            instance.spawnType = value;
                        }
                        continue;
                    }
                case 8:
                    {
                        if (instance == null)
                        {
                            global::VelmeNix.Client.Message.Battle.BattleLog created = new global::VelmeNix.Client.Message.Battle.BattleLog();
                            ProtoReader.NoteObject(created, source);
                            instance = created;
                        }
                        int value = source.ReadInt32();
                        instance.lockTargetPushCount = value;
                        continue;
                    }
            }
            // Fields with no case still create the BattleLog before SkipField, as in the other
            // readers.
            if (instance == null)
            {
                global::VelmeNix.Client.Message.Battle.BattleLog created = new global::VelmeNix.Client.Message.Battle.BattleLog();
                ProtoReader.NoteObject(created, source);
                instance = created;
            }
            source.SkipField();
        }
        // An empty field 101 body ends here, so the outer reader still receives a BattleLog.
        if (instance == null)
        {
            global::VelmeNix.Client.Message.Battle.BattleLog created = new global::VelmeNix.Client.Message.Battle.BattleLog();
            ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }
}

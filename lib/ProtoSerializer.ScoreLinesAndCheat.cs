/*
 * Serializes message objects to and from the protocol buffer wire format by hand, one static Write
 * and one static Read per message type, inside a partial TypeModel. Each Write checks the exact
 * runtime type, then emits fields in rising field-number order and leaves out any field that holds
 * its default value: null, 0, 0.0 or false. Each Read loops over field headers until the reader
 * reports the end. It creates the target object the first time it needs one, registers it with the
 * reader, and fills fields by number. Unknown numbers are skipped, so an older or newer sender's
 * extra fields do not break decoding.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Writes a score line as eight fields. Fields 1 and 2 are strings and fields 3 to 8 are varint
    /// integers. The caller must pass a non-null instance, because GetType is called on it before
    /// anything is written.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.Battle.ScoreLineMessage instance, ProtoWriter writer)
    {
        // Only the exact declared type is accepted. An instance of a derived class throws instead
        // of being written with the base layout, which would silently drop the subclass's data.
        if (((object)instance).GetType() != typeof(VelmeNix.Client.Message.Battle.ScoreLineMessage))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Battle.ScoreLineMessage), ((object)instance).GetType());
        }
        // A string is skipped only when it is null. An empty teamId is still written as the header
        // byte 0x0A, which is (1 << 3) | 2 for field 1 with the length-delimited wire type,
        // followed by a zero length byte.
        string text = instance.teamId;
        if (null != text)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        text = instance.playerId;
        if (null != text)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(text, writer);
        }
        // Integers equal to 0 are not written, so a reader sees no field and keeps whatever value
        // its object already had. A negative value such as -1 is still written, and as a varint it
        // takes ten bytes.
        int num = instance.deaths;
        if (0 != num)
        {
            // The header for field 3 with the varint wire type is (3 << 3) | 0 = 24, a single
            // byte.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        num = instance.kills;
        if (0 != num)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        num = instance.scores;
        if (0 != num)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        num = instance.soft;
        if (0 != num)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        num = instance.hard;
        if (0 != num)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        num = instance.exp;
        if (0 != num)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
    }

    /// <summary>
    /// Reads a score line and returns it. If instance is non-null, the decoded fields are merged
    /// onto it, and fields absent from the stream keep their current values. If instance is null, a
    /// new object is made.
    /// </summary>
    private static VelmeNix.Client.Message.Battle.ScoreLineMessage Read(VelmeNix.Client.Message.Battle.ScoreLineMessage instance, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns the field number of the next field, and returns 0 at the end of
        // the message, which ends the loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            string str;
            switch (num)
            {
                case 1:
                    // The object is created lazily on the first field and handed to NoteObject
                    // before any field is set. This way the reader knows the object as soon as it
                    // exists.
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Battle.ScoreLineMessage created = new VelmeNix.Client.Message.Battle.ScoreLineMessage();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    str = reader.ReadString();
                    // A null result leaves the existing teamId untouched rather than overwriting
                    // it with null.
                    if (str != null)
                    {
                        instance.teamId = str;
                    }
                    continue;

                case 2:
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Battle.ScoreLineMessage created = new VelmeNix.Client.Message.Battle.ScoreLineMessage();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    str = reader.ReadString();
                    if (str != null)
                    {
                        instance.playerId = str;
                    }
                    continue;


                case 3:
                {
                    int value;
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Battle.ScoreLineMessage created = new VelmeNix.Client.Message.Battle.ScoreLineMessage();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // Integer fields are assigned without a check. If the same field number
                    // appears twice, the later value wins; for example, field 3 sent as 2 and then
                    // 5 leaves deaths at 5.
                    value = reader.ReadInt32();
                    instance.deaths = value;
                    continue;
                }
                case 4:
                {
                    int value;
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Battle.ScoreLineMessage created = new VelmeNix.Client.Message.Battle.ScoreLineMessage();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    value = reader.ReadInt32();
                    instance.kills = value;
                    continue;
                }
                case 5:
                {
                    int value;
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Battle.ScoreLineMessage created = new VelmeNix.Client.Message.Battle.ScoreLineMessage();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    value = reader.ReadInt32();
                    instance.scores = value;
                    continue;
                }
                case 6:
                {
                    int value;
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Battle.ScoreLineMessage created = new VelmeNix.Client.Message.Battle.ScoreLineMessage();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    value = reader.ReadInt32();
                    instance.soft = value;
                    continue;
                }
                case 7:
                {
                    int value;
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Battle.ScoreLineMessage created = new VelmeNix.Client.Message.Battle.ScoreLineMessage();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    value = reader.ReadInt32();
                    instance.hard = value;
                    continue;
                }
                case 8:
                {
                    int value;
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Battle.ScoreLineMessage created = new VelmeNix.Client.Message.Battle.ScoreLineMessage();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    value = reader.ReadInt32();
                    instance.exp = value;
                    continue;
                }
            }
            // Only field numbers that matched no case reach this point, because every case ends
            // with continue. The object is still created here, so a message made only of unknown
            // fields yields an empty object rather than null.
            if (instance == null)
            {
                VelmeNix.Client.Message.Battle.ScoreLineMessage created = new VelmeNix.Client.Message.Battle.ScoreLineMessage();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            // Consumes the unknown field's data according to its wire type, so the next
            // ReadFieldHeader starts at a valid boundary.
            reader.SkipField();
        }
        // A message with no fields at all never enters the loop. This final check guarantees the
        // method returns a non-null object even then.
        if (instance == null)
        {
            VelmeNix.Client.Message.Battle.ScoreLineMessage created = new VelmeNix.Client.Message.Battle.ScoreLineMessage();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes a named bean as a single optional string in field 1. A null name produces an empty
    /// message.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.BeanWithName instance, ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(VelmeNix.Client.Message.BeanWithName))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.BeanWithName), ((object)instance).GetType());
        }
        string str = instance.name;
        if (null != str)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(str, writer);
        }
    }

    /// <summary>
    /// Decodes the one-field named bean with the same lazy creation, merge and skip rules as the
    /// score line reader.
    /// </summary>
    private static VelmeNix.Client.Message.BeanWithName Read(VelmeNix.Client.Message.BeanWithName instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.BeanWithName created = new VelmeNix.Client.Message.BeanWithName();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    string name = reader.ReadString();
                    // A null string from the reader keeps any name already set on a passed-in
                    // instance.
                    if (name != null)
                    {
                        instance.name = name;
                    }
                    continue;
            }
            if (instance == null)
            {
                VelmeNix.Client.Message.BeanWithName created = new VelmeNix.Client.Message.BeanWithName();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.SkipField();
        }
        if (instance == null)
        {
            VelmeNix.Client.Message.BeanWithName created = new VelmeNix.Client.Message.BeanWithName();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes the eight fields of a Cheat message, which mix 32-bit integers, one 64-bit integer
    /// and two booleans. Every field is omitted at its default value.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.Cheat instance, ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(VelmeNix.Client.Message.Cheat))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Cheat), ((object)instance).GetType());
        }
        int num = instance.experience;
        if (0 != num)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        num = instance.hardCount;
        if (0 != num)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        num = instance.softCount;
        if (0 != num)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        // premiumDeltaMillis is a long and is written with WriteInt64, so values beyond the 32-bit
        // range survive. A negative delta is written as a ten-byte varint.
        long millis = instance.premiumDeltaMillis;
        if (0L != millis)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(millis, writer);
        }
        // Booleans are written only when true. A true disableGameCenter becomes header byte 40,
        // which is (5 << 3) | 0, followed by the value byte 1. false produces no bytes, and the
        // reader then keeps its existing value.
        bool flag = instance.disableGameCenter;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
        }
        flag = instance.killAll;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
        }
        num = instance.rpCount;
        if (0 != num)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        num = instance.labCount;
        if (0 != num)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
    }

    /// <summary>
    /// Decodes a Cheat message, merging onto a passed-in instance or building a new one on the
    /// first field.
    /// </summary>
    private static VelmeNix.Client.Message.Cheat Read(VelmeNix.Client.Message.Cheat instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    int value;
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Cheat created = new VelmeNix.Client.Message.Cheat();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    value = reader.ReadInt32();
                    instance.experience = value;
                    continue;
                }
                case 2:
                {
                    int value;
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Cheat created = new VelmeNix.Client.Message.Cheat();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    value = reader.ReadInt32();
                    instance.hardCount = value;
                    continue;
                }
                case 3:
                {
                    int value;
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Cheat created = new VelmeNix.Client.Message.Cheat();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    value = reader.ReadInt32();
                    instance.softCount = value;
                    continue;
                }
                case 4:
                {
                    long millis;
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Cheat created = new VelmeNix.Client.Message.Cheat();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // Field 4 must be read with ReadInt64 to match the writer. Reading it as a
                    // 32-bit value would cut off large millisecond deltas.
                    millis = reader.ReadInt64();
                    instance.premiumDeltaMillis = millis;
                    continue;
                }
                case 5:
                {
                    bool flag;
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Cheat created = new VelmeNix.Client.Message.Cheat();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // The boolean is assigned whatever ReadBoolean returns, so a sender can
                    // explicitly set the field to false on an existing instance by writing it with
                    // value 0.
                    flag = reader.ReadBoolean();
                    instance.disableGameCenter = flag;
                    continue;
                }
                case 6:
                {
                    bool flag;
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Cheat created = new VelmeNix.Client.Message.Cheat();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    flag = reader.ReadBoolean();
                    instance.killAll = flag;
                    continue;
                }
                case 7:
                {
                    int value;
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Cheat created = new VelmeNix.Client.Message.Cheat();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    value = reader.ReadInt32();
                    instance.rpCount = value;
                    continue;
                }
                case 8:
                {
                    int value;
                    if (instance == null)
                    {
                        VelmeNix.Client.Message.Cheat created = new VelmeNix.Client.Message.Cheat();
                        ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    value = reader.ReadInt32();
                    instance.labCount = value;
                    continue;
                }
            }
            // Unknown fields in a Cheat message are skipped after making sure an object exists, as
            // in the other readers.
            if (instance == null)
            {
                VelmeNix.Client.Message.Cheat created = new VelmeNix.Client.Message.Cheat();
                ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.SkipField();
        }
        if (instance == null)
        {
            VelmeNix.Client.Message.Cheat created = new VelmeNix.Client.Message.Cheat();
            ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Writes the matching and configuration parameters as fields 1 to 35. The fields are integers,
    /// doubles, booleans, and three repeated fields: an int array, an int collection and a string
    /// collection. Scalar fields at their default value are omitted. Repeated fields write one
    /// header per element.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.CustomParamsMessage instance, ProtoWriter writer)
    {
        if (((object)instance).GetType() != typeof(VelmeNix.Client.Message.CustomParamsMessage))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.CustomParamsMessage), ((object)instance).GetType());
        }
        int intValue = instance.minPlayerCount;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.maxPlayerCount;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        // Doubles use the Fixed64 wire type and always take eight bytes after the header. Field
        // 3's header is (3 << 3) | 1 = 25. Because -0.0 == 0.0 in C#, a negative zero is skipped
        // and reads back as 0.0. A NaN compares unequal to 0.0 and is written.
        double doubleValue = instance.matchPlayersInterval;
        if (0.0 != doubleValue)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Fixed64, writer);
            ProtoWriter.WriteDouble(doubleValue, writer);
        }
        intValue = instance.maxLevel;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.minLevelRange;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.maxLevelRange;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.playerCountStep;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        doubleValue = instance.maxWaitTime;
        if (0.0 != doubleValue)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Fixed64, writer);
            ProtoWriter.WriteDouble(doubleValue, writer);
        }
        doubleValue = instance.newGroupMatchingDelay;
        if (0.0 != doubleValue)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Fixed64, writer);
            ProtoWriter.WriteDouble(doubleValue, writer);
        }
        doubleValue = instance.matchedConfirmationTimeout;
        if (0.0 != doubleValue)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Fixed64, writer);
            ProtoWriter.WriteDouble(doubleValue, writer);
        }
        doubleValue = instance.reconnectionInterval;
        if (0.0 != doubleValue)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Fixed64, writer);
            ProtoWriter.WriteDouble(doubleValue, writer);
        }
        doubleValue = instance.reconnectionOnFailInterval;
        if (0.0 != doubleValue)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Fixed64, writer);
            ProtoWriter.WriteDouble(doubleValue, writer);
        }
        intValue = instance.serverIndex;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.premiumPopupRepeat;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        bool flag = instance.isOldMatching;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
        }
        intValue = instance.premiumPopupLevel;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.premiumPercentage;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.premium499cDays;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.premium999cDays;
        if (0 != intValue)
        {
            // 0x13 is field number 19, continuing the sequence after 18. The hexadecimal field
            // numbers from here on are plain numbers 19 through 35.
            ProtoWriter.WriteFieldHeader(0x13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.maxGamesWithBots;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.renamePriceHard;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(0x15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.maxQuestAdditionalCount;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(0x16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.maxQuestFreeSkips;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(0x17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        // botWaitTimings is written as an unpacked repeated field, with a separate header for each
        // element. Zeros inside the array are still written. A null array and an empty array both
        // produce no bytes, so a reader cannot tell them apart.
        int[] timings = instance.botWaitTimings;
        if (null != timings)
        {
            int[] items = timings;
            for (int i = 0; i < items.Length; i++)
            {
                int timing = items[i];
                // Field 24 with the varint wire type gives tag 192, which takes two varint bytes,
                // 0xC0 0x01. Every element therefore costs at least three bytes.
                ProtoWriter.WriteFieldHeader(0x18, WireType.Variant, writer);
                ProtoWriter.WriteInt32(timing, writer);
            }
        }
        // The deltas collection is walked with a List<int> enumerator. The using block disposes
        // the enumerator when the loop ends, including when a write throws.
        VelmeNix.Client.Message.Collection<int> deltas = instance.scoresDecreaseDeltas;
        if (null != deltas)
        {
            // Each delta gets its own field 25 header, so an input of [3, 0, 7] writes three
            // entries, keeping both order and zeros.
            using (List<int>.Enumerator enumerator = deltas.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    int delta = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(0x19, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(delta, writer);
                }
            }
        }
        // Each location string is written as its own field 26 entry, in collection order. A null
        // collection writes nothing.
        VelmeNix.Client.Message.Collection<string> locations = instance.locations;
        if (null != locations)
        {
            foreach (string location in locations)
            {
                ProtoWriter.WriteFieldHeader(0x1a, WireType.String, writer);
                ProtoWriter.WriteString(location, writer);
            }
        }
        // gameMaxOpenTimeMillis is a 32-bit int, unlike the long millisecond field in the Cheat
        // message, so it is written with WriteInt32.
        intValue = instance.gameMaxOpenTimeMillis;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(0x1b, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        // The two show-button flags follow the boolean rule: only true values reach the stream.
        flag = instance.notShowQuestsButton;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(0x1c, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
        }
        flag = instance.notShowLabButton;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(0x1d, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
        }
        // The five availability thresholds in fields 30 to 34 are ordinary integers. A value of 0
        // is omitted, just like an unset one.
        intValue = instance.questsAvailableSince;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(0x1e, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.laboratoryAvailableSince;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(0x1f, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.suggestionsAvailableSince;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(0x20, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.platoonAvailableSince;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(0x21, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        intValue = instance.eventsAvailableSince;
        if (0 != intValue)
        {
            ProtoWriter.WriteFieldHeader(0x22, WireType.Variant, writer);
            ProtoWriter.WriteInt32(intValue, writer);
        }
        // Field 35 is the highest field number this writer emits. It is written last, which keeps
        // the output in ascending field order.
        flag = instance.tutorialQuestsEnabled;
        if (flag)
        {
            ProtoWriter.WriteFieldHeader(0x23, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
        }
    }
}

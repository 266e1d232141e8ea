public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    private static void Write(VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipQuery value, global::ProtoBuf.ProtoWriter writer)
    {
        // The runtime type must equal the declared query type exactly. An instance of any subclass
        // throws here instead of being written with only the base fields, because this method
        // knows no other members.
        if (((object)(((object)value).GetType())) != ((object)(typeof(global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipQuery)))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipQuery), ((object)value).GetType());
        global::VelmeNix.Client.Api.Window window = value.Window;
        if ((value.Window != null))
        {
            // The header, StartSubItem, nested Write and EndSubItem must stay in this order.
            // EndSubItem uses the token from StartSubItem to close the length-prefixed block
            // around the Window's bytes. A null Window writes no field 1 at all.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(window, writer);
            Write(window, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Statuses are written unpacked: each element gets its own field-2 header rather than one
        // length-delimited block. For example, [Accepted, Removed] yields two entries, field 2 = 2
        // and then field 2 = 4. An empty array writes nothing, the same as null, so a reader
        // cannot tell the two apart.
        global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus[] statuses = value.Statuses;
        if ((value.Statuses != null))
        {
            int count = 0;
            count = statuses.Length;
            for (int index = 0; (index < count); index++)
            {
                // The header is written for every element before its value is classified. Each
                // branch below then writes exactly one varint and jumps to the next element.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus status = statuses[index];
                if ((status == global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown))
                {
                    // Unknown is still written as 0 inside the repeated field, so element count
                    // and positions survive a round trip.
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    continue;
                }
                // The mapping continues as 1 UnderConsideration, 2 Accepted, 3 Rejected and 4
                // Removed. Read below decodes with the same table in two places, so any change to
                // the numbers must be made in Write and in both Read branches together.
                if ((status == global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    continue;
                }
                if ((status == global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    continue;
                }
                if ((status == global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    continue;
                }
                if ((status == global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed))
                {
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    continue;
                }
                // This is reached only when the status matches none of the five named members, for
                // example a value cast from the integer 7. Serialization then stops with an enum
                // exception rather than emitting an undefined number.
                global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, status);
            }
        }
    }

    /// <summary>
    /// Deserializes the query, merging into value when the caller passes an instance and building a
    /// new one otherwise. Field 1 merges the Window, field 2 appends statuses, and any other field
    /// number is skipped, so fields may arrive in any order or repeat. The method returns a
    /// non-null object even for empty input.
    /// </summary>
    private static global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipQuery Read(global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipQuery value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber = default(int);
        // This is declared once for the whole method and overwritten by every decoded element in
        // both the unpacked and packed loops below, right before it is added to the list.
        global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus status = default(global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus);
        // ReadFieldHeader returns 0 at the end of the message or enclosing sub-item, which ends
        // the loop. Each iteration handles one field, or one consecutive run of a repeated field,
        // and then comes back here.
        while (((fieldNumber = reader.ReadFieldHeader()) > 0))
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // The object is created lazily, on the first field that needs it.
                        // NoteObject registers the new instance with the reader for protobuf-net's
                        // object tracking before any of its members are filled in.
                        if ((value == null))
                        {
                            global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipQuery created = new global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipQuery();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The current Window is handed to the nested Read, so a second field-1
                        // entry merges into the Window from the first one rather than starting
                        // over. The property is reassigned only when the nested Read returns a
                        // non-null object.
                        global::VelmeNix.Client.Api.Window window = value.Window;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::VelmeNix.Client.Api.Window readWindow = Read(window, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        global::VelmeNix.Client.Api.Window newWindow = readWindow;
                        if ((newWindow != null))
                        {
                            value.Window = newWindow;
                        }
                        continue;
                    }

                case 2:
                    {
                        if ((value == null))
                        {
                            global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipQuery created = new global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipQuery();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The existing array is captured before reading so that the newly decoded
                        // values can be appended after it, not written over it.
                        global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus[] oldStatuses = value.Statuses;
                        global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus[] statuses;
                        global::System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus> readStatuses = new System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus>();
                        int repeatedField = default(int);
                        // Two encodings are accepted for field 2. A wire type other than String
                        // means unpacked varints with one header per element, which is what Write
                        // produces. String means the packed form: one length-delimited block of
                        // varints, which Write here never emits but another protobuf writer may.
                        if ((reader.WireType != global::ProtoBuf.WireType.String))
                        {
                            // The field number is remembered so that TryReadFieldHeader keeps
                            // consuming only consecutive field-2 headers. The first header with a
                            // different number ends the run and is left for the outer loop to
                            // dispatch.
                            repeatedField = reader.FieldNumber;
                            do
                            {
                                // The decoding mirrors Write's table, from 0 for Unknown to 4 for
                                // Removed. For example, the raw value 3 fails the tests for 0, 1
                                // and 2 and sets Rejected.
                                int rawValue = reader.ReadInt32();
                                if ((rawValue == 0))
                                {
                                    status = global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown;
                                }
                                else
                                {
                                    if ((rawValue == 1))
                                    {
                                        status = global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration;
                                    }
                                    else
                                    {
                                        if ((rawValue == 2))
                                        {
                                            status = global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted;
                                        }
                                        else
                                        {
                                            if ((rawValue == 3))
                                            {
                                                status = global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected;
                                            }
                                            else
                                            {
                                                if ((rawValue == 4))
                                                {
                                                    status = global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed;
                                                }
                                                else
                                                {
                                                    // Any other number, such as 5 or -1, throws instead
                                                    // of producing an enum value outside the five named
                                                    // members.
                                                    reader.ThrowEnumException(typeof(global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus), rawValue);
                                                }

                                            }

                                        }

                                    }

                                }

                                // Each decoded value goes into a temporary list. The property is
                                // replaced only after the whole run or packed block has been read.
                                System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus> target = readStatuses;
                                target.Add(status);
                            }
                            while (reader.TryReadFieldHeader(repeatedField));
                        }
                        else
                        {
                            // In the packed form, StartSubItem bounds reading to the block's
                            // declared length, and HasSubValue returns false once that length is
                            // used up. For example, a block carrying the varints 1 and 4 adds
                            // UnderConsideration and then Removed.
                            global::ProtoBuf.SubItemToken packedToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while ((ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader) != false))
                            {
                                // This uses the same value table as the unpacked branch; keep both
                                // branches in step with Write.
                                int packedValue = reader.ReadInt32();
                                if ((packedValue == 0))
                                {
                                    status = global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown;
                                }
                                else
                                {
                                    if ((packedValue == 1))
                                    {
                                        status = global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration;
                                    }
                                    else
                                    {
                                        if ((packedValue == 2))
                                        {
                                            status = global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted;
                                        }
                                        else
                                        {
                                            if ((packedValue == 3))
                                            {
                                                status = global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected;
                                            }
                                            else
                                            {
                                                if ((packedValue == 4))
                                                {
                                                    status = global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed;
                                                }
                                                else
                                                {
                                                    reader.ThrowEnumException(typeof(global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus), packedValue);
                                                }

                                            }

                                        }

                                    }

                                }

                                System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus> target = readStatuses;
                                target.Add(status);
                            }

                            // Closing the sub-item restores the outer message's limit, so the
                            // outer loop resumes reading just after the packed block.
                            ProtoBuf.ProtoReader.EndSubItem(packedToken, reader);
                        }

                        // Appends rather than replaces. Statuses already on the object stay in
                        // front, and each pass over field 2 adds to the end. Example: an existing
                        // [UnderConsideration] plus two read values [Accepted, Rejected] gives
                        // a three-element array in that order. Runs of field 2 separated by other
                        // fields are therefore concatenated, not overwritten.
                        global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus[] existing = oldStatuses;
                        int existingLength = default(int);
                        if ((oldStatuses == null))
                        {
                            // A null property counts as length 0, so three values read into an
                            // object whose Statuses is null give an array of length 3.
                            existingLength = 0;
                        }
                        else
                        {
                            existingLength = existing.Length;
                        }

                        int oldLength = existingLength;
                        // The new array is sized as the old length plus the number of values just
                        // read. For example, 2 existing statuses plus 3 decoded ones give 5 slots.
                        statuses = new VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus[(oldLength + readStatuses.Count)];
                        // The copy is skipped when there is nothing to keep. This also keeps a
                        // null old array away from CopyTo.
                        if ((oldLength != 0))
                        {
                            oldStatuses.CopyTo(statuses, 0);
                        }

                        // The new values land directly after the old ones, starting at index
                        // oldLength.
                        readStatuses.CopyTo(statuses, oldLength);
                        global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus[] combined = statuses;
                        statuses = combined;
                        global::VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus[] result = statuses;
                        if ((result != null))
                        {
                            value.Statuses = result;
                        }

                        continue;
                    }
            }

            // An unrecognised field number still forces creation of the object, so a message that
            // holds only unknown fields yields an instance, not null.
            if ((value == null))
            {
                global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipQuery created = new global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipQuery();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }

            // SkipField consumes the unknown field's payload according to its wire type, so that
            // the next ReadFieldHeader lines up with a real header.
            reader.SkipField();
        }

        // This covers empty input, where the loop never runs: the caller always gets back either
        // the instance it passed in or a newly created one.
        if ((value == null))
        {
            global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipQuery created = new global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipQuery();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes each invite as its own field-1 entry holding a length-delimited nested message, in
    /// list order. A null list and an empty list both write nothing, so both read back the same
    /// way. The exact-type check below rejects subclasses of the response.
    /// </summary>
    private static void Write(VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipResponse value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(((object)value).GetType())) != ((object)(typeof(global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipResponse)))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipResponse), ((object)value).GetType());
        global::System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.InviteToClan> invites = value.Invites;
        if ((invites != null))
        {
            // Every element opens its own sub-item with that element as the tracked object. The
            // nested Write fills the block and EndSubItem fixes its length.
            foreach (global::VelmeNix.Client.Api.V1.Clans.InviteToClan invite in invites)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(invite, writer);
                Write(invite, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Reads the response and appends each field-1 entry to Invites. An existing list on the object
    /// is reused, so reading into a populated instance extends it rather than replacing it. Other
    /// field numbers are skipped, and empty input still returns an instance.
    /// </summary>
    private static global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipResponse Read(global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipResponse value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber = default(int);
        while (((fieldNumber = reader.ReadFieldHeader()) > 0))
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if ((value == null))
                        {
                            global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        global::System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.InviteToClan> list = value.Invites;
                        global::System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.InviteToClan> originalList = list;
                        // A fresh list is created only when the property is null. Otherwise the
                        // decoded invites are added to the list the object already holds.
                        if ((list == null))
                        {
                            list = new System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.InviteToClan>();
                        }

                        int repeatedField = default(int);
                        // Consecutive field-1 headers are consumed in one pass through
                        // TryReadFieldHeader. A run broken by another field resumes on a later
                        // outer iteration and still appends to the same list.
                        repeatedField = reader.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.InviteToClan> target = list;
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Each invite is read with null as its target, so every element is a
                            // fresh instance and never merges into the element before it.
                            global::VelmeNix.Client.Api.V1.Clans.InviteToClan invite = Read((global::VelmeNix.Client.Api.V1.Clans.InviteToClan)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            target.Add(invite);
                        }
                        while (reader.TryReadFieldHeader(repeatedField));
                        // The property is assigned only when a new list was created. When the
                        // existing list was reused, elements were already added in place, and
                        // originalList becomes null so the assignment is skipped. For example,
                        // Invites holding 2 items plus 3 incoming entries ends as the same list
                        // instance with 5 items.
                        originalList = ((originalList == list) ? null : list);
                        global::System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.InviteToClan> result = originalList;
                        if ((result != null))
                        {
                            value.Invites = result;
                        }

                        continue;
                    }
            }

            // As in the other readers, an unknown field still creates the object before being
            // skipped, so the result is non-null.
            if ((value == null))
            {
                global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }

            reader.SkipField();
        }

        if ((value == null))
        {
            global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClanInvitesOfMembershipResponse();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes only field 1, the Window, as a nested length-delimited message. A null Window
    /// produces an empty message body.
    /// </summary>
    private static void Write(VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipQuery value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(((object)value).GetType())) != ((object)(typeof(global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipQuery)))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipQuery), ((object)value).GetType());
        global::VelmeNix.Client.Api.Window window = value.Window;
        if ((value.Window != null))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(window, writer);
            Write(window, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }

    /// <summary>
    /// This follows the same merge pattern as the other queries, with field 1 as the only known
    /// field. A repeated field 1 merges into the Window read before it, and every other field
    /// number is skipped.
    /// </summary>
    private static global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipQuery Read(global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipQuery value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber = default(int);
        while (((fieldNumber = reader.ReadFieldHeader()) > 0))
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if ((value == null))
                        {
                            global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipQuery created = new global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipQuery();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The existing Window is the merge target; a null result from the nested
                        // Read leaves the property unchanged.
                        global::VelmeNix.Client.Api.Window window = value.Window;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::VelmeNix.Client.Api.Window readWindow = Read(window, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        global::VelmeNix.Client.Api.Window newWindow = readWindow;
                        if ((newWindow != null))
                        {
                            value.Window = newWindow;
                        }
                        continue;
                    }
            }

            // A message holding only unknown fields still yields a new instance rather than null.
            if ((value == null))
            {
                global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipQuery created = new global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipQuery();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }

            reader.SkipField();
        }

        // Empty input returns the passed-in instance, or a newly created one when none was given.
        if ((value == null))
        {
            global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipQuery created = new global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipQuery();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes each request as a separate field-1 nested message, in list order. A null or empty
    /// list writes nothing.
    /// </summary>
    private static void Write(VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipResponse value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(((object)value).GetType())) != ((object)(typeof(global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipResponse)))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipResponse), ((object)value).GetType());
        global::System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership> requests = value.Requests;
        if ((requests != null))
        {
            foreach (global::VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership request in requests)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(request, writer);
                Write(request, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Appends field-1 entries to Requests, reusing the object's existing list when it has one, so
    /// repeated reads into the same instance accumulate entries. Other fields are skipped.
    /// </summary>
    private static global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipResponse Read(global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipResponse value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber = default(int);
        while (((fieldNumber = reader.ReadFieldHeader()) > 0))
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if ((value == null))
                        {
                            global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        global::System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership> list = value.Requests;
                        global::System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership> originalList = list;
                        if ((list == null))
                        {
                            list = new System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership>();
                        }

                        int repeatedField = default(int);
                        repeatedField = reader.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership> target = list;
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Every request is read into a fresh instance (null target), not
                            // merged into a previous element.
                            global::VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership request = Read((global::VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            target.Add(request);
                        }
                        while (reader.TryReadFieldHeader(repeatedField));
                        // The property is set only when a new list was created; a reused list was
                        // already filled in place.
                        originalList = ((originalList == list) ? null : list);
                        global::System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership> result = originalList;
                        if ((result != null))
                        {
                            value.Requests = result;
                        }

                        continue;
                    }
            }

            if ((value == null))
            {
                global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }

            reader.SkipField();
        }

        if ((value == null))
        {
            global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClanRequestsOfMembershipResponse();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Field 1 is the Window and field 2 is the name fragment as a UTF-8 length-delimited string. A
    /// null PartOfClanName is omitted, while an empty string is still written as a zero-length
    /// field 2. Through Read, these two cases stay distinct.
    /// </summary>
    private static void Write(VelmeNix.Client.Api.V1.Clans.GetClansByNameQuery value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(((object)value).GetType())) != ((object)(typeof(global::VelmeNix.Client.Api.V1.Clans.GetClansByNameQuery)))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Api.V1.Clans.GetClansByNameQuery), ((object)value).GetType());
        global::VelmeNix.Client.Api.Window window = value.Window;
        if ((value.Window != null))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(window, writer);
            Write(window, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        string partOfClanName = value.PartOfClanName;
        if ((partOfClanName != null))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(partOfClanName, writer);
        }
    }

    /// <summary>
    /// Merges the Window from field 1 and sets PartOfClanName from field 2. Other fields are
    /// skipped, and a non-null instance is always returned.
    /// </summary>
    private static global::VelmeNix.Client.Api.V1.Clans.GetClansByNameQuery Read(global::VelmeNix.Client.Api.V1.Clans.GetClansByNameQuery value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber = default(int);
        while (((fieldNumber = reader.ReadFieldHeader()) > 0))
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if ((value == null))
                        {
                            global::VelmeNix.Client.Api.V1.Clans.GetClansByNameQuery created = new global::VelmeNix.Client.Api.V1.Clans.GetClansByNameQuery();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The existing Window is passed to the nested Read to be merged into; the
                        // property changes only on a non-null result.
                        global::VelmeNix.Client.Api.Window window = value.Window;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::VelmeNix.Client.Api.Window readWindow = Read(window, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        global::VelmeNix.Client.Api.Window newWindow = readWindow;
                        if ((newWindow != null))
                        {
                            value.Window = newWindow;
                        }
                        continue;
                    }

                case 2:
                    {
                        if ((value == null))
                        {
                            global::VelmeNix.Client.Api.V1.Clans.GetClansByNameQuery created = new global::VelmeNix.Client.Api.V1.Clans.GetClansByNameQuery();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // If field 2 appears more than once, the last occurrence wins, because
                        // each one overwrites the property. A zero-length field gives an empty
                        // string, which is non-null and therefore assigned.
                        string partOfClanName = reader.ReadString();
                        if ((partOfClanName != null))
                        {
                            value.PartOfClanName = partOfClanName;
                        }
                        continue;
                    }
            }

            if ((value == null))
            {
                global::VelmeNix.Client.Api.V1.Clans.GetClansByNameQuery created = new global::VelmeNix.Client.Api.V1.Clans.GetClansByNameQuery();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }

            // The unknown field's payload is skipped so that the next header is read from the
            // right position.
            reader.SkipField();
        }

        if ((value == null))
        {
            global::VelmeNix.Client.Api.V1.Clans.GetClansByNameQuery created = new global::VelmeNix.Client.Api.V1.Clans.GetClansByNameQuery();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Writes each clan as its own field-1 nested message, in list order. A null or empty Clans
    /// list writes nothing.
    /// </summary>
    private static void Write(VelmeNix.Client.Api.V1.Clans.GetClansByNameResponse value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(((object)value).GetType())) != ((object)(typeof(global::VelmeNix.Client.Api.V1.Clans.GetClansByNameResponse)))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Api.V1.Clans.GetClansByNameResponse), ((object)value).GetType());
        global::System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.Clan> clans = value.Clans;
        if ((clans != null))
        {
            foreach (global::VelmeNix.Client.Api.V1.Clans.Clan clan in clans)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(clan, writer);
                Write(clan, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }

    /// <summary>
    /// Appends field-1 entries to Clans, reusing the existing list when the object has one. Other
    /// fields are skipped, and empty input returns a non-null instance.
    /// </summary>
    private static global::VelmeNix.Client.Api.V1.Clans.GetClansByNameResponse Read(global::VelmeNix.Client.Api.V1.Clans.GetClansByNameResponse value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber = default(int);
        while (((fieldNumber = reader.ReadFieldHeader()) > 0))
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if ((value == null))
                        {
                            global::VelmeNix.Client.Api.V1.Clans.GetClansByNameResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClansByNameResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        global::System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.Clan> list = value.Clans;
                        global::System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.Clan> originalList = list;
                        if ((list == null))
                        {
                            list = new System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.Clan>();
                        }

                        int repeatedField = default(int);
                        // Consecutive field-1 entries are consumed in one loop. A later run after
                        // another field appends to the same list on a subsequent outer iteration.
                        repeatedField = reader.FieldNumber;
                        do
                        {
                            System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.Clan> target = list;
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // A null target makes every clan a new instance.
                            global::VelmeNix.Client.Api.V1.Clans.Clan clan = Read((global::VelmeNix.Client.Api.V1.Clans.Clan)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            target.Add(clan);
                        }
                        while (reader.TryReadFieldHeader(repeatedField));
                        // When the existing list was reused, it has already been appended to, so
                        // the assignment is skipped by turning originalList into null.
                        originalList = ((originalList == list) ? null : list);
                        global::System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.Clan> result = originalList;
                        if ((result != null))
                        {
                            value.Clans = result;
                        }

                        continue;
                    }
            }

            if ((value == null))
            {
                global::VelmeNix.Client.Api.V1.Clans.GetClansByNameResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClansByNameResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }

            reader.SkipField();
        }

        if ((value == null))
        {
            global::VelmeNix.Client.Api.V1.Clans.GetClansByNameResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClansByNameResponse();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// Price goes out as nested message field 1, and the four integers go out as varint fields 2 to
    /// 5, each omitted when it is 0. For example, with a Price set, CreateClanMinLevel 10 and the
    /// other integers 0, only fields 1 and 2 are written.
    /// </summary>
    private static void Write(VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(((object)value).GetType())) != ((object)(typeof(global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse)))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse), ((object)value).GetType());
        global::VelmeNix.Client.Api.V1.Clans.Price price = value.CreateClanPrice;
        if ((value.CreateClanPrice != null))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(price, writer);
            Write(price, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        int createClanMinLevel = value.CreateClanMinLevel;
        // Zero is treated as the default and not written. On read, a missing field leaves the
        // property as the target object already holds it, so a 0 round-trips as 0 only if the
        // receiving object also holds 0.
        if ((createClanMinLevel != 0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // Negative values are legal here, but under protobuf's int32 varint encoding each one
            // takes ten bytes.
            ProtoBuf.ProtoWriter.WriteInt32(createClanMinLevel, writer);
        }
        int maxClanParticipantsCount = value.MaxClanParticipantsCount;
        if ((maxClanParticipantsCount != 0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(maxClanParticipantsCount, writer);
        }
        int minClanParticipantLevel = value.MinClanParticipantLevel;
        if ((minClanParticipantLevel != 0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(minClanParticipantLevel, writer);
        }
        int minSearchStringLength = value.MinSearchStringLength;
        if ((minSearchStringLength != 0))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(minSearchStringLength, writer);
        }
    }

    /// <summary>
    /// Reads the settings, merging Price into any existing instance. Integer fields are assigned
    /// whenever present, including an explicit 0, and a repeated integer field overwrites the
    /// earlier value.
    /// </summary>
    private static global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse Read(global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse value, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber = default(int);
        while (((fieldNumber = reader.ReadFieldHeader()) > 0))
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        if ((value == null))
                        {
                            global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        global::VelmeNix.Client.Api.V1.Clans.Price price = value.CreateClanPrice;
                        global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // The existing Price is passed in as the merge target and is replaced only
                        // by a non-null result.
                        global::VelmeNix.Client.Api.V1.Clans.Price readPrice = Read(price, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        global::VelmeNix.Client.Api.V1.Clans.Price newPrice = readPrice;
                        if ((newPrice != null))
                        {
                            value.CreateClanPrice = newPrice;
                        }
                        continue;
                    }

                case 2:
                    {
                        if ((value == null))
                        {
                            global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The value is assigned without a zero check, unlike Write. An explicitly
                        // encoded 0 therefore still resets the property.
                        int createClanMinLevel = reader.ReadInt32();
                        value.CreateClanMinLevel = createClanMinLevel;
                        continue;
                    }

                case 3:
                    {
                        if ((value == null))
                        {
                            global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int maxClanParticipantsCount = reader.ReadInt32();
                        value.MaxClanParticipantsCount = maxClanParticipantsCount;
                        continue;
                    }

                case 4:
                    {
                        if ((value == null))
                        {
                            global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int minClanParticipantLevel = reader.ReadInt32();
                        value.MinClanParticipantLevel = minClanParticipantLevel;
                        continue;
                    }

                case 5:
                    {
                        if ((value == null))
                        {
                            global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int minSearchStringLength = reader.ReadInt32();
                        value.MinSearchStringLength = minSearchStringLength;
                        continue;
                    }
            }

            if ((value == null))
            {
                global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }

            // Fields beyond 5 are skipped, so a payload from a writer with extra settings still
            // reads.
            reader.SkipField();
        }

        // Empty input returns the passed-in instance or a new one, never null.
        if ((value == null))
        {
            global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse created = new global::VelmeNix.Client.Api.V1.Clans.GetClanSettingsResponse();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }

        return value;
    }

    /// <summary>
    /// This matches the clan-name query's layout: Window as nested field 1, and PartOfPlayerName as
    /// string field 2. A null Window or name omits that field, while an empty name is still written
    /// as a zero-length string.
    /// </summary>
    private static void Write(VelmeNix.Client.Api.V1.Clans.GetPlayersByNameQuery value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)(((object)value).GetType())) != ((object)(typeof(global::VelmeNix.Client.Api.V1.Clans.GetPlayersByNameQuery)))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Api.V1.Clans.GetPlayersByNameQuery), ((object)value).GetType());
        global::VelmeNix.Client.Api.Window window = value.Window;
        if ((value.Window != null))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(window, writer);
            Write(window, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Only null suppresses field 2; an empty string is written as a zero-length field.
        string partOfPlayerName = value.PartOfPlayerName;
        if ((partOfPlayerName != null))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(partOfPlayerName, writer);
        }
    }
}

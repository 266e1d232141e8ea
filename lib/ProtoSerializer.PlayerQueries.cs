public sealed partial class ProtoSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes a GetPlayerInvitesToClanQuery as a single optional field 1 holding the Window
    /// message. A null Window writes no bytes, so such a query serializes to an empty message.
    /// </summary>
    private static void Write(VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanQuery instance, ProtoBuf.ProtoWriter dest)
    {
// Only the exact type is accepted. An instance of any subclass fails here before a byte is
// written, because nothing in this layout gives a subclass's extra members field numbers.
if ((object)instance.GetType() != (object)typeof(VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanQuery)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanQuery), instance.GetType());
        {
            var tmp = instance.Window;
            if (tmp != null)
            {
                // Window goes out as length-delimited field 1. StartSubItem and EndSubItem must
                // stay paired around the nested Write, because the token returned by the first is
                // what the second needs to close the nested message and complete its length.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                var token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                // Overload resolution picks the writer for Window's own type. That writer emits
                // Window's fields inside the length-delimited block opened just above.
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Fills a GetPlayerInvitesToClanQuery from the reader and returns it. A non-null instance
    /// argument is updated in place and returned, so one object can absorb several payloads. A null
    /// argument yields a new object.
    /// </summary>
    private static VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanQuery Read(VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanQuery instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields zero at the end of the enclosing message or stream, which ends
        // the loop. Every positive field number is handled by the switch below.
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The object is created on the first field that arrives and registered with
                    // the reader through NoteObject. An instance supplied by the caller skips this
                    // branch and is not registered here.
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanQuery(), source);
                    {
                        var token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The current Window is passed to the nested Read, so a second field 1
                        // merges into the Window already read instead of replacing it. When Window
                        // is still null, the nested Read creates a new one.
                        var tmp = Read(instance.Window, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // Assignment happens only when the nested Read returned an object, so an
                        // existing Window is never overwritten with null.
                        if (tmp != null) instance.Window = tmp;
                    }
                    break;
                default:
                    // Unrecognised field numbers are skipped whole, so payloads carrying fields
                    // this layout does not know still read. The instance is created first, so a
                    // message made only of such fields still returns an object.
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanQuery(), source);
                    source.SkipField();
                    break;
            }
        }
        // An empty message never enters the loop body, and this line then supplies a
        // default-constructed query. The method therefore never returns null.
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanQuery(), source);
        return instance;
    }
    
    /// <summary>
    /// Writes each element of Invites as its own length-delimited field 1, in enumeration order. A
    /// null list and an empty list both write nothing, so a reader cannot tell them apart.
    /// </summary>
    private static void Write(VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanResponse instance, ProtoBuf.ProtoWriter dest)
    {
if ((object)instance.GetType() != (object)typeof(VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanResponse), instance.GetType());
        {
            var tmp = instance.Invites;
            if (tmp != null)
            {
                // Each element gets its own header. For example, three invites produce three field
                // 1 records in a row, and the reader gathers them back in one do-while pass.
                foreach (var tmp2 in tmp)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    var token = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                    // Elements must be non-null, because the nested Write calls GetType on its
                    // argument before writing anything.
                    Write(tmp2, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Reads a GetPlayerInvitesToClanResponse, adding decoded invites to whatever Invites list the
    /// instance already holds rather than replacing it.
    /// </summary>
    private static VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanResponse Read(VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanResponse instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanResponse(), source);
                    {
                        // tmp2 keeps the list as it was before reading. Comparing it with tmp
                        // afterwards shows whether a new list was made here and must still be
                        // stored on the instance.
                        var tmp = instance.Invites;
                        var tmp2 = tmp;
                        if (tmp == null) tmp = new System.Collections.Generic.List<VelmeNix.Client.Api.V1.Players.PlayerInviteToClan>();
                        // The current field number is kept so TryReadFieldHeader can go on
                        // consuming entries while the next header is again field 1. That gathers a
                        // run of invites in one pass.
                        int token = source.FieldNumber;
                        do
                        {
                            var token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element starts from default, which is null, so the nested Read
                            // builds a fresh PlayerInviteToClan for every entry instead of merging
                            // into the previous one.
                            var tmp3 = Read(default(VelmeNix.Client.Api.V1.Players.PlayerInviteToClan), source);
                            ProtoBuf.ProtoReader.EndSubItem(token2, source);
                            tmp.Add(tmp3);
                        } while(source.TryReadFieldHeader(token));
                        // If Invites was null, tmp is the new list and differs from tmp2, so tmp2
                        // becomes that list and is assigned. If Invites existed, items were
                        // appended to it in place, tmp2 equals tmp and becomes null, and the
                        // property is left as is.
                        tmp2 = ((object)tmp2 == (object)tmp) ? null : tmp;
                        // When field 1 reappears after some other field, this case runs again with
                        // Invites already set, so the later entries are appended to the same list.
                        if (tmp2 != null) instance.Invites = tmp2;
                    }
                    break;
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanResponse(), source);
                    source.SkipField();
                    break;
            }
        }
        // As in the query reader, an empty payload still returns a new response object rather than
        // null.
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.GetPlayerInvitesToClanResponse(), source);
        return instance;
    }
    
    /// <summary>
    /// Writes the query as an optional Window in field 1 and the Statuses array in field 2. A null
    /// or empty Statuses array contributes no bytes.
    /// </summary>
    private static void Write(VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanQuery instance, ProtoBuf.ProtoWriter dest)
    {
if ((object)instance.GetType() != (object)typeof(VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanQuery)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanQuery), instance.GetType());
        {
            var tmp = instance.Window;
            if (tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                var token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            var tmp = instance.Statuses;
            if (tmp != null)
            {
                for (int i = 0; i < tmp.Length; i++)
                {
                    // Statuses are written unpacked. For example, two statuses produce two field 2
                    // headers, each followed by that member's int value as a varint. Unknown is
                    // written here like every other member, unlike the single Status of
                    // PlayerRequestToClan.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                    // Each of the five named members maps to its own int value. A value stored in
                    // the array that matches none of them reaches the default branch.
                    switch (tmp[i])
                    {
                        case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown:
                            ProtoBuf.ProtoWriter.WriteInt32((int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown, dest);
                            break;
                        case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration:
                            ProtoBuf.ProtoWriter.WriteInt32((int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration, dest);
                            break;
                        case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted:
                            ProtoBuf.ProtoWriter.WriteInt32((int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted, dest);
                            break;
                        case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected:
                            ProtoBuf.ProtoWriter.WriteInt32((int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected, dest);
                            break;
                        case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed:
                            ProtoBuf.ProtoWriter.WriteInt32((int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed, dest);
                            break;
                        default:
                            // The error is raised after this element's field 2 header has already
                            // gone to the writer.
                            ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp[i]);
                            break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reads the query, merging a repeated Window into the existing one and appending every decoded
    /// status to the existing Statuses array.
    /// </summary>
    private static VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanQuery Read(VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanQuery instance, ProtoBuf.ProtoReader source)
    {
        // tmp5 holds each decoded status until it is added to the list. Both wire forms below
        // share it.
        VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus tmp5;
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanQuery(), source);
                    {
                        var token = ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp = Read(instance.Window, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (tmp != null) instance.Window = tmp;
                    }
                    break;
                case 2:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanQuery(), source);
                    {
                        // The existing array is kept as arr, and new values are collected in a
                        // separate list. The two are later copied into a fresh array, so the old
                        // array object itself is never written to.
                        var oldVal = instance.Statuses;
                        var arr = oldVal;
                        int oldLen = arr == null ? 0 : arr.Length;
                        var newVal = new System.Collections.Generic.List<VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus>();
                        // Both encodings of a repeated enum are accepted. A String wire type means
                        // a packed block of varints under one header; any other wire type means
                        // one varint per header, which is the form Write above produces.
                        if (source.WireType != ProtoBuf.WireType.String)
                        {
                            // In the unpacked form, one value is read per header, and the loop
                            // continues while the next header is again field 2.
                            int fieldNumber2 = source.FieldNumber;
                            do
                            {
                                {
                                    // Each varint is matched against the members' int values. For
                                    // example, a varint equal to (int)Rejected becomes Rejected.
                                    int value = source.ReadInt32();
                                    if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown) {
                                        tmp5 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown;
                                    }
                                    else if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration) {
                                        tmp5 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration;
                                    }
                                    else if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted) {
                                        tmp5 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted;
                                    }
                                    else if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected) {
                                        tmp5 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected;
                                    }
                                    else if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed) {
                                        tmp5 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed;
                                    }
                                    else {
                                        // An int that matches none of the five members raises an
                                        // error here. The default assignment after it only keeps
                                        // tmp5 definitely assigned, as C# requires before the Add
                                        // that follows.
                                        source.ThrowEnumException(typeof(VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus), value);
                                        tmp5 = default(VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus);
                                    }
                                    newVal.Add(tmp5);
                                }
                            } while (source.TryReadFieldHeader(fieldNumber2));
                        }
                        else
                        {
                            // In the packed form, the block is opened as a sub-item. HasSubValue
                            // reports whether another varint remains before the block's length is
                            // used up.
                            var token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                            {
                                {
                                    int value = source.ReadInt32();
                                    if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown) {
                                        tmp5 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown;
                                    }
                                    else if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration) {
                                        tmp5 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration;
                                    }
                                    else if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted) {
                                        tmp5 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted;
                                    }
                                    else if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected) {
                                        tmp5 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected;
                                    }
                                    else if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed) {
                                        tmp5 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed;
                                    }
                                    else {
                                        source.ThrowEnumException(typeof(VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus), value);
                                        tmp5 = default(VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus);
                                    }
                                    newVal.Add(tmp5);
                                }
                            }
                            // This ends the packed block and returns reading to the query's own
                            // fields. It must receive the token from the StartSubItem call above.
                            ProtoBuf.ProtoReader.EndSubItem(token2, source);
                        }
                        // Suppose Statuses already holds [Accepted] and this field brings
                        // [Rejected, Removed]. Then oldLen is 1 and newVal.Count is 2, so result
                        // has length 3 and holds Accepted, Rejected, Removed in that order.
                        var result = new VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus[oldLen + newVal.Count];
                        if (oldLen != 0) arr.CopyTo(result, 0);
                        newVal.CopyTo(result, oldLen);
                        // The property now points at the new, longer array, while any reference to
                        // the previous array still sees the old contents. A later field 2 in the
                        // same stream appends again the same way.
                        if (result != null) instance.Statuses = result;
                    }
                    break;
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanQuery(), source);
                    source.SkipField();
                    break;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanQuery(), source);
        return instance;
    }
    
    /// <summary>
    /// Writes each element of Requests as a separate length-delimited field 1, in enumeration
    /// order. A null or empty list writes nothing, and each element must be non-null for its nested
    /// Write.
    /// </summary>
    private static void Write(VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanResponse instance, ProtoBuf.ProtoWriter dest)
    {
if ((object)instance.GetType() != (object)typeof(VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanResponse), instance.GetType());
        {
            var tmp = instance.Requests;
            if (tmp != null)
            {
                foreach (var tmp2 in tmp)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    var token = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
                    Write(tmp2, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }

    /// <summary>
    /// Reads the response with the same tmp/tmp2 comparison used for invites. Requests are appended
    /// in place to an existing list, or stored as a new list when there was none.
    /// </summary>
    private static VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanResponse Read(VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanResponse instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanResponse(), source);
                    {
                        var tmp = instance.Requests;
                        var tmp2 = tmp;
                        if (tmp == null) tmp = new System.Collections.Generic.List<VelmeNix.Client.Api.V1.Players.PlayerRequestToClan>();
                        int token = source.FieldNumber;
                        do
                        {
                            var token2 = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Because the starting value is null, each entry is read into a new
                            // PlayerRequestToClan.
                            var tmp3 = Read(default(VelmeNix.Client.Api.V1.Players.PlayerRequestToClan), source);
                            ProtoBuf.ProtoReader.EndSubItem(token2, source);
                            tmp.Add(tmp3);
                        } while(source.TryReadFieldHeader(token));
                        tmp2 = ((object)tmp2 == (object)tmp) ? null : tmp;
                        if (tmp2 != null) instance.Requests = tmp2;
                    }
                    break;
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanResponse(), source);
                    source.SkipField();
                    break;
            }
        }
        // An empty payload yields a new response whose Requests property keeps its initial value.
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.GetPlayerRequestsToClanResponse(), source);
        return instance;
    }
    
    /// <summary>
    /// Writes an invite as Clan in field 1 and Inviter in field 2, each only when non-null,
    /// followed by CreatedAt in field 3.
    /// </summary>
    private static void Write(VelmeNix.Client.Api.V1.Players.PlayerInviteToClan instance, ProtoBuf.ProtoWriter dest)
    {
if ((object)instance.GetType() != (object)typeof(VelmeNix.Client.Api.V1.Players.PlayerInviteToClan)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Api.V1.Players.PlayerInviteToClan), instance.GetType());
        {
            var tmp = instance.Clan;
            if (tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                var token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            var tmp = instance.Inviter;
            if (tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                var token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            // CreatedAt is a value type and is never skipped, so even default(DateTime) is
            // written. WriteDateTime writes it in the form announced by the String wire type in
            // the header, and ReadDateTime on field 3 reads it back.
            var tmp = instance.CreatedAt;
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.BclHelpers.WriteDateTime(tmp, dest);
            }
        }
    }

    /// <summary>
    /// Reads an invite. Clan and Inviter merge into any nested objects already present, while
    /// CreatedAt is overwritten.
    /// </summary>
    private static VelmeNix.Client.Api.V1.Players.PlayerInviteToClan Read(VelmeNix.Client.Api.V1.Players.PlayerInviteToClan instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.PlayerInviteToClan(), source);
                    {
                        var token = ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp = Read(instance.Clan, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (tmp != null) instance.Clan = tmp;
                    }
                    break;
                case 2:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.PlayerInviteToClan(), source);
                    {
                        var token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The existing Inviter is passed in, so a repeated field 2 fills the same
                        // object rather than a new one.
                        var tmp = Read(instance.Inviter, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (tmp != null) instance.Inviter = tmp;
                    }
                    break;
                case 3:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.PlayerInviteToClan(), source);
                    // A later field 3 overwrites an earlier one. If field 3 is absent, CreatedAt
                    // keeps the value the object already held.
                    instance.CreatedAt = ProtoBuf.BclHelpers.ReadDateTime(source);
                    break;
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.PlayerInviteToClan(), source);
                    source.SkipField();
                    break;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.PlayerInviteToClan(), source);
        return instance;
    }
    
    /// <summary>
    /// The fields are 1 Clan, 2 CreatedAt, 3 Status and 4 StatusChangedAt. Both timestamps are
    /// always written. Status is left out when it is Unknown.
    /// </summary>
    private static void Write(VelmeNix.Client.Api.V1.Players.PlayerRequestToClan instance, ProtoBuf.ProtoWriter dest)
    {
if ((object)instance.GetType() != (object)typeof(VelmeNix.Client.Api.V1.Players.PlayerRequestToClan)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Api.V1.Players.PlayerRequestToClan), instance.GetType());
        {
            var tmp = instance.Clan;
            if (tmp != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                var token = ProtoBuf.ProtoWriter.StartSubItem(tmp, dest);
                Write(tmp, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        {
            // Fields are written in ascending number order: Clan, CreatedAt, Status,
            // StatusChangedAt.
            var tmp = instance.CreatedAt;
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.BclHelpers.WriteDateTime(tmp, dest);
            }
        }
        {
            var tmp = instance.Status;
            // Unknown is not written. A reader that sees no field 3 leaves Status as the
            // constructor set it.
            if (tmp != VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
                switch (tmp)
                {
                    case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown:
                        ProtoBuf.ProtoWriter.WriteInt32((int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown, dest);
                        break;
                    case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration:
                        ProtoBuf.ProtoWriter.WriteInt32((int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration, dest);
                        break;
                    case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted:
                        ProtoBuf.ProtoWriter.WriteInt32((int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted, dest);
                        break;
                    case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected:
                        ProtoBuf.ProtoWriter.WriteInt32((int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected, dest);
                        break;
                    case VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed:
                        ProtoBuf.ProtoWriter.WriteInt32((int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed, dest);
                        break;
                    default:
                        ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
                        break;
                }
            }
        }
        {
            // StatusChangedAt is written even when Status was left out, so a request whose status
            // is Unknown still carries both timestamps.
            var tmp = instance.StatusChangedAt;
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.BclHelpers.WriteDateTime(tmp, dest);
            }
        }
    }

    /// <summary>
    /// Reads a request. Clan merges into an existing object, while CreatedAt, Status and
    /// StatusChangedAt are overwritten, so for those three the last occurrence in the stream wins.
    /// </summary>
    private static VelmeNix.Client.Api.V1.Players.PlayerRequestToClan Read(VelmeNix.Client.Api.V1.Players.PlayerRequestToClan instance, ProtoBuf.ProtoReader source)
    {
        VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus tmp6;
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.PlayerRequestToClan(), source);
                    {
                        var token = ProtoBuf.ProtoReader.StartSubItem(source);
                        var tmp = Read(instance.Clan, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (tmp != null) instance.Clan = tmp;
                    }
                    break;
                case 2:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.PlayerRequestToClan(), source);
                    instance.CreatedAt = ProtoBuf.BclHelpers.ReadDateTime(source);
                    break;
                case 3:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.PlayerRequestToClan(), source);
                    {
                        // Status is a single varint with no packed form. For example, a field 3
                        // carrying (int)Removed sets Status to Removed. A number matching no
                        // member raises an error before Status is assigned.
                        int value = source.ReadInt32();
                        if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown) {
                            tmp6 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Unknown;
                        }
                        else if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration) {
                            tmp6 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.UnderConsideration;
                        }
                        else if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted) {
                            tmp6 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Accepted;
                        }
                        else if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected) {
                            tmp6 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Rejected;
                        }
                        else if (value == (int)VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed) {
                            tmp6 = VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus.Removed;
                        }
                        else {
                            source.ThrowEnumException(typeof(VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus), value);
                            // This assignment only keeps tmp6 definitely assigned for the C#
                            // compiler. It follows the call that raises the enum error.
                            tmp6 = default(VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus);
                        }
                        instance.Status = tmp6;
                    }
                    break;
                case 4:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.PlayerRequestToClan(), source);
                    // StatusChangedAt is read independently of Status, so the two can arrive in
                    // either order in the stream.
                    instance.StatusChangedAt = ProtoBuf.BclHelpers.ReadDateTime(source);
                    break;
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.PlayerRequestToClan(), source);
                    source.SkipField();
                    break;
            }
        }
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.PlayerRequestToClan(), source);
        return instance;
    }
    
    /// <summary>
    /// Writes RejectInviteToClanCommand with ClanId as varint field 1, left out when it is zero. A
    /// command with ClanId 0 therefore serializes to an empty message.
    /// </summary>
    private static void Write(VelmeNix.Client.Api.V1.Players.RejectInviteToClanCommand instance, ProtoBuf.ProtoWriter dest)
    {
if ((object)instance.GetType() != (object)typeof(VelmeNix.Client.Api.V1.Players.RejectInviteToClanCommand)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Api.V1.Players.RejectInviteToClanCommand), instance.GetType());
        {
            var tmp = instance.ClanId;
            if (tmp != (long)0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                // WriteInt64 on a Variant field writes the value as a plain varint, so a negative
                // id takes ten bytes while small positive ids take few.
                ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
            }
        }
    }

    private static VelmeNix.Client.Api.V1.Players.RejectInviteToClanCommand Read(VelmeNix.Client.Api.V1.Players.RejectInviteToClanCommand instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.RejectInviteToClanCommand(), source);
                    {
                        // The value is read as a signed 64-bit varint and overwrites ClanId, so if
                        // field 1 repeats the last value wins. With no field 1 present, ClanId
                        // keeps the value the object started with.
                        var tmp = source.ReadInt64();
                        instance.ClanId = tmp;
                    }
                    break;
                default:
                    if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.RejectInviteToClanCommand(), source);
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields, which is what a zero ClanId produces, still returns a new
        // command object.
        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new VelmeNix.Client.Api.V1.Players.RejectInviteToClanCommand(), source);
        return instance;
    }
}

/*
 * Serializes clan search, invite and membership messages to and from the protobuf wire format
 * using protobuf-net's ProtoWriter and ProtoReader. Each message type has a Write overload that
 * emits its fields under fixed field numbers and a Read overload that merges incoming fields into
 * a supplied or newly created instance. Nested messages are framed with paired
 * StartSubItem/EndSubItem calls and handed to the nested type's own Write or Read overload, so
 * each start must be matched by its end. Readers skip unknown field numbers and leave absent
 * fields untouched. Writers omit nulls and most default values, so an omitted field leaves the
 * target's existing value in place on read.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using VelmeNix.Client.Api.V1.Clans;
using System.Collections.Generic;
using VelmeNix.Client.Api;
using VelmeNix.Client.Api.V1.Players;

public sealed partial class ProtoSerializer : TypeModel
{
    /// <summary>
    /// Reads field headers until ReadFieldHeader returns 0, which marks the end of the current
    /// message or sub-item. Passing a non-null obj merges the incoming fields into it instead of
    /// building a new instance.
    /// </summary>
    private static GetPlayersByNameQuery Read(GetPlayersByNameQuery obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    // The instance is created when the first field arrives rather than up front,
                    // so a caller-supplied obj is reused. NoteObject registers it with the reader
                    // before any nested read runs.
                    if (obj == null) ProtoReader.NoteObject(obj = new GetPlayersByNameQuery(), r);
                    // The current Window is handed to the nested reader so it merges into the
                    // existing value. Only a non-null result replaces the property.
                    Window tmp1 = obj.Window;
                    // StartSubItem limits the nested reader to this field's length-prefixed
                    // payload. EndSubItem must follow to return to the outer message's position.
                    SubItemToken tok2 = ProtoReader.StartSubItem(r);
                    tmp1 = Read(tmp1, r);
                    ProtoReader.EndSubItem(tok2, r);
                    if (tmp1 != null)
                        obj.Window = tmp1;
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new GetPlayersByNameQuery(), r);
                    string tmp3;
                    // A null string from the reader leaves PartOfPlayerName at its previous value.
                    if ((tmp3 = r.ReadString()) != null) obj.PartOfPlayerName = tmp3;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new GetPlayersByNameQuery(), r);
                    // Unrecognised field numbers are skipped instead of failing, so a payload
                    // carrying extra fields still reads.
                    r.SkipField();
                    break;
            }
        // A message with no fields at all still yields a new empty instance rather than null.
        if (obj == null) ProtoReader.NoteObject(obj = new GetPlayersByNameQuery(), r);
        return obj;
    }
    private static void Write(GetPlayersByNameResponse obj, ProtoWriter w)
    {
        // Requires the exact type. A derived instance throws here rather than being written with
        // only this type's fields.
        if (obj.GetType() != typeof(GetPlayersByNameResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(GetPlayersByNameResponse), obj.GetType());
        // A null Players list writes nothing. Each element becomes its own field-1 record, so a
        // three-player list produces three separate length-delimited field-1 entries.
        List<FindedPlayer> tmp3;
        if ((tmp3 = obj.Players) != null)
            foreach (var tmp2 in tmp3)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, w);
                SubItemToken tok1 = ProtoWriter.StartSubItem(tmp2, w);
                // Each element is written through the Player overload, so only the fields that
                // overload emits reach the wire.
                Write((Player)tmp2, w);
                ProtoWriter.EndSubItem(tok1, w);
            }
    }
    private static GetPlayersByNameResponse Read(GetPlayersByNameResponse obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new GetPlayersByNameResponse(), r);
                    List<FindedPlayer> tmp4, original;
                    // If the object already holds a list, new items are appended to it; otherwise
                    // a fresh list collects them.
                    if ((original = tmp4 = obj.Players) == null) tmp4 = new List<FindedPlayer>();
                    // The current field number is kept so that TryReadFieldHeader below continues
                    // only while the next header carries the same number.
                    field = r.FieldNumber;
                    do
                    {
                        SubItemToken tok3 = ProtoReader.StartSubItem(r);
                        // Each element is read into a null target through the Player overload, and
                        // the result is cast to FindedPlayer.
                        FindedPlayer item = (FindedPlayer)Read((Player)null, r);
                        ProtoReader.EndSubItem(tok3, r);
                        tmp4.Add(item);
                    } while (r.TryReadFieldHeader(field));
                    // If the existing list was reused, the property already sees the new items and
                    // is not reassigned; only a newly created list is stored. Example: Players
                    // null plus two records yields a new two-item list; Players holding one item
                    // plus two records grows in place to three.
                    if ((original = original == tmp4 ? null : tmp4) != null)
                        obj.Players = original;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new GetPlayersByNameResponse(), r);
                    r.SkipField();
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new GetPlayersByNameResponse(), r);
        return obj;
    }
    private static void Write(InvitePlayerToClanCommand obj, ProtoWriter w)
    {
        if (obj.GetType() != typeof(InvitePlayerToClanCommand)) TypeModel.ThrowUnexpectedSubtype(typeof(InvitePlayerToClanCommand), obj.GetType());
        string tmp5;
        // A null InvitedPlayerId writes nothing, so a reader keeps whatever value its target
        // already has.
        if ((tmp5 = obj.InvitedPlayerId) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, w);
            ProtoWriter.WriteString(tmp5, w);
        }
    }
    private static InvitePlayerToClanCommand Read(InvitePlayerToClanCommand obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new InvitePlayerToClanCommand(), r);
                    string tmp10;
                    if ((tmp10 = r.ReadString()) != null) obj.InvitedPlayerId = tmp10;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new InvitePlayerToClanCommand(), r);
                    r.SkipField();
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new InvitePlayerToClanCommand(), r);
        return obj;
    }
    private static void Write(InviteToClan obj, ProtoWriter w)
    {
        // Field numbers start at 2. No field 1 is written, and the reader below sends any field-1
        // record to SkipField.
        if (obj.GetType() != typeof(InviteToClan)) TypeModel.ThrowUnexpectedSubtype(typeof(InviteToClan), obj.GetType());
        Player tmp6;
        // Inviter and InvitedPlayer are each framed as their own sub-item and written by the
        // Player overload. A null participant is simply omitted.
        if ((tmp6 = obj.Inviter) != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, w);
            SubItemToken tok7 = ProtoWriter.StartSubItem(tmp6, w);
            Write(tmp6, w);
            ProtoWriter.EndSubItem(tok7, w);
        }
        Player tmp8;
        if ((tmp8 = obj.InvitedPlayer) != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, w);
            SubItemToken tok9 = ProtoWriter.StartSubItem(tmp8, w);
            Write(tmp8, w);
            ProtoWriter.EndSubItem(tok9, w);
        }
        // CreatedAt is written unconditionally, even when it holds default(DateTime), unlike the
        // conditional fields around it.
        DateTime tmp11 = obj.CreatedAt;
        ProtoWriter.WriteFieldHeader(4, WireType.String, w);
        BclHelpers.WriteDateTime(tmp11, w);
        ClanMembershipStatus tmp12 = obj.Status;
        // The default status is omitted. A reader then keeps its target's current Status, which on
        // a fresh instance is that same default.
        if (tmp12 != default(ClanMembershipStatus))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, w);
            // Only the numeric values 0 through 4 are written. Any other value cast into the enum
            // throws through ThrowEnumException instead of producing a number the reader would
            // reject.
            switch (tmp12)
            {
                case (ClanMembershipStatus)0: ProtoWriter.WriteInt32((Int32)0, w); break;
                case (ClanMembershipStatus)1: ProtoWriter.WriteInt32((Int32)1, w); break;
                case (ClanMembershipStatus)2: ProtoWriter.WriteInt32((Int32)2, w); break;
                case (ClanMembershipStatus)3: ProtoWriter.WriteInt32((Int32)3, w); break;
                case (ClanMembershipStatus)4: ProtoWriter.WriteInt32((Int32)4, w); break;
                default: ProtoWriter.ThrowEnumException(w, tmp12); break;
            }
        }
        // StatusChangedAt is also written unconditionally, through the same BclHelpers date
        // encoding as CreatedAt.
        DateTime tmp13 = obj.StatusChangedAt;
        ProtoWriter.WriteFieldHeader(6, WireType.String, w);
        BclHelpers.WriteDateTime(tmp13, w);
    }
    private static InviteToClan Read(InviteToClan obj, ProtoReader r)
    {
        // Holds the decoded status. The inner switch either assigns it or throws before it is
        // stored on obj.
        ClanMembershipStatus tmp15 = default(ClanMembershipStatus);
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new InviteToClan(), r);
                    Player tmp19 = obj.Inviter;
                    SubItemToken tok20 = ProtoReader.StartSubItem(r);
                    tmp19 = Read(tmp19, r);
                    ProtoReader.EndSubItem(tok20, r);
                    if (tmp19 != null)
                        obj.Inviter = tmp19;
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new InviteToClan(), r);
                    Player tmp21 = obj.InvitedPlayer;
                    SubItemToken tok22 = ProtoReader.StartSubItem(r);
                    tmp21 = Read(tmp21, r);
                    ProtoReader.EndSubItem(tok22, r);
                    if (tmp21 != null)
                        obj.InvitedPlayer = tmp21;
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new InviteToClan(), r);
                    // BclHelpers.ReadDateTime decodes the form that WriteDateTime produces. The
                    // local tmp16 is reused in case 6, because locals declared in a switch section
                    // share the scope of the whole switch block.
                    DateTime tmp16 = ProtoBuf.BclHelpers.ReadDateTime(r);
                    obj.CreatedAt = tmp16;
                    break;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new InviteToClan(), r);
                    int tmp18 = r.ReadInt32();
                    // Uses the same 0–4 mapping as the writer. Any other number, such as 7, throws
                    // rather than storing an undefined enum value.
                    switch (tmp18)
                    {
                        case 0: tmp15 = (ClanMembershipStatus)0; break;
                        case 1: tmp15 = (ClanMembershipStatus)1; break;
                        case 2: tmp15 = (ClanMembershipStatus)2; break;
                        case 3: tmp15 = (ClanMembershipStatus)3; break;
                        case 4: tmp15 = (ClanMembershipStatus)4; break;
                        default: r.ThrowEnumException(typeof(ClanMembershipStatus), tmp18); break;
                    };
                    obj.Status = tmp15;
                    break;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new InviteToClan(), r);
                    tmp16 = ProtoBuf.BclHelpers.ReadDateTime(r);
                    obj.StatusChangedAt = tmp16;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new InviteToClan(), r);
                    r.SkipField();
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new InviteToClan(), r);
        return obj;
    }
    private static void Write(PlayerClan obj, ProtoWriter w)
    {
        if (obj.GetType() != typeof(PlayerClan)) TypeModel.ThrowUnexpectedSubtype(typeof(PlayerClan), obj.GetType());
        long tmp23;
        // A ClanId of 0 is not written. When reading into an existing PlayerClan, the previous
        // ClanId therefore survives a zero sent by the other side.
        if ((tmp23 = obj.ClanId) != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
            ProtoWriter.WriteInt64(tmp23, w);
        }
        string tmp24;
        // ClanName and RoleId are written only when non-null. The reader likewise ignores null
        // strings.
        if ((tmp24 = obj.ClanName) != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, w);
            ProtoWriter.WriteString(tmp24, w);
        }
        string tmp25;
        if ((tmp25 = obj.RoleId) != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, w);
            ProtoWriter.WriteString(tmp25, w);
        }
    }
    private static PlayerClan Read(PlayerClan obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new PlayerClan(), r);
                    Int64 tmp26 = r.ReadInt64();
                    obj.ClanId = tmp26;
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new PlayerClan(), r);
                    string tmp27;
                    if ((tmp27 = r.ReadString()) != null) obj.ClanName = tmp27;
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new PlayerClan(), r);
                    // Reuses tmp27 from case 2, since it is scoped to the whole switch.
                    if ((tmp27 = r.ReadString()) != null) obj.RoleId = tmp27;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new PlayerClan(), r);
                    r.SkipField();
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new PlayerClan(), r);
        return obj;
    }
    private static void Write(Price obj, ProtoWriter w)
    {
        if (obj.GetType() != typeof(Price)) TypeModel.ThrowUnexpectedSubtype(typeof(Price), obj.GetType());
        long tmp29;
        // Zero amounts are omitted. Example: merging a serialized Price with Soft 0 and Hard 5
        // onto an existing Price with Soft 10 and Hard 1 gives Soft 10 and Hard 5, because the
        // zero Soft never reaches the reader.
        if ((tmp29 = obj.Soft) != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
            ProtoWriter.WriteInt64(tmp29, w);
        }
        long tmp30;
        if ((tmp30 = obj.Hard) != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
            ProtoWriter.WriteInt64(tmp30, w);
        }
    }
    private static Price Read(Price obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new Price(), r);
                    Int64 tmp31 = r.ReadInt64();
                    obj.Soft = tmp31;
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new Price(), r);
                    // Reuses the Int64 local declared in case 1 for the Hard amount.
                    tmp31 = r.ReadInt64();
                    obj.Hard = tmp31;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Price(), r);
                    r.SkipField();
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new Price(), r);
        return obj;
    }
    private static void Write(RemoveParticipantFromClanCommand obj, ProtoWriter w)
    {
        if (obj.GetType() != typeof(RemoveParticipantFromClanCommand)) TypeModel.ThrowUnexpectedSubtype(typeof(RemoveParticipantFromClanCommand), obj.GetType());
        string tmp32;
        // A null ParticipantId produces an empty message, which reads back as an instance with
        // ParticipantId left at its default.
        if ((tmp32 = obj.ParticipantId) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, w);
            ProtoWriter.WriteString(tmp32, w);
        }
    }
    private static RemoveParticipantFromClanCommand Read(RemoveParticipantFromClanCommand obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new RemoveParticipantFromClanCommand(), r);
                    string tmp33;
                    if ((tmp33 = r.ReadString()) != null) obj.ParticipantId = tmp33;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new RemoveParticipantFromClanCommand(), r);
                    r.SkipField();
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new RemoveParticipantFromClanCommand(), r);
        return obj;
    }
    private static void Write(ResolveJoinToClanRequestCommand obj, ProtoWriter w)
    {
        if (obj.GetType() != typeof(ResolveJoinToClanRequestCommand)) TypeModel.ThrowUnexpectedSubtype(typeof(ResolveJoinToClanRequestCommand), obj.GetType());
        bool tmp34;
        // Accepted is written only when true. False travels as absence and reads back as the bool
        // default on a fresh instance, but leaves an existing true unchanged when merging.
        if ((tmp34 = obj.Accepted) == true)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
            ProtoWriter.WriteBoolean(tmp34, w);
        }
        string tmp35;
        if ((tmp35 = obj.RequesterId) != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, w);
            ProtoWriter.WriteString(tmp35, w);
        }
    }
    private static ResolveJoinToClanRequestCommand Read(ResolveJoinToClanRequestCommand obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new ResolveJoinToClanRequestCommand(), r);
                    // Reads the variant as a boolean and assigns it directly, so an explicit false
                    // on the wire does overwrite a merged target.
                    bool tmp36 = r.ReadBoolean();
                    obj.Accepted = tmp36;
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new ResolveJoinToClanRequestCommand(), r);
                    string tmp37;
                    if ((tmp37 = r.ReadString()) != null) obj.RequesterId = tmp37;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new ResolveJoinToClanRequestCommand(), r);
                    r.SkipField();
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new ResolveJoinToClanRequestCommand(), r);
        return obj;
    }
    private static void Write(AcceptInviteToClanCommand obj, ProtoWriter w)
    {
        if (obj.GetType() != typeof(AcceptInviteToClanCommand)) TypeModel.ThrowUnexpectedSubtype(typeof(AcceptInviteToClanCommand), obj.GetType());
        long tmp38;
        // A ClanId of 0 is omitted, so the message is then empty on the wire.
        if ((tmp38 = obj.ClanId) != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
            ProtoWriter.WriteInt64(tmp38, w);
        }
    }
    private static AcceptInviteToClanCommand Read(AcceptInviteToClanCommand obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new AcceptInviteToClanCommand(), r);
                    Int64 tmp39 = r.ReadInt64();
                    obj.ClanId = tmp39;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new AcceptInviteToClanCommand(), r);
                    r.SkipField();
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new AcceptInviteToClanCommand(), r);
        return obj;
    }
    private static void Write(AcceptInviteToClanResponse obj, ProtoWriter w)
    {
        if (obj.GetType() != typeof(AcceptInviteToClanResponse)) TypeModel.ThrowUnexpectedSubtype(typeof(AcceptInviteToClanResponse), obj.GetType());
        ClanWithParticipants tmp40;
        // The clan is framed as a nested sub-item and written by the ClanWithParticipants
        // overload. A null clan writes an empty response.
        if ((tmp40 = obj.Clan) != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, w);
            SubItemToken tok41 = ProtoWriter.StartSubItem(tmp40, w);
            Write(tmp40, w);
            ProtoWriter.EndSubItem(tok41, w);
        }
    }
    private static AcceptInviteToClanResponse Read(AcceptInviteToClanResponse obj, ProtoReader r)
    {
        int field;
        while ((field = r.ReadFieldHeader()) > 0)
            switch (field)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new AcceptInviteToClanResponse(), r);
                    // The existing Clan is passed in so a repeated field-1 record merges into it.
                    // A null result leaves the property unchanged.
                    ClanWithParticipants tmp42 = obj.Clan;
                    SubItemToken tok43 = ProtoReader.StartSubItem(r);
                    tmp42 = Read(tmp42, r);
                    ProtoReader.EndSubItem(tok43, r);
                    if (tmp42 != null)
                        obj.Clan = tmp42;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new AcceptInviteToClanResponse(), r);
                    r.SkipField();
                    break;
            }
        if (obj == null) ProtoReader.NoteObject(obj = new AcceptInviteToClanResponse(), r);
        return obj;
    }
}

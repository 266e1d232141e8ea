/*
 * Converts the clan messages and players to and from the protobuf wire format, with one static
 * Write and one static Read per message type inside a partial TypeModel. Writers emit each field
 * as a numbered header plus its value, skip null references and zero numbers, and call the
 * matching writer for nested messages inside length-delimited sub-items. Readers loop over field
 * headers, create the target object lazily, merge into any instance passed in, and call nested
 * readers the same way. Player carries FindedPlayer as a subtype through field 100, and both
 * Player methods handle that case. Each StartSubItem must be paired with its EndSubItem on the
 * same reader or writer, in nesting order.
 */
using ProtoBuf.Meta;
public sealed partial class ProtoSerializer : TypeModel
{
  /// <summary>
  /// Reads a ClanParticipant body until ReadFieldHeader returns 0, which marks the end of the
  /// enclosing sub-item or stream. An existing instance passed in has the incoming fields merged
  /// into it, a null one causes a new object to be built, and the result is never null.
  /// </summary>
  private static global::VelmeNix.Client.Api.V1.Clans.ClanParticipant Read(global::VelmeNix.Client.Api.V1.Clans.ClanParticipant instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          // The instance is created when the first field is seen rather than up front. NoteObject
          // registers it with the reader right after construction, so the reader knows the object
          // before any nested read runs.
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanParticipant(), source);
          // The current Player, possibly null, is handed to the Player reader, so a repeated field
          // 1 merges into the existing player instead of replacing it.
          global::VelmeNix.Client.Api.V1.Players.Player player1 = instance.Player;
          // StartSubItem limits the nested read to this field's length prefix. EndSubItem must
          // follow so that the outer loop resumes right after the nested message.
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::VelmeNix.Client.Api.V1.Players.Player player2 = ProtoSerializer.Read(player1, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
          if (player2 != null)
          {
            instance.Player = player2;
            break;
          }
          break;
        case 2:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanParticipant(), source);
          // Only a non-null result is assigned, which keeps any RoleId already present on a merged
          // instance.
          string roleId = source.ReadString();
          if (roleId != null)
          {
            instance.RoleId = roleId;
            break;
          }
          break;
        // Unknown field numbers are skipped rather than rejected, so messages carrying extra
        // fields still read. Those fields are not kept, and they disappear if the object is
        // written again.
        default:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanParticipant(), source);
          source.SkipField();
          break;
      }
    // A body with no fields at all still yields a fresh object rather than null, and the object is
    // registered with the reader like the others.
    if (instance == null)
      global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanParticipant(), source);
    return instance;
  }

  /// <summary>
  /// Writes a membership request. The exact-type check throws for any subclass, because this writer
  /// emits only these two fields.
  /// </summary>
  private static void Write(global::VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (((object) instance).GetType() != typeof (global::VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership), ((object) instance).GetType());
    // A null Requester is simply omitted. A present one goes out as field 1, a length-delimited
    // sub-message produced by the Player writer, which also covers the FindedPlayer subtype.
    if (instance.Requester != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem((object) instance.Requester, dest);
      ProtoSerializer.Write(instance.Requester, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
    }
    // Unlike every other field in this file, CreatedAt has no default check. It is written on each
    // call, even for the default DateTime, as a BclHelpers sub-message under field 2.
    System.DateTime createdAt = instance.CreatedAt;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
    global::ProtoBuf.BclHelpers.WriteDateTime(createdAt, dest);
  }

  /// <summary>
  /// Reads a membership request with the same lazy-create, merge and skip rules as the participant
  /// reader.
  /// </summary>
  private static global::VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership Read(global::VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership(), source);
          // The existing Requester is merged into, as with the participant's player, rather than
          // replaced by a fresh object.
          global::VelmeNix.Client.Api.V1.Players.Player requester1 = instance.Requester;
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::VelmeNix.Client.Api.V1.Players.Player requester2 = ProtoSerializer.Read(requester1, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
          if (requester2 != null)
          {
            instance.Requester = requester2;
            break;
          }
          break;
        case 2:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership(), source);
          // The DateTime is replaced outright rather than merged, so when field 2 appears twice
          // the later value wins.
          instance.CreatedAt = global::ProtoBuf.BclHelpers.ReadDateTime(source);
          break;
        default:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership(), source);
          source.SkipField();
          break;
      }
    if (instance == null)
      global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanRequestsOfMembership(), source);
    return instance;
  }

  /// <summary>
  /// Writes a clan as fields 1 to 6 in number order. Id and Score are omitted when zero, the three
  /// strings are omitted when null, and Participants is omitted when the list is null.
  /// </summary>
  private static void Write(global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (((object) instance).GetType() != typeof (global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants), ((object) instance).GetType());
    long id = instance.Id;
    if (id != 0L)
    {
      // With the varint wire type, a negative Id or Score is still valid but takes ten bytes on
      // the wire.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt64(id, dest);
    }
    string name = instance.Name;
    if (name != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(name, dest);
    }
    string abbreviation = instance.Abbreviation;
    if (abbreviation != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(abbreviation, dest);
    }
    string slogan = instance.Slogan;
    if (slogan != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(slogan, dest);
    }
    // Each participant becomes its own field 5 entry rather than part of one packed block. An
    // empty list therefore writes nothing, and the reader sees no field 5 at all.
    System.Collections.Generic.List<global::VelmeNix.Client.Api.V1.Clans.ClanParticipant> participants = instance.Participants;
    if (participants != null)
    {
      foreach (global::VelmeNix.Client.Api.V1.Clans.ClanParticipant instance1 in participants)
      {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
        global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem((object) instance1, dest);
        ProtoSerializer.Write(instance1, dest);
        global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
      }
    }
    long score = instance.Score;
    if (score != 0L)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt64(score, dest);
    }
  }

  /// <summary>
  /// Reads a clan. Scalar and string fields overwrite their earlier values, while participants are
  /// appended to the existing list, so repeated or split runs of field 5 accumulate.
  /// </summary>
  private static global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants Read(global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      long num;
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants(), source);
          // A later duplicate of field 1 overwrites an earlier one, so the last value on the wire
          // wins. Field 6 behaves the same way for Score.
          num = source.ReadInt64();
          instance.Id = num;
          break;
        case 2:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants(), source);
          string str2 = source.ReadString();
          if (str2 != null)
          {
            instance.Name = str2;
            break;
          }
          break;
        case 3:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants(), source);
          string str3 = source.ReadString();
          if (str3 != null)
          {
            instance.Abbreviation = str3;
            break;
          }
          break;
        case 4:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants(), source);
          string str4 = source.ReadString();
          if (str4 != null)
          {
            instance.Slogan = str4;
            break;
          }
          break;
        case 5:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants(), source);
          // clanParticipantList keeps the original reference. After the loop the code compares
          // against it to tell whether it filled the caller's list in place or built a new one.
          System.Collections.Generic.List<global::VelmeNix.Client.Api.V1.Clans.ClanParticipant> participants1 = instance.Participants;
          System.Collections.Generic.List<global::VelmeNix.Client.Api.V1.Clans.ClanParticipant> clanParticipantList = participants1;
          if (participants1 == null)
            participants1 = new System.Collections.Generic.List<global::VelmeNix.Client.Api.V1.Clans.ClanParticipant>();
          // FieldNumber is the field just read, which is 5. Each pass of the do-while reads one
          // participant. TryReadFieldHeader consumes the next header only if it is also field 5,
          // so a run of consecutive entries is read in one go, and any other field number ends the
          // loop and is left for the outer switch.
          int field = source.FieldNumber;
          do
          {
            System.Collections.Generic.List<global::VelmeNix.Client.Api.V1.Clans.ClanParticipant> clanParticipantList1 = participants1;
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            // Each element is read with a null target, so every entry becomes a new
            // ClanParticipant rather than merging into an existing one.
            global::VelmeNix.Client.Api.V1.Clans.ClanParticipant clanParticipant = ProtoSerializer.Read((global::VelmeNix.Client.Api.V1.Clans.ClanParticipant) null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            clanParticipantList1.Add(clanParticipant);
          }
          while (source.TryReadFieldHeader(field));
          // Example with an existing list: Participants already holds two entries and three field
          // 5 entries arrive. The same list grows to five, participants2 is null, and no
          // reassignment happens. Example with no list: Participants is null, so a new list of
          // three is built and assigned.
          System.Collections.Generic.List<global::VelmeNix.Client.Api.V1.Clans.ClanParticipant> participants2 = object.ReferenceEquals((object) clanParticipantList, (object) participants1) ? (System.Collections.Generic.List<global::VelmeNix.Client.Api.V1.Clans.ClanParticipant>) null : participants1;
          if (participants2 != null)
          {
            instance.Participants = participants2;
            break;
          }
          break;
        case 6:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants(), source);
          long num1 = source.ReadInt64();
          instance.Score = num1;
          break;
        default:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants(), source);
          source.SkipField();
          break;
      }
    }
    if (instance == null)
      global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants(), source);
    return instance;
  }

  /// <summary>
  /// Writes the three create-clan strings as fields 1 to 3 and leaves out any that are null. The
  /// early return on a null slogan is only the last of these skips.
  /// </summary>
  private static void Write(global::VelmeNix.Client.Api.V1.Clans.CreateClanCommand instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (((object) instance).GetType() != typeof (global::VelmeNix.Client.Api.V1.Clans.CreateClanCommand))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::VelmeNix.Client.Api.V1.Clans.CreateClanCommand), ((object) instance).GetType());
    string clanName = instance.ClanName;
    if (clanName != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(clanName, dest);
    }
    string clanAbbreviation = instance.ClanAbbreviation;
    if (clanAbbreviation != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(clanAbbreviation, dest);
    }
    string clanSlogan = instance.ClanSlogan;
    if (clanSlogan == null)
      return;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
    global::ProtoBuf.ProtoWriter.WriteString(clanSlogan, dest);
  }

  /// <summary>
  /// Reads the create-clan command. Each string field is assigned only when it is non-null, and
  /// unknown fields are skipped.
  /// </summary>
  private static global::VelmeNix.Client.Api.V1.Clans.CreateClanCommand Read(global::VelmeNix.Client.Api.V1.Clans.CreateClanCommand instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      string str;
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.CreateClanCommand(), source);
          str = source.ReadString();
          if (str != null)
          {
            instance.ClanName = str;
            break;
          }
          break;
        case 2:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.CreateClanCommand(), source);
          string str1 = source.ReadString();
          if (str1 != null)
          {
            instance.ClanAbbreviation = str1;
            break;
          }
          break;
        case 3:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.CreateClanCommand(), source);
          string str2 = source.ReadString();
          if (str2 != null)
          {
            instance.ClanSlogan = str2;
            break;
          }
          break;
        default:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.CreateClanCommand(), source);
          source.SkipField();
          break;
      }
    }
    if (instance == null)
      global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.CreateClanCommand(), source);
    return instance;
  }

  /// <summary>
  /// Writes only field 1, the created clan, through the clan writer. A null Clan leaves the message
  /// empty.
  /// </summary>
  private static void Write(global::VelmeNix.Client.Api.V1.Clans.CreateClanResponse instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (((object) instance).GetType() != typeof (global::VelmeNix.Client.Api.V1.Clans.CreateClanResponse))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::VelmeNix.Client.Api.V1.Clans.CreateClanResponse), ((object) instance).GetType());
    if (instance.Clan == null)
      return;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
    global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem((object) instance.Clan, dest);
    ProtoSerializer.Write(instance.Clan, dest);
    global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
  }

  /// <summary>
  /// Merges field 1 into any existing Clan through the clan reader, so participants already held
  /// there are appended to rather than reset.
  /// </summary>
  private static global::VelmeNix.Client.Api.V1.Clans.CreateClanResponse Read(global::VelmeNix.Client.Api.V1.Clans.CreateClanResponse instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.CreateClanResponse(), source);
          global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants clan1 = instance.Clan;
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants clan2 = ProtoSerializer.Read(clan1, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
          if (clan2 != null)
          {
            instance.Clan = clan2;
            break;
          }
          break;
        default:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.CreateClanResponse(), source);
          source.SkipField();
          break;
      }
    if (instance == null)
      global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.CreateClanResponse(), source);
    return instance;
  }

  /// <summary>
  /// Writes ClanId as a varint under field 1. A ClanId of 0 is omitted, so the reader sees an empty
  /// message and never assigns ClanId.
  /// </summary>
  private static void Write(global::VelmeNix.Client.Api.V1.Clans.CreateJoinToClanRequestCommand instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (((object) instance).GetType() != typeof (global::VelmeNix.Client.Api.V1.Clans.CreateJoinToClanRequestCommand))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::VelmeNix.Client.Api.V1.Clans.CreateJoinToClanRequestCommand), ((object) instance).GetType());
    long clanId = instance.ClanId;
    if (clanId != 0L)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt64(clanId, dest);
    }
  }

  /// <summary>
  /// Reads a single ClanId. When field 1 appears twice, the later value overrides the earlier one.
  /// </summary>
  private static global::VelmeNix.Client.Api.V1.Clans.CreateJoinToClanRequestCommand Read(global::VelmeNix.Client.Api.V1.Clans.CreateJoinToClanRequestCommand instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.CreateJoinToClanRequestCommand(), source);
          long num = source.ReadInt64();
          instance.ClanId = num;
          break;
        default:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.CreateJoinToClanRequestCommand(), source);
          source.SkipField();
          break;
      }
    if (instance == null)
      global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.CreateJoinToClanRequestCommand(), source);
    return instance;
  }

  /// <summary>
  /// Writes only FindedPlayer's own field, PlayerClan, as field 1. The inherited Player fields are
  /// written by the Player writer, which wraps this output in field 100 and then emits them.
  /// </summary>
  private static void Write(global::VelmeNix.Client.Api.V1.Clans.FindedPlayer instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (((object) instance).GetType() != typeof (global::VelmeNix.Client.Api.V1.Clans.FindedPlayer))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::VelmeNix.Client.Api.V1.Clans.FindedPlayer), ((object) instance).GetType());
    if (instance.PlayerClan == null)
      return;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
    global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem((object) instance.PlayerClan, dest);
    ProtoSerializer.Write(instance.PlayerClan, dest);
    global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
  }

  /// <summary>
  /// Reads only the subtype's own fields inside the field 100 sub-item. Field 1 here is PlayerClan,
  /// not the base Id, because numbering starts afresh inside the sub-item.
  /// </summary>
  private static global::VelmeNix.Client.Api.V1.Clans.FindedPlayer Read(global::VelmeNix.Client.Api.V1.Clans.FindedPlayer instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.FindedPlayer(), source);
          // Any existing PlayerClan is passed down so that its fields are merged into rather than
          // discarded.
          global::VelmeNix.Client.Api.V1.Clans.PlayerClan playerClan1 = instance.PlayerClan;
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::VelmeNix.Client.Api.V1.Clans.PlayerClan playerClan2 = ProtoSerializer.Read(playerClan1, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
          if (playerClan2 != null)
          {
            instance.PlayerClan = playerClan2;
            break;
          }
          break;
        default:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.FindedPlayer(), source);
          source.SkipField();
          break;
      }
    if (instance == null)
      global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.FindedPlayer(), source);
    return instance;
  }

  /// <summary>
  /// Writes a Player. FindedPlayer is accepted as the one allowed subtype, and any other class
  /// derived from Player throws.
  /// </summary>
  private static void Write(global::VelmeNix.Client.Api.V1.Players.Player instance, global::ProtoBuf.ProtoWriter dest)
  {
    // The subtype block goes out first. For a FindedPlayer, field 100 wraps its PlayerClan data,
    // and the base fields 1 to 4 then follow at the outer level. Because the subtype comes first,
    // the reader meets field 100 before any base field and can create the FindedPlayer directly.
    global::VelmeNix.Client.Api.V1.Clans.FindedPlayer context = instance as global::VelmeNix.Client.Api.V1.Clans.FindedPlayer;
    if (instance is global::VelmeNix.Client.Api.V1.Clans.FindedPlayer)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(100, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem((object) null, dest);
      ProtoSerializer.Write(context, dest);
      global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
    }
    else if (((object) instance).GetType() != typeof (global::VelmeNix.Client.Api.V1.Players.Player))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::VelmeNix.Client.Api.V1.Players.Player), ((object) instance).GetType());
    string id = instance.Id;
    if (id != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(id, dest);
    }
    string name = instance.Name;
    if (name != null)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
      global::ProtoBuf.ProtoWriter.WriteString(name, dest);
    }
    // Level is written as an int32 varint and Score as an int64 varint, matching ReadInt32 and
    // ReadInt64 on the reading side. Zero values are omitted.
    int level = instance.Level;
    if (level != 0)
    {
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteInt32(level, dest);
    }
    long score = instance.Score;
    if (score == 0L)
      return;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
    global::ProtoBuf.ProtoWriter.WriteInt64(score, dest);
  }

  /// <summary>
  /// Reads a Player or, when field 100 appears, a FindedPlayer. It returns whichever object ended
  /// up holding the data, which may differ from the instance passed in.
  /// </summary>
  private static global::VelmeNix.Client.Api.V1.Players.Player Read(global::VelmeNix.Client.Api.V1.Players.Player instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
    {
      string str;
      int num1;
      long num2;
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Players.Player(), source);
          str = source.ReadString();
          if (str != null)
          {
            instance.Id = str;
            break;
          }
          break;
        case 2:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Players.Player(), source);
          string str1 = source.ReadString();
          if (str1 != null)
          {
            instance.Name = str1;
            break;
          }
          break;
        case 3:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Players.Player(), source);
          num1 = source.ReadInt32();
          instance.Level = num1;
          break;
        case 4:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Players.Player(), source);
          num2 = source.ReadInt64();
          instance.Score = num2;
          break;
        // Example with bytes from the Player writer: field 100 arrives first while instance is
        // still null, so the FindedPlayer reader creates the object, and fields 1 to 4 then land
        // on it. If a plain Player already exists, because it was passed in or built from earlier
        // base fields, it is replaced.
        case 100:
          if (instance != null && !(instance is global::VelmeNix.Client.Api.V1.Clans.FindedPlayer))
          {
            // A new FindedPlayer is registered, and Merge copies the existing Player's data into
            // it. Without this step, base fields read before field 100 would be lost when the
            // object changes type.
            global::ProtoBuf.ProtoReader source1 = source;
            global::VelmeNix.Client.Api.V1.Players.Player player = instance;
            global::VelmeNix.Client.Api.V1.Clans.FindedPlayer findedPlayer = new global::VelmeNix.Client.Api.V1.Clans.FindedPlayer();
            global::ProtoBuf.ProtoReader.NoteObject((object) findedPlayer, source);
            instance = (global::VelmeNix.Client.Api.V1.Players.Player) global::ProtoBuf.ProtoReader.Merge(source1, (object) player, (object) findedPlayer);
          }
          // This cast cannot fail: at this point instance is null, already a FindedPlayer, or the
          // merged replacement. A null passes through, and the FindedPlayer reader then creates
          // the object.
          global::VelmeNix.Client.Api.V1.Clans.FindedPlayer instance1 = (global::VelmeNix.Client.Api.V1.Clans.FindedPlayer) instance;
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::VelmeNix.Client.Api.V1.Clans.FindedPlayer findedPlayer1 = ProtoSerializer.Read(instance1, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
          // The returned object replaces instance, so later base fields in this loop are set on
          // the FindedPlayer. Callers such as the participant reader assign the returned value
          // back.
          instance = (global::VelmeNix.Client.Api.V1.Players.Player) findedPlayer1;
          break;
        default:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Players.Player(), source);
          source.SkipField();
          break;
      }
    }
    if (instance == null)
      global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Players.Player(), source);
    return instance;
  }

  /// <summary>
  /// Has the same shape as the create-clan response: only the nested clan under field 1, omitted
  /// when Clan is null.
  /// </summary>
  private static void Write(global::VelmeNix.Client.Api.V1.Clans.GetClanDetailsResponse instance, global::ProtoBuf.ProtoWriter dest)
  {
    if (((object) instance).GetType() != typeof (global::VelmeNix.Client.Api.V1.Clans.GetClanDetailsResponse))
      global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (global::VelmeNix.Client.Api.V1.Clans.GetClanDetailsResponse), ((object) instance).GetType());
    if (instance.Clan == null)
      return;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
    global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoWriter.StartSubItem((object) instance.Clan, dest);
    ProtoSerializer.Write(instance.Clan, dest);
    global::ProtoBuf.ProtoWriter.EndSubItem(token1, dest);
  }

  /// <summary>
  /// Reads the clan details response and merges field 1 into any existing Clan through the clan
  /// reader.
  /// </summary>
  private static global::VelmeNix.Client.Api.V1.Clans.GetClanDetailsResponse Read(global::VelmeNix.Client.Api.V1.Clans.GetClanDetailsResponse instance, global::ProtoBuf.ProtoReader source)
  {
    int fieldNumber;
    while ((fieldNumber = source.ReadFieldHeader()) > 0)
      switch (fieldNumber)
      {
        case 1:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.GetClanDetailsResponse(), source);
          global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants clan1 = instance.Clan;
          global::ProtoBuf.SubItemToken token1 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          global::VelmeNix.Client.Api.V1.Clans.ClanWithParticipants clan2 = ProtoSerializer.Read(clan1, source);
          global::ProtoBuf.ProtoReader.EndSubItem(token1, source);
          if (clan2 != null)
          {
            instance.Clan = clan2;
            break;
          }
          break;
        default:
          if (instance == null)
            global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.GetClanDetailsResponse(), source);
          source.SkipField();
          break;
      }
    if (instance == null)
      global::ProtoBuf.ProtoReader.NoteObject(instance = new global::VelmeNix.Client.Api.V1.Clans.GetClanDetailsResponse(), source);
    return instance;
  }
}

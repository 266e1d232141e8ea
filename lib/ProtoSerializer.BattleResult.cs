/*
 * Converts battle result messages, their score collections and battle events to and from the
 * protocol buffer wire format, using protobuf-net's ProtoWriter and ProtoReader. Each type has a
 * Write that emits a field header and value for each member that is set, and a Read that loops
 * over incoming field headers and fills an instance it creates on first need. Nested messages are
 * framed as length-delimited sub-items: every nested Write or Read sits between a StartSubItem and
 * an EndSubItem, and the token from StartSubItem goes to the matching EndSubItem. Battle events
 * wrap their concrete subtype in a field numbered 100 to 112, written before the shared base
 * field.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using VelmeNix.Client.Message;
using VelmeNix.Client.Message.Battle;
using VelmeNix.Client.Message.Battle.Event;
using System.Collections.Generic;
using ProtoBuf.Serializers;

public sealed partial class ProtoSerializer : TypeModel {
#region Member Serializers
private static void Write(global::VelmeNix.Client.Message.Battle.BattleResultMessage obj,ProtoWriter dest) {
// Only the exact type is accepted; a subclass instance throws through ThrowUnexpectedSubtype
// instead of being written as its base type. The complete flag is written only when true, so false
// costs no bytes and reads back as the default.
if (obj.GetType()!= typeof (global::VelmeNix.Client.Message.Battle.BattleResultMessage))TypeModel.ThrowUnexpectedSubtype(typeof (global::VelmeNix.Client.Message.Battle.BattleResultMessage),obj.GetType() );bool val0 = obj.complete;if (val0 != default(bool))
{
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteBoolean(val0, dest);

}global::System.Collections.Generic.List<global::VelmeNix.Client.Message.Battle.Reward> val1 = obj.rewards;if (val1 != null) {foreach (global::VelmeNix.Client.Message.Battle.Reward item in val1) {
        // Each reward gets its own field 2 header rather than one packed block, so three rewards
        // give three headers. A null list and an empty list both write nothing, so a reader cannot
        // tell them apart.
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        // StartSubItem opens a length-delimited frame that EndSubItem closes after Write(item) has
        // run, so these three calls must stay in this order.
        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
        Write(item,dest);
        ProtoWriter.EndSubItem(token, dest);
    }
}global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.Battle.ScoreLineMessage> val2 = obj.scores;if (val2 != null) {foreach (global::VelmeNix.Client.Message.Battle.ScoreLineMessage item in val2) {
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        SubItemToken token = ProtoWriter.StartSubItem(item, dest);
        Write(item,dest);
        ProtoWriter.EndSubItem(token, dest);
    }
}global::VelmeNix.Client.Message.Battle.Reward val3 = obj.availablePremium;if (val3 != null)
{
      // availablePremium here and repair at field 5 are single nested Rewards, each written only
      // when non-null.
      ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(val3, dest);
      Write(val3,dest);
      ProtoWriter.EndSubItem(token, dest);

}global::VelmeNix.Client.Message.Battle.Reward val4 = obj.repair;if (val4 != null)
{
      ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(val4, dest);
      Write(val4,dest);
      ProtoWriter.EndSubItem(token, dest);

}global::VelmeNix.Client.Message.QuestList val5 = obj.questList;if (val5 != null)
{
      // The quest list is passed as its base AbstractMessage, so the overload for that base type
      // writes its body.
      ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem((object)val5, dest);
      Write((global::VelmeNix.Client.Message.AbstractMessage)val5,dest);
      ProtoWriter.EndSubItem(token, dest);

}
}
/// <summary>
/// Reads fields until ReadFieldHeader returns zero or less, which ends the current sub-item or
/// input. obj may be an existing instance to fill or null; in every branch, including the one after
/// the loop, a null obj is replaced by a new instance registered with NoteObject, so the result is
/// never null.
/// </summary>
private static global::VelmeNix.Client.Message.Battle.BattleResultMessage Read(global::VelmeNix.Client.Message.Battle.BattleResultMessage obj, ProtoReader source) {
int num;
while ((num = source.ReadFieldHeader()) > 0) {
switch (num) {
case 1:
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Battle.BattleResultMessage(), source);
// A later field 1 overwrites an earlier one, so the last value on the wire wins.
obj.complete = source.ReadBoolean();
break;
case 2:
{
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Battle.BattleResultMessage(), source);
             List<global::VelmeNix.Client.Message.Battle.Reward> set_rewards;
             var list_rewards = obj.rewards;
             // orig_rewards records whether a list already existed, so the property is assigned
             // only when a new list had to be created.
             var orig_rewards = list_rewards;
             if(list_rewards == null) {
                        list_rewards = new List<global::VelmeNix.Client.Message.Battle.Reward>();
                    }
                    int field = source.FieldNumber;
                    // The do/while takes a run of consecutive field 2 entries in one pass, since
                    // TryReadFieldHeader advances only when the next header has the same number.
                    // For fields in the order 2,2,3,2 the first two rewards are read here, then
                    // the scores, then this case runs again and the third reward is appended to
                    // the list that now exists.
                    do {
                      SubItemToken token = ProtoReader.StartSubItem(source);
                      list_rewards.Add(Read((global::VelmeNix.Client.Message.Battle.Reward)null, source));
                      ProtoReader.EndSubItem(token, source);
                    } while(source.TryReadFieldHeader(field));

                    // When obj.rewards was already non-null, items were added to it in place and
                    // no assignment happens.
                    set_rewards = ReferenceEquals(list_rewards,orig_rewards) ? null : list_rewards;
                     if(set_rewards != null) obj.rewards = set_rewards;
                break;
}
case 3:
{
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Battle.BattleResultMessage(), source);
             global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.Battle.ScoreLineMessage> set_scores;
             var list_scores = obj.scores;
             var orig_scores = list_scores;
             if(list_scores == null) {
                        list_scores = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.Battle.ScoreLineMessage>();
                    }
                    int field = source.FieldNumber;
                    do {
                      SubItemToken token = ProtoReader.StartSubItem(source);
                      list_scores.Add(Read((global::VelmeNix.Client.Message.Battle.ScoreLineMessage)null, source));
                      ProtoReader.EndSubItem(token, source);
                    } while(source.TryReadFieldHeader(field));

                    // Same rule as for rewards: an existing scores collection is extended in
                    // place, and only a newly created one is assigned.
                    set_scores = ReferenceEquals(list_scores,orig_scores) ? null : list_scores;
                     if(set_scores != null) obj.scores = set_scores;
                break;
}
case 4:
{
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Battle.BattleResultMessage(), source);
             global::VelmeNix.Client.Message.Battle.Reward set_availablePremium;
             SubItemToken token = ProtoReader.StartSubItem(source);
             // The current availablePremium is handed to Read, and the result replaces it only
             // when non-null, so a null result leaves the old value.
             set_availablePremium = Read(obj.availablePremium, source);
             ProtoReader.EndSubItem(token, source);
                if(set_availablePremium != null) obj.availablePremium = set_availablePremium;
                break;
}
case 5:
{
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Battle.BattleResultMessage(), source);
             global::VelmeNix.Client.Message.Battle.Reward set_repair;
             SubItemToken token = ProtoReader.StartSubItem(source);
             // Same pattern as field 4, for the repair reward.
             set_repair = Read(obj.repair, source);
             ProtoReader.EndSubItem(token, source);
                if(set_repair != null) obj.repair = set_repair;
                break;
}
case 6:
{
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Battle.BattleResultMessage(), source);
             global::VelmeNix.Client.Message.QuestList set_questList;
             SubItemToken token = ProtoReader.StartSubItem(source);
             // Read is called through the AbstractMessage overload and its result is cast back; a
             // result of any other AbstractMessage type would throw InvalidCastException on this
             // cast.
             set_questList = (global::VelmeNix.Client.Message.QuestList)Read((global::VelmeNix.Client.Message.AbstractMessage)obj.questList, source);
             ProtoReader.EndSubItem(token, source);
                if(set_questList != null) obj.questList = set_questList;
                break;
}
default:
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Battle.BattleResultMessage(), source);
// Unknown field numbers are skipped rather than rejected, so input with extra fields still parses.
source.SkipField();
break;
}
}
// Reached when the input has no fields at all; an empty result message still comes back as a fresh
// instance.
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Battle.BattleResultMessage(), source);
return obj;
}
/// <summary>
/// Writes a standalone score collection as repeated field 1 entries, one nested message per item.
/// obj must be non-null, because GetType is called on it first.
/// </summary>
private static void Write(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.Battle.ScoreLineMessage> obj,ProtoWriter dest) {
if (obj.GetType()!= typeof (global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.Battle.ScoreLineMessage>))TypeModel.ThrowUnexpectedSubtype(typeof (global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.Battle.ScoreLineMessage>),obj.GetType() );foreach (global::VelmeNix.Client.Message.Battle.ScoreLineMessage item in obj) {
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(item, dest);
      Write(item,dest);
      ProtoWriter.EndSubItem(token, dest);
}
}
/// <summary>
/// Unlike the inline scores case above, each loop pass here reads exactly one field 1 item, so
/// consecutive entries are handled by successive iterations that all append to the same collection.
/// </summary>
private static global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.Battle.ScoreLineMessage> Read(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.Battle.ScoreLineMessage> obj, ProtoReader source) {
int num;
while ((num = source.ReadFieldHeader()) > 0) {
switch (num) {
case 1:
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.Battle.ScoreLineMessage>(), source);
   {
      var nestedHandler = obj;
      SubItemToken token = ProtoReader.StartSubItem(source);
      nestedHandler.Add( Read((global::VelmeNix.Client.Message.Battle.ScoreLineMessage)null, source));
      ProtoReader.EndSubItem(token, source);
   }
break;
default:
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.Battle.ScoreLineMessage>(), source);
source.SkipField();
break;
}
}
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.Battle.ScoreLineMessage>(), source);
return obj;
}
private static void Write(global::VelmeNix.Client.Message.Battle.Event.BattleAbortedEvent obj,ProtoWriter dest) {
// Each string is written only when non-null; an empty string is still written, since only null is
// tested.
if (obj.GetType()!= typeof (global::VelmeNix.Client.Message.Battle.Event.BattleAbortedEvent))TypeModel.ThrowUnexpectedSubtype(typeof (global::VelmeNix.Client.Message.Battle.Event.BattleAbortedEvent),obj.GetType() );string val0 = obj.playerId;if (val0 != null)
{
      ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
      ProtoWriter.WriteString(val0, dest);

}string val1 = obj.abortCause;if (val1 != null)
{
      ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
      ProtoWriter.WriteString(val1, dest);

}
}
private static global::VelmeNix.Client.Message.Battle.Event.BattleAbortedEvent Read(global::VelmeNix.Client.Message.Battle.Event.BattleAbortedEvent obj, ProtoReader source) {
int num;
string str;
while ((num = source.ReadFieldHeader()) > 0) {
switch (num) {
case 1:
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Battle.Event.BattleAbortedEvent(), source);
str = source.ReadString();
       // The read string is assigned only when non-null, and a repeated field 1 replaces the
       // earlier value; field 2 below follows the same rule.
       if(str != null) obj.playerId = str;
break;
case 2:
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Battle.Event.BattleAbortedEvent(), source);
str = source.ReadString();
       if(str != null) obj.abortCause = str;
break;
default:
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Battle.Event.BattleAbortedEvent(), source);
source.SkipField();
break;
}
}
if (obj == (object) null) ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Battle.Event.BattleAbortedEvent(), source);
return obj;
}
/// <summary>
/// Tests the event against each known subtype in turn with as, and writes the first match as a
/// nested sub-item under its own field number, from 100 for BattleAbortedEvent to 112 for
/// SpawnEvent. The base field is written afterwards at the outer level, outside that sub-item.
/// </summary>
private static void Write(global::VelmeNix.Client.Message.Battle.Event.BattleEvent obj,ProtoWriter dest) {var aborted = obj as global::VelmeNix.Client.Message.Battle.Event.BattleAbortedEvent;if (aborted != null) {
      ProtoWriter.WriteFieldHeader(100, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(null, dest);
      Write(aborted,dest);
      ProtoWriter.EndSubItem(token, dest);

} else {var finished = obj as global::VelmeNix.Client.Message.Battle.Event.BattleFinishedEvent;if (finished != null) {
      ProtoWriter.WriteFieldHeader(101, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(null, dest);
      Write(finished,dest);
      ProtoWriter.EndSubItem(token, dest);

} else {var criticalDamage = obj as global::VelmeNix.Client.Message.Battle.Event.CriticalDamageEvent;if (criticalDamage != null) {
      ProtoWriter.WriteFieldHeader(102, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(null, dest);
      Write(criticalDamage,dest);
      ProtoWriter.EndSubItem(token, dest);

} else {var installationEnd = obj as global::VelmeNix.Client.Message.Battle.Event.FlagInstallationEndEvent;if (installationEnd != null) {
      ProtoWriter.WriteFieldHeader(103, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(null, dest);
      Write(installationEnd,dest);
      ProtoWriter.EndSubItem(token, dest);

} else {var installationStart = obj as global::VelmeNix.Client.Message.Battle.Event.FlagInstallationStartEvent;if (installationStart != null) {
      ProtoWriter.WriteFieldHeader(104, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(null, dest);
      Write(installationStart,dest);
      ProtoWriter.EndSubItem(token, dest);

} else {var installed = obj as global::VelmeNix.Client.Message.Battle.Event.FlagInstalledEvent;if (installed != null) {
      ProtoWriter.WriteFieldHeader(105, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(null, dest);
      Write(installed,dest);
      ProtoWriter.EndSubItem(token, dest);

} else {var stealingEnd = obj as global::VelmeNix.Client.Message.Battle.Event.FlagStealingEndEvent;if (stealingEnd != null) {
      ProtoWriter.WriteFieldHeader(106, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(null, dest);
      Write(stealingEnd,dest);
      ProtoWriter.EndSubItem(token, dest);

} else {var stealingStart = obj as global::VelmeNix.Client.Message.Battle.Event.FlagStealingStartEvent;if (stealingStart != null) {
      ProtoWriter.WriteFieldHeader(107, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(null, dest);
      Write(stealingStart,dest);
      ProtoWriter.EndSubItem(token, dest);

} else {var stolen = obj as global::VelmeNix.Client.Message.Battle.Event.FlagStolenEvent;if (stolen != null) {
      ProtoWriter.WriteFieldHeader(108, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(null, dest);
      Write(stolen,dest);
      ProtoWriter.EndSubItem(token, dest);

} else {var mechDamage = obj as global::VelmeNix.Client.Message.Battle.Event.MechDamageEvent;if (mechDamage != null) {
      ProtoWriter.WriteFieldHeader(109, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(null, dest);
      Write(mechDamage,dest);
      ProtoWriter.EndSubItem(token, dest);

} else {var mechDestroyed = obj as global::VelmeNix.Client.Message.Battle.Event.MechDestroyedEvent;if (mechDestroyed != null) {
      ProtoWriter.WriteFieldHeader(110, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(null, dest);
      Write(mechDestroyed,dest);
      ProtoWriter.EndSubItem(token, dest);

} else {var reconnect = obj as global::VelmeNix.Client.Message.Battle.Event.ReconnectEvent;if (reconnect != null) {
      ProtoWriter.WriteFieldHeader(111, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(null, dest);
      Write(reconnect,dest);
      ProtoWriter.EndSubItem(token, dest);

} else {var spawn = obj as global::VelmeNix.Client.Message.Battle.Event.SpawnEvent;if (spawn != null) {
      ProtoWriter.WriteFieldHeader(112, WireType.String, dest);
      SubItemToken token = ProtoWriter.StartSubItem(null, dest);
      Write(spawn,dest);
      ProtoWriter.EndSubItem(token, dest);

} else {if(obj.GetType()!= typeof (global::VelmeNix.Client.Message.Battle.Event.BattleEvent))TypeModel.ThrowUnexpectedSubtype(typeof (global::VelmeNix.Client.Message.Battle.Event.BattleEvent),obj.GetType() );}}}}}}}}}}}}}

// millis is written at field 1 after the subtype block, and only when nonzero, so a value of 0 is
// omitted and reads back as the default. A plain BattleEvent writes only this field, and any
// subtype missing from the chain above has already thrown.
long val0 = obj.millis;if (val0 != default(long))
{
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
      ProtoWriter.WriteInt64(val0, dest);

}
}

#endregion
}

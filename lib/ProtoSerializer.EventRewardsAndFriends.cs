/*
 * Provides static Write and Read overloads that serialize the event reward, finished-event, friend
 * and garage reward messages on a partial TypeModel subclass. Each Write checks the exact runtime
 * type, then emits non-default fields in tag order, wrapping nested messages in
 * StartSubItem/EndSubItem so each gets a length prefix. Each Read loops over field headers until
 * none remain, creates its target lazily and registers it with NoteObject, dispatches by tag and
 * skips unknown tags. Nested and repeated fields recurse into the child type's overload, so every
 * sub-item token must stay paired.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using System.Runtime.CompilerServices;
using ProtoBuf;


public sealed partial class ProtoSerializer : TypeModel {
    /// <summary>
    /// Writes an EventRewardMessage body without its own header or length; the caller supplies
    /// those. The exact-type check rejects subclasses, since only the declared fields below are
    /// written.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.EventRewardMessage instance, ProtoWriter dest) {
    	// ThrowUnexpectedSubtype throws, so nothing is written for a derived type.
    	if (instance.GetType() != typeof(VelmeNix.Client.Message.EventRewardMessage)) { TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.EventRewardMessage), instance.GetType()); }
    		// Strings go out only when non-null; an empty string is still written as tag 1 with
    		// zero length.
    		var prevVal25 = instance.rewardType;
    		if (prevVal25 != null) {
    			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
    			ProtoWriter.WriteString(prevVal25, dest);
    		}
    		var prevVal26 = instance.soft;
    		// Zero is skipped as the default, so a reader sees the field as absent and keeps 0.
    		// For example, soft = 0 and hard = 5 produce only the tag-3 entry.
    		if (prevVal26 != default(int)) {
    			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal26, dest);
    		}
    		var prevVal29 = instance.hard;
    		if (prevVal29 != default(int)) {
    			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal29, dest);
    		}
    		var prevVal32 = instance.rp;
    		if (prevVal32 != default(int)) {
    			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal32, dest);
    		}
    		var prevVal33 = instance.exp;
    		if (prevVal33 != default(int)) {
    			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal33, dest);
    		}
    		var prevVal34 = instance.type;
    		if (prevVal34 != null) {
    			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
    			ProtoWriter.WriteString(prevVal34, dest);
    		}
    		var prevVal35 = instance.level;
    		if (prevVal35 != default(int)) {
    			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal35, dest);
    		}
    		// Fields go out in ascending tag order 1 to 8. The reader's switch accepts any order,
    		// but keeping this order keeps the output stable.
    		var prevVal36 = instance.maxCount;
    		if (prevVal36 != default(int)) {
    			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal36, dest);
    		}
    }
    /// <summary>
    /// Reads fields into instance, or into a new EventRewardMessage when instance is null, and
    /// always returns a non-null object. Values are overwritten field by field, so passing an
    /// existing instance merges the stream into it.
    /// </summary>
    private static VelmeNix.Client.Message.EventRewardMessage Read(VelmeNix.Client.Message.EventRewardMessage instance, ProtoReader source) {
    	Nullable<int> entity = default(Nullable<int>);
    	// ReadFieldHeader yields 0 at the end of the current sub-item or stream, which ends the
    	// loop and leaves the reader positioned for the caller.
    	while((entity = source.ReadFieldHeader()).GetValueOrDefault() > default(int)) {
    		switch(((int)(entity))) {
    			case 1: {
    				// Creation waits for the first field, and NoteObject registers the new object
    				// with the reader before any value is assigned. Every case repeats this guard.
    				if (instance == null) {
    					VelmeNix.Client.Message.EventRewardMessage newInstance = new VelmeNix.Client.Message.EventRewardMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				var value = source.ReadString();
    				// A null read keeps the previous value instead of clearing it.
    				if (value != null) {
    					instance.rewardType = value;
    				}
    				break;
    			}
    			case 2: {
    				if (instance == null) {
    					VelmeNix.Client.Message.EventRewardMessage newInstance = new VelmeNix.Client.Message.EventRewardMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				// ReadInt32 accepts the varint produced by WriteInt32, including the ten-byte
    				// form of negative values.
    				var value = source.ReadInt32();
    				// The value is assigned unconditionally, so when tag 2 appears twice, the last
    				// value wins.
    				instance.soft = value;
    				break;
    			}
    			case 3: {
    				if (instance == null) {
    					VelmeNix.Client.Message.EventRewardMessage newInstance = new VelmeNix.Client.Message.EventRewardMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				var value = source.ReadInt32();
    				instance.hard = value;
    				break;
    			}
    			case 4: {
    				if (instance == null) {
    					VelmeNix.Client.Message.EventRewardMessage newInstance = new VelmeNix.Client.Message.EventRewardMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				var value = source.ReadInt32();
    				instance.rp = value;
    				break;
    			}
    			case 5: {
    				if (instance == null) {
    					VelmeNix.Client.Message.EventRewardMessage newInstance = new VelmeNix.Client.Message.EventRewardMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				var value = source.ReadInt32();
    				instance.exp = value;
    				break;
    			}
    			case 6: {
    				if (instance == null) {
    					VelmeNix.Client.Message.EventRewardMessage newInstance = new VelmeNix.Client.Message.EventRewardMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				var value = source.ReadString();
    				if (value != null) {
    					instance.type = value;
    				}
    				break;
    			}
    			case 7: {
    				if (instance == null) {
    					VelmeNix.Client.Message.EventRewardMessage newInstance = new VelmeNix.Client.Message.EventRewardMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				var value = source.ReadInt32();
    				instance.level = value;
    				break;
    			}
    			case 8: {
    				if (instance == null) {
    					VelmeNix.Client.Message.EventRewardMessage newInstance = new VelmeNix.Client.Message.EventRewardMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				var value = source.ReadInt32();
    				instance.maxCount = value;
    				break;
    			}
    			// Unknown tags are consumed and discarded, not stored in the message's extension
    			// object, so they are lost when the message is written again.
    			default: {
    				if (instance == null) {
    					VelmeNix.Client.Message.EventRewardMessage newInstance = new VelmeNix.Client.Message.EventRewardMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				// SkipField uses the wire type from the header just read to know how many
    				// bytes to consume.
    				source.SkipField();
    				break;
    			}
    		}
    	}
    	// An empty body, such as a zero-length sub-item, never enters the loop; this still yields
    	// a fresh registered instance rather than null.
    	if (instance == null) {
    		VelmeNix.Client.Message.EventRewardMessage newInstance = new VelmeNix.Client.Message.EventRewardMessage();
    		ProtoReader.NoteObject(newInstance, source);
    		instance = newInstance;
    	}
    	return instance;
    }
    /// <summary>
    /// Writes the two place integers, then every reward as a separate tag-3 entry; a null rewards
    /// collection writes nothing for tag 3.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.EventRewardPlaceMessage instance, ProtoWriter dest) {
    	if (instance.GetType() != typeof(VelmeNix.Client.Message.EventRewardPlaceMessage)) { TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.EventRewardPlaceMessage), instance.GetType()); }
    		var prevVal366 = instance.fromPlace;
    		if (prevVal366 != default(int)) {
    			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal366, dest);
    		}
    		var prevVal367 = instance.toPlace;
    		if (prevVal367 != default(int)) {
    			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal367, dest);
    		}
    		var prevVal368 = instance.rewards;
    		if (prevVal368 != null) {
    			// The list is not packed: each element gets its own header and length prefix, so
    			// three rewards yield three tag-3 entries, in list order.
    			foreach (var iterValue in ((List<VelmeNix.Client.Message.EventRewardMessage>)prevVal368)) {
    				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
    				SubItemToken token260;
    				// The token must be passed to EndSubItem after the child is written, so the
    				// writer can fill in the child's length.
    				token260 = ProtoWriter.StartSubItem(iterValue, dest);
    				Write(iterValue, dest);
    				ProtoWriter.EndSubItem(token260, dest);
    			}
    		}
    }
    /// <summary>
    /// Reads an EventRewardPlaceMessage, appending rewards to the collection already on the
    /// instance rather than replacing it.
    /// </summary>
    private static VelmeNix.Client.Message.EventRewardPlaceMessage Read(VelmeNix.Client.Message.EventRewardPlaceMessage instance, ProtoReader source) {
    	Nullable<int> entity = default(Nullable<int>);
    	// Tags 1 and 2 overwrite while tag 3 accumulates, so reading the same bytes twice into one
    	// instance doubles its rewards.
    	while((entity = source.ReadFieldHeader()).GetValueOrDefault() > default(int)) {
    		switch(((int)(entity))) {
    			case 1: {
    				if (instance == null) {
    					VelmeNix.Client.Message.EventRewardPlaceMessage newInstance = new VelmeNix.Client.Message.EventRewardPlaceMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				var value = source.ReadInt32();
    				instance.fromPlace = value;
    				break;
    			}
    			case 2: {
    				if (instance == null) {
    					VelmeNix.Client.Message.EventRewardPlaceMessage newInstance = new VelmeNix.Client.Message.EventRewardPlaceMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				var value = source.ReadInt32();
    				instance.toPlace = value;
    				break;
    			}
    			case 3: {
    				if (instance == null) {
    					VelmeNix.Client.Message.EventRewardPlaceMessage newInstance = new VelmeNix.Client.Message.EventRewardPlaceMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				// Keeps the original reference so that, after the loop, the code can tell
    				// whether a new collection had to be created.
    				var list = instance.rewards;
    				var prevVal = list;
    				if (list == null) {
    					list = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage>();
    				}
    				// Remembers tag 3 so the do-while can consume a run of consecutive tag-3
    				// entries in one pass. For example, entries 3, 3, 1, 3 add two items, then
    				// read tag 1, then re-enter this case and append the third item to the same
    				// list.
    				Nullable<int> entity1 = source.FieldNumber;
    				do {
    					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage> tmpColl = list;
    					SubItemToken token261;
    					token261 = ProtoReader.StartSubItem(source);
    					// Passing null makes the child reader create a fresh EventRewardMessage
    					// for each element.
    					VelmeNix.Client.Message.EventRewardMessage newItem = Read((VelmeNix.Client.Message.EventRewardMessage)null, source);
    					// Closes the element's length-prefixed region and restores the outer
    					// message's bounds before the next header is read.
    					ProtoReader.EndSubItem(token261, source);
    					((List<VelmeNix.Client.Message.EventRewardMessage>)tmpColl).Add(newItem);
    				}
    				while (source.TryReadFieldHeader(entity1.GetValueOrDefault()));
    				// Assigns back only when the list is new, that is, when rewards was null on
    				// entry; otherwise the items were already added in place.
    				object finalValue = (prevVal == (object)list) ? null : list;
    				if (finalValue != null) {
    					instance.rewards = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage>)finalValue;
    				}
    				break;
    			}
    			default: {
    				if (instance == null) {
    					VelmeNix.Client.Message.EventRewardPlaceMessage newInstance = new VelmeNix.Client.Message.EventRewardPlaceMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				source.SkipField();
    				break;
    			}
    		}
    	}
    	// As in the other readers, an absent or empty body yields a new registered instance, never
    	// null.
    	if (instance == null) {
    		VelmeNix.Client.Message.EventRewardPlaceMessage newInstance = new VelmeNix.Client.Message.EventRewardPlaceMessage();
    		ProtoReader.NoteObject(newInstance, source);
    		instance = newInstance;
    	}
    	return instance;
    }
    /// <summary>
    /// Writes a bare reward collection as a message in which tag 1 repeats each element. The layout
    /// matches tag 3 inside EventRewardPlaceMessage except for the field number.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage> instance, ProtoWriter dest) {
    	if (instance.GetType() != typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage>)) { TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage>), instance.GetType()); }
    		foreach (var iterValue in ((List<VelmeNix.Client.Message.EventRewardMessage>)instance)) {
    			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
    			SubItemToken token262;
    			token262 = ProtoWriter.StartSubItem(iterValue, dest);
    			Write(iterValue, dest);
    			ProtoWriter.EndSubItem(token262, dest);
    		}
    }
    /// <summary>
    /// Reads a bare reward collection, creating it on the first tag-1 entry, or at the end when the
    /// body is empty; other tags are skipped.
    /// </summary>
    private static VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage> Read(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage> instance, ProtoReader source) {
    	Nullable<int> entity = default(Nullable<int>);
    	while((entity = source.ReadFieldHeader()).GetValueOrDefault() > default(int)) {
    		switch(((int)(entity))) {
    			case 1: {
    				if (instance == null) {
    					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage> newInstance = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage>();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				if (instance == null) {
    					instance = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage>();
    				}
    				Nullable<int> entity1 = source.FieldNumber;
    				// Each consecutive tag-1 entry is read as a length-delimited
    				// EventRewardMessage and appended.
    				do {
    					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage> tmpColl = instance;
    					SubItemToken token263;
    					token263 = ProtoReader.StartSubItem(source);
    					VelmeNix.Client.Message.EventRewardMessage newItem = Read((VelmeNix.Client.Message.EventRewardMessage)null, source);
    					ProtoReader.EndSubItem(token263, source);
    					((List<VelmeNix.Client.Message.EventRewardMessage>)tmpColl).Add(newItem);
    				}
    				while (source.TryReadFieldHeader(entity1.GetValueOrDefault()));
    				// The header that ended the run is not consumed by the failed
    				// TryReadFieldHeader, so the outer loop reads it next; a later tag-1 run
    				// re-enters this case and keeps appending.
    				break;
    			}
    			default: {
    				if (instance == null) {
    					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage> newInstance = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage>();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				source.SkipField();
    				break;
    			}
    		}
    	}
    	// Returns an empty collection when the body has no tag-1 entries.
    	if (instance == null) {
    		VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage> newInstance = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.EventRewardMessage>();
    		ProtoReader.NoteObject(newInstance, source);
    		instance = newInstance;
    	}
    	return instance;
    }
    /// <summary>
    /// Writes the finished-event fields in tag order, nesting userPosition as a length-prefixed
    /// sub-message only when it is non-null.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.FinishedEventInfoMessage instance, ProtoWriter dest) {
    	if (instance.GetType() != typeof(VelmeNix.Client.Message.FinishedEventInfoMessage)) { TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.FinishedEventInfoMessage), instance.GetType()); }
    		var prevVal256 = instance.id;
    		if (prevVal256 != null) {
    			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
    			ProtoWriter.WriteString(prevVal256, dest);
    		}
    		var prevVal257 = instance.name;
    		if (prevVal257 != null) {
    			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
    			ProtoWriter.WriteString(prevVal257, dest);
    		}
    		var prevVal258 = instance.eventPlace;
    		if (prevVal258 != default(int)) {
    			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal258, dest);
    		}
    		var prevVal259 = instance.scores;
    		if (prevVal259 != default(int)) {
    			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal259, dest);
    		}
    		// userPosition is the only nested field. A null value leaves tag 5 out, and the reader
    		// then leaves the property null.
    		var prevVal265 = instance.userPosition;
    		if (prevVal265 != null) {
    			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
    			SubItemToken token264;
    			token264 = ProtoWriter.StartSubItem(prevVal265, dest);
    			// Resolves to the EventRewardPlaceMessage overload, which in turn writes its
    			// reward list, so the nesting here is three levels deep.
    			Write(prevVal265, dest);
    			ProtoWriter.EndSubItem(token264, dest);
    		}
    }
    /// <summary>
    /// Reads a FinishedEventInfoMessage, merging a nested userPosition into any instance already
    /// present.
    /// </summary>
    private static VelmeNix.Client.Message.FinishedEventInfoMessage Read(VelmeNix.Client.Message.FinishedEventInfoMessage instance, ProtoReader source) {
    	Nullable<int> entity = default(Nullable<int>);
    	while((entity = source.ReadFieldHeader()).GetValueOrDefault() > default(int)) {
    		switch(((int)(entity))) {
    			case 1: {
    				if (instance == null) {
    					VelmeNix.Client.Message.FinishedEventInfoMessage newInstance = new VelmeNix.Client.Message.FinishedEventInfoMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				// Tags 1 and 2 follow the same rule as the other strings: a null read keeps
    				// any prior value.
    				var value = source.ReadString();
    				if (value != null) {
    					instance.id = value;
    				}
    				break;
    			}
    			case 2: {
    				if (instance == null) {
    					VelmeNix.Client.Message.FinishedEventInfoMessage newInstance = new VelmeNix.Client.Message.FinishedEventInfoMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				var value = source.ReadString();
    				if (value != null) {
    					instance.name = value;
    				}
    				break;
    			}
    			case 3: {
    				if (instance == null) {
    					VelmeNix.Client.Message.FinishedEventInfoMessage newInstance = new VelmeNix.Client.Message.FinishedEventInfoMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				var value = source.ReadInt32();
    				instance.eventPlace = value;
    				break;
    			}
    			case 4: {
    				if (instance == null) {
    					VelmeNix.Client.Message.FinishedEventInfoMessage newInstance = new VelmeNix.Client.Message.FinishedEventInfoMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				var value = source.ReadInt32();
    				instance.scores = value;
    				break;
    			}
    			case 5: {
    				if (instance == null) {
    					VelmeNix.Client.Message.FinishedEventInfoMessage newInstance = new VelmeNix.Client.Message.FinishedEventInfoMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				// Passing the current value lets the child reader update it in place. When it
    				// is null, the child reader allocates one, and the non-null result is stored
    				// back.
    				var existing = instance.userPosition;
    				SubItemToken token265;
    				token265 = ProtoReader.StartSubItem(source);
    				VelmeNix.Client.Message.EventRewardPlaceMessage result = Read(existing, source);
    				ProtoReader.EndSubItem(token265, source);
    				if (result != null) {
    					instance.userPosition = result;
    				}
    				break;
    			}
    			default: {
    				if (instance == null) {
    					VelmeNix.Client.Message.FinishedEventInfoMessage newInstance = new VelmeNix.Client.Message.FinishedEventInfoMessage();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				source.SkipField();
    				break;
    			}
    		}
    	}
    	if (instance == null) {
    		VelmeNix.Client.Message.FinishedEventInfoMessage newInstance = new VelmeNix.Client.Message.FinishedEventInfoMessage();
    		ProtoReader.NoteObject(newInstance, source);
    		instance = newInstance;
    	}
    	return instance;
    }
    /// <summary>
    /// Writes a Friend: the Identity under tag 1 as a nested sub-message, then the two strings,
    /// each only when non-null.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.Friend instance, ProtoWriter dest) {
    	if (instance.GetType() != typeof(VelmeNix.Client.Message.Friend)) { TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Friend), instance.GetType()); }
    		var prevVal219 = instance.identity;
    		if (prevVal219 != null) {
    			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
    			SubItemToken token218;
    			token218 = ProtoWriter.StartSubItem(prevVal219, dest);
    			// Overload resolution on the static type sends this to the Identity overload of
    			// Write.
    			Write(prevVal219, dest);
    			ProtoWriter.EndSubItem(token218, dest);
    		}
    		var prevVal220 = instance.playerId;
    		if (prevVal220 != null) {
    			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
    			ProtoWriter.WriteString(prevVal220, dest);
    		}
    		var prevVal221 = instance.name;
    		if (prevVal221 != null) {
    			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
    			ProtoWriter.WriteString(prevVal221, dest);
    		}
    }
    /// <summary>
    /// Reads a Friend, merging a nested Identity into the existing one if present and skipping
    /// unknown tags.
    /// </summary>
    private static VelmeNix.Client.Message.Friend Read(VelmeNix.Client.Message.Friend instance, ProtoReader source) {
    	Nullable<int> entity = default(Nullable<int>);
    	while((entity = source.ReadFieldHeader()).GetValueOrDefault() > default(int)) {
    		switch(((int)(entity))) {
    			case 1: {
    				if (instance == null) {
    					VelmeNix.Client.Message.Friend newInstance = new VelmeNix.Client.Message.Friend();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				// Reading the same Friend bytes twice into one instance merges the Identity
    				// and overwrites the two strings.
    				var existing = instance.identity;
    				SubItemToken token219;
    				token219 = ProtoReader.StartSubItem(source);
    				// The Identity overload of Read receives the existing value and returns the
    				// object to keep; only a non-null result replaces the property.
    				VelmeNix.Client.Message.Identity result = Read(existing, source);
    				ProtoReader.EndSubItem(token219, source);
    				if (result != null) {
    					instance.identity = result;
    				}
    				break;
    			}
    			case 2: {
    				if (instance == null) {
    					VelmeNix.Client.Message.Friend newInstance = new VelmeNix.Client.Message.Friend();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				var value = source.ReadString();
    				if (value != null) {
    					instance.playerId = value;
    				}
    				break;
    			}
    			case 3: {
    				if (instance == null) {
    					VelmeNix.Client.Message.Friend newInstance = new VelmeNix.Client.Message.Friend();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				var value = source.ReadString();
    				if (value != null) {
    					instance.name = value;
    				}
    				break;
    			}
    			default: {
    				if (instance == null) {
    					VelmeNix.Client.Message.Friend newInstance = new VelmeNix.Client.Message.Friend();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				source.SkipField();
    				break;
    			}
    		}
    	}
    	// Ensures a non-null Friend even for an empty sub-item.
    	if (instance == null) {
    		VelmeNix.Client.Message.Friend newInstance = new VelmeNix.Client.Message.Friend();
    		ProtoReader.NoteObject(newInstance, source);
    		instance = newInstance;
    	}
    	return instance;
    }
    /// <summary>
    /// Writes each friend as its own tag-1 sub-message. An empty or null list writes no bytes, and
    /// both read back as the empty list that a new FriendList starts with.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.FriendList instance, ProtoWriter dest) {
    	if (instance.GetType() != typeof(VelmeNix.Client.Message.FriendList)) { TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.FriendList), instance.GetType()); }
    		var prevVal227 = instance.friends;
    		if (prevVal227 != null) {
    			// Elements are written in list order, and the reader preserves that order when
    			// appending.
    			foreach (var iterValue in ((List<VelmeNix.Client.Message.Friend>)prevVal227)) {
    				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
    				SubItemToken token226;
    				token226 = ProtoWriter.StartSubItem(iterValue, dest);
    				Write(iterValue, dest);
    				ProtoWriter.EndSubItem(token226, dest);
    			}
    		}
    }
    private static VelmeNix.Client.Message.FriendList Read(VelmeNix.Client.Message.FriendList instance, ProtoReader source) {
    	Nullable<int> entity = default(Nullable<int>);
    	while((entity = source.ReadFieldHeader()).GetValueOrDefault() > default(int)) {
    		switch(((int)(entity))) {
    			case 1: {
    				if (instance == null) {
    					VelmeNix.Client.Message.FriendList newInstance = new VelmeNix.Client.Message.FriendList();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				// Uses the same append-in-place scheme as the rewards list. A run of
    				// consecutive tag-1 entries is read in one do-while pass, and a new collection
    				// is stored only when friends was null.
    				var list = instance.friends;
    				var prevVal = list;
    				if (list == null) {
    					list = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend>();
    				}
    				Nullable<int> entity1 = source.FieldNumber;
    				do {
    					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend> tmpColl = list;
    					SubItemToken token227;
    					token227 = ProtoReader.StartSubItem(source);
    					// Each element starts from null, so the Friend reader allocates it.
    					VelmeNix.Client.Message.Friend newItem = Read((VelmeNix.Client.Message.Friend)null, source);
    					ProtoReader.EndSubItem(token227, source);
    					((List<VelmeNix.Client.Message.Friend>)tmpColl).Add(newItem);
    				}
    				while (source.TryReadFieldHeader(entity1.GetValueOrDefault()));
    				// This compares references, not contents: the same reference means the items
    				// were added in place.
    				object finalValue = (prevVal == (object)list) ? null : list;
    				if (finalValue != null) {
    					instance.friends = (VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend>)finalValue;
    				}
    				break;
    			}
    			default: {
    				if (instance == null) {
    					VelmeNix.Client.Message.FriendList newInstance = new VelmeNix.Client.Message.FriendList();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				// Unknown tags in a FriendList, such as a field 2, are dropped.
    				source.SkipField();
    				break;
    			}
    		}
    	}
    	if (instance == null) {
    		VelmeNix.Client.Message.FriendList newInstance = new VelmeNix.Client.Message.FriendList();
    		ProtoReader.NoteObject(newInstance, source);
    		instance = newInstance;
    	}
    	return instance;
    }
    /// <summary>
    /// Writes a bare Friend collection with tag 1 per element, the same bytes FriendList produces
    /// for the same items.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend> instance, ProtoWriter dest) {
    	if (instance.GetType() != typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend>)) { TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend>), instance.GetType()); }
    		foreach (var iterValue in ((List<VelmeNix.Client.Message.Friend>)instance)) {
    			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
    			SubItemToken token229;
    			token229 = ProtoWriter.StartSubItem(iterValue, dest);
    			Write(iterValue, dest);
    			ProtoWriter.EndSubItem(token229, dest);
    		}
    }
    /// <summary>
    /// Reads a bare Friend collection; for an empty body it still returns a new, registered, empty
    /// collection.
    /// </summary>
    private static VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend> Read(VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend> instance, ProtoReader source) {
    	Nullable<int> entity = default(Nullable<int>);
    	while((entity = source.ReadFieldHeader()).GetValueOrDefault() > default(int)) {
    		switch(((int)(entity))) {
    			case 1: {
    				if (instance == null) {
    					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend> newInstance = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend>();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				if (instance == null) {
    					instance = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend>();
    				}
    				// Consecutive tag-1 entries are consumed in a single pass, and each becomes a
    				// new Friend appended to the collection.
    				Nullable<int> entity1 = source.FieldNumber;
    				do {
    					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend> tmpColl = instance;
    					SubItemToken token230;
    					token230 = ProtoReader.StartSubItem(source);
    					VelmeNix.Client.Message.Friend newItem = Read((VelmeNix.Client.Message.Friend)null, source);
    					ProtoReader.EndSubItem(token230, source);
    					((List<VelmeNix.Client.Message.Friend>)tmpColl).Add(newItem);
    				}
    				while (source.TryReadFieldHeader(entity1.GetValueOrDefault()));
    				break;
    			}
    			default: {
    				if (instance == null) {
    					VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend> newInstance = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend>();
    					ProtoReader.NoteObject(newInstance, source);
    					instance = newInstance;
    				}
    				source.SkipField();
    				break;
    			}
    		}
    	}
    	if (instance == null) {
    		VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend> newInstance = new VelmeNix.Client.Message.Collection<VelmeNix.Client.Message.Friend>();
    		ProtoReader.NoteObject(newInstance, source);
    		instance = newInstance;
    	}
    	return instance;
    }
    /// <summary>
    /// Writes GarageReward fields 1 to 10 in tag order: integers only when non-zero, strings only
    /// when non-null.
    /// </summary>
    private static void Write(VelmeNix.Client.Message.GarageReward instance, ProtoWriter dest) {
    	if (instance.GetType() != typeof(VelmeNix.Client.Message.GarageReward)) { TypeModel.ThrowUnexpectedSubtype(typeof(VelmeNix.Client.Message.GarageReward), instance.GetType()); }
    		// All ten tags are scalars or strings, with no nested or repeated fields, so no
    		// sub-item tokens are needed.
    		var prevVal231 = instance.soft;
    		if (prevVal231 != default(int)) {
    			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal231, dest);
    		}
    		var prevVal232 = instance.hard;
    		if (prevVal232 != default(int)) {
    			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal232, dest);
    		}
    		var prevVal233 = instance.rp;
    		if (prevVal233 != default(int)) {
    			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal233, dest);
    		}
    		var prevVal234 = instance.exp;
    		if (prevVal234 != default(int)) {
    			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal234, dest);
    		}
    		// For example, premiumHours = 24 writes a tag-5 varint header and the value 24 in one
    		// byte; 0 writes nothing.
    		var prevVal235 = instance.premiumHours;
    		if (prevVal235 != default(int)) {
    			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
    			ProtoWriter.WriteInt32(prevVal235, dest);
    		}
    		var prevVal236 = instance.id;
    		if (prevVal236 != null) {
    			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
    			ProtoWriter.WriteString(prevVal236, dest);
    		}
    		var prevVal237 = instance.itemType;
    		if (prevVal237 != null) {
    			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
    			ProtoWriter.WriteString(prevVal237, dest);
    		}
    		var prevVal238 = instance.itemId;
    		if (prevVal238 != null) {
    			ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
    			ProtoWriter.WriteString(prevVal238, dest);
    		}
    		// itemLevel is a string here, so it is written length-delimited like the other
    		// strings, not as a varint.
    		var prevVal239 = instance.itemLevel;
    		if (prevVal239 != null) {
    			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
    			ProtoWriter.WriteString(prevVal239, dest);
    		}
    		// This is the last field. Nothing closes the message here, because the caller's
    		// EndSubItem or the end of the stream marks where it ends.
    		var prevVal240 = instance.title;
    		if (prevVal240 != null) {
    			ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
    			ProtoWriter.WriteString(prevVal240, dest);
    		}
    }
}

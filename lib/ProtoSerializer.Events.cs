/*
 * Reads and writes event data in protobuf wire format: an event list of events and finished-event
 * infos, single events with reward places, rating messages with three rating-place lists, and bare
 * collections of each element type. Every Read loops over field headers, dispatches on the field
 * number, creates its target lazily and registers it with the reader through NoteObject, and skips
 * unknown fields. Repeated fields are read one length-delimited sub-item at a time, decoded by the
 * element type's Read overload and appended in wire order. Every Write rejects runtime subtypes,
 * then emits set fields in ascending field number.
 */
using ProtoBuf.Meta;
using System;
using System.Collections;
using System.Collections.Generic;
public sealed partial class ProtoSerializer : TypeModel
{
		/// <summary>
		/// Decodes an event list where field 1 holds event messages and field 2 holds
		/// finished-event infos, both repeated and length-delimited. When obj is non-null, decoded
		/// items are appended to its existing lists, so passing an instance merges into it. Passing
		/// null yields a fresh instance.
		/// </summary>
		private static global::VelmeNix.Client.Message.EventListMessage Read(global::VelmeNix.Client.Message.EventListMessage obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends
			// the loop. Headers come in wire order, which need not be ascending field order.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (obj == null)
						{
							// Unknown fields still force the object into existence, so a message
							// made only of unknown fields returns an instance rather than null.
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventListMessage(), source);
						}
						// Skipping consumes the unknown payload according to its wire type, so the
						// next ReadFieldHeader starts on a real header.
						source.SkipField();
					}
					else
					{
						if (obj == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventListMessage(), source);
						}
						// The current list is kept so that a second, non-adjacent run of field 2
						// appends to it instead of replacing it.
						global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage> finishedEventInfos = obj.finishedEventInfos;
						global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage> original = finishedEventInfos;
						global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage> list = finishedEventInfos ?? new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage>();
						// The field number is captured so the inner loop consumes only consecutive
						// repeats of this same field.
						int fieldNumber = source.FieldNumber;
						do
						{
							global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage> target = list;
							// StartSubItem reads the length prefix and bounds the reader to that
							// many bytes. The nested Read then stops at that bound because
							// ReadFieldHeader returns 0 there.
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							// Passing null makes the element overload build a new instance for
							// every element, so no element object is shared between list entries.
							global::VelmeNix.Client.Message.FinishedEventInfoMessage value = Read((global::VelmeNix.Client.Message.FinishedEventInfoMessage)null, source);
							// This closes the sub-item opened above and returns the reader to the
							// enclosing message before the next header is tried.
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							((List<global::VelmeNix.Client.Message.FinishedEventInfoMessage>)target).Add(value);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						// The list is assigned back only when it was created above, that is when
						// the field was null. Example: finishedEventInfos is null and two elements
						// are on the wire, so a new list of two is assigned. If the field already
						// held one element, the two are appended in place and the reference stays
						// the same.
						global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage> result = (original != list) ? list : null;
						if (result != null)
						{
							obj.finishedEventInfos = result;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventListMessage(), source);
					}
					// The events list follows the same merge pattern as field 2 above: append into
					// an existing list, assign a new one only when the field was null.
					global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage> events = obj.events;
					global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage> original = events;
					global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage> list = events ?? new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage>();
					int fieldNumber2 = source.FieldNumber;
					do
					{
						global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage> target = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::VelmeNix.Client.Message.EventMessage value = Read((global::VelmeNix.Client.Message.EventMessage)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						((List<global::VelmeNix.Client.Message.EventMessage>)target).Add(value);
					}
					while (source.TryReadFieldHeader(fieldNumber2));
					global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage> result = (original != list) ? list : null;
					if (result != null)
					{
						obj.events = result;
					}
				}
			}
			// This is reached when the input had no fields at all, for example a zero-length
			// sub-item. The caller then still gets an empty, registered instance, never null.
			if (obj == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventListMessage(), source);
			}
			return obj;
		}
		/// <summary>
		/// Writes an event collection as the body of a message, with every element emitted as field
		/// 1, length-delimited, in list order.
		/// </summary>
		private static void Write(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage> obj, global::ProtoBuf.ProtoWriter dest)
		{
			// Only the exact collection type is accepted. A derived type makes
			// ThrowUnexpectedSubtype throw before anything is written.
			if (obj.GetType() != typeof(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage>))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage>), obj.GetType());
			}
			foreach (global::VelmeNix.Client.Message.EventMessage current in obj)
			{
				// WireType.String marks length-delimited data, the protobuf wire type used for
				// embedded messages.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				// StartSubItem and EndSubItem around the element let the writer emit the length
				// prefix that the matching Read uses to bound the element.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		/// <summary>
		/// Reads an event collection in the layout written above, with elements as field 1 and
		/// other fields skipped. A non-null obj is appended to, so its existing elements stay ahead
		/// of the decoded ones.
		/// </summary>
		private static global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage> Read(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage> obj, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (obj == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage>(), source);
					}
					// The collection is created even for an unknown field, so the result is
					// non-null whenever any field was present.
					source.SkipField();
				}
				else
				{
					if (obj == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage>(), source);
					}
					obj = (obj ?? new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage>());
					// Consecutive field 1 headers are consumed by TryReadFieldHeader. A field 1
					// that appears after another field re-enters this branch and keeps appending
					// to obj.
					int fieldNumber = source.FieldNumber;
					do
					{
						global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage> list = obj;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::VelmeNix.Client.Message.EventMessage value = Read((global::VelmeNix.Client.Message.EventMessage)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						((List<global::VelmeNix.Client.Message.EventMessage>)list).Add(value);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			// An input with no fields yields an empty registered collection rather than null.
			if (obj == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventMessage>(), source);
			}
			return obj;
		}
		/// <summary>
		/// Writes finished-event infos in the same layout as the event collection: each element is
		/// field 1 in its own length-delimited sub-item, in list order.
		/// </summary>
		private static void Write(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage> obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage>))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage>), obj.GetType());
			}
			foreach (global::VelmeNix.Client.Message.FinishedEventInfoMessage current in obj)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		/// <summary>
		/// Reads finished-event infos by appending each field 1 element to obj, creating the
		/// collection on first need. Unknown fields are skipped, and empty input returns an empty
		/// collection.
		/// </summary>
		private static global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage> Read(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage> obj, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (obj == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage>(), source);
					}
					source.SkipField();
				}
				else
				{
					if (obj == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage>(), source);
					}
					obj = (obj ?? new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage>());
					int fieldNumber = source.FieldNumber;
					do
					{
						global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage> list = obj;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::VelmeNix.Client.Message.FinishedEventInfoMessage value = Read((global::VelmeNix.Client.Message.FinishedEventInfoMessage)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						((List<global::VelmeNix.Client.Message.FinishedEventInfoMessage>)list).Add(value);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			if (obj == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.FinishedEventInfoMessage>(), source);
			}
			return obj;
		}
		/// <summary>
		/// Writes one event. The field numbers must match the Read below: 1 id, 2 name, 3 start
		/// time, 4 end time, 5 time to end, 6 rewards.
		/// </summary>
		private static void Write(global::VelmeNix.Client.Message.EventMessage obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::VelmeNix.Client.Message.EventMessage))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.EventMessage), obj.GetType());
			}
			// Null strings are left out entirely. The reader then leaves the property at whatever
			// value the instance already had.
			string text = obj.id;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			text = obj.name;
			if (text != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.ProtoWriter.WriteString(text, dest);
			}
			// Zero values are omitted, so 0 and absent are identical on the wire. Example:
			// startTime 0 writes nothing, and reading leaves startTime at the value the new
			// instance starts with.
			long num = obj.startTime;
			if (num != 0L)
			{
				// Variant is a varint, so a negative long still encodes as ten bytes and only
				// non-negative times stay compact.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(num, dest);
			}
			num = obj.endTime;
			if (num != 0L)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(num, dest);
			}
			num = obj.timeToEnd;
			if (num != 0L)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(num, dest);
			}
			// A null reward list writes nothing, and so does an empty one. Each reward place is
			// written as field 6, length-delimited, in list order.
			global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage> rewards = obj.rewards;
			if (rewards != null)
			{
				global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage> list = rewards;
				foreach (global::VelmeNix.Client.Message.EventRewardPlaceMessage current in list)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		/// <summary>
		/// Decodes one event through nested tests on the field number, skipping any field other
		/// than 1 to 6. A repeated scalar field overwrites earlier values, so the last occurrence
		/// wins, while reward places accumulate.
		/// </summary>
		private static global::VelmeNix.Client.Message.EventMessage Read(global::VelmeNix.Client.Message.EventMessage obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (num != 4)
							{
								if (num != 5)
								{
									if (num != 6)
									{
										if (obj == null)
										{
											global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventMessage(), source);
										}
										source.SkipField();
									}
									else
									{
										if (obj == null)
										{
											global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventMessage(), source);
										}
										// Rewards use the same merge rule as the list fields of
										// the event list: append into an existing list, and assign
										// a new one only when the field was null.
										global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage> rewards = obj.rewards;
										global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage> original = rewards;
										global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage> list = rewards ?? new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage>();
										int fieldNumber = source.FieldNumber;
										do
										{
											global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage> target = list;
											global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
											global::VelmeNix.Client.Message.EventRewardPlaceMessage value = Read((global::VelmeNix.Client.Message.EventRewardPlaceMessage)null, source);
											global::ProtoBuf.ProtoReader.EndSubItem(token, source);
											((List<global::VelmeNix.Client.Message.EventRewardPlaceMessage>)target).Add(value);
										}
										while (source.TryReadFieldHeader(fieldNumber));
										// The result is non-null only when the list was created
										// here. An existing rewards list has already been filled
										// in place and needs no assignment.
										global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage> result = (original != list) ? list : null;
										if (result != null)
										{
											obj.rewards = result;
										}
									}
								}
								else
								{
									if (obj == null)
									{
										global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventMessage(), source);
									}
									// ReadInt64 decodes the varint written by WriteInt64 for field
									// 5. The value is stored even when it is 0.
									long int64 = source.ReadInt64();
									obj.timeToEnd = int64;
								}
							}
							else
							{
								if (obj == null)
								{
									global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventMessage(), source);
								}
								long int64 = source.ReadInt64();
								obj.endTime = int64;
							}
						}
						else
						{
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventMessage(), source);
							}
							long int64 = source.ReadInt64();
							obj.startTime = int64;
						}
					}
					else
					{
						if (obj == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventMessage(), source);
						}
						// A null from ReadString leaves the name unchanged. Otherwise the last
						// occurrence of field 2 wins.
						string text = source.ReadString();
						if (text != null)
						{
							obj.name = text;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventMessage(), source);
					}
					string text = source.ReadString();
					if (text != null)
					{
						obj.id = text;
					}
				}
			}
			// An event with no fields still comes back as a new registered instance.
			if (obj == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventMessage(), source);
			}
			return obj;
		}
		/// <summary>
		/// Writes a bare collection of reward places, each as field 1 in a length-delimited
		/// sub-item. Any derived collection type is rejected first.
		/// </summary>
		private static void Write(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage> obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage>))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage>), obj.GetType());
			}
			foreach (global::VelmeNix.Client.Message.EventRewardPlaceMessage current in obj)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		/// <summary>
		/// Reads a bare reward-place collection. Field 1 elements are appended to obj, which is
		/// created on first use, and other fields are skipped.
		/// </summary>
		private static global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage> Read(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage> obj, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (obj == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage>(), source);
					}
					source.SkipField();
				}
				else
				{
					if (obj == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage>(), source);
					}
					obj = (obj ?? new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage>());
					int fieldNumber = source.FieldNumber;
					do
					{
						global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage> list = obj;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						// Each element is decoded into a fresh instance, bounded by the length of
						// its own sub-item.
						global::VelmeNix.Client.Message.EventRewardPlaceMessage value = Read((global::VelmeNix.Client.Message.EventRewardPlaceMessage)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						((List<global::VelmeNix.Client.Message.EventRewardPlaceMessage>)list).Add(value);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			if (obj == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardPlaceMessage>(), source);
			}
			return obj;
		}
		/// <summary>
		/// Writes a rating message whose three lists share one element type and differ only by
		/// field number: top is 1, neighbours is 2, friends is 3.
		/// </summary>
		private static void Write(global::VelmeNix.Client.Message.EventRatingMessage obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::VelmeNix.Client.Message.EventRatingMessage))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.EventRatingMessage), obj.GetType());
			}
			global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> top = obj.top;
			// The lists are walked through the non-generic IList, so each element is cast to the
			// element type as it is enumerated.
			IList list;
			if (top != null)
			{
				list = top;
				foreach (global::VelmeNix.Client.Message.RatingPlaceMessage current in list)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Each list is handled independently: a null neighbours list is skipped without
			// affecting top or friends. An empty list also writes nothing, so empty and null look
			// the same on the wire.
			global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> neighbours = obj.neighbours;
			if (neighbours != null)
			{
				IList list2 = neighbours;
				foreach (global::VelmeNix.Client.Message.RatingPlaceMessage current2 in list2)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
					Write(current2, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
				}
			}
			global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> friends = obj.friends;
			if (friends != null)
			{
				IList list3 = friends;
				foreach (global::VelmeNix.Client.Message.RatingPlaceMessage current3 in list3)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(current3, dest);
					Write(current3, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
				}
			}
		}
		/// <summary>
		/// Reads a rating message, routing field 1 to top, field 2 to neighbours and field 3 to
		/// friends, and skipping anything else. A list absent from the wire keeps its current
		/// value, which may be null.
		/// </summary>
		private static global::VelmeNix.Client.Message.EventRatingMessage Read(global::VelmeNix.Client.Message.EventRatingMessage obj, global::ProtoBuf.ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (num != 3)
						{
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventRatingMessage(), source);
							}
							source.SkipField();
						}
						else
						{
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventRatingMessage(), source);
							}
							// Friends elements are appended to an existing list, or gathered into
							// a new one that is assigned after the run ends.
							global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> friends = obj.friends;
							global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> original = friends;
							global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> list = friends ?? new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage>();
							int fieldNumber = source.FieldNumber;
							do
							{
								global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> target = list;
								global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
								global::VelmeNix.Client.Message.RatingPlaceMessage value = Read((global::VelmeNix.Client.Message.RatingPlaceMessage)null, source);
								global::ProtoBuf.ProtoReader.EndSubItem(token, source);
								((List<global::VelmeNix.Client.Message.RatingPlaceMessage>)target).Add(value);
							}
							while (source.TryReadFieldHeader(fieldNumber));
							global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> result = (original != list) ? list : null;
							if (result != null)
							{
								obj.friends = result;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventRatingMessage(), source);
						}
						// Neighbours follow the same rule: an existing list grows in place, and a
						// null field receives the newly built list.
						global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> neighbours = obj.neighbours;
						global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> original = neighbours;
						global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> list = neighbours ?? new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage>();
						int fieldNumber2 = source.FieldNumber;
						do
						{
							global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> target = list;
							global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
							global::VelmeNix.Client.Message.RatingPlaceMessage value = Read((global::VelmeNix.Client.Message.RatingPlaceMessage)null, source);
							global::ProtoBuf.ProtoReader.EndSubItem(token, source);
							((List<global::VelmeNix.Client.Message.RatingPlaceMessage>)target).Add(value);
						}
						while (source.TryReadFieldHeader(fieldNumber2));
						global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> result = (original != list) ? list : null;
						if (result != null)
						{
							obj.neighbours = result;
						}
					}
				}
				else
				{
					if (obj == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventRatingMessage(), source);
					}
					global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> top = obj.top;
					global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> original = top;
					global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> list = top ?? new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage>();
					int fieldNumber3 = source.FieldNumber;
					do
					{
						global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> target = list;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::VelmeNix.Client.Message.RatingPlaceMessage value = Read((global::VelmeNix.Client.Message.RatingPlaceMessage)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						((List<global::VelmeNix.Client.Message.RatingPlaceMessage>)target).Add(value);
					}
					while (source.TryReadFieldHeader(fieldNumber3));
					// Example: top is null and three field 1 elements are read, so a new list of
					// three is assigned to top. A later separate run of field 1 then appends to
					// that same list.
					global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> result = (original != list) ? list : null;
					if (result != null)
					{
						obj.top = result;
					}
				}
			}
			// No fields at all still yields a new, registered rating message.
			if (obj == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.EventRatingMessage(), source);
			}
			return obj;
		}
		/// <summary>
		/// Writes a bare rating-place collection as repeated field 1 sub-items, rejecting any
		/// derived collection type.
		/// </summary>
		private static void Write(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> obj, global::ProtoBuf.ProtoWriter dest)
		{
			if (obj.GetType() != typeof(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage>))
			{
				global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage>), obj.GetType());
			}
			foreach (global::VelmeNix.Client.Message.RatingPlaceMessage current in obj)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		/// <summary>
		/// Reads a bare rating-place collection, appending each field 1 element to obj and skipping
		/// other fields.
		/// </summary>
		private static global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> Read(global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> obj, global::ProtoBuf.ProtoReader source)
		{
			int field;
			while ((field = source.ReadFieldHeader()) > 0)
			{
				if (field != 1)
				{
					if (obj == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage>(), source);
					}
					source.SkipField();
				}
				else
				{
					if (obj == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage>(), source);
					}
					obj = (obj ?? new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage>());
					// The field number is captured so TryReadFieldHeader consumes only further
					// field 1 headers. A different header ends the inner loop and is handled by
					// the outer one.
					int fieldNumber = source.FieldNumber;
					do
					{
						global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage> list = obj;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
						global::VelmeNix.Client.Message.RatingPlaceMessage value = Read((global::VelmeNix.Client.Message.RatingPlaceMessage)null, source);
						global::ProtoBuf.ProtoReader.EndSubItem(token, source);
						((List<global::VelmeNix.Client.Message.RatingPlaceMessage>)list).Add(value);
					}
					while (source.TryReadFieldHeader(fieldNumber));
				}
			}
			// Empty input gives an empty, registered collection instead of null.
			if (obj == null)
			{
				global::ProtoBuf.ProtoReader.NoteObject(obj = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.RatingPlaceMessage>(), source);
			}
			return obj;
		}
}

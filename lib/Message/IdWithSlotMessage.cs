/*
 * Pairs an id held by BeanWithId with a hangar slot number. The two-argument constructor passes
 * the id to the base and stores the slot.
 */
using System;
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("idWithSlotMessage")]
	public class IdWithSlotMessage : BeanWithId
	{
		[ProtoMember(1)]
		public int hangarSlotNumber;

		public IdWithSlotMessage() : base()
		{

		}

		public IdWithSlotMessage(String id, int slot) : base(id)
		{
			hangarSlotNumber = slot;
		}
	}
}

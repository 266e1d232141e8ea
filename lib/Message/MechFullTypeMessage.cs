/*
 * Extends FullTypeMessage with a mech's maximum health and its default equipment, a list of
 * slot-to-item pairs written in XML as entry elements inside defaultEquipments.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("mechFullTypeMessage")]
	public class MechFullTypeMessage : FullTypeMessage
	{
		[ProtoMember(1)]
		public int maxHealthPoints;
		[ProtoMember(2)]
		[XmlArray("defaultEquipments")]
		[XmlArrayItem("entry")]
		public List<SlotsKeyValuePair> defaultEquipments;
	}
}

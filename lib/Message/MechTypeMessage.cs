/*
 * Extends TypeMessage, which registers it under ProtoInclude tag 100. It adds a mech type's
 * maximum health, soft and experience multipliers, and default equipment by slot.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("mechTypeMessage")]
	public class MechTypeMessage : TypeMessage
	{
		[ProtoMember(1)]
		public int maxHealthPoints;
		[ProtoMember(2)]
		public double softMultiplier;
		[ProtoMember(3)]
		public double expMultiplier;
		[ProtoMember(4)]
		[XmlArray("defaultEquipments")]
		[XmlArrayItem("entry")]
		public List<SlotsKeyValuePair> defaultEquipments;
	}
}

/*
 * Is the base for item type descriptions, with prices and level limits. ProtoInclude tags 100 and
 * 101 let mech types, and types with a mech level, travel as this type.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("typeMessage")]
	[ProtoInclude(100, typeof(MechTypeMessage))]
	[ProtoInclude(101, typeof(TypeWithMechLevelMessage))]
	public class TypeMessage : BeanWithId
	{
		[ProtoMember(1)]
		public int hardPrice;
		[ProtoMember(2)]
		public int softPrice;
		[ProtoMember(3)]
		public int minPlayerLevel;
		[ProtoMember(4)]
		public int displayLevel;
	}
}

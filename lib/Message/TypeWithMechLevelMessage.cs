/*
 * Extends TypeMessage with a minimum mech level and is registered there under ProtoInclude tag
 * 101.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("typeWithMechLevelMessage")]
	public class TypeWithMechLevelMessage : TypeMessage
	{
		[ProtoMember(1)]
		public int minMechLevel;
	}
}

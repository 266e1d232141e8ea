/*
 * Describes one item by its id, its type id and its level, under protobuf tags 1 to 3.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("idWithType")]
	public class IdWithType
	{
		[ProtoMember(1)]
		public string id;
		[ProtoMember(2)]
		public string typeId;
		[ProtoMember(3)]
		public int level;
	}
}

/*
 * Describes one system a player owns: its item id and level, plus a mech id and slot number.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("playerSystem")]
	public class PlayerSystem : BeanWithId
	{
		[ProtoMember(1)]
		public string itemId;
		[ProtoMember(2)]
		public int level;
		[ProtoMember(3)]
		public string mechId;
		[ProtoMember(4)]
		public int slotNumber;

		public PlayerSystem() : base()
		{
			
		}
	}
}

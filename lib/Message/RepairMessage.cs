/*
 * Asks for a repair of the item whose id goes to BeanWithId, with a RepairType giving the kind of
 * repair.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("repairMessage")]
	[XmlRoot("repairMessage")]
	public class RepairMessage : BeanWithId
	{
		public RepairMessage()
		{

		}

		public RepairMessage(string id, RepairType type) : base(id)
		{
			this.type = type;
		}

		[ProtoMember(1)]
		public RepairType type;
	}
}

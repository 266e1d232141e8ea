/*
 * Requests garage data and sends the modification time of the quests the client last viewed.
 * ProtoInclude tag 100 lets a BadgeRequestMessage travel as this type.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[ProtoInclude(100, typeof(BadgeRequestMessage))]
	[XmlType("garageRequestMessage")]
	public class GarageRequestMessage : AbstractMessage
	{
		[ProtoMember(1)]
		public long questLastModificationViewed;

		public GarageRequestMessage() : base()
		{
		}

		public GarageRequestMessage(long questLastModificationViewed)
			: this()
		{
			this.questLastModificationViewed = questLastModificationViewed;
		}
	}
}

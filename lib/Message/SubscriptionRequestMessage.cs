/*
 * Requests a subscription for a number of days. The id goes to BeanWithId, and days is the class's
 * only field of its own.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlRoot("subscriptionRequestMessage")]
	[XmlType("subscriptionRequestMessage")]
	public class SubscriptionRequestMessage : BeanWithId
	{
		[ProtoMember(1)]
		public int days;

		public SubscriptionRequestMessage() : base()
		{
		}

		public SubscriptionRequestMessage(string id, int days) : base(id)
		{
			this.days = days;
		}
	}
}

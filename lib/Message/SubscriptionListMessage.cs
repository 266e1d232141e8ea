/*
 * Lists subscription offers, each a day count and a hard price, as sibling XML elements.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlRoot("subscriptionListMessage")]
	public class SubscriptionListMessage
	{
		[ProtoMember(1)]
		[XmlElement]
		public Collection<SubscriptionMessage> subscriptions;
	}
}

/*
 * Describes one subscription offer as a number of days and a price in hard currency.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("subscriptionMessage")]
	[XmlRoot("subscriptionMessage")]
	public class SubscriptionMessage
	{
		[ProtoMember(1)]
		public int days;
		[ProtoMember(2)]
		public int hardPrice;
	}
}

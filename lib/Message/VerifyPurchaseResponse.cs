/*
 * Returns the result of a purchase check: the new soft and hard totals, the soft, hard and rp
 * changes, and the premium end time with its change.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("verifyPurchaseResponse")]
	[XmlRoot("verifyPurchaseResponse")]
	public class VerifyPurchaseResponse
	{
		[ProtoMember(1)]
		public long softCount;
		[ProtoMember(2)]
		public int hardCount;
		[ProtoMember(3)]
		public int deltaSoft;
		[ProtoMember(4)]
		public int deltaHard;
		[ProtoMember(5)]
		public int deltaRp;
		[ProtoMember(6)]
		public long premiumUntil;
		[ProtoMember(7)]
		public long premiumDelta;
	}
}

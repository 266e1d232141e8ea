/*
 * Carries a transaction receipt for premium verification. The constructor passes battleId to
 * BeanWithId, so the inherited id holds the battle id.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("verifyPremium")]
	[XmlRoot("verifyPremium")]
	public class VerifyPremium : BeanWithId
	{
		[ProtoMember(1)]
		public string transactionReceipt;

		public VerifyPremium()
		{

		}

		public VerifyPremium(string transactReceipt, string battleId) : base(battleId)
		{
			this.transactionReceipt = transactReceipt;
		}
	}
}

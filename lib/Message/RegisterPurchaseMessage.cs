/*
 * Carries a purchase to register: receipt, signature, battle id and store.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("registerPurchaseMessage")]
	public class RegisterPurchaseMessage
	{
		public RegisterPurchaseMessage()
		{
		}

		/// <summary>
		/// The constructor takes store before battleId, but the protobuf tags put battleId at 3 and
		/// store at 4, so argument order differs from wire order.
		/// </summary>
		public RegisterPurchaseMessage(string receipt, string signature, 
			Store store, string battleId)
			: this()
		{
			this.receipt = receipt;
			this.signature = signature;
			this.store = store;
			this.battleId = battleId;
		}

		[ProtoMember(1)]
		[XmlElement]
		public string receipt;
		[ProtoMember(2)]
		[XmlElement] 
		public string signature;
		[ProtoMember(3)]
		[XmlElement] 
		public string battleId;
		[ProtoMember(4)]
		[XmlElement] 
		public Store store;
	}
}

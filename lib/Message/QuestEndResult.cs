/*
 * Extends QuestList, which registers it under ProtoInclude tag 100. It adds hard, soft and rp
 * money and a premium-until time.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("questEndResult")]
	public class QuestEndResult : QuestList
	{
		[ProtoMember(1)]
		public int hardMoney;
		[ProtoMember(2)]
		public long softMoney;
		[ProtoMember(3)]
		public int rpMoney;
		[ProtoMember(4)]
		public long premiumUntil;
	}
}

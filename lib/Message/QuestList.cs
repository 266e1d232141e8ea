/*
 * Carries the player's quests with the number of free skips and the skip price. ProtoInclude tag
 * 100 lets a QuestEndResult travel where a QuestList is expected.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("questList")]
	[ProtoInclude(100, typeof(QuestEndResult))]
	public class QuestList : AbstractMessage
	{
		[ProtoMember(1)]
		public int freeSkips;
		[ProtoMember(2)]
		public int skipPrice;

		[ProtoMember(3)]
		[XmlElement]
		public Collection<QuestInfo> quests;
	}
}

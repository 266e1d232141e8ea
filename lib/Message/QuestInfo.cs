/*
 * Describes one quest: its text, reward, timestamps, progress counters, sort weight, skip price
 * and tutorial highlights. It implements IComparable so that lists of quests can be sorted by
 * sortWeight.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("questInfo")]
	public class QuestInfo : AbstractMessage, System.IComparable<QuestInfo>
	{
		[ProtoMember(1)]
		public string id;
		[ProtoMember(2)]
		public string name;
		[ProtoMember(3)]
		public string description;
		[ProtoMember(4)]
		public EventRewardMessage reward;

		[ProtoMember(5)]
		public long modificationMillis;
		[ProtoMember(6)]
		public long createTime;

		[ProtoMember(7)]
		public int start;
		[ProtoMember(8)]
		public int lastDelta;
		[ProtoMember(9)]
		public int current;
		[ProtoMember(10)]
		public int target;
		[ProtoMember(11)]
		public int sortWeight;
		[ProtoMember(12)]
		public int skipPrice;

		[XmlElement]
		[ProtoMember(13)]
		public Collection<TutorialHighlights> highlights;

		/// <summary>
		/// Orders by ascending sortWeight. For example, weights 3 and 7 give -4, so the quest with
		/// weight 3 sorts first. A null other counts as equal.
		/// </summary>
		public int CompareTo(QuestInfo other)
		{
			if (other == null)
			{
				return 0;
			}
			return sortWeight - other.sortWeight;
		}
	}
}

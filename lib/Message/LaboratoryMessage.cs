/*
 * Carries the whole laboratory state in one protobuf message: balances, level progress, research
 * slots, the simple and premium research on offer, the research list and the checkpoints.
 * ResearchInfo and LabCheckpointInfo objects travel as sub-messages under their own tags.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("laboratoryMessage")]
	public class LaboratoryMessage : AbstractMessage
	{
		/// <summary>
		/// Soft currency is a long, while hard and rp are ints, so the three balances have
		/// different ranges.
		/// </summary>
		[ProtoMember(1)]
		public long soft;
		[ProtoMember(2)]
		public int hard;
		[ProtoMember(3)]
		public int rp;
		[ProtoMember(4)]
		public int level;
		[ProtoMember(5)]
		public int levelStart;
		[ProtoMember(6)]
		public int nextLevel;
		[ProtoMember(7)]
		public int labScores;
		[ProtoMember(8)]
		public int labScoresDelta;
		[ProtoMember(9)]
		public int maxLabLevel;
		[ProtoMember(10)]
		public int slotsCount;
		/// <summary>
		/// With XmlElement, each slot level becomes a sibling element instead of sitting inside a
		/// wrapper element.
		/// </summary>
		[ProtoMember(11)]
		[XmlElement]
		public Collection<int> slotsLevels;
		[ProtoMember(12)]
		public ResearchInfo availableSimpleResearch;
		[ProtoMember(13)]
		public ResearchInfo availablePremiumResearch;
		[ProtoMember(14)]
		public int firstPremiumHardPrice;
		[ProtoMember(15)]
		public int firstPremiumSoftPrice;
		[ProtoMember(16)]
		public int firstPremiumRpReward;
		[ProtoMember(17)]
		public long toNextDay;
		/// <summary>
		/// This is a double, unlike the integer score fields, so it can hold a fractional
		/// multiplier.
		/// </summary>
		[ProtoMember(18)]
		public double critMultiplier;
		[ProtoMember(19)]
		public int critScoresCount;
		[ProtoMember(20)]
		[XmlElement]
		public Collection<ResearchInfo> researches;
		[ProtoMember(21)]
		[XmlElement]
		public Collection<LabCheckpointInfo> checkpoints;
		[ProtoMember(22)]
		public int badge;

		public LaboratoryMessage()
		{

		}
	}
}

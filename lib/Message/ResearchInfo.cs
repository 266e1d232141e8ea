/*
 * Describes one laboratory research: id, timing, done flag, prices, rewards, boost values and crit
 * settings.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("researchInfo")]
	public class ResearchInfo : AbstractMessage
	{
		[ProtoMember(1)]
		public long id;
		/// <summary>
		/// Start, until, duration and remaining times are longs, so they can hold values beyond the
		/// int range.
		/// </summary>
		[ProtoMember(2)]
		public long startTime;
		[ProtoMember(3)]
		public long untilTime;
		[ProtoMember(4)]
		public long duration;
		[ProtoMember(5)]
		public long remainingTime;
		[ProtoMember(6)]
		public bool done;
		[ProtoMember(7)]
		public long softPrice;
		[ProtoMember(8)]
		public long hardPrice;
		[ProtoMember(9)]
		public long rpReward;
		[ProtoMember(10)]
		public long labScores;
		[ProtoMember(11)]
		public int boostPriceSoft;
		[ProtoMember(12)]
		public int boostLabScores;
		[ProtoMember(13)]
		public int boostRpReward;
		[ProtoMember(14)]
		public double critMultiplier;
		[ProtoMember(15)]
		public int critScoresCount;

		public ResearchInfo()
		{

		}
	}
}

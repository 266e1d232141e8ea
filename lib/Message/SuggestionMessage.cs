/*
 * Describes one suggestion shown to the player. Its type matches a SuggestionType string, and it
 * also carries a name, hc, sc and rp costs, a count, levels, and current and next matchmaking
 * levels.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlRoot("suggestionMessage")]
	public class SuggestionMessage : BeanWithId
	{
		[ProtoMember(1)]
		public string type;
		[ProtoMember(2)]
		public string name;

		[ProtoMember(3)]
		public int hcCost;
		[ProtoMember(4)]
		public int scCost;
		[ProtoMember(5)]
		public int rpCost;

		[ProtoMember(6)]
		public int count;
		[ProtoMember(7)]
		public int level;
		[ProtoMember(8)]
		public int displayLevel;
		[ProtoMember(9)]
		public int currentMatchmakingLevel;
		[ProtoMember(10)]
		public int nextMatchmakingLevel;
	}
}

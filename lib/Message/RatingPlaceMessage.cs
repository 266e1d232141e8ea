/*
 * Holds one row of a rating: the place, the scores and the player as a Friend message.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("RatingPlaceMessage")]
	public class RatingPlaceMessage
	{
		[ProtoMember(1)]
		public int place;
		[ProtoMember(2)]
		public int scores;
		[ProtoMember(3)]
		public Friend player;
	}
}

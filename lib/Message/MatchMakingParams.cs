/*
 * Carries two matchmaking inputs: an integer hangar power and a fractional battle rating.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlRoot("matchMakingParams")]
	public class MatchMakingParams
	{
		[ProtoMember(1)]
		public int hangarPower;
		[ProtoMember(2)]
		public double battleRating;
	}
}

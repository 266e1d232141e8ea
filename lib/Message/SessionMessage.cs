/*
 * Pairs a player id with a session id as a root XML or protobuf message.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlRoot("sessionMessage")]
	public class SessionMessage
	{
		[ProtoMember(1)]
		public string playerId;
		[ProtoMember(2)]
		public string sessionId;
	}
}

/*
 * Holds the login fields as strings under protobuf tags 1 to 7. The date time is plain text, so
 * its format depends on the code that fills it.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlRoot("loginMessage")]
	public class LoginMessage
	{
		public LoginMessage()
		{
		}

		[ProtoMember(1)]
		public string identityType;
		[ProtoMember(2)]
		public string identityId;
		[ProtoMember(3)]
		public string playerId;
		[ProtoMember(4)]
		public string pushId;
		[ProtoMember(5)]
		public string locale;
		[ProtoMember(6)]
		public string store;
		[ProtoMember(7)]
		public string dateTime;
	}
}

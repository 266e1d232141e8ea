/*
 * Wraps a single time value in milliseconds, stored as a long.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlRoot("timeMessage")]
	public class TimeMessage
	{
		[ProtoMember(1)]
		public long millis;
	}
}

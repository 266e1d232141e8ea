/*
 * Wraps a single integer so it can be sent as a root XML or protobuf message.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlRoot("intBean")]
	public class IntBean
	{
		[ProtoMember(1)]
		public int value;
	}
}

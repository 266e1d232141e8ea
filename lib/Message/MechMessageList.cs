/*
 * Wraps a list of mechs as a root message, with each mech written as a sibling XML element.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlRoot("mechMessageList")]
	public class MechMessageList
	{
		[ProtoMember(1)]
		[XmlElement]
		public List<MechMessage> mechs;
	}
}

/*
 * Describes one tutorial highlight: an element id, a parameter, a scene number, a target scene and
 * a terminator flag.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("tutorialHighlights")]
	public class TutorialHighlights
	{
		[ProtoMember(1)]
		public string elementId;
		[ProtoMember(2)]
		public string parameter;
		[ProtoMember(3)]
		public int sceneNumber;
		[ProtoMember(4)]
		public int sceneTo;
		[ProtoMember(5)]
		public bool terminator;
	}
}

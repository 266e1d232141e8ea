/*
 * Holds one identity as a type and id pair. XmlSerializer needs the parameterless constructor, and
 * the other constructor fills both fields.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("identity")]
	[XmlRoot("identity")]
	public class Identity
	{
		[ProtoMember(1)]
		public string identityType;
		[ProtoMember(2)]
		public string identityId;

		public Identity()
		{

		}

		public Identity(string type, string id)
		{
			this.identityType = type;
			this.identityId = id;
		}
	}
}

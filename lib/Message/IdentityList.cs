/*
 * Wraps an array of identities for transport.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("identityList")]
	public class IdentityList
	{
		[ProtoMember(1)]
		[XmlElement]
		public Identity[] identities;

		public IdentityList()
		{
		}

		public IdentityList(List<Identity> identities)
		{
			// The list is copied into a new array, so later changes to the list do not reach this
			// message.
			this.identities = identities.ToArray();
		}
	}
}

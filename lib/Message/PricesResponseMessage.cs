/*
 * Returns prices as a list of integer key and value pairs, written in XML as entry elements inside
 * a prices element.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("pricesResponseMessage")]
	public class PricesResponseMessage
	{
		[ProtoMember(1)]
		[XmlArray("prices")]
		[XmlArrayItem("entry")]
		public List<IntToInt> prices;
	}
}

/*
 * Holds one integer key and integer value, used as an entry in price lists.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	public class IntToInt
	{
		[ProtoMember(1)]
		public int key;
		[ProtoMember(2)]
		public int value;
	}
}

/*
 * Adds no fields of its own and names a system full type for serialization.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("systemFullTypeMessage")]
	public class SystemFullTypeMessage : FullTypeMessage
	{
	}
}

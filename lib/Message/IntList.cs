/*
 * Wraps an array of integers. The list constructor copies its argument into a new array.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("intListMessage")]
	public class IntList
	{
		public IntList()
		{
		}

		public IntList(List<int> ints)
		{
			this.ints = ints.ToArray();
		}

		/// <summary>
		/// XmlElement writes each number as a sibling element, with no enclosing wrapper element.
		/// </summary>
		[ProtoMember(1)]
		[XmlElement]
		public int[] ints;
	}
}

/*
 * Reports a started upgrade: its type, the item id, the next and display levels, the upgrade time,
 * the start time as a long, and the hard cost to skip it.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("upgradeResponse")]
	public class UpgradeResponse 
	{
		[ProtoMember(1)]
		public UpgradeType type;
		[ProtoMember(2)]
		public string itemId;
		[ProtoMember(3)]
		public int nextLevel;
		[ProtoMember(4)]
		public int displayLevel;
		[ProtoMember(5)]
		public int upgradeTime;
		[ProtoMember(6)]
		public long startTime;
		[ProtoMember(7)]
		public int skipHardCost;
	}
}

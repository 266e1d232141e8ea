/*
 * Describes one mech a player owns: item id, level, health, repair state, hangar slot, systems and
 * equipment slots. UpgradableBean registers it under ProtoInclude tag 101, so the inherited
 * upgrade costs travel with it.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlType("mechMessage")]
	public class MechMessage : UpgradableBean
	{
		[ProtoMember(1)]
		public string itemId;
		[ProtoMember(2)]
		public int level;
		[ProtoMember(3)]
		public int healthPoints;
		[ProtoMember(4)]
		public int maxHealthPoints;
		[ProtoMember(5)]
		public long repairTime;
		[ProtoMember(6)]
		public long freeRepairsUntilDate;
		[ProtoMember(7)]
		public int softRepairCost;
		[ProtoMember(8)]
		public int freeRepairs;
		[ProtoMember(9)]
		public int matchmakingLevel;
		[ProtoMember(10)]
		public int hangarSlot;
		[ProtoMember(11)]
		public int displayLevel;
		/// <summary>
		/// Systems are written as sibling XML elements, while slots are wrapped in a slots element
		/// with one entry per slot number.
		/// </summary>
		[ProtoMember(12)]
		[XmlElement]
		public List<IdWithType> systems;
		[ProtoMember(13)]
		[XmlArray("slots")]
		[XmlArrayItem("entry")]
		public List<SlotsKeyValuePair> slots;
		[ProtoMember(14)]
		public bool questInterest;
	}
}

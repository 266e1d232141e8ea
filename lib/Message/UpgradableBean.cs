/*
 * Holds upgrade costs in hard, soft and rp currency, the upgrade time, level limits and a fast
 * upgrade cost. ProtoInclude tags 100 to 102 let Equipment, MechMessage and UpgradeEndResponse
 * carry these fields.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[ProtoInclude(100, typeof(Equipment))]
	[ProtoInclude(101, typeof(MechMessage))]
	[ProtoInclude(102, typeof(UpgradeEndResponse))]
	public class UpgradableBean : BeanWithId
	{
		[ProtoMember(1)]
		public int hardUpgradeCost;
		[ProtoMember(2)]
		public int softUpgradeCost;
		[ProtoMember(3)]
		public int rpUpgradeCost;
		[ProtoMember(4)]
		public int upgradeTime;
		[ProtoMember(5)]
		public int minPlayerLevel;
		[ProtoMember(6)]
		public int minMechLevel;
		[ProtoMember(7)]
		public int hardFastUpgradeCost;
	}
}

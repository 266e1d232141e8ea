/*
 * Returns the result of an upgrade as the current and display level, along with the inherited
 * upgrade costs.
 */
using System.Xml.Serialization;

using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	[XmlRoot("upgradeEndResponse")]
	public class UpgradeEndResponse : UpgradableBean
	{
		[ProtoMember(1)]
		public int currentLevel;
		[ProtoMember(2)]
		public int displayLevel;
	}
}

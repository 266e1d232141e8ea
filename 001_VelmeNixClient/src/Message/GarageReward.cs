using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	public class GarageReward
	{
		[ProtoMember(1)]
		public int soft;
		[ProtoMember(2)]
		public int hard;
		[ProtoMember(3)]
		public int rp;
		[ProtoMember(4)]
		public int exp;
		[ProtoMember(5)]
		public int premiumHours;

		[ProtoMember(6)]
		public string id;
		[ProtoMember(7)]
		public string itemType;
		[ProtoMember(8)]
		public string itemId;
		[ProtoMember(9)]
		public string itemLevel;
		[ProtoMember(10)]
		public string title;
	}
}

/*
 * Maps one slot number to the item in it, for the mech slot and default equipment lists.
 */
using ProtoBuf;

namespace VelmeNix.Client.Message
{
	[ProtoContract]
	public class SlotsKeyValuePair
	{
		[ProtoMember(1)]
		public int key;
		[ProtoMember(2)]
		public IdWithType value;
	}
}

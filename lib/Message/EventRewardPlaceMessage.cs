/*
 * Pairs two integer place values with a repeated list of EventRewardMessage entries, under tags 1
 * to 3. Each list element travels as its own nested, length-prefixed tag-3 entry.
 */
namespace VelmeNix.Client.Message
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRewardPlaceMessage")]
	public partial class EventRewardPlaceMessage : global::ProtoBuf.IExtensible
	{
		public EventRewardPlaceMessage() {}
		
		private int _fromPlace = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fromPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int fromPlace
		{
			get { return _fromPlace; }
			set { _fromPlace = value; }
		}
		private int _toPlace = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"toPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int toPlace
		{
			get { return _toPlace; }
			set { _toPlace = value; }
		}
		/// <summary>
		/// Starts as an empty collection, not null. A freshly built message therefore writes no
		/// rewards, and the reader appends into this instance instead of allocating a new one.
		/// </summary>
		private global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardMessage> _rewards = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardMessage>();
		/// <summary>
		/// There is no IsRequired or DefaultValue here: a repeated field has no default, and an
		/// empty list writes no bytes at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.Xml.Serialization.XmlElement]
		public global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.EventRewardMessage> rewards
		{
			get { return _rewards; }
			set { _rewards = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

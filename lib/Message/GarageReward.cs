/*
 * Describes a reward as five integer amounts at tags 1 to 5, followed by five strings at tags 6 to
 * 10, all optional. Integers equal to zero and strings equal to null are left off the wire. After
 * a round trip those values cannot be told apart from absent fields. The serializer's Write
 * overload for this type emits the fields in tag order and skips defaults the same way.
 */
namespace VelmeNix.Client.Message
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GarageReward")]
	public partial class GarageReward : global::ProtoBuf.IExtensible
	{
		public GarageReward() {}
		
		private int _soft = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"soft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int soft
		{
			get { return _soft; }
			set { _soft = value; }
		}
		private int _hard = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"hard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hard
		{
			get { return _hard; }
			set { _hard = value; }
		}
		private int _rp = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rp
		{
			get { return _rp; }
			set { _rp = value; }
		}
		private int _exp = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		/// <summary>
		/// This is the fifth integer tag; like the others it is a signed varint, so a negative
		/// count takes ten bytes.
		/// </summary>
		private int _premiumHours = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"premiumHours", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int premiumHours
		{
			get { return _premiumHours; }
			set { _premiumHours = value; }
		}
		private string _id = default(string);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _itemType = default(string);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"itemType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string itemType
		{
			get { return _itemType; }
			set { _itemType = value; }
		}
		private string _itemId = default(string);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		/// <summary>
		/// itemLevel is a string on the wire (length-delimited), unlike the integer level in
		/// EventRewardMessage. The two cannot be swapped without a conversion.
		/// </summary>
		private string _itemLevel = default(string);
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"itemLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string itemLevel
		{
			get { return _itemLevel; }
			set { _itemLevel = value; }
		}
		/// <summary>
		/// This is the highest tag, 10. A new field needs tag 11 or above and a matching branch in
		/// the serializer's Write overload for this type.
		/// </summary>
		private string _title = default(string);
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Returns the lazily created extension store; with createIfMissing false it leaves the
		/// store null when none exists.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

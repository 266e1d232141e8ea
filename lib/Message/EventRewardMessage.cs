/*
 * Holds one reward entry as a protobuf-net contract of eight optional fields: two strings and six
 * 32-bit integers, numbered 1 to 8. Each property is a plain get/set over a backing field. The
 * serializer's Write and Read overloads for this type use these properties under the same tag
 * numbers.
 */
namespace VelmeNix.Client.Message
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"EventRewardMessage")]
	public partial class EventRewardMessage : global::ProtoBuf.IExtensible
	{
		public EventRewardMessage() {}
		
		private string _rewardType = default(string);
		/// <summary>
		/// Tag 1 is a length-delimited string. Null means absent, so nothing is written for it and
		/// a reader leaves the property null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string rewardType
		{
			get { return _rewardType; }
			set { _rewardType = value; }
		}
		private int _soft = default(int);
		/// <summary>
		/// TwosComplement makes the integer a plain varint on the wire, so a negative value costs
		/// ten bytes. Zero is the declared default and is not sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"soft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int soft
		{
			get { return _soft; }
			set { _soft = value; }
		}
		private int _hard = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int hard
		{
			get { return _hard; }
			set { _hard = value; }
		}
		private int _rp = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rp
		{
			get { return _rp; }
			set { _rp = value; }
		}
		private int _exp = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		private string _type = default(string);
		/// <summary>
		/// Tag 6 holds a second, independent string; reader and writer treat it exactly like tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _level = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		private int _maxCount = default(int);
		/// <summary>
		/// This is the last tag. A new field needs tag 9 or higher and matching cases in this
		/// type's Write and Read overloads, or it will never reach the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"maxCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int maxCount
		{
			get { return _maxCount; }
			set { _maxCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Returns the extension store, creating it only when createIfMissing is true; otherwise it
		/// returns whatever store already exists, possibly null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

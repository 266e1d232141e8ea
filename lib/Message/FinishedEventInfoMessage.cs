/*
 * Describes one finished event as two strings, two integers and an optional nested
 * EventRewardPlaceMessage, under tags 1 to 5. The nested userPosition stays null until it is set
 * or read. The serializer writes it as a length-prefixed sub-message only when it is non-null.
 */
namespace VelmeNix.Client.Message
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FinishedEventInfoMessage")]
	public partial class FinishedEventInfoMessage : global::ProtoBuf.IExtensible
	{
		public FinishedEventInfoMessage() {}
		
		private string _id = default(string);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string id
		{
			get { return _id; }
			set { _id = value; }
		}
		private string _name = default(string);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private int _eventPlace = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"eventPlace", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int eventPlace
		{
			get { return _eventPlace; }
			set { _eventPlace = value; }
		}
		private int _scores = default(int);
		/// <summary>
		/// A zero integer is omitted on write, so a score of 0 reads back the same as a missing
		/// score.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"scores", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int scores
		{
			get { return _scores; }
			set { _scores = value; }
		}
		/// <summary>
		/// Null by default. Reading tag 5 merges into an instance already held here instead of
		/// replacing it, so repeated tag-5 entries combine field by field.
		/// </summary>
		private global::VelmeNix.Client.Message.EventRewardPlaceMessage _userPosition = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"userPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(global::VelmeNix.Client.Message.EventRewardPlaceMessage))]
		public global::VelmeNix.Client.Message.EventRewardPlaceMessage userPosition
		{
			get { return _userPosition; }
			set { _userPosition = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

/*
 * Wraps a repeated list of Friend messages under tag 1. The list starts empty, and each Friend is
 * written as its own length-delimited entry. Reading appends to this same collection instance.
 */
namespace VelmeNix.Client.Message
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"FriendList")]
	public partial class FriendList : global::ProtoBuf.IExtensible
	{
		public FriendList() {}
		
		/// <summary>
		/// Setting this to null is allowed: the writer then sends nothing, and the reader allocates
		/// a fresh collection.
		/// </summary>
		private global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.Friend> _friends = new global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.Friend>();
		[global::ProtoBuf.ProtoMember(1, Name=@"friends", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.Xml.Serialization.XmlElement]
		public global::VelmeNix.Client.Message.Collection<global::VelmeNix.Client.Message.Friend> friends
		{
			get { return _friends; }
			set { _friends = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

/*
 * Carries one friend entry: a nested Identity message at tag 1 and two strings at tags 2 and 3,
 * all optional and null by default. The serializer writes only the non-null ones and hands the
 * Identity to the Identity overloads of Write and Read.
 */
namespace VelmeNix.Client.Message
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Friend")]
	public partial class Friend : global::ProtoBuf.IExtensible
	{
		public Friend() {}
		
		/// <summary>
		/// This is a nested message; when read, incoming data is merged into any Identity already
		/// stored here.
		/// </summary>
		private global::VelmeNix.Client.Message.Identity _identity = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"identity", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(global::VelmeNix.Client.Message.Identity))]
		public global::VelmeNix.Client.Message.Identity identity
		{
			get { return _identity; }
			set { _identity = value; }
		}
		private string _playerId = default(string);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		private string _name = default(string);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(string))]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}

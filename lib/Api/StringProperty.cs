/*
 * Wraps a string with an IsSpecified flag, so a message can tell a value that was given, even a
 * null one, from one that was left out. None and With build these two cases. The flag is
 * serialized as tag 1 and the text as tag 2.
 */
namespace VelmeNix.Client.Api
{
    using ProtoBuf;
       
    [ProtoContract()]
	public partial class StringProperty: IProperty<string>
	{
		public StringProperty() {}

		public static StringProperty None()
		{
			var property = new StringProperty();
			property.IsSpecified = false;
			property.Value = null;
			return property;
		}

		public static StringProperty With(string value)
		{
			var property = new StringProperty();
			property.IsSpecified = true;
			property.Value = value;
			return property;
		}

		private bool _IsSpecified;
		[ProtoMember(1)]
		public bool IsSpecified
		{
			get { return this._IsSpecified; }
			set { this._IsSpecified = value; }
		}

		private string _Value;
		[ProtoMember(2)]
		public string Value
		{
			get { return this._Value; }
			set { this._Value = value; }
		}
	}
}

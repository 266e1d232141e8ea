/*
 * Message that changes clan properties, here only the slogan. The slogan is wrapped in a
 * StringProperty so that a given slogan differs from an absent one.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;
       
    [ProtoContract()]
    public partial class ChangeClanPropertiesCommand
    {
        public ChangeClanPropertiesCommand() {}

        /// <summary>
        /// Always marks the slogan as specified, even when the argument is null.
        /// </summary>
        public ChangeClanPropertiesCommand(string newSlogan) => NewSlogan = StringProperty.With(newSlogan);

        private StringProperty _NewSlogan;

        [ProtoMember(1)]
        public StringProperty NewSlogan
        {
            get { return this._NewSlogan; }
            set { this._NewSlogan = value; }
        }
    }
}

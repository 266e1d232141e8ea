/*
 * Message that carries, as tag 1, the player id of the member who is to become the clan's new
 * owner.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;
       
    [ProtoContract()]
    public partial class ChangeClanOwnerCommand
    {
        public ChangeClanOwnerCommand() {}

        private string _NewOwnerId;

        [ProtoMember(1)]
        public string NewOwnerId
        {
            get { return this._NewOwnerId; }
            set { this._NewOwnerId = value; }
        }
    }
}

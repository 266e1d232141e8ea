/*
 * Message that names, by player id in tag 1, the player whose clan invitation is to be cancelled;
 * the empty constructor serves the serializer.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;
    
       
    [ProtoContract()]
    public partial class CancelInviteToClanCommand
    {
        public CancelInviteToClanCommand() {}

        private string _InvitedPlayerId;

        [ProtoMember(1)]
        public string InvitedPlayerId
        {
            get { return this._InvitedPlayerId; }
            set { this._InvitedPlayerId = value; }
        }
    }
}

/*
 * Message that names the participant to remove from the clan by player id in tag 1, a string, as
 * in AssignRoleToClanParticipantCommand.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;

    [ProtoContract()]
    public partial class RemoveParticipantFromClanCommand
    {
        public RemoveParticipantFromClanCommand() {}

        private string _ParticipantId;

        [ProtoMember(1)]
        public string ParticipantId
        {
            get { return this._ParticipantId; }
            set { this._ParticipantId = value; }
        }
    }
}

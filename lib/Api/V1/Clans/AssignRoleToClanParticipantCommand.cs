/*
 * Message that names a clan participant by id, and the role id to give them, as protobuf tags 1
 * and 2.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;
       
    [ProtoContract()]
    public partial class AssignRoleToClanParticipantCommand
    {
        /// <summary>
        /// The parameterless constructor lets the serializer create the object before it fills the
        /// properties.
        /// </summary>
        public AssignRoleToClanParticipantCommand() {}
        /// <summary>
        /// Neither argument is checked, so null or empty ids are stored as given.
        /// </summary>
        public AssignRoleToClanParticipantCommand(string participantId, string participantRoleId)
        {
            ParticipantId = participantId;
            ParticipantRoleId = participantRoleId;
        }

        private string _ParticipantId;

        [ProtoMember(1)]
        public string ParticipantId
        {
            get { return this._ParticipantId; }
            set { this._ParticipantId = value; }
        }

        private string _ParticipantRoleId;

        [ProtoMember(2)]
        public string ParticipantRoleId
        {
            get { return this._ParticipantRoleId; }
            set { this._ParticipantRoleId = value; }
        }
    }
}

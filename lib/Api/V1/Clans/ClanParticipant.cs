/*
 * One member of a clan: the player record in tag 1 and the id of their clan role in tag 2, as
 * listed in ClanWithParticipants.Participants.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;
    using VelmeNix.Client.Api.V1.Players;

    [ProtoContract()]
    public partial class ClanParticipant
    {
        public ClanParticipant() {}

        private Player _Player;

        [ProtoMember(1)]
        public Player Player
        {
            get { return this._Player; }
            set { this._Player = value; }
        }

        private string _RoleId;
        [ProtoMember(2)]
        public string RoleId
        {
            get { return this._RoleId; }
            set { this._RoleId = value;  }
        }
    }
}

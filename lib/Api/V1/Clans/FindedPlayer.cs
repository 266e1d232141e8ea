/*
 * Types for player search results. FindedPlayer extends Player with a PlayerClan, whose tags 1 to
 * 3 give the clan id, the clan name and the player's role id in that clan.
 * GetPlayersByNameResponse returns a list of these.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using VelmeNix.Client.Api.V1.Players;
    using ProtoBuf;


    [ProtoContract]
    public partial class FindedPlayer  : Player
    {
        public FindedPlayer() {}

        /// <summary>
        /// Stays null unless it is assigned or read from a message.
        /// </summary>
        private PlayerClan _PlayerClan;

        [ProtoMember(1)]
        public PlayerClan PlayerClan
        {
            get { return this._PlayerClan; }
            set { this._PlayerClan = value; }
        }
    }

    [ProtoContract()]
    public partial class PlayerClan
    {
        public PlayerClan() {}

        /// <summary>
        /// A long, the same type as ClanWithParticipants.Id.
        /// </summary>
        private long _ClanId;

        [ProtoMember(1)]
        public long ClanId
        {
            get { return this._ClanId; }
            set { this._ClanId = value; }
        }

        private string _ClanName;

        [ProtoMember(2)]
        public string ClanName
        {
            get { return this._ClanName; }
            set { this._ClanName = value; }
        }

        private string _RoleId;

        [ProtoMember(3)]
        public string RoleId
        {
            get { return this._RoleId; }
            set { this._RoleId = value; }
        }
    }
}

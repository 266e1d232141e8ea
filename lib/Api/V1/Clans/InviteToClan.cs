/*
 * One clan invitation, under protobuf tags 2 to 6: who sent it, who received it, when it was
 * created, its ClanMembershipStatus and when that status last changed.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using System;
    using VelmeNix.Client.Api.V1.Players;
    using ProtoBuf;

    [ProtoContract()]
    public partial class InviteToClan
    {
        public InviteToClan() {}

        private Player _Inviter;

        /// <summary>
        /// Tags here start at 2. The other side identifies fields by tag, not by name, so each
        /// number must stay as it is.
        /// </summary>
        [ProtoMember(2)]
        public Player Inviter
        {
            get { return this._Inviter; }
            set { this._Inviter = value; }
        }

        private Player _InvitedPlayer;

        [ProtoMember(3)]
        public Player InvitedPlayer
        {
            get { return this._InvitedPlayer; }
            set { this._InvitedPlayer = value; }
        }

        private DateTime _CreatedAt;

        [ProtoMember(4)]
        public DateTime CreatedAt
        {
            get { return this._CreatedAt; }
            set { this._CreatedAt = value; }
        }

        private ClanMembershipStatus _Status;

        [ProtoMember(5)]
        public ClanMembershipStatus Status
        {
            get { return this._Status; }
            set { this._Status = value; }
        }

        private DateTime _StatusChangedAt;

        [ProtoMember(6)]
        public DateTime StatusChangedAt
        {
            get { return this._StatusChangedAt; }
            set { this._StatusChangedAt = value; }
        }
    }
}

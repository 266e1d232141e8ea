/*
 * Query for clan invitations that pairs a Window in tag 1 with, in tag 2, an array of
 * ClanMembershipStatus values, the same type that InviteToClan.Status uses.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;

    [ProtoContract()]
    public partial class GetClanInvitesOfMembershipQuery
    {
        public GetClanInvitesOfMembershipQuery() {}

        private Window _Window;

        [ProtoMember(1)]
        public Window Window
        {
            get { return this._Window; }
            set { this._Window = value; }
        }

        private ClanMembershipStatus[] _Statuses;

        [ProtoMember(2)]
        public ClanMembershipStatus[] Statuses
        {
            get { return this._Statuses; }
            set { this._Statuses = value; }
        }
    }
}

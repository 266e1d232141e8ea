/*
 * Reply listing clan invitations in tag 1, each an InviteToClan with inviter, invited player,
 * timestamps and status; the list is null until it is set.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using System.Collections.Generic;
    using ProtoBuf;

    [ProtoContract()]
    public partial class GetClanInvitesOfMembershipResponse
    {
        public GetClanInvitesOfMembershipResponse() {}

        private List<InviteToClan> _Invites;

        [ProtoMember(1)]
        public List<InviteToClan> Invites
        {
            get { return this._Invites; }
            set { this._Invites = value; }
        }
    }
}

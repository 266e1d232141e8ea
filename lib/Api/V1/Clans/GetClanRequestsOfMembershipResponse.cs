/*
 * Reply listing join requests in tag 1, each a ClanRequestsOfMembership holding the requester and
 * the creation time; the list stays null until it is assigned or read.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using System.Collections.Generic;
    using ProtoBuf;

    [ProtoContract()]
    public partial class GetClanRequestsOfMembershipResponse
    {
        public GetClanRequestsOfMembershipResponse() {}

        private List<ClanRequestsOfMembership> _Requests;

        [ProtoMember(1)]
        public List<ClanRequestsOfMembership> Requests
        {
            get { return this._Requests; }
            set { this._Requests = value; }
        }
    }
}

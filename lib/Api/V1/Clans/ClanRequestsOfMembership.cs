/*
 * One request to join a clan, with the requesting player in tag 1 and the time it was made in tag
 * 2; GetClanRequestsOfMembershipResponse returns these in a list.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using System;
    using VelmeNix.Client.Api.V1.Players;
    using ProtoBuf;
    
    [ProtoContract()]
    public partial class ClanRequestsOfMembership
    {
        public ClanRequestsOfMembership() {}

        private Player _Requester;

        [ProtoMember(1)]
        public Player Requester
        {
            get { return this._Requester; }
            set { this._Requester = value; }
        }

         /// <summary>
         /// Holds DateTime.MinValue until it is assigned or read from a message.
         /// </summary>
         private DateTime _CreatedAt;

        [ProtoMember(2)]
        public DateTime CreatedAt
        {
            get { return this._CreatedAt; }
            set { this._CreatedAt = value; }
        }
    }
}

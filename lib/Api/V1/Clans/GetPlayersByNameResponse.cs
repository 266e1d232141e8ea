/*
 * Reply to a player search holding a list of FindedPlayer in tag 1, so each result carries the
 * Player data together with its PlayerClan details.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using System.Collections.Generic;
    using ProtoBuf;

    [ProtoContract()]
    public partial class GetPlayersByNameResponse
    {
        public GetPlayersByNameResponse() {}

        private List<FindedPlayer> _Players;

        [ProtoMember(1)]
        public List<FindedPlayer> Players
        {
            get { return this._Players; }
            set { this._Players = value; }
        }
    }

    
}

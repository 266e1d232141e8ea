/*
 * Query for the clan join requests a player has sent, paged by a Window and narrowed by membership
 * status, and its reply. Each returned request holds the clan, its current status and two
 * timestamps.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using VelmeNix.Client.Api.V1.Clans;


namespace VelmeNix.Client.Api.V1.Players
{
    [ProtoContract]
    public class GetPlayerRequestsToClanQuery
    {
        [ProtoMember( 1 )]
        public Window Window
        {
            get;
            set;
        }
        /// <summary>
        /// An array, so a single query can ask for several statuses at once.
        /// </summary>
        [ProtoMember( 2 )]
        public VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus[] Statuses
        {
            get;
            set;
        }
    }

    [ProtoContract]
    public class GetPlayerRequestsToClanResponse
    {
        [ProtoMember( 1 )]
        public List<PlayerRequestToClan> Requests
        {
            get;
            set;
        }

    }

    [ProtoContract]
    public class PlayerRequestToClan
    {
        [ProtoMember( 1 )]
        public VelmeNix.Client.Api.V1.Clans.Clan Clan
        {
            get;
            set;
        }
        [ProtoMember( 2 )]
        public DateTime CreatedAt
        {
            get;
            set;
        }
        [ProtoMember( 3 )]
        public VelmeNix.Client.Api.V1.Clans.ClanMembershipStatus Status
        {
            get;
            set;
        }
        /// <summary>
        /// Separate from CreatedAt: CreatedAt records when the request was made, while this records
        /// when Status last changed.
        /// </summary>
        [ProtoMember( 4 )]
        public DateTime StatusChangedAt
        {
            get;
            set;
        }
    }

}

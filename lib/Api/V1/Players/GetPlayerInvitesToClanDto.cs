/*
 * Query for a player's clan invitations, paged by a Window, and its reply. Each invite in the
 * reply pairs a clan summary with the inviting player and the time the invite was created.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using VelmeNix.Client.Api.V1.Clans;


namespace VelmeNix.Client.Api.V1.Players
{
    [ProtoContract]
    public class GetPlayerInvitesToClanQuery
    {
        [ProtoMember( 1 )]
        public Window Window
        {
            get;
            set;
        }
    }

    [ProtoContract]
    public class GetPlayerInvitesToClanResponse
    {
        [ProtoMember( 1 )]
        public List<PlayerInviteToClan> Invites
        {
            get;
            set;
        }

    }

    [ProtoContract]
    public class PlayerInviteToClan
    {
        [ProtoMember( 1 )]
        public VelmeNix.Client.Api.V1.Clans.Clan Clan
        {
            get;
            set;
        }
        /// <summary>
        /// Inviter uses the Player contract, so it may arrive as its FindedPlayer subtype.
        /// </summary>
        [ProtoMember( 2 )]
        public Player Inviter
        {
            get;
            set;
        }
        [ProtoMember( 3 )]
        public DateTime CreatedAt
        {
            get;
            set;
        }
    }

}

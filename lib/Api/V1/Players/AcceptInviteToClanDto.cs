/*
 * Command that accepts a clan invitation by clan id, and its reply, which carries the joined clan
 * with its participants.
 */
using ProtoBuf;


namespace VelmeNix.Client.Api.V1.Players
{
    [ProtoContract]
    public class AcceptInviteToClanCommand
    {
        [ProtoMember( 1 )]
        public long ClanId
        {
            get;
            set;
        }

    }

    [ProtoContract]
    public class AcceptInviteToClanResponse
    {
        [ProtoMember( 1 )]
        public Clans.ClanWithParticipants Clan
        {
            get;
            set;
        }

    }

}

/*
 * Command that declines a clan invitation, naming the clan by its id.
 */
using ProtoBuf;


namespace VelmeNix.Client.Api.V1.Players
{
    [ProtoContract]
    public class RejectInviteToClanCommand
    {
        [ProtoMember( 1 )]
        public long ClanId
        {
            get;
            set;
        }

    }

}

/*
 * Protobuf contract for a player's public profile: string id, name, level and score. The
 * ProtoInclude lets a FindedPlayer travel wherever a Player is expected, using tag 100, which
 * stays clear of the base tags 1 to 4.
 */
using ProtoBuf;


namespace VelmeNix.Client.Api.V1.Players
{
    [ProtoContract]
    [ProtoInclude( 100, typeof( VelmeNix.Client.Api.V1.Clans.FindedPlayer ) )]
    public class Player
    {
        [ProtoMember( 1 )]
        public string Id
        {
            get;
            set;
        }

        [ProtoMember( 2 )]
        public string Name
        {
            get;
            set;
        }

        [ProtoMember( 3 )]
        public int Level
        {
            get;
            set;
        }

        [ProtoMember( 4 )]
        public long Score
        {
            get;
            set;
        }
    }
}

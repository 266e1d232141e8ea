/*
 * Protobuf contracts for clans: a clan summary, the three text fields a player sends to create a
 * clan, the reply that carries the new clan with its participants, and a request to join an
 * existing clan. Each class only holds properties. The ProtoMember numbers are the tags written to
 * the wire, so renumbering a property breaks messages that were already encoded.
 */
using ProtoBuf;

namespace VelmeNix.Client.Api.V1.Clans
{
    [ProtoContract]
    public class Clan
    {
        [ProtoMember(1)]
        public long Id
        {
            get;
            set;
        }

        [ProtoMember(2)]
        public string Name
        {
            get;
            set;
        }

        [ProtoMember(3)]
        public string Abbreviation
        {
            get;
            set;
        }

        [ProtoMember(4)]
        public string Slogan
        {
            get;
            set;
        }

        [ProtoMember(5)]
        public int ParticipantsCount
        {
            get;
            set;
        }

        [ProtoMember(6)]
        public long Score
        {
            get;
            set;
        }
        /// <summary>
        /// Owner uses the Players.Player contract, so a FindedPlayer set here is written with that
        /// class's ProtoInclude tag.
        /// </summary>
        [ProtoMember(7)]
        public Players.Player Owner
        {
            get;
            set;
        }
    }

    [ProtoContract]
    public class CreateClanCommand
    {
        [ProtoMember(1)]
        public string ClanName
        {
            get;
            set;
        }

        [ProtoMember(2)]
        public string ClanAbbreviation
        {
            get;
            set;
        }

        [ProtoMember(3)]
        public string ClanSlogan
        {
            get;
            set;
        }
    }

    [ProtoContract]
    public class CreateClanResponse
    {
        [ProtoMember(1)]
        public ClanWithParticipants Clan
        {
            get;
            set;
        }
    }

    [ProtoContract]
    public class CreateJoinToClanRequestCommand
    {
        /// <summary>
        /// Names the target clan by the same long value that Clan.Id carries.
        /// </summary>
        [ProtoMember(1)]
        public long ClanId
        {
            get;
            set;
        }

    }

}

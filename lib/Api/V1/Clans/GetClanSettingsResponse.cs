/*
 * Clan rules sent to the client, in tags 1 to 5: the Price of creating a clan, the minimum level
 * needed to create one, the maximum participant count, the minimum level needed to join, and the
 * minimum length of a search string.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;

    [ProtoContract()]
    public partial class GetClanSettingsResponse
    {
        public GetClanSettingsResponse() {}

        private Price _CreateClanPrice;

        [ProtoMember(1)]
        public Price CreateClanPrice
        {
            get { return this._CreateClanPrice; }
            set { this._CreateClanPrice = value; }
        }

        private int _CreateClanMinLevel;

        [ProtoMember(2)]
        public int CreateClanMinLevel
        {
            get { return this._CreateClanMinLevel; }
            set { this._CreateClanMinLevel = value; }
        }

        private int _MaxClanParticipantsCount;

        [ProtoMember(3)]
        public int MaxClanParticipantsCount
        {
            get { return this._MaxClanParticipantsCount; }
            set { this._MaxClanParticipantsCount = value; }
        }

        private int _MinClanParticipantLevel;

        [ProtoMember(4)]
        public int MinClanParticipantLevel
        {
            get { return this._MinClanParticipantLevel; }
            set { this._MinClanParticipantLevel = value; }
        }

        /// <summary>
        /// Nothing in GetClansByNameQuery or GetPlayersByNameQuery checks its search text against
        /// this value.
        /// </summary>
        private int _MinSearchStringLength;

        [ProtoMember(5)]
        public int MinSearchStringLength
        {
            get { return this._MinSearchStringLength; }
            set { this._MinSearchStringLength = value; }
        }
    }
}

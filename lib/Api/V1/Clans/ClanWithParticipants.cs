/*
 * Full view of a clan, as returned by the clan replies: numeric id, name, abbreviation, slogan,
 * member list and score, under protobuf tags 1 to 6. On the wire, fields are identified by these
 * tag numbers and not by the property names. The numbers must therefore stay fixed, while the
 * names may change.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using System.Collections.Generic;
    using ProtoBuf;

    [ProtoContract()]
    public partial class ClanWithParticipants
    {
        public ClanWithParticipants() {}

        private long _Id;

        [ProtoMember(1)]
        public long Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        private string _Name;

        [ProtoMember(2)]
        public string Name
        {
            get { return this._Name; }
            set { this._Name = value; }
        }

        private string _Abbreviation;

        [ProtoMember(3)]
        public string Abbreviation
        {
            get { return this._Abbreviation; }
            set { this._Abbreviation = value; }
        }

        private string _Slogan;
        [ProtoMember(4)]
        public string Slogan
        {
            get { return this._Slogan; }
            set { this._Slogan = value; }
        }

        /// <summary>
        /// Stays null unless it is assigned or read from a message, so code that walks the members
        /// should not assume a list is present.
        /// </summary>
        private List<ClanParticipant> _Participants;

        [ProtoMember(5)]
        public List<ClanParticipant> Participants
        {
            get { return this._Participants;  }
            set { this._Participants = value; }
        }

        private long _Score;
        [ProtoMember(6)]
        public long Score
        {
            get { return this._Score; }
            set { this._Score = value; }
        }
    }
}

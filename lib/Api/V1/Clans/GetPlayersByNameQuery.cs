/*
 * Query that pairs a Window in tag 1 with a fragment of a player name in tag 2; as in the clan
 * search, the text is stored as given, with no length check here.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;

    [ProtoContract()]
    public partial class GetPlayersByNameQuery
    {
        public GetPlayersByNameQuery() {}

        private Window _Window;

        [ProtoMember(1)]
        public Window Window
        {
            get { return this._Window; }
            set { this._Window = value; }
        }

        private string _PartOfPlayerName;

        [ProtoMember(2)]
        public string PartOfPlayerName
        {
            get { return this._PartOfPlayerName; }
            set { this._PartOfPlayerName = value; }
        }
    }
}

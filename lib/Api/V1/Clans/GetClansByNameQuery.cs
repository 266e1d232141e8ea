/*
 * Query that pairs a Window in tag 1 with a fragment of a clan name in tag 2; the string is stored
 * as given, with no trimming or length check here.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;

    [ProtoContract()]
    public partial class GetClansByNameQuery
    {
        public GetClansByNameQuery() {}

        private Window _Window;

        [ProtoMember(1)]
        public Window Window
        {
            get { return this._Window; }
            set { this._Window = value; }
        }

        private string _PartOfClanName;

        [ProtoMember(2)]
        public string PartOfClanName
        {
            get { return this._PartOfClanName; }
            set { this._PartOfClanName = value; }
        }
    }
}

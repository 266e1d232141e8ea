/*
 * Reply to a clan name search, holding a list of Clan records in tag 1 that is null until it is
 * set.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using System.Collections.Generic;
    using ProtoBuf;
    
    [ProtoContract()]
    public partial class GetClansByNameResponse
    {
        public GetClansByNameResponse() {}

        private List<Clan> _Clans;

        [ProtoMember(1)]
        public List<Clan> Clans
        {
            get { return this._Clans; }
            set { this._Clans = value; }
        }
    }
}

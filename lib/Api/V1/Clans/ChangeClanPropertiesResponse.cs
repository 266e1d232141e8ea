/*
 * Reply to a property change that carries the clan with its participants in tag 1; the
 * one-argument constructor stores the given reference.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;
       
    [ProtoContract()]
    public partial class ChangeClanPropertiesResponse
    {
        public ChangeClanPropertiesResponse() {}

        public ChangeClanPropertiesResponse(ClanWithParticipants clan) => Clan = clan;

        private ClanWithParticipants _Clan;

        [ProtoMember(1)]
        public ClanWithParticipants Clan
        {
            get { return this._Clan; }
            set { this._Clan = value; }
        }
    }
}

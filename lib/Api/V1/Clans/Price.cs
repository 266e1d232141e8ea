/*
 * Cost given as two long amounts, Soft in tag 1 and Hard in tag 2; GetClanSettingsResponse uses it
 * for the price of creating a clan.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;

    [ProtoContract()]
    public partial class Price
    {
        public Price() {}

        private long _Soft;

        [ProtoMember(1)]
        public long Soft
        {
            get { return this._Soft; }
            set { this._Soft = value; }
        }

        private long _Hard;

        [ProtoMember(2)]
        public long Hard
        {
            get { return this._Hard; }
            set { this._Hard = value; }
        }
    }
}

/*
 * Message that names the clan whose join request is to be withdrawn, by its numeric clan id in tag
 * 1; an id that is never set stays 0.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;

    [ProtoContract()]
    public partial class CancelJoinToClanRequestCommand
    {
        public CancelJoinToClanRequestCommand() {}

        private long _ClanId;

        [ProtoMember(1)]
        public long ClanId
        {
            get { return this._ClanId; }
            set { this._ClanId = value; }
        }
    }
}

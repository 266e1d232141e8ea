/*
 * Query for a clan's join requests whose only field, tag 1, is a Window; unlike the invite query,
 * it has no status array.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;

    [ProtoContract()]
    public partial class GetClanRequestsOfMembershipQuery
    {
        public GetClanRequestsOfMembershipQuery() {}

        private Window _Window;

        [ProtoMember(1)]
        public Window Window
        {
            get { return this._Window; }
            set { this._Window = value; }
        }
    }
}

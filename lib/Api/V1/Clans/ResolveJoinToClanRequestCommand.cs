/*
 * Message that answers a join request: tag 2 names the requester by id, and tag 1 says whether the
 * request is accepted.
 */
namespace VelmeNix.Client.Api.V1.Clans
{
    using ProtoBuf;
       
    [ProtoContract()]
    public partial class ResolveJoinToClanRequestCommand
    {
        public ResolveJoinToClanRequestCommand() {}

        /// <summary>
        /// Defaults to false, so a command built without setting this flag carries false.
        /// </summary>
        private bool _Accepted;

        [ProtoMember(1)]
        public bool Accepted
        {
            get { return this._Accepted; }
            set { this._Accepted = value; }
        }

        private string _RequesterId;

        [ProtoMember(2)]
        public string RequesterId
        {
            get { return this._RequesterId; }
            set { this._RequesterId = value; }
        }
    }
}

/*
 * Battle event that reports a player leaving the battle early, with the cause as a string.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace VelmeNix.Client.Message.Battle.Event {
    [ProtoContract]
    [XmlRoot("battleAbortedEvent")]
    [XmlType("battleAbortedEvent")]
    public class BattleAbortedEvent : BattleEvent {
        [ProtoMember(1)]
        public string playerId;
        [ProtoMember(2)]
        public string abortCause;

        public BattleAbortedEvent() { }

        /// <summary>
        /// Known values for abortCause. The field is a plain string, so it is not limited to these
        /// values.
        /// </summary>
        public const string ABORT_DISCONNECT = "DISCONNECT";
        public const string ABORT_NORMAL = "NORMAL";
    }
}

/*
 * Battle event naming the player whose mech took critical damage.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace VelmeNix.Client.Message.Battle.Event {
    [ProtoContract]
    [XmlType("criticalDamageEvent")]
    public class CriticalDamageEvent : BattleEvent {
        [ProtoMember(1)]
        public string playerId;
    }
}

/*
 * Battle event marking the start of a flag installation at a base by a player.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace VelmeNix.Client.Message.Battle.Event
{
    [ProtoContract]
    [XmlType("flagInstallationStartEvent")]
    public class FlagInstallationStartEvent : BattleEvent
    {
        [ProtoMember(1)]
        public string baseId;
        [ProtoMember(2)]
        public string playerId;
    }
}

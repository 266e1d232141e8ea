/*
 * Battle event marking the end of a flag installation, naming the base and the player.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace VelmeNix.Client.Message.Battle.Event
{
    [ProtoContract]
    [XmlType("flagInstallationEndEvent")]
    public class FlagInstallationEndEvent : BattleEvent
    {
        [ProtoMember(1)]
        public string baseId;
        [ProtoMember(2)]
        public string playerId;
    }
}

/*
 * Battle event that ends the battle, carrying the result, how it finished, and the final scores of
 * the player's own team and the opposing team.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace VelmeNix.Client.Message.Battle.Event {
    [ProtoContract]
    [XmlType("battleFinishedEvent")]
    public class BattleFinishedEvent : BattleEvent {
        [ProtoMember(1)]
        public BattleResult result;
        [ProtoMember(2)]
        public FinishType finishType;
        [ProtoMember(3)]
        public int ownTeamScore;
        [ProtoMember(4)]
        public int foreignTeamScore;
    }
}

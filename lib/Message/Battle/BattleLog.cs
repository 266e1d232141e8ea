/*
 * BattleLog is a BeanWithId registered there as include 101. Its protobuf form therefore nests
 * inside AbstractMessage field 100 and then BeanWithId field 101. Each member also has a named XML
 * element under the battleLog root.
 */
using VelmeNix.Client.Message.Battle.Event;
using ProtoBuf;
using System.Xml.Serialization;

namespace VelmeNix.Client.Message.Battle
{
    [ProtoContract]
    [XmlRoot("battleLog")]
    public class BattleLog : BeanWithId
    {

        /// <summary>
        /// With XmlElement on the array, each event becomes its own events element, with no
        /// wrapping element.
        /// </summary>
        [ProtoMember( 1 )]
        [XmlElement("events")]
        public BattleEvent[] events;

        [ProtoMember( 2 )]
        [XmlElement( "lastMechDamage" ) ]
        public int lastMechDamage;

        [ProtoMember(3)]
        [XmlElement("matchMakingLevel")]
        public int matchMakingLevel;

        [ProtoMember(4)]
        [XmlElement("matchedPlayersCount")]
        public int matchedPlayersCount;

        [ProtoMember(5)]
        [XmlElement("matchedFinal")]
        public int matchedFinal;

        [ProtoMember( 6 )]
        [XmlElement( "mapName" )]
        public string mapName;

        [ProtoMember( 7 )]
        [XmlElement( "spawnType" )]
        public string spawnType;

        [ProtoMember( 8 )]
        [XmlElement( "lockTargetPushCount" )]
        public int lockTargetPushCount;
    }
}

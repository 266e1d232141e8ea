/*
 * Abstract base for all battle events. It carries the event time in millis and registers every
 * subtype for both serializers.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace VelmeNix.Client.Message.Battle.Event 
{
    /// <summary>
    /// XmlInclude lets XmlSerializer write and read subtypes through a BattleEvent reference.
    /// ProtoInclude does the same for protobuf-net, where each subtype needs its own fixed number
    /// from 100 to 112, and reusing or changing a number breaks stored or in-flight data. A new
    /// event type needs an entry in both lists.
    /// </summary>
    [ProtoContract]
    [XmlInclude(typeof(FlagStolenEvent))]
    [XmlInclude(typeof(BattleFinishedEvent))]
    [XmlInclude(typeof(FlagStealingStartEvent))]
    [XmlInclude(typeof(FlagStealingEndEvent))]
    [XmlInclude(typeof(FlagInstalledEvent))]
    [XmlInclude(typeof(FlagInstallationStartEvent))]
    [XmlInclude(typeof(FlagInstallationEndEvent))]
    [XmlInclude(typeof(CriticalDamageEvent))]
    [XmlInclude(typeof(ReconnectEvent))]
    [XmlInclude(typeof(SpawnEvent))]
    [XmlInclude(typeof(BattleAbortedEvent))]
    [XmlInclude(typeof(MechDestroyedEvent))]
    [XmlInclude(typeof(MechDamageEvent))]
    [ProtoInclude( 100, typeof( BattleAbortedEvent ) )]
    [ProtoInclude( 101, typeof( BattleFinishedEvent ) )]
    [ProtoInclude( 102, typeof( CriticalDamageEvent ) )]
    [ProtoInclude( 103, typeof( FlagInstallationEndEvent ) )]
    [ProtoInclude( 104, typeof( FlagInstallationStartEvent ) )]
    [ProtoInclude( 105, typeof( FlagInstalledEvent ) )]
    [ProtoInclude( 106, typeof( FlagStealingEndEvent ) )]
    [ProtoInclude( 107, typeof( FlagStealingStartEvent ) )]
    [ProtoInclude( 108, typeof( FlagStolenEvent ) )]
    [ProtoInclude( 109, typeof( MechDamageEvent ) )]
    [ProtoInclude( 110, typeof( MechDestroyedEvent ) )]
    [ProtoInclude( 111, typeof( ReconnectEvent ) )]
    [ProtoInclude( 112, typeof( SpawnEvent ) )]
    public abstract class BattleEvent
    {
        /// <summary>
        /// Tag 1 in the base scope. protobuf-net writes each subtype's fields in a nested message,
        /// so the subtypes' own tag 1 does not clash with it.
        /// </summary>
        [ProtoMember(1)]
        public long millis;
    }
}

/*
 * Battle event messages, each a BattleEvent subclass whose public fields hold string ids or a
 * damage total, serialized by protobuf-net through numbered tags and by XmlSerializer under the
 * XmlType names.
 */
using System.Xml.Serialization;
using ProtoBuf;

namespace VelmeNix.Client.Message.Battle.Event {
	[ProtoContract]
	[XmlType("flagInstalledEvent")]
	public class FlagInstalledEvent : BattleEvent {
		/// <summary>
		/// Tag numbers identify each field on the wire, so renumbering one breaks reading of
		/// already encoded messages.
		/// </summary>
		[ProtoMember(1)] public string baseId;
	}

	[ProtoContract]
	[XmlType("flagStealingEndEvent")]
	public class FlagStealingEndEvent : BattleEvent {
		[ProtoMember(1)] public string baseId;
		[ProtoMember(2)] public string playerId;
	}

	[ProtoContract]
	[XmlType("flagStealingStartEvent")]
	public class FlagStealingStartEvent : BattleEvent {
		[ProtoMember(1)] public string baseId;
		[ProtoMember(2)] public string playerId;
	}

	[ProtoContract]
	[XmlType("flagStolenEvent")]
	public class FlagStolenEvent : BattleEvent {
		[ProtoMember(1)] public string baseId;
	}

	[ProtoContract]
	[XmlType("mechDamageEvent")]
	public class MechDamageEvent : BattleEvent {
		[ProtoMember(1)] public string destructorPlayerId;
		[ProtoMember(2)] public string playerId;
		[ProtoMember(3)] public int totalDamage;
	}

	[ProtoContract]
	[XmlType("mechDestroyedEvent")]
	public class MechDestroyedEvent : BattleEvent {
		/// <summary>
		/// Tags run opposite to MechDamageEvent, where destructorPlayerId is 1 and playerId is 2.
		/// </summary>
		[ProtoMember(1)] public string playerId;
		[ProtoMember(2)] public string destructorPlayerId;
	}

	[ProtoContract]
	[XmlType("reconnectEvent")]
	[XmlRoot("reconnectEvent")]
	public class ReconnectEvent : BattleEvent {}

	[ProtoContract]
	[XmlType("spawnEvent")]
	public class SpawnEvent : BattleEvent {
		[ProtoMember(1)] public string playerId;
		[ProtoMember(2)] public string mechId;
		[ProtoMember(3)] public string teamId;
	}
}

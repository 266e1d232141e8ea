/*
 * Holds BeanWithId, the id-carrying base with thirteen registered subtypes, together with other
 * message classes: single-value wrappers, a cheat request, match parameters, equipment and player
 * state, and event lists. Classes deriving from AbstractMessage or BeanWithId join the nested
 * include chain the serializer builds. The rest are standalone, so their ProtoInclude numbers,
 * such as EquipEquipmentMessage's 100, restart inside their own contract. Collection<T> is the
 * list type for every repeated field here except botWaitTimings, which is an int[].
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using VelmeNix.Client.Message;
using VelmeNix.Client.Message.Battle;
using VelmeNix.Client.Message.Battle.Event;
using ProtoBuf;


namespace VelmeNix.Client.Message {
	/// <summary>
	/// Numbers 100-112 must match the serializer's Write for BeanWithId, which tests these types in
	/// this order and writes the first match. Equipment, an UpgradableBean subclass, is caught by
	/// the UpgradableBean test and written under 111.
	/// </summary>
	[ProtoContract]
	[ProtoInclude(100, typeof (AddAndEquipMessage))]
	[ProtoInclude(101, typeof (BattleLog))]
	[ProtoInclude(102, typeof (FullPlayer))]
	[ProtoInclude(103, typeof (FullTypeMessage))]
	[ProtoInclude(104, typeof (IdWithSlotMessage))]
	[ProtoInclude(105, typeof (InvitePlatoonMessage))]
	[ProtoInclude(106, typeof (PlayerSystem))]
	[ProtoInclude(107, typeof (RepairMessage))]
	[ProtoInclude(108, typeof (SubscriptionRequestMessage))]
	[ProtoInclude(109, typeof (SuggestionMessage))]
	[ProtoInclude(110, typeof (TypeMessage))]
	[ProtoInclude(111, typeof (UpgradableBean))]
	[ProtoInclude(112, typeof (VerifyPremium))]
	[XmlType("beanWithId")]
	public class BeanWithId : AbstractMessage {
		[ProtoMember(1)] public string id;

		public BeanWithId() {}

		public BeanWithId(string id) : this() {
			this.id = id;
		}

		/// <summary>
		/// Builds a bare BeanWithId and attaches analyticBundle only for a non-empty source. For
		/// example, getMessage("m1", "") leaves the bundle null, so no AbstractMessage field 1 is
		/// written. getMessage("m1", "shop") carries a bundle with source "shop".
		/// </summary>
		public static BeanWithId getMessage(string id, string source) {
			BeanWithId message = new BeanWithId(id);
			if (!string.IsNullOrEmpty(source)) {
				message.analyticBundle = new AnalyticBundle(source);
			}
			return message;
		}
	}

	/// <summary>
	/// Registered as AbstractMessage include 101, so value is field 1 inside that nested block,
	/// separate from AbstractMessage's own field 1.
	/// </summary>
	[ProtoContract]
	[XmlType("beanWithInt")]
	public class BeanWithInt : AbstractMessage {
		[ProtoMember(1)] public int value;

		public BeanWithInt() {}

		public BeanWithInt(int value) : this() {
			this.value = value;
		}
	}

	[ProtoContract]
	[XmlType("beanWithLong")]
	public class BeanWithLong : AbstractMessage {
		[ProtoMember(1)] public long value;

		public BeanWithLong() {}

		public BeanWithLong(long value) : this() {
			this.value = value;
		}
	}

	/// <summary>
	/// BeanWithName does not derive from AbstractMessage, so it has no analyticBundle or
	/// completedQuests and sits outside the include chain.
	/// </summary>
	[ProtoContract]
	[XmlRoot("beanWithName")]
	public class BeanWithName {
		[ProtoMember(1)] public string name;

		public BeanWithName() {}

		public BeanWithName(string name) : this() {
			this.name = name;
		}
	}

	/// <summary>
	/// Each constructor sets one group of fields and leaves the rest at their defaults. killAll is
	/// set by none of them.
	/// </summary>
	[ProtoContract]
	[XmlRoot("cheat")]
	public class Cheat {
		[ProtoMember(1)] public int experience;
		[ProtoMember(2)] public int hardCount;
		[ProtoMember(3)] public int softCount;
		[ProtoMember(4)] public long premiumDeltaMillis;
		[ProtoMember(5)] public bool disableGameCenter;
		[ProtoMember(6)] public bool killAll;
		[ProtoMember(7)] public int rpCount;
		[ProtoMember(8)] public int labCount;

		public Cheat() {}

		/// <summary>
		/// Parameters map by name, not by field number. Cheat(10, 1, 2, 3, 4) gives experience 10,
		/// hardCount 1, softCount 2, rpCount 3 (field 7) and labCount 4 (field 8).
		/// </summary>
		public Cheat(int exp, int hard, int soft, int rp, int lab) {
			experience = exp;
			hardCount = hard;
			softCount = soft;
			rpCount = rp;
			labCount = lab;
		}

		/// <summary>
		/// Only premiumDeltaMillis is set. Cheat(3600000) with an int argument also resolves here,
		/// because int converts implicitly to long but not to bool.
		/// </summary>
		public Cheat(long millis) {
			premiumDeltaMillis = millis;
		}

		public Cheat(bool value) {
			disableGameCenter = value;
		}
	}

	/// <summary>
	/// Adds nothing to List&lt;T&gt; except the XML type name collection, so all list behaviour,
	/// including Add and enumeration, is List&lt;T&gt;'s.
	/// </summary>
	[XmlType("collection")]
	public class Collection<T> : List<T> {}

	/// <summary>
	/// Fields are numbered 1 to 35 with no gaps. A new member needs an unused number such as 36,
	/// because reusing one would decode existing data into the wrong member.
	/// </summary>
	[ProtoContract]
	[XmlType("customParamsMessage")]
	public class CustomParamsMessage {
		[ProtoMember(1)] public int minPlayerCount;
		[ProtoMember(2)] public int maxPlayerCount;
		[ProtoMember(3)] public double matchPlayersInterval;
		[ProtoMember(4)] public int maxLevel;
		[ProtoMember(5)] public int minLevelRange;
		[ProtoMember(6)] public int maxLevelRange;
		[ProtoMember(7)] public int playerCountStep;
		[ProtoMember(8)] public double maxWaitTime;
		[ProtoMember(9)] public double newGroupMatchingDelay;
		[ProtoMember(10)] public double matchedConfirmationTimeout;
		[ProtoMember(11)] public double reconnectionInterval;
		[ProtoMember(12)] public double reconnectionOnFailInterval;
		[ProtoMember(13)] public int serverIndex;
		[ProtoMember(14)] public int premiumPopupRepeat;
		[ProtoMember(15)] public bool isOldMatching;
		[ProtoMember(16)] public int premiumPopupLevel;
		[ProtoMember(17)] public int premiumPercentage;
		[ProtoMember(18)] public int premium499cDays;
		[ProtoMember(19)] public int premium999cDays;
		[ProtoMember(20)] public int maxGamesWithBots;
		[ProtoMember(21)] public int renamePriceHard;
		[ProtoMember(22)] public int maxQuestAdditionalCount;
		[ProtoMember(23)] public int maxQuestFreeSkips;
		/// <summary>
		/// botWaitTimings is the only array here. With XmlElement each int is a sibling element. In
		/// protobuf each value is its own field-24 entry, since packing is not requested.
		/// </summary>
		[ProtoMember(24)] [XmlElement] public int[] botWaitTimings;
		[ProtoMember(25)] [XmlElement] public Collection<int> scoresDecreaseDeltas;
		[ProtoMember(26)] [XmlElement] public Collection<string> locations;
		[ProtoMember(27)] public int gameMaxOpenTimeMillis;
		[ProtoMember(28)] public bool notShowQuestsButton;
		[ProtoMember(29)] public bool notShowLabButton;
		[ProtoMember(30)] public int questsAvailableSince;
		[ProtoMember(31)] public int laboratoryAvailableSince;
		[ProtoMember(32)] public int suggestionsAvailableSince;
		[ProtoMember(33)] public int platoonAvailableSince;
		[ProtoMember(34)] public int eventsAvailableSince;
		[ProtoMember(35)] public bool tutorialQuestsEnabled;
	}

	[ProtoContract]
	[XmlType("doneUpgrade")]
	public class DoneUpgrade {
		[ProtoMember(1)] public UpgradeType type;
		[ProtoMember(2)] public string itemType;
		[ProtoMember(3)] public string itemId;
		[ProtoMember(4)] public int level;
	}

	/// <summary>
	/// The include number 100 belongs to this contract, not to AbstractMessage's, because this
	/// class has no base type.
	/// </summary>
	[ProtoContract]
	[ProtoInclude(100, typeof (EquipSystemMessage))]
	[XmlRoot("equipEquipmentMessage")]
	public class EquipEquipmentMessage {
		[ProtoMember(1)] public string equipmentId;
		[ProtoMember(2)] public string mechId;
		[ProtoMember(3)] public int slotNumber;

		public EquipEquipmentMessage() {}

		/// <summary>
		/// The first argument goes to equipmentId, which EquipSystemMessage reuses for a system id.
		/// </summary>
		public EquipEquipmentMessage(string eqId, string mechId, int slotNumber) : this() {
			this.equipmentId = eqId;
			this.mechId = mechId;
			this.slotNumber = slotNumber;
		}
	}

	[ProtoContract]
	[XmlType("equipment")]
	public class Equipment : UpgradableBean {
		/// <summary>
		/// itemId is separate from the inherited id, and the two are written in different nested
		/// blocks.
		/// </summary>
		[ProtoMember(1)] public string itemId;
		[ProtoMember(2)] public int level;
		[ProtoMember(3)] public string mechId;
		[ProtoMember(4)] public int slotNumber;
		[ProtoMember(5)] public int matchmakingLevel;
		[ProtoMember(6)] public int displayLevel;
	}

	/// <summary>
	/// Declares no members, so the include number 100 under FullTypeMessage is all that marks an
	/// equipment type on the wire.
	/// </summary>
	[ProtoContract]
	[XmlType("equipmentFullTypeMessage")]
	public class EquipmentFullTypeMessage : FullTypeMessage {}

	/// <summary>
	/// Adds no fields, so a system id travels in the inherited equipmentId. For example, new
	/// EquipSystemMessage("s1", "m1", 2) sets equipmentId to "s1".
	/// </summary>
	[ProtoContract]
	[XmlRoot("equipSystemMessage")]
	public class EquipSystemMessage : EquipEquipmentMessage {
		public EquipSystemMessage() {}

		public EquipSystemMessage(string systemId, string mechId, int slotNumber) : base(systemId, mechId, slotNumber) {
		}
	}

	[ProtoContract]
	[XmlType("errorMessage")]
	public class ErrorMessage {
		[ProtoMember(1)] public string code;
		[ProtoMember(2)] public string error;
	}

	[ProtoContract]
	[XmlType("eventListMessage")]
	public class EventListMessage {
		[ProtoMember(1)] [XmlElement] public Collection<EventMessage> events;
		[ProtoMember(2)] [XmlElement] public Collection<FinishedEventInfoMessage> finishedEventInfos;
	}

	[ProtoContract]
	[XmlType("eventMessage")]
	public class EventMessage {
		[ProtoMember(1)] public string id;
		[ProtoMember(2)] public string name;
		[ProtoMember(3)] public long startTime;
		[ProtoMember(4)] public long endTime;
		[ProtoMember(5)] public long timeToEnd;
		[ProtoMember(6)] [XmlElement] public Collection<EventRewardPlaceMessage> rewards;
	}

	[ProtoContract]
	[XmlType("eventRatingMessage")]
	public class EventRatingMessage {
		[ProtoMember(1)] [XmlElement] public Collection<RatingPlaceMessage> top;
		[ProtoMember(2)] [XmlElement] public Collection<RatingPlaceMessage> neighbours;
		[ProtoMember(3)] [XmlElement] public Collection<RatingPlaceMessage> friends;
	}

	[XmlType("eventRewardMessage")]
	public partial class EventRewardMessage {}

	[XmlType("eventRewardPositionMessage")]
	public partial class EventRewardPlaceMessage {}

	public class EventRewardType {
		public const string CURRENCY = "CURRENCY";
		public const string EQUIPMENT = "EQUIPMENT";
		public const string MECH = "MECH";
	}

	[XmlType("finishedEventInfoMessage")]
	public partial class FinishedEventInfoMessage {}

	[XmlRoot("friend")]
	[XmlType("friend")]
	public partial class Friend {}

	[XmlType("friendListMessage")]
	public partial class FriendList {}

	[ProtoContract]
	[XmlType("fullPlayer")]
	public class FullPlayer : BeanWithId {
		[ProtoMember(1)] public string name;
		[ProtoMember(2)] public int level;
		[ProtoMember(3)] public int nextLevelThreshold;
		[ProtoMember(4)] public int currentLevelThreshold;
		[ProtoMember(5)] public int experience;
		[ProtoMember(6)] public int hardMoney;
		/// <summary>
		/// softMoney is the only long money field, while hardMoney and rpMoney are int.
		/// </summary>
		[ProtoMember(7)] public long softMoney;
		[ProtoMember(8)] public int rpMoney;
		[ProtoMember(9)] public int researchPoints;
		[ProtoMember(10)] public int hangarSlotsCount;
		[ProtoMember(11)] public int nextHangarSlotSoftCost;
		[ProtoMember(12)] public int nextHangarSlotHardCost;
		[ProtoMember(13)] [XmlElement] public Collection<Equipment> equipment;
		[ProtoMember(14)] [XmlElement] public Collection<PlayerSystem> systems;
		[ProtoMember(15)] [XmlElement] public Collection<MechMessage> mechs;
		[ProtoMember(16)] [XmlElement] public Collection<UpgradeResponse> upgrades;
		[ProtoMember(17)] [XmlElement] public Collection<DoneUpgrade> doneUpgrades;
		[ProtoMember(18)] public bool autoRepair;
		[ProtoMember(19)] public long premiumUntil;
		[ProtoMember(20)] public int freeRenames;
		[ProtoMember(21)] public bool showLockChangeTarget;
		[ProtoMember(22)] public int score;
	}

	[ProtoContract]
	[ProtoInclude(100, typeof (EquipmentFullTypeMessage))]
	[ProtoInclude(101, typeof (MechFullTypeMessage))]
	[ProtoInclude(102, typeof (SystemFullTypeMessage))]
	public class FullTypeMessage : BeanWithId {
		[ProtoMember(1)] public int level;
		[ProtoMember(2)] public int hardPrice;
		[ProtoMember(3)] public int softPrice;
		[ProtoMember(4)] public int rpPrice;
		[ProtoMember(5)] public int minPlayerLevel;
		[ProtoMember(6)] public int matchmakingLevel;
		[ProtoMember(7)] public int hardUpgradeCost;
		[ProtoMember(8)] public int softUpgradeCost;
		[ProtoMember(9)] public int rpUpgradeCost;
		[ProtoMember(10)] public int hardFastUpgradeCost;
		[ProtoMember(11)] public int upgradeTime;
		[ProtoMember(12)] public int displayLevel;
		[ProtoMember(13)] public bool isPremium;
		[ProtoMember(14)] public bool inShop;
	}
}

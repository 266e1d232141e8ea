/*
 * Defines per-battle reward and score records, plus RewardType, a set of string constants. Reward
 * stores its kind as a free string along with multipliers and amounts. ScoreLine and
 * ScoreLineMessage carry the same player totals, but ScoreLineMessage inserts teamId as field 1
 * and shifts the rest. The two are therefore not interchangeable on the wire: playerId is field 1
 * in one and field 2 in the other.
 */
using System.Xml.Serialization;
using VelmeNix.Client.Message;
using VelmeNix.Client.Message.Battle.Event;
using ProtoBuf;

namespace VelmeNix.Client.Message.Battle {
	[ProtoContract]
	[XmlRoot("reward")]
	public class Reward {
		/// <summary>
		/// rewardType is a plain string, so the compiler does not limit it to the RewardType
		/// values.
		/// </summary>
		[ProtoMember(1)] public string rewardType;
		/// <summary>
		/// Doubles use protobuf-net's default fixed 64-bit encoding, unlike the varint ints below.
		/// </summary>
		[ProtoMember(2)] public double softMultiplier;
		[ProtoMember(3)] public double expMultiplier;
		[ProtoMember(4)] public int softAmount;
		[ProtoMember(5)] public int expAmount;
		[ProtoMember(6)] public int hardAmount;
		[ProtoMember(7)] public int count;
		[ProtoMember(8)] public string mechId;
	}

	/// <summary>
	/// Each constant's value is its own name. Being const, the strings are copied into any compiled
	/// code that uses them.
	/// </summary>
	public class RewardType {
		public const string MECH_DAMAGE = "MECH_DAMAGE";
		public const string MECH_CRITICAL_DAMAGE = "MECH_CRITICAL_DAMAGE";
		public const string MECH_DESTROYED = "MECH_DESTROYED";
		public const string DESTROYING_ASSIST = "DESTROYING_ASSIST";
		public const string FLAG_INSTALLATION = "FLAG_INSTALLATION";
		public const string FLAG_INSTALLED = "FLAG_INSTALLED";
		public const string FLAG_STEALING = "FLAG_STEALING";
		public const string FLAG_STOLEN = "FLAG_STOLEN";
		public const string BATTLE_WIN = "BATTLE_WIN";
		public const string FIRST_DAY_WIN = "FIRST_DAY_WIN";
		public const string SECOND_DAY_WIN = "SECOND_DAY_WIN";
		public const string THIRD_DAY_WIN = "THIRD_DAY_WIN";
		public const string WIN_STREAK = "WIN_STREAK";
		public const string DEFENDER = "DEFENDER";
		public const string HERO_3RD_GRADE = "HERO_3RD_GRADE";
		public const string HERO_2ND_GRADE = "HERO_2ND_GRADE";
		public const string HERO_1ST_GRADE = "HERO_1ST_GRADE";
		public const string STORMTROOPER = "STORMTROOPER";
		public const string FOR_VALOR_8TH = "FOR_VALOR_8TH";
		public const string FOR_VALOR_7TH = "FOR_VALOR_7TH";
		public const string FOR_VALOR_6TH = "FOR_VALOR_6TH";
		public const string FOR_VALOR_5TH = "FOR_VALOR_5TH";
		public const string FOR_VALOR_4TH = "FOR_VALOR_4TH";
		public const string FOR_VALOR_3RD = "FOR_VALOR_3RD";
		public const string FOR_VALOR_2ND = "FOR_VALOR_2ND";
		public const string FOR_VALOR_1ST = "FOR_VALOR_1ST";
		public const string TROPHY = "TROPHY";
		public const string TEAMMATE_DAMAGE = "TEAMMATE_DAMAGE";
		public const string TEAMMATE_DESTROYING = "TEAMMATE_DESTROYING";
		public const string OWN_MECH_DAMAGE = "OWN_MECH_DAMAGE";
		public const string PREMIUM = "PREMIUM";
		public const string PERCENTAGE = "PERCENTAGE";
		public const string TOTAL = "TOTAL";
	}

	/// <summary>
	/// There are no Xml attributes here, so XmlSerializer uses the class name ScoreLine.
	/// </summary>
	[ProtoContract]
	public class ScoreLine {
		public ScoreLine() {}
		/// <summary>
		/// Chaining to this() runs the empty parameterless constructor first. Each argument then
		/// lands in the property of the same name.
		/// </summary>
		public ScoreLine(string playerId, int deaths, int kills, int scores, int soft, int hard,
				int exp) : this() {
			this.playerId = playerId;
			this.deaths = deaths;
			this.kills = kills;
			this.scores = scores;
			this.soft = soft;
			this.hard = hard;
			this.exp = exp;
		}

		/// <summary>
		/// These are auto-properties rather than fields, so protobuf-net reads and writes them
		/// through their getters and setters.
		/// </summary>
		[ProtoMember(1)] public string playerId { get; set; }
		[ProtoMember(2)] public int deaths { get; set; }
		[ProtoMember(3)] public int kills { get; set; }
		[ProtoMember(4)] public int scores { get; set; }
		[ProtoMember(5)] public int soft { get; set; }
		[ProtoMember(6)] public int hard { get; set; }
		[ProtoMember(7)] public int exp { get; set; }
	}

	[ProtoContract]
	[XmlType("scoreLineMessage")]
	[XmlRoot("scoreLineMessage")]
	public class ScoreLineMessage {
		[ProtoMember(1)] public string teamId;
		[ProtoMember(2)] public string playerId;
		[ProtoMember(3)] public int deaths;
		[ProtoMember(4)] public int kills;
		[ProtoMember(5)] public int scores;
		[ProtoMember(6)] public int soft;
		[ProtoMember(7)] public int hard;
		[ProtoMember(8)] public int exp;
	}
}

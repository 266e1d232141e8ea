/*
 * Round trips client messages through a fresh ProtoSerializer via Wire.RoundTrip and checks what
 * the wire must preserve. That covers nested values, the concrete subtype when read as a base
 * type, merging into an existing object, and bare top-level lists. It also covers keeping a
 * property set to null apart from one not set, skipping unknown fields, and refusing types the
 * model was not built for.
 */
using System;
using System.IO;
using System.Linq;
using ProtoBuf;
using VelmeNix.Client.Api;
using VelmeNix.Client.Api.V1.Clans;
using VelmeNix.Client.Api.V1.Players;
using VelmeNix.Client.Message;
using VelmeNix.Client.Message.Battle;
using VelmeNix.Client.Message.Battle.Event;
using Xunit;

/// <summary>Jobs 2, 3, 4, 6 and 7 through ProtoSerializer, and the rules that reading and writing rest on.</summary>
public class MessageTests
{
	/// <summary>
	/// Builds a garage message with nested player, mechs, reward and event list; softMoney exceeds
	/// the int range so a 64-bit value is exercised.
	/// </summary>
	static GarageMessage Garage() => new GarageMessage
	{
		fullPlayer = new FullPlayer
		{
			name = "Ranger", level = 12, softMoney = 5000000000L,
			mechs = new Collection<MechMessage> { new MechMessage { itemId = "atlas", level = 3 }, new MechMessage { itemId = "titan", level = 4 } },
		},
		garageReward = new GarageReward { soft = 150, hard = 5, title = "Daily" },
		eventListMessage = new EventListMessage { events = new Collection<EventMessage> { new EventMessage { id = "e1", endTime = 99 } } },
	};

	[Fact]
	public void ReadsEveryValueBack()
	{
		GarageMessage back = Wire.RoundTrip(Garage());

		Assert.Equal(("Ranger", 12, 5000000000L), (back.fullPlayer.name, back.fullPlayer.level, back.fullPlayer.softMoney));
		Assert.Equal(new[] { ("atlas", 3), ("titan", 4) }, back.fullPlayer.mechs.Select(m => (m.itemId, m.level)));
		Assert.Equal((150, 5, "Daily"), (back.garageReward.soft, back.garageReward.hard, back.garageReward.title));
		Assert.Equal(("e1", 99L), (back.eventListMessage.events.Single().id, back.eventListMessage.events.Single().endTime));
	}

	[Fact]
	public void ReadsTheConcreteTypeThroughItsBase()
	{
		// Read back as AbstractMessage, the result must still be the GarageMessage that was
		// written, so the subtype has to travel on the wire.
		Assert.IsType<GarageMessage>(Wire.RoundTrip<AbstractMessage>(Garage()));

		Player player = Wire.RoundTrip<Player>(new FindedPlayer { Name = "Ranger", PlayerClan = new PlayerClan { ClanId = 7, ClanName = "Wolves" } });
		var finded = Assert.IsType<FindedPlayer>(player);
		Assert.Equal(("Ranger", 7L, "Wolves"), (finded.Name, finded.PlayerClan.ClanId, finded.PlayerClan.ClanName));

		BattleLog log = Wire.RoundTrip(new BattleLog { events = new BattleEvent[] { new SpawnEvent { teamId = "red" }, new BattleFinishedEvent { ownTeamScore = 3 } } });
		Assert.Equal("red", Assert.IsType<SpawnEvent>(log.events[0]).teamId);
		Assert.Equal(3, Assert.IsType<BattleFinishedEvent>(log.events[1]).ownTeamScore);
	}

	[Fact]
	public void MergesIntoAnExistingInstance()
	{
		var player = new FullPlayer { name = "old", level = 7 };
		// The merge target comes back as the same instance; name is overwritten while level keeps
		// 7 because the sent message left level at its default.
		Assert.Same(player, Wire.RoundTrip(new FullPlayer { name = "new" }, player));
		Assert.Equal(("new", 7), (player.name, player.level));

		var list = new FriendList();
		list.friends.Add(new Friend { name = "A" });
		var sent = new FriendList();
		sent.friends.Add(new Friend { name = "B" });
		Assert.Same(list, Wire.RoundTrip(sent, list));
		// Merging appends to a list that already has items instead of replacing it, giving A then
		// B.
		Assert.Equal(new[] { "A", "B" }, list.friends.Select(f => f.name));
	}

	[Fact]
	public void BareListsKeepTheirOrder()
	{
		var quests = Wire.RoundTrip(new Collection<QuestInfo> { new QuestInfo { id = "q2" }, new QuestInfo { id = "q1" } });
		Assert.Equal(new[] { "q2", "q1" }, quests.Select(q => q.id));
		// Negative, zero and multi-byte values such as 300 check that a bare int list keeps each
		// element and the order.
		Assert.Equal(new[] { 3, -5, 0, 300 }, Wire.RoundTrip(new Collection<int> { 3, -5, 0, 300 }));
	}

	[Fact]
	public void KeepsSetToNothingApartFromNotSet()
	{
		// Local helper: sends a command with only the slogan set and returns the slogan read back.
		StringProperty Sent(StringProperty slogan) => Wire.RoundTrip(new ChangeClanPropertiesCommand { NewSlogan = slogan }).NewSlogan;

		Assert.Equal((true, "x"), (Sent(StringProperty.With("x")).IsSpecified, Sent(StringProperty.With("x")).Value));
		// With(null) must come back as specified with a null value, while None must come back as
		// not specified, so the two states stay distinct on the wire.
		Assert.Equal((true, (string)null), (Sent(StringProperty.With(null)).IsSpecified, Sent(StringProperty.With(null)).Value));
		Assert.Equal((false, (string)null), (Sent(StringProperty.None()).IsSpecified, Sent(StringProperty.None()).Value));
	}

	[Fact]
	public void SkipsUnknownFieldsBeforeAKnownOne()
	{
		// field 9 varint, field 10 length-delimited, then field 1 (source) = "x"
		var bytes = new byte[] { 0x48, 0x01, 0x52, 0x01, 0x41, 0x0A, 0x01, 0x78 };
		// The reader has to skip fields 9 and 10, which it does not know, including the
		// length-prefixed one, to reach source.
		var bundle = (AnalyticBundle)new ProtoSerializer().Deserialize(new MemoryStream(bytes), null, typeof(AnalyticBundle));
		Assert.Equal("x", bundle.source);
	}

	/// <summary>
	/// A subclass of TimeMessage declared only in this test, so the model has no sub-type entry for
	/// it.
	/// </summary>
	class OtherTime : TimeMessage {}
	/// <summary>
	/// A class with no entry in the model at all.
	/// </summary>
	class NotInModel { public int value = 1; }

	[Fact]
	public void RefusesWhatTheModelDoesNotKnow()
	{
		var model = new ProtoSerializer();
		Assert.Throws<InvalidOperationException>(() => model.Serialize(new MemoryStream(), new NotInModel()));
		// Writing an unknown subclass in a known field fails with a message naming a sub-type,
		// apart from the plain unknown-type failure above.
		var error = Assert.Throws<InvalidOperationException>(() => model.Serialize(new MemoryStream(), new GarageMessage { timeMessage = new OtherTime() }));
		Assert.Contains("sub-type", error.Message);
	}
}

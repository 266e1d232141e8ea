/*
 * Checks the message classes outside the binary wire. An XmlSerializer round trip must keep
 * values, root names and derived event types. The classes' own grouping, factory and ordering
 * logic is also checked.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using VelmeNix.Client.Message;
using VelmeNix.Client.Message.Battle;
using VelmeNix.Client.Message.Battle.Event;
using Xunit;

/// <summary>Jobs 8 to 11: the XML form and the message classes' own logic.</summary>
public class BehaviourTests
{
	/// <summary>
	/// Serializes once to text, then returns both the object read back from that text and the
	/// parsed root element, so a test can check values and XML names from the same output.
	/// </summary>
	static (T back, XElement root) Xml<T>(T value)
	{
		var serializer = new XmlSerializer(typeof(T));
		var text = new StringWriter();
		serializer.Serialize(text, value);
		return ((T)serializer.Deserialize(new StringReader(text.ToString())), XElement.Parse(text.ToString()));
	}

	[Fact]
	public void XmlFormKeepsValuesAndNames()
	{
		var (log, logXml) = Xml(new BattleLog { mapName = "canyon", events = new BattleEvent[] { new SpawnEvent { teamId = "red" }, new BattleFinishedEvent { ownTeamScore = 3 } } });
		Assert.Equal("battleLog", logXml.Name.LocalName);
		XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";
		// Derived events in the base-typed array are written as events elements marked with an
		// xsi:type attribute; the first one, a SpawnEvent, must carry the name spawnEvent.
		Assert.Equal("spawnEvent", (string)logXml.Elements("events").First().Attribute(xsi + "type"));
		Assert.Equal("canyon", log.mapName);
		Assert.Equal("red", Assert.IsType<SpawnEvent>(log.events[0]).teamId);
		Assert.Equal(3, Assert.IsType<BattleFinishedEvent>(log.events[1]).ownTeamScore);

		var list = new FriendList();
		list.friends.Add(new Friend { name = "A", identity = new Identity { identityId = "g1" } });
		var (friends, friendsXml) = Xml(list);
		Assert.Equal("friendListMessage", friendsXml.Name.LocalName);
		Assert.Equal(("A", "g1"), (friends.friends.Single().name, friends.friends.Single().identity.identityId));
	}

	[Fact]
	public void ScoreLinesAreGroupedByTeamInOrder()
	{
		var result = new BattleResultMessage { scores = new Collection<ScoreLineMessage>
		{
			new ScoreLineMessage { teamId = "red", playerId = "a", kills = 2 },
			new ScoreLineMessage { teamId = "blue", playerId = "b" },
			new ScoreLineMessage { teamId = "red", playerId = "c" },
		} };
		// The property maps each teamId to its lines, keeping each team's lines in the order they
		// appear in scores; with no scores set it must return null rather than an empty map.
		Dictionary<string, List<ScoreLine>> lines = result.scoreLines;
		Assert.Equal(new[] { "a", "c" }, lines["red"].Select(l => l.playerId));
		Assert.Equal(2, lines["red"][0].kills);
		Assert.Equal(new[] { "b" }, lines["blue"].Select(l => l.playerId));
		Assert.Null(new BattleResultMessage().scoreLines);
	}

	[Fact]
	public void IdRequestCarriesTheSourceOnlyWhenGiven()
	{
		BeanWithId tagged = BeanWithId.getMessage("m1", "shop");
		Assert.Equal(("m1", "shop"), (tagged.id, tagged.analyticBundle.source));
		// Empty and null sources both leave analyticBundle null; only the call with a real source
		// above gets a bundle.
		Assert.Null(BeanWithId.getMessage("m1", "").analyticBundle);
		Assert.Null(BeanWithId.getMessage("m1", null).analyticBundle);
	}

	[Fact]
	public void QuestsSortByWeight()
	{
		var quests = new List<QuestInfo> { new QuestInfo { id = "c", sortWeight = 30 }, new QuestInfo { id = "a", sortWeight = -5 }, new QuestInfo { id = "b", sortWeight = 10 } };
		// List.Sort uses QuestInfo's own comparison; weights 30, -5 and 10 must come out as -5,
		// 10, 30, so ascending with negatives first.
		quests.Sort();
		Assert.Equal(new[] { "a", "b", "c" }, quests.Select(q => q.id));
	}
}

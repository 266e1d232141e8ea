/*
 * Serializes a GarageMessage with the ProtoSerializer model and reads it back while asking only
 * for AbstractMessage. The nested subtype tags rebuild the concrete GarageMessage, so its fields
 * can be printed. A BattleLog is then written with XmlSerializer, which reads the classes' Xml
 * attributes and ignores the protobuf ones.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using VelmeNix.Client.Message;
using VelmeNix.Client.Message.Battle;
using VelmeNix.Client.Message.Battle.Event;

// Writes a GarageMessage with the precompiled model, reads it back through its base type,
// then prints a BattleLog in its XML form.
var model = new ProtoSerializer();
var garage = new GarageMessage
{
	fullPlayer = new FullPlayer { id = "p-1", name = "Ranger", level = 12, softMoney = 5000000000L, mechs = new Collection<MechMessage> { new MechMessage { itemId = "atlas", level = 3 } } },
	garageReward = new GarageReward { soft = 150, hard = 5, title = "Daily bonus" },
	showRateUs = true,
};

var stream = new MemoryStream();
model.Serialize(stream, garage);
// Writing leaves the position at the end. Without this rewind the reader sees no fields and
// returns a plain AbstractMessage, and the GarageMessage cast below throws.
stream.Position = 0;
var back = (AbstractMessage)model.Deserialize(stream, null, typeof(AbstractMessage));

var read = (GarageMessage)back;
Console.WriteLine($"{stream.Length} bytes read back as {back.GetType().Name}");
Console.WriteLine($"player {read.fullPlayer.id} {read.fullPlayer.name}, level {read.fullPlayer.level}, soft money {read.fullPlayer.softMoney}");
foreach (MechMessage mech in read.fullPlayer.mechs)
	Console.WriteLine($"mech {mech.itemId}, level {mech.level}");
Console.WriteLine($"reward: soft {read.garageReward.soft}, hard {read.garageReward.hard}, \"{read.garageReward.title}\"; showRateUs {read.showRateUs}");

var log = new BattleLog
{
	mapName = "canyon",
	events = new BattleEvent[]
	{
		new SpawnEvent { millis = 1000, playerId = "p-1", mechId = "atlas", teamId = "red" },
		new BattleFinishedEvent { millis = 90000, result = BattleResult.WIN, finishType = FinishType.KILLS, ownTeamScore = 3 },
	},
};
new XmlSerializer(typeof(BattleLog)).Serialize(Console.Out, log);
Console.WriteLine();

/*
 * Checks protobuf encoding of the client's enums through ProtoSerializer. Each declared value is
 * tested alone and as a field of each message that holds these enums, matched byte for byte
 * against a runtime model built from the attributes. Undeclared numbers must be rejected both when
 * writing and when reading.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;
using VelmeNix.Client.Api.V1.Clans;
using VelmeNix.Client.Api.V1.Players;
using VelmeNix.Client.Message;
using VelmeNix.Client.Message.Battle.Event;
using Xunit;

/// <summary>Job 5: every declared enum member goes on the wire as its declared value, alone and inside a message.</summary>
public class EnumTests
{
	static readonly Type[] Enums = { typeof(ClanMembershipStatus), typeof(RepairType), typeof(BattleResult), typeof(FinishType), typeof(UpgradeType), typeof(Store) };

	/// <summary>
	/// Yields one theory case per declared value across all the listed enums.
	/// </summary>
	public static IEnumerable<object[]> Members() =>
		Enums.SelectMany(t => Enum.GetValues(t).Cast<object>()).Select(v => new[] { v });

	/// <summary>
	/// Pairs each message type with the name of its enum-typed field or property; the Statuses
	/// members are arrays and are handled element by element in the theory below.
	/// </summary>
	public static IEnumerable<object[]> Holders() => new (Type, string)[]
	{
		(typeof(InviteToClan), "Status"), (typeof(PlayerRequestToClan), "Status"),
		(typeof(GetClanInvitesOfMembershipQuery), "Statuses"), (typeof(GetPlayerRequestsToClanQuery), "Statuses"),
		(typeof(RepairMessage), "type"), (typeof(BattleFinishedEvent), "result"), (typeof(BattleFinishedEvent), "finishType"),
		(typeof(UpgradeResponse), "type"), (typeof(DoneUpgrade), "type"), (typeof(RegisterPurchaseMessage), "store"),
	}.Select(h => new object[] { h.Item1, h.Item2 });

	[Theory, MemberData(nameof(Members))]
	public void StandaloneValueIsItsDeclaredNumber(object value)
	{
		var model = new ProtoSerializer();
		byte[] bytes = Wire.Bytes(model, value);
		// A standalone value is wrapped as field 1 varint, tag 0x08, followed by the value in one
		// byte, so this expects every declared value to fit a one-byte varint, 0 to 127.
		Assert.Equal(new byte[] { 0x08, Convert.ToByte(value) }, bytes);
		Assert.Equal(value, model.Deserialize(new MemoryStream(bytes), null, value.GetType()));
	}

	[Theory, MemberData(nameof(Holders))]
	public void MemberOfAMessageKeepsEveryDeclaredValue(Type message, string name)
	{
		var model = new ProtoSerializer();
		// GetMember returns every member with that name; the first is taken, and it may be a field
		// or a property.
		MemberInfo member = message.GetMember(name)[0];
		Type type = member is FieldInfo field ? field.FieldType : ((PropertyInfo)member).PropertyType;
		Type enumType = type.IsArray ? type.GetElementType() : type;
		foreach (object value in Enum.GetValues(enumType))
		{
			object sent = value;
			// For array members each value is sent as a one-element array, so every enum value is
			// still covered on its own.
			if (type.IsArray) { var array = Array.CreateInstance(enumType, 1); array.SetValue(value, 0); sent = array; }
			object instance = Activator.CreateInstance(message);
			Set(member, instance, sent);
			byte[] bytes = Wire.Bytes(model, instance);
			// RuntimeTypeModel.Create builds the reference encoding from the attributes, which the
			// precompiled output must match exactly.
			Assert.Equal(Wire.Bytes(RuntimeTypeModel.Create(), instance), bytes);
			Assert.Equal(sent, Get(member, model.Deserialize(new MemoryStream(bytes), null, message)));
		}
	}

	[Fact]
	public void UndeclaredValuesAreRefused()
	{
		var model = new ProtoSerializer();
		// Writing 9 as a RepairType, alone or inside RepairMessage, must throw rather than emit
		// it.
		Assert.Throws<ProtoException>(() => Wire.Bytes(model, (RepairType)9));
		Assert.Throws<ProtoException>(() => Wire.Bytes(model, new RepairMessage { type = (RepairType)9 }));
		// The bytes 0x08 0x09 are field 1 with value 9, which must be refused when read as a Store
		// or inside a DoneUpgrade.
		Assert.Throws<ProtoException>(() => model.Deserialize(new MemoryStream(new byte[] { 0x08, 0x09 }), null, typeof(Store)));
		Assert.Throws<ProtoException>(() => model.Deserialize(new MemoryStream(new byte[] { 0x08, 0x09 }), null, typeof(DoneUpgrade)));
	}

	static void Set(MemberInfo member, object instance, object value)
	{
		if (member is FieldInfo field) field.SetValue(instance, value); else ((PropertyInfo)member).SetValue(instance, value);
	}

	static object Get(MemberInfo member, object instance) =>
		member is FieldInfo field ? field.GetValue(instance) : ((PropertyInfo)member).GetValue(instance);
}

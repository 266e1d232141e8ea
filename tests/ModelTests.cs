/*
 * Checks the precompiled ProtoSerializer against protobuf-net's attribute-driven runtime model.
 * For each type the serializer knows, Sample fills every proto member and the two models must
 * write identical bytes. Reading those bytes back and writing again must reproduce them. Wire
 * holds the serialize and round-trip helpers that the other test classes share.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

/// <summary>Job 1: the precompiled model keeps the contract that the attributes on the classes state.</summary>
public class ModelTests
{
	/// <summary>
	/// Built once and shared by every theory case as the reference encoding.
	/// </summary>
	static readonly TypeModel Runtime = RuntimeTypeModel.Create();

	/// <summary>
	/// Reads ProtoSerializer's private static knownTypes map by reflection and makes one theory
	/// case per key type.
	/// </summary>
	public static IEnumerable<object[]> KnownTypes() =>
		((Dictionary<Type, int>)typeof(ProtoSerializer).GetField("knownTypes", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))
			.Keys.Select(t => new object[] { t });

	[Theory, MemberData(nameof(KnownTypes))]
	public void WritesEveryTypeAsTheRuntimeModelAndReadsItBack(Type type)
	{
		var model = new ProtoSerializer();
		object value = Sample.Of(type);
		byte[] bytes = Wire.Bytes(model, value);
		Assert.NotEmpty(bytes);
		Assert.Equal(Wire.Bytes(Runtime, value), bytes);
		object back = model.Deserialize(new MemoryStream(bytes), null, type);
		Assert.Equal(value.GetType(), back.GetType());
		// Writing the object read back must give the same bytes, so nothing is lost or added by a
		// read.
		Assert.Equal(bytes, Wire.Bytes(model, back));
	}
}

static class Wire
{
	public static byte[] Bytes(TypeModel model, object value)
	{
		var stream = new MemoryStream();
		model.Serialize(stream, value);
		return stream.ToArray();
	}

	/// <summary>
	/// Uses a fresh ProtoSerializer for both directions; a non-null into is passed to Deserialize
	/// as the object to read into, and the merge tests rely on getting that same object back.
	/// </summary>
	public static T RoundTrip<T>(T value, object into = null)
	{
		var model = new ProtoSerializer();
		return (T)model.Deserialize(new MemoryStream(Bytes(model, value)), into, typeof(T));
	}
}

/// <summary>Builds an instance with a non-default value in every proto member, nested messages and lists included.</summary>
static class Sample
{
	/// <summary>
	/// Shared counter; every call takes the next number, so members of one instance and successive
	/// instances get different values.
	/// </summary>
	static int next = 200;

	public static object Of(Type type, int depth = 0)
	{
		int n = next++;
		if (type == typeof(string)) return "s" + n;
		if (type == typeof(bool)) return true;
		if (type == typeof(int)) return n;
		if (type == typeof(long)) return 5000000000L + n;
		if (type == typeof(double)) return n + 0.25;
		if (type == typeof(DateTime)) return new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Utc).AddMinutes(n);
		// Skips index 0 of the values GetValues returns and picks among the rest, e.g. four
		// members and n = 200 give index 1 + 200 % 3 = 3; the enum needs at least two members.
		if (type.IsEnum) { Array all = Enum.GetValues(type); return all.GetValue(1 + n % (all.Length - 1)); }
		// Scalars above are filled at any depth; only lists and messages stop here, returning null
		// past depth 5.
		if (depth > 5) return null;
		if (type.IsArray || typeof(IList).IsAssignableFrom(type))
		{
			Type element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
			IList list = type.IsArray ? Array.CreateInstance(element, 2) : (IList)Activator.CreateInstance(type);
			for (int i = 0; i < 2; i++)
			{
				// A null item past the depth limit is rebuilt from depth 0, so each list gets two
				// non-null elements.
				object item = Of(element, depth + 1) ?? Of(element, 0);
				if (type.IsArray) list[i] = item; else list.Add(item);
			}
			return list;
		}
		if (type.IsAbstract)
		{
			var included = type.GetCustomAttributes<ProtoIncludeAttribute>().ToArray();
			// An abstract type is replaced by one of its ProtoInclude subtypes chosen by n, e.g.
			// three includes and n = 205 give index 205 % 3 = 1, the second.
			type = included[n % included.Length].KnownType;
		}
		object value = Activator.CreateInstance(type);
		foreach (MemberInfo member in type.GetMembers(BindingFlags.Public | BindingFlags.Instance))
		{
			// Only public instance members marked ProtoMember are filled; the rest keep their
			// defaults.
			if (member.GetCustomAttribute<ProtoMemberAttribute>() == null) continue;
			if (member is FieldInfo field) field.SetValue(value, Of(field.FieldType, depth + 1));
			else if (member is PropertyInfo property) property.SetValue(value, Of(property.PropertyType, depth + 1));
		}
		return value;
	}
}

/*
 * Holds the relative route strings for the v1 clan endpoints as compile-time constants, grouped in
 * a nested static class so callers write Routing.Clans.Lookup.
 */
namespace VelmeNix.Client.Api.V1
{
	/// <summary>
	/// Contains constants for routing.
	/// </summary>
	public static class Routing
	{
		public static class Clans
		{
			public const string AssignRole = "v1/clan/assign_role";
			public const string ChangeProperties = "v1/clan/change_properties";
			public const string Lookup = "v1/clan/lookup";
			public const string Settings = "v1/clan/settings";
			public const string FindPlayers = "v1/clan/players-search";
		}
	}
}

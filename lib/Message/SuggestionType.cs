/*
 * Lists the known suggestion kinds as string constants, each equal to its own name, for comparison
 * with SuggestionMessage.type.
 */
namespace VelmeNix.Client.Message
{
	public class SuggestionType
	{
		public const string UP_MECH = "UP_MECH";
		public const string UP_EQUIP = "UP_EQUIP";
		public const string OPEN_SLOT = "OPEN_SLOT";
		public const string NEW_MECH = "NEW_MECH";
		public const string NEW_EQUIP = "NEW_EQUIP";
		public const string PREMIUM = "PREMIUM";
	}
}

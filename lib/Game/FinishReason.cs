/*
 * Lists the ways a game can finish, each stored as one byte.
 */
namespace VelmeNix.Client.Game
{
	public enum FinishReason : byte
	{
		None,
		Kills,
		Timeout,
		Scores,
		Busy
	}
}

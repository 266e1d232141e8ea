namespace VelmeNix.Client.Api.V1.Clans
{
	/// <summary>
	/// Represents status of a user in clan
	/// </summary>
	public enum ClanMembershipStatus
	{
		Unknown,
		
		/// <summary>
		/// User asked to be accepted, but wasn't examined by admin
		/// </summary>
		UnderConsideration,
		
		/// <summary>
		/// Admin accepted user request.
		/// </summary>
		Accepted,
		
		/// <summary>
		/// Admin examined and rejected user request.
		/// </summary>
		Rejected,
		
		/// <summary>
		/// Admin took user out, so he/she's not a member of the clan anymore.
		/// </summary>
		Removed
	}
}

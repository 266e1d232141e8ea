namespace VelmeNix.Client.Api
{
	/// <summary>
	/// Generic interface for Dto property encapsulation.
	/// Generic property allows set and get model value
	/// and specify if the value is set.
	/// </summary>
	/// <remarks>
	/// This allows to support HTTP PUT method (when requested object
	/// might be changed).
	/// Example http://example.com/api/player/name - HTTP PUT
	/// Dto field requestedName might be set or not.
	/// </remarks>
	public interface IProperty<T>
	{
		bool IsSpecified { get; }
		T Value { get; }
	}
}

namespace TimeWork
{
	/// <summary>
	///     Application-wide information.
	/// </summary>
	public static class App
	{
		/// <summary>
		///     The application version text.
		/// </summary>
		public static string Version;
	}
}

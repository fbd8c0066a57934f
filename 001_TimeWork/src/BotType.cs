namespace TimeWork
{
	/// <summary>
	///     The messaging platforms a bot can run on.
	/// </summary>
	public enum BotType
	{
		/// <summary>
		/// No explicit values, so Telegram is 0 (the default) and Bale is 1.
		/// </summary>
		Telegram,
		Bale,
		Eitaa,
		Gap
	}
}

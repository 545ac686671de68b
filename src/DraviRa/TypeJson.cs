namespace DraviRa {
	/// <summary>
	/// Kinds of JSON config.
	/// </summary>
	public enum TypeJson{
		/// <summary>
		/// Project Info config.
		/// </summary>
		ProjectInfo,
		/// <summary>
		/// Build Params config.
		/// </summary>
		BuildParams,
	}
}

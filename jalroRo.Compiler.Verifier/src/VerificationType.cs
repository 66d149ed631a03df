namespace jalroRo.Compiler.Verifier
{
	/// <summary>
	/// 	The kind of a verification entry.
	/// </summary>
	public enum VerificationType
	{
		Error,
		Warning
	}
}

namespace jalroRo.Compiler.Metadata {
	/// <summary>
	/// A 32-bit metadata token: the table in the high byte, the row number below it.
	/// </summary>
	public struct Token {

		/// <summary>
		/// The token 0, the marker for "no location".
		/// </summary>
		public static readonly Token Zero = new Token(0);

		readonly uint value;

		public Token(uint value) {
			this.value = value;
		}

		public static bool operator ==(Token a, Token b) {
			return a.value == b.value;
		}

		public static bool operator !=(Token a, Token b) {
			return a.value != b.value;
		}

		public override bool Equals(object obj) {
			return obj is Token && ((Token)obj).value == value;
		}

		public override int GetHashCode() {
			return (int)value;
		}

		/// <summary>
		/// Writes the value in hex, e.g. 0x06000001.
		/// </summary>
		public override string ToString() {
			return "0x" + value.ToString("X8");
		}
	}
}

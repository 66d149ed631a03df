// On this machine the terminal stands in for the x86 text screen: System.Console clears it,
// moves its cursor and writes to it.
namespace jalroRo.Kernel.x86 {
	public static class Screen {

		/// <summary>
		/// Puts the cursor at the first column of the top row.
		/// </summary>
		public static void GotoTop() {
			System.Console.SetCursorPosition(0, 0);
		}

		/// <summary>
		/// Writes the text at the cursor.
		/// </summary>
		public static void Write(string text) {
			System.Console.Write(text);
		}
	}
}

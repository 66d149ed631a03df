namespace jalroRo.Kernel.x86 {
	public static class Kernel {

		/// <summary>
		/// Brings the machine up for the boot code: the screen starts blank.
		/// </summary>
		public static void Setup() {
			System.Console.Clear();
		}
	}
}

/*
 * Provides an empty Main entry point for the quick test build.
 */
using jalroRo.Internal;

namespace jalroRo.Test.Quick {
	public static class Boot {

		public static void Main() {
		}

	}
}

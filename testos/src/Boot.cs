/*
 * Sets up the kernel, then writes a greeting starting at the screen's top.
 */
using jalroRo.Kernel.x86;

namespace testos {
	public static class Boot {
		public static void Main() {
			Kernel.Setup();
			
			Screen.GotoTop();
			Screen.Write("Hello, from a jalroRo os. Ran by the jalroRo Kernel!");
		}
	}
	
}

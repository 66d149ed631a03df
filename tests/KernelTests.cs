/*
 * Captures what two boot entry points write to Console and checks each greeting. Run swaps
 * Console.Out for a StringWriter and restores it in finally, even if main throws.
 */
using System;
using System.IO;
using Xunit;

namespace jalroRo.Tests {
	public class KernelTests {
		static string Run(Action main) {
			var screen = new StringWriter();
			var stdout = Console.Out;
			Console.SetOut(screen);
			try {
				main();
			}
			finally {
				Console.SetOut(stdout);
			}
			return screen.ToString();
		}

		[Fact]
		public void BothKernelsGreet() {
			Assert.Equal("Hello, from a jalroRo os. Ran by the jalroRo Kernel!", Run(testos.Boot.Main));
			Assert.StartsWith("Hello World!, From the makers of ", Run(jalroRo.HelloWorld.Boot.Main));
		}
	}
}

/*
 * Checks that bytes 0, 1 and 255 pass through Call.CallU1, which throws on any mismatch.
 */
using jalroRo.Test.Cases.IL;
using Xunit;

namespace jalroRo.Tests {
	public class CallTests {
		[Fact]
		public void CallU1PassesTheByteThrough() {
			var call = new Call();
			call.CallU1(0);
			call.CallU1(1);
			call.CallU1(255);
		}
	}
}

/*
 * Checks VerificationEntry.ToString: the kind in capitals inside brackets, then the message, then
 * the assembly or the token, then the section in parentheses and the rule.
 */
using jalroRo.Compiler.Metadata;
using jalroRo.Compiler.Verifier;
using Xunit;

namespace jalroRo.Tests {
	public class VerificationEntryTests {
		[Fact]
		public void EntryWithoutLocationNamesItsAssembly() {
			var entry = new VerificationEntry("App", VerificationType.Error, "S1", "R2", "Bad stack");
			Assert.Equal("[ERROR] Bad stack in App. (S1) R2", entry.ToString());
		}

		[Fact]
		public void EntryWithTokenAndNoAssemblyShowsTheToken() {
			// No assembly is given here, so the text shows the token instead.
			var entry = new VerificationEntry(null, VerificationType.Warning, "S3", "R4", "Odd branch", new Token(0x06000001));
			Assert.Equal("[WARNING] Odd branch at 0x06000001. (S3) R4", entry.ToString());
		}
	}
}

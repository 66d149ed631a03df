using System;
using jalroRo.Compiler.Metadata;
using jalroRo.Compiler.Verifier;

namespace jalroRo.Example {
	class Program {
		static void Main() {
			Console.WriteLine(new VerificationEntry("App", VerificationType.Error, "III.1.7.5", "Stack must be empty at return", "Stack not empty", new Token(0x06000001)));
			Console.WriteLine(new VerificationEntry("App", VerificationType.Warning, "II.22", "Tables are sorted", "Table out of order"));
		}
	}
}

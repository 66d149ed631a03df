/*
 * Prints a verification error that has a metadata token and a warning that has none, then
 * allocates an array through Runtime and prints the first three words of the returned block.
 */
using System;
using jalroRo.Compiler.Metadata;
using jalroRo.Compiler.Verifier;
using jalroRo.Internal;
using jalroRo.Stubs;

namespace jalroRo.Example {
	class Program {
		static unsafe void Main() {
			Console.WriteLine(new VerificationEntry("App", VerificationType.Error, "III.1.7.5", "Stack must be empty at return", "Stack not empty", new Token(0x06000001)));
			Console.WriteLine(new VerificationEntry("App", VerificationType.Warning, "II.22", "Tables are sorted", "Table out of order"));

			// This must run before the allocation below, because it maps the fixed address range
			// at 0x400000 that the allocation writes into.
			PhysicalMemory.Map();
			var array = (uint*)Runtime.AllocateArray((void*)0x1000, 4, 3);
			Console.WriteLine("int[3] header: method table 0x{0:X}, {1}, count {2}", array[0], array[1], array[2]);
		}
	}
}

using System;
using System.Runtime.CompilerServices;

namespace jalroRo.Test.Cases.IL {
	/// <summary>
	/// Test cases for the IL call instruction.
	/// </summary>
	public class Call {

		/// <summary>
		/// Passes value as a U1 argument through a call and checks that it comes back the same.
		/// </summary>
		public void CallU1(byte value) {
			if (ReturnU1(value) != value)
				throw new Exception("CallU1 failed for " + value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static byte ReturnU1(byte value) {
			return value;
		}
	}
}

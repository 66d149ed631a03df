/*
 * Exercises exception handling: Test1 runs a finally block on normal exit and returns 36 (a is 22,
 * b is 35, then incremented), while Test2 throws an exception that neither catch clause matches.
 */
using System;

namespace jalroRo.Test.Quick.Tests {
	public class ExceptionTest {
		public static int Test1() {
			int a = 10;
			int b = 13;

			try {
				int c = 12;
				a += c;
			}
			finally {
				b += a;
			}

			b++;

			return b;
		}

		public static int Test2() {
			int a = 10;
			int b = 13;

			try {
				int c = 12;
				a += c;

				throw new ArgumentNullException();
			}
			catch (IndexOutOfRangeException) {
				b += a;
			}
			catch (InvalidCastException) {
				b += a;
			}

			b++;

			return b;
		}
	}
}

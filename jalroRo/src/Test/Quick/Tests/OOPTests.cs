/*
 * Builds a three-level inheritance chain in which each class adds one int field and a setter for
 * it, so the deepest class holds three.
 */
namespace jalroRo.Test.Quick.Tests {
	public class ValueHolder {
		public int Kvalue;

		public void SetK(int kValue) {
			Kvalue = kValue;
		}
	}

	public class SubValueHolder : ValueHolder {
		public int KKvalue;

		public void SetKK(int kkValue) {
			KKvalue = kkValue;
		}
	}

	public class SubSubValueHolder : SubValueHolder {
		public int KKKvalue;

		public void SetKKK(int kkkValue) {
			KKKvalue = kkkValue;
		}
	}
}

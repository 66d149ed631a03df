/*
 * Declares an empty base class, a subclass of it, and an unrelated class.
 */
namespace jalroRo.Test.Quick.Tests {
	public class BaseClass {
	}

	public class DerivedClass : BaseClass {
	}

	public class UnrelatedClass {
	}	
}

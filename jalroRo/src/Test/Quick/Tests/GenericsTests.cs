/*
 * Declares generic types: two subclasses of GenericBase<int>, one of them generic itself; a
 * Parent<T> holding one T, with nested classes typed by T or by their own S; and a subclass that
 * closes Parent over int.
 */
namespace jalroRo.Test.Quick.Tests {
	public class GenericBase<T> {
	}

	public class IntGenericDerivedClass : GenericBase<int> {
	}

	public class GenericDerivedClass<T> : GenericBase<int> {
	}

	public class Parent<T> {
		public T value;
		
		public T Get() {
			return value;
		}

		public void Set(T value) {
			this.value = value;
		}

		public class NestedClass {
			public T nestedValue;

			public T Get() {
				return nestedValue;
			}

			public void Set(T value) {
				nestedValue = value;
			}
		}

		public class GenericNestedClass<S> {
			public S nestedValue;

			public S Get() {
				return nestedValue;
			}

			public void Set(S value) {
				nestedValue = value;
			}
		}
	}

	public class ClosedClass : Parent<int> {
		public int integerValue;
	}	
}

/*
 * Calls quick test cases directly and asserts their results: exception handling, generic interface
 * calls, generic and nested classes that store values, and setters on a three-level holder.
 */
using System;
using jalroRo.Test.Quick.Tests;
using Xunit;

namespace jalroRo.Tests {
	public class QuickTests {
		[Fact]
		public void ExceptionTestRunsFinallyAndLetsUnmatchedExceptionOut() {
			// Test1 must return 36, and Test2 must let an ArgumentNullException reach the caller.
			Assert.Equal(36, ExceptionTest.Test1());
			Assert.Throws<ArgumentNullException>(() => ExceptionTest.Test2());
		}

		[Fact]
		public void GenericInterfaceTestsReturnTheValue() {
			Assert.Equal(7, GenericInterfaceTests.InterfaceTest1(7));
			Assert.Equal(8, GenericInterfaceTests.InterfaceTest2(8));
			Assert.Equal(9, GenericInterfaceTests.InterfaceTest3(9));
		}

		[Fact]
		public void GenericClassesKeepTheirValues() {
			var parent = new Parent<string>();
			parent.Set("a");
			Assert.Equal("a", parent.Get());

			var nested = new Parent<string>.NestedClass();
			nested.Set("b");
			Assert.Equal("b", nested.Get());

			var genericNested = new Parent<string>.GenericNestedClass<int>();
			genericNested.Set(3);
			Assert.Equal(3, genericNested.Get());

			var closed = new ClosedClass();
			closed.Set(4);
			// integerValue is written directly rather than through Set, so the two asserts show
			// that the Set value and the field are kept apart.
			closed.integerValue = 5;
			Assert.Equal(4, closed.Get());
			Assert.Equal(5, closed.integerValue);
		}

		[Fact]
		public void EachSetterSetsOnlyItsOwnField() {
			var holder = new SubSubValueHolder();
			holder.SetK(1);
			holder.SetKK(2);
			holder.SetKKK(3);
			// Comparing all three fields at once shows that no setter overwrites another's field.
			Assert.Equal(new[] { 1, 2, 3 }, new[] { holder.Kvalue, holder.KKvalue, holder.KKKvalue });
		}
	}
}

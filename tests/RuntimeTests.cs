/*
 * Checks Runtime's allocators in the memory mapped at 0x400000. xUnit builds a new instance for
 * each test, so the constructor runs every time, and Map ignores repeat calls.
 */
using jalroRo.Internal;
using jalroRo.Stubs;
using Xunit;

namespace jalroRo.Tests {
	public unsafe class RuntimeTests {
		public RuntimeTests() {
			PhysicalMemory.Map();
		}

		[Fact]
		public void AllocateObjectWritesMethodTableThenZero() {
			var obj = (uint*)Runtime.AllocateObject((void*)0x1234, 4);
			Assert.Equal(0x1234u, obj[0]);
			Assert.Equal(0u, obj[1]);
		}

		[Fact]
		public void ArrayAndStringHoldTheirCountInTheThirdWord() {
			Assert.Equal(3u, ((uint*)Runtime.AllocateArray((void*)0x10, 4, 3))[2]);
			Assert.Equal(5u, ((uint*)Runtime.AllocateString((void*)0x20, 5))[2]);
		}

		[Fact]
		public void SmallAllocationLeavesTheLargeOneBeforeItAlone() {
			var array = (uint*)Runtime.AllocateArray((void*)0x10, 4, 100);
			for (uint i = 0; i < 100; i++)
				array[3 + i] = i;
			// A later small allocation must not land inside the 100 values written from word 3
			// onward.
			Runtime.AllocateObject((void*)0x20, 0);
			for (uint i = 0; i < 100; i++)
				Assert.Equal(i, array[3 + i]);
		}
	}
}

/*
 * Allocates memory by bumping one shared free pointer that never moves back, and lays out each
 * object as a two-word header followed by its fields. Arrays and strings reuse object allocation
 * and store their element count right after the header.
 */
namespace jalroRo.Internal {
	public static class Runtime {

		static unsafe uint* free = (uint*)0x400000;

		unsafe private static uint* AllocateMemory(uint size) {
			var block = free;
			free += size;
			return block;
		}

		unsafe public static void* AllocateObject(
			void* methodTable, 
			uint classSize)
		{
			uint headerSize = 2 * 4;

			uint size = headerSize + classSize;

			var ptr = AllocateMemory(size);

			var object_ = ptr;

			*object_++ = (uint)methodTable;
			*object_++ = 0;

			return ptr;
		}

		unsafe public static void* AllocateArray(
			void* methodTable,
			uint elementSize,
			uint elements)
		{
			// For example, 3 elements of size 4 give 4 + 12 = 16.
			uint arraySize = 4 + elements * elementSize;
			var arrayObject = AllocateObject(methodTable, arraySize);

			var object_ = (uint*)arrayObject;
			*(object_ + 2) = elements;

			return arrayObject;
		}

		unsafe public static void* AllocateString(
			void* methodTable,
			uint length)
		{
			return AllocateArray(methodTable, 2, length);
		}

		unsafe public static bool IsInstanceOfType(
			void* methodTable, 
			void* type)
		{
			return false;
		}
	}
}

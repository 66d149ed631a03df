// Stand-in for the x86 machine's RAM at physical address 0x400000, where jalroRo.Internal.Runtime
// allocates from. A process here has nothing mapped there, so this maps it with libc's mmap.
using System;
using System.Runtime.InteropServices;

namespace jalroRo.Stubs {
	public static class PhysicalMemory {
		const long Base = 0x400000;
		const long Size = 1 << 20;

		static bool mapped;

		[DllImport("libc", SetLastError = true)]
		static extern IntPtr mmap(IntPtr address, UIntPtr length, int protection, int flags, int fd, IntPtr offset);

		/// <summary>
		/// Maps 1 MiB of read-write memory at exactly 0x400000; a second call does nothing.
		/// </summary>
		public static void Map() {
			if (mapped)
				return;
			// PROT_READ | PROT_WRITE; MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE.
			var address = mmap((IntPtr)Base, (UIntPtr)Size, 0x3, 0x2 | 0x20 | 0x100000, -1, IntPtr.Zero);
			if (address != (IntPtr)Base)
				throw new InvalidOperationException("mmap at 0x400000 failed, errno " + Marshal.GetLastPInvokeError());
			mapped = true;
		}
	}
}

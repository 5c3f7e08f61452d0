// Stand-in for Unity's Unity.Collections so that src/ builds and runs outside the engine.
using System;
using System.Runtime.InteropServices;

namespace Unity.Collections {
    public struct NativeArray<T> where T : struct {
        T[] items;
        /// <summary>
        /// Unlike Unity's, this constructor takes no Allocator and the copy lives in a pinned
        /// managed array.
        /// </summary>
        public NativeArray(T[] array) { items = GC.AllocateArray<T>(array.Length, pinned: true); array.CopyTo(items, 0); }
        public int Length => items.Length;
        public T[] ToArray() => (T[])items.Clone();
        public unsafe void* GetUnsafeBufferPointerWithoutChecks() => (void*)Marshal.UnsafeAddrOfPinnedArrayElement(items, 0);
    }
}

namespace Unity.Collections.LowLevel.Unsafe {
    public static unsafe class UnsafeUtility {
        public static int SizeOf<T>() where T : struct => System.Runtime.CompilerServices.Unsafe.SizeOf<T>();
        public static void MemClear(void* destination, long size) => NativeMemory.Clear(destination, (nuint)size);
        public static void MemCpy(void* destination, void* source, long size) => NativeMemory.Copy(source, destination, (nuint)size);
    }
}

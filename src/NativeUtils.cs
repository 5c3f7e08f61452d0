/*
 * Zeroes or byte-copies whole NativeArray buffers through raw pointers, sizing each block as
 * element size times element count and skipping safety checks.
 */
using Unity.Collections;
using Unity.Collections.LowLevel.Unsafe;

namespace AdaptiveGI.Native {
    public static class NativeUtils {
        public unsafe static void ClearNativeArray<T>(NativeArray<T> to_clear) where T : struct {
            // The size is widened to long before multiplying, so large arrays do not overflow int.
            UnsafeUtility.MemClear(
                to_clear.GetUnsafeBufferPointerWithoutChecks(),
                (long)UnsafeUtility.SizeOf<T>() * to_clear.Length
            );
        }

        public unsafe static void CopyNativeArray<T>(NativeArray<T> from, NativeArray<T> to) where T : struct {
            // The length comes from the source, so the destination must hold at least that many
            // elements.
            UnsafeUtility.MemCpy(
                to.GetUnsafeBufferPointerWithoutChecks(),
                from.GetUnsafeBufferPointerWithoutChecks(),
                (long)UnsafeUtility.SizeOf<T>() * from.Length
            );
        }
    }
}

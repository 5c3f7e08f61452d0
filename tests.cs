#!/usr/bin/env dotnet
#:package xunit.v3@4.0.3
#:property AllowUnsafeBlocks=true
#:include src/*.cs
#:include stubs/*.cs
using AdaptiveGI.Native;
using Unity.Collections;
using Xunit;

public class NativeUtilsTests {
    [Fact]
    public void ClearZeroesEveryElement() {
        var array = new NativeArray<long>(new long[] { -1, long.MaxValue, 7 });
        NativeUtils.ClearNativeArray(array);
        Assert.Equal(new long[3], array.ToArray());
    }

    [Fact]
    public void CopyFillsStartAndKeepsRest() {
        var to = new NativeArray<long>(new long[] { 7, 8, 9 });
        NativeUtils.CopyNativeArray(new NativeArray<long>(new long[] { -1, 2 }), to);
        Assert.Equal(new long[] { -1, 2, 9 }, to.ToArray());
    }
}

/*
 * Checks that each wrapper type's CopyFrom copies every byte of the source into the target, and
 * that Release zeroes every byte of its target. Each check pins a plain byte array one byte longer
 * than the type, so a write past the type's size shows up.
 */
using System.Linq;
using Xunit;

public unsafe class NativeValueTests
{
  [Fact]
  public void CopyTakesTheWholeValue()
  {
    Copies<ComStringWrapper>(&ComStringWrapper.CopyFrom);
    Copies<HandleWrapper>(&HandleWrapper.CopyFrom);
    Copies<RefCountedHandle>(&RefCountedHandle.CopyFrom);
    Copies<LMSTRING>(&LMSTRING.CopyFrom);
  }

  [Fact]
  public void ReleaseClearsTheValue()
  {
    Releases<ComStringWrapper>(&ComStringWrapper.Release);
    Releases<HandleWrapper>(&HandleWrapper.Release);
    Releases<RefCountedHandle>(&RefCountedHandle.Release);
    Releases<LMSTRING>(&LMSTRING.Release);
  }

  static void Copies<T>(delegate*<T*, T*, void> copy) where T : unmanaged
  {
    var source = Pattern(sizeof(T));
    var target = new byte[sizeof(T) + 1];
    // Sentinel after the last byte of the type, so it catches writes beyond the type's size.
    target[^1] = 0xEE;
    fixed (byte* s = source, t = target) copy((T*)t, (T*)s);
    // The source must come back unchanged.
    Assert.Equal(Pattern(sizeof(T)), source);
    Assert.Equal(source, target[..^1]);
    Assert.Equal((byte)0xEE, target[^1]);
  }

  static void Releases<T>(delegate*<T*, void> release) where T : unmanaged
  {
    var target = Pattern(sizeof(T) + 1);
    fixed (byte* t = target) release((T*)t);
    Assert.Equal(new byte[sizeof(T)], target[..^1]);
    Assert.Equal(Pattern(sizeof(T) + 1)[^1], target[^1]);
  }

  /// <summary>
  /// Values run from 1 to 251, never zero, so a cleared byte always differs from the pattern.
  /// </summary>
  static byte[] Pattern(int length) =>
    Enumerable.Range(0, length).Select(i => (byte)(i % 251 + 1)).ToArray();
}

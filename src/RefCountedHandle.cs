/*
 * A four-byte sequential struct whose copy takes the target pointer first and the source second,
 * with copy and release forwarded to Module1.tq and Module1.to.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct RefCountedHandle
{
  [SpecialName]
  public static unsafe void CopyFrom
  (
    RefCountedHandle* target,
    RefCountedHandle* source
  )
  {
    Module1.tq(target, source);
  }

  [SpecialName]
  public static unsafe void Release(RefCountedHandle* target)
  {
    Module1.to(target);
  }
}

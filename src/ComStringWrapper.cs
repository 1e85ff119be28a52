/*
 * A four-byte sequential struct whose pointer-based copy and release calls are forwarded unchanged
 * to Module1.th and Module1.ti.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct ComStringWrapper
{
  [SpecialName]
  public static unsafe void CopyFrom
  (
    ComStringWrapper* target,
    ComStringWrapper* source
  )
  {
    Module1.th(target, source);
  }

  [SpecialName]
  public static unsafe void Release(ComStringWrapper* target)
  {
    Module1.ti(target);
  }
}

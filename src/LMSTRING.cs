/*
 * A fixed 2056-byte sequential struct whose pointer-based copy and release pass straight through
 * to Module1.tr and Module1.tt.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 2056)]
internal struct LMSTRING
{
  [SpecialName]
  public static unsafe void CopyFrom
  (
    LMSTRING* target,
    LMSTRING* source
  )
  {
    Module1.tr(target, source);
  }

  [SpecialName]
  public static unsafe void Release(LMSTRING* target)
  {
    Module1.tt(target);
  }
}

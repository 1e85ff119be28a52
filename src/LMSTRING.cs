using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Opaque 2056-byte block whose size must match the native object exactly.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 2056)]
internal struct LMSTRING
{
  [SpecialName]
  public static unsafe void CopyFrom
  (
    LMSTRING* lmstring,
    LMSTRING* lmstringAlt
  )
  {
    Module1.tr(lmstring, lmstringAlt);
  }

  [SpecialName]
  public static unsafe void Release(LMSTRING* lmstring)
  {
    Module1.tt(lmstring);
  }
}

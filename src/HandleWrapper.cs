/*
 * A four-byte sequential struct whose copy and release operations take raw pointers and pass them
 * as given to Module1.tp and Module1.tn.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HandleWrapper
{
  [SpecialName]
  public static unsafe void CopyFrom
  (
    HandleWrapper* target,
    HandleWrapper* source
  )
  {
    Module1.tp(target, source);
  }

  [SpecialName]
  public static unsafe void Release(HandleWrapper* target)
  {
    Module1.tn(target);
  }
}

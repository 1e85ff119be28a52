/// <summary>
/// Stand-in for the native module of the larger program: each copy takes the
/// source's whole value into the target, each release clears the target.
/// </summary>
internal static unsafe class Module1
{
  public static void th
  (
    ComStringWrapper* target,
    ComStringWrapper* source
  )
  {
    *target = *source;
  }

  public static void ti(ComStringWrapper* target)
  {
    *target = default;
  }

  public static void tp
  (
    HandleWrapper* target,
    HandleWrapper* source
  )
  {
    *target = *source;
  }

  public static void tn(HandleWrapper* target)
  {
    *target = default;
  }

  public static void tq
  (
    RefCountedHandle* target,
    RefCountedHandle* source
  )
  {
    *target = *source;
  }

  public static void to(RefCountedHandle* target)
  {
    *target = default;
  }

  public static void tr
  (
    LMSTRING* target,
    LMSTRING* source
  )
  {
    *target = *source;
  }

  public static void tt(LMSTRING* target)
  {
    *target = default;
  }
}

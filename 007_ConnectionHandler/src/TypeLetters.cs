using System;

/// <summary>
/// Number of prefix letters of an enum's member names ("som" in somFree); a display strips them.
/// In the global namespace, so every part that names it sees the one definition.
/// </summary>
[AttributeUsage(AttributeTargets.Enum)]
public class TypeLetters : Attribute
{
  public int TypeLetterCount { get; }

  public TypeLetters(int typeLetterCount)
  {
    TypeLetterCount = typeLetterCount;
  }
}

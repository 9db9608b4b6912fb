// Stand-in for the Small Basic runtime library; its text window is the console.
using System;

namespace Microsoft.SmallBasic.Library
{
  public sealed class Primitive(string text)
  {
    public static implicit operator Primitive(string text) => new Primitive(text);
    public static implicit operator Primitive(decimal number) => new Primitive(number.ToString());
    public override string ToString() => text;
    private bool IsNumber => decimal.TryParse(text, out _);
    internal decimal Number => decimal.TryParse(text, out var number) ? number : 0;
    public static Primitive operator +(Primitive left, Primitive right) => left.IsNumber && right.IsNumber ? left.Number + right.Number : string.Concat(left, right);
    /// <summary>
    /// Text that is not a number counts as zero here, so any two words compare equal; Small Basic
    /// compares such text as strings.
    /// </summary>
    public static Primitive operator ==(Primitive left, Primitive right) => (left.Number == right.Number).ToString();
    public static Primitive operator !=(Primitive left, Primitive right) => (left.Number != right.Number).ToString();
    public static Primitive operator >(Primitive left, Primitive right) => (left.Number > right.Number).ToString();
    public static Primitive operator <(Primitive left, Primitive right) => (left.Number < right.Number).ToString();
    public static bool ConvertToBoolean(Primitive value) => value.ToString() == "True";
  }

  public static class Math
  {
    public static Primitive GetRandomNumber(Primitive maxNumber) => Random.Shared.Next(1, (int)maxNumber.Number + 1);
  }

  public static class TextWindow
  {
    public static void Write(Primitive data) => Console.Write(data);
    public static void WriteLine(Primitive data) => Console.WriteLine(data);
    public static Primitive Read() => Console.ReadLine();
    /// <summary>
    /// This stub always prompts and waits for Enter, while Small Basic pauses only when its text
    /// window is visible.
    /// </summary>
    public static void PauseIfVisible() { Console.Write("Press Enter to continue..."); Console.ReadLine(); }
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    public static void BeginProgram() { }
    public static void EndProgram() { }
  }
}

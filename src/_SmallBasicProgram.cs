/*
 * Runs a number-guessing game in the console: each round picks a random number, reads guesses
 * until one equals it, printing one of two hints after each miss, then reports the number of
 * tries. Rounds repeat while the player answers 1.
 */
using System;
using Microsoft.SmallBasic.Library.Internal;
using Microsoft.SmallBasic.Library;

sealed class _SmallBasicProgram
{
  private static Primitive tries;
  private static Primitive number;
  private static Primitive guess;
  private static Primitive again;
  internal static void Main()
  {
    SmallBasicApplication.BeginProgram();
    do
    {
      // Reset each round so the count printed after a correct guess covers only that round.
      tries = 0;
      number = Microsoft.SmallBasic.Library.Math.GetRandomNumber(100);
      while (true)
      {
        TextWindow.Write(((Primitive)"\x4F55\x304B\x306A? "));
        guess = TextWindow.Read();
        tries = tries + 1;
        if (Primitive.ConvertToBoolean(number==guess))
        {
          TextWindow.WriteLine(((Primitive)"\x3042\x305F\x308A"));
          break;
        }
        // Reached only on a miss; this picks the hint according to whether the hidden number is
        // larger than the guess.
        if (Primitive.ConvertToBoolean((number>guess)))
        {
          TextWindow.WriteLine(((Primitive)"\x3082\x3063\x3068\x5927\x304D\x3044"));
        }
        else
        {
          TextWindow.WriteLine(((Primitive)"\x3082\x3063\x3068\x5C0F\x3055\x3044"));
        }
      }
      TextWindow.WriteLine((tries + ((Primitive)"\x56DE\x3067\x5F53\x305F\x3063\x305F\x3088(\x00B4\xFF65_\xFF65`)")));
      TextWindow.WriteLine(((Primitive)"\x3082\x3046\x4E00\x5EA6\x3084\x308B\xFF1F(yes=1 no=0)"));
      again = TextWindow.Read();
    }
    while (Primitive.ConvertToBoolean(again==1));
    TextWindow.PauseIfVisible();
    SmallBasicApplication.EndProgram();
  }
}

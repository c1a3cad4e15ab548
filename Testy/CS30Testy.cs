/*
 * Runs the CS30 assembly's entry point with an empty argument array while capturing console
 * output, then checks the text for expected fragments and its exact ending.
 */
using System;
using System.IO;
using Xunit;

namespace CS30 {
  public class CS30Testy {

    [Fact]
    public void MainWypisujeDemonstracje() {
      var wyjscie = new StringWriter();
      var stare = Console.Out;
      Console.SetOut(wyjscie);
      try {
        System.Reflection.Assembly.Load("CS30").EntryPoint.Invoke(null, new object[] { new string[0] });
      } finally {
        // Restoring the writer in finally keeps a throwing entry point from redirecting later
        // output.
        Console.SetOut(stare);
      }
      string tekst = wyjscie.ToString();
      Assert.Contains("Inc(1)=2", tekst);
      Assert.Contains("Czy równe x i y? Nie", tekst);
      Assert.Contains(Environment.NewLine + "10" + Environment.NewLine, tekst);
      Assert.Contains("Najkrotsze slowo ma dlugosc 6 liter.", tekst);
      Assert.EndsWith(string.Join(Environment.NewLine, "jabłko", "wiśnia", "jagoda", ""), tekst);
    }
  }
}

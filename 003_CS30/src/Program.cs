/*
 * Binds static methods to custom delegate types and to Func delegates, calls them, and passes the
 * Func fields to LINQ Min, Where and Select over a fixed word array. The static delegate fields
 * are set from method groups before Main runs, and Main copies each into a local before calling
 * it.
 */
using System;
using System.Linq;

namespace CS30 {
  class Program {

    delegate int    DInc    (int    n);
    
    delegate bool   DIsEqual(double x, double y);
    
    delegate void   DPrint  (int    n);

    private static DInc DInc1 = zwieksz;
    private static DIsEqual DIsEqual1 = czyRowne;
    private static DPrint DPrint1 = wypisz;
    private static Func<string, int> FLength1 = dlugosc;
    private static Func<string, bool> FSelect1 = wybierz;
    private static Func<string, bool> FWhere1 = filtruj;
    private static Func<string, string> FCopy1 = kopiuj;

    static void Main(string[] args) {
        
      int n  = 5;
      string s = "Zefiron";
      double d  = 1;
      Console.WriteLine("Zmienna i: " + n.GetType());
      Console.WriteLine("Zmienna s: " + s.GetType());
      Console.WriteLine("Zmienna d: " + d.GetType());

      DInc inc = DInc1;
      int wynik = inc(1);
      
      Console.WriteLine($"Inc(1)={wynik}");

      DIsEqual rownosc = DIsEqual1;
      // The int arguments convert to double and czyRowne compares exactly, so this returns false
      // and prints "Nie".
      bool test = rownosc(10, 20);

      Console.WriteLine("Czy równe x i y? " + (test ? "Tak" : "Nie"));
            
      DPrint pisz = DPrint1;
      pisz(10);

      string[] tab = {
		"czereśnia",
		"jabłko",
		"borówka",
		"wiśnia",
		"jagoda"
	  };

      // Min applies dlugosc to each word: "czereśnia" gives 9, "borówka" gives 7, and the other
      // three give 6, so minLen is 6.
      int minLen = tab.Min(FLength1);
      
      Console.WriteLine("Najkrotsze slowo ma dlugosc " + minLen + " liter.");

      Klasa klasa1 = new Klasa { pole1 = 1, pole2 = 2};

      // Select maps each word to a bool, so it filters nothing, and the printed type is a LINQ
      // iterator type.
      var wynik2 = tab.Select(FSelect1);
      Console.WriteLine("Zmienna s1: " + wynik2.GetType());

      var filtr = tab.Where(FWhere1);

      // Where and Select are deferred, so printing wynik3 shows only its type name. The foreach
      // then runs the query and yields copies of the three six-letter words.
      var wynik3 = filtr.Select(FCopy1);
      Console.WriteLine(wynik3);

      foreach(var var in wynik3)
      {
        Console.WriteLine(var);
      }

    }

    static int zwieksz(int n) => n+1;

    static bool czyRowne(double x, double y) => x == y;
    
    static void wypisz(int n) {
      Console.WriteLine(n); 
    }

    static int dlugosc(string slowo)
    {
        return slowo.Length;
    }

    static bool wybierz(string slowo)
    {
      return slowo.Length == 6;
    }

    static bool filtruj(string slowo)
    {
      return slowo.Length == 6;
    }

    static string kopiuj(string slowo)
    {
      return new string(slowo.ToCharArray());
    }

    class Klasa 
    {
      public int pole1;
      public int pole2;
    }
  }        
}

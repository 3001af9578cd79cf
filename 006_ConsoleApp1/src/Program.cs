/*
 * Loads hegymaszo.csv from the working directory, then prints numbered headings, each followed by
 * its result. The export heading prints nothing else.
 */
using System;

namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args)
        {
            string hegyek = "hegymaszo.csv";
            Eredmeny.AdatokBetoltese(hegyek);
            Console.WriteLine("5. feladat:");
            // The average is printed unrounded, with no space before "másodperc".
            Console.WriteLine($"Az átlagos mászási idő: {Eredmeny.AtlagosIdo()}másodperc");
            Console.WriteLine("6.feladat:");
            Eredmeny.Gyorsak("gyorsak.txt");
            Console.WriteLine("7.feladat:");
            Eredmeny.Legmagasabb();
            Console.WriteLine("8.feladat:");
            Eredmeny.OrszagonkentiLegjobb();
        }
    }
}

/*
 * Loads szavazatok.txt from the working directory and asks for a name as surname and given name
 * separated by one space. It then prints that candidate's votes and the top vote-getters, and
 * writes the district winners.
 */
using System;
using System.Collections.Generic;

namespace Valasztas
{
    class Program
    {
        static void Main(string[] args)
        {
            string path = "szavazatok.txt";
            List<Kepviselo> kepviselok = Kepviselo.LoadFromTxt(path);

            Console.Write("Add meg a keresett képviselő nevét:\t");
            string[] nev = Console.ReadLine().Split(' ');

            Kepviselo.SzavazatKiir(kepviselok, nev);
            Kepviselo.Legtobb(kepviselok);
            Console.WriteLine("A kepviselok.txt fájl létrehozása");
            Kepviselo.ValasztokeruletiGyoztesek(kepviselok);
        }
    }
}

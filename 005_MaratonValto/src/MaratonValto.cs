using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace MaratonValto
{
    /// <summary>
    /// Holds one row of the relay file: the time, the value read into Kor and the runner who
    /// produced them.
    /// </summary>
    public class Eredmeny
    {
        public int Ido { get; set; }
        public int Kor { get; set; }
        public Futo Versenyzo { get; set; }
        public Eredmeny(int ido, int kor, Futo futo)
        {
            Ido = ido;
            Kor = kor;
            Versenyzo = futo;
        }
        /// <summary>
        /// Expects a semicolon-separated line of eight fields: Fid, Fnev, Szulev, Szulho, Csapat,
        /// Ffi, Kor, Ido. Every field except the name goes through int.Parse, so a missing or
        /// non-numeric field throws instead of being skipped.
        /// </summary>
        public static Eredmeny Parse(string sor)
        {
            var adatok = sor.Split(';');
            int fid = int.Parse(adatok[0]);
            string fnev = adatok[1];
            int szulev = int.Parse(adatok[2]);
            int szulho = int.Parse(adatok[3]);
            int csapat = int.Parse(adatok[4]);
            int ffi = int.Parse(adatok[5]);
            int kor=int.Parse(adatok[6]);
            int ido = int.Parse(adatok[7]);
            // The Futo constructor takes its arguments in a different order from the file columns,
            // so the team and Ffi values come first here.
            var futo = new Futo(csapat, ffi, fid, fnev, szulev, szulho);
            return new Eredmeny(ido, kor, futo);


        }
        public static List<Eredmeny> LoadFromCsv(string fname)
        {
            var tomb = File.ReadAllLines(fname);
            var eredmenyek = new List<Eredmeny>();
            // Starts at index 1 to skip the header line; a file with only a header yields an empty
            // list.
            for (int i = 1; i < tomb.Length; i++)
            {
                eredmenyek.Add(Eredmeny.Parse(tomb[i]));
            }
            return eredmenyek;
        }
    }
    /// <summary>
    /// Plain data holder for one runner, filled by Eredmeny.Parse and reached through
    /// Eredmeny.Versenyzo.
    /// </summary>
    public class Futo
    {
        public int Csapat { get; set; }
        public int Ffi { get; set; }
        public int Fid { get; set; }
        public string Fnev { get; set; }
        public int Szulev { get; set; }
        public int Szulho { get; set; }
        public Futo(int csapat, int ffi, int fid, string fnev, int szulev, int szulho)
        {
            Csapat = csapat;
            Ffi = ffi;
            Fid = fid;
            Fnev = fnev;
            Szulev = szulev;
            Szulho = szulho;
        }

    }
    class Program
    {
        static void Main(string[] args)
        {
            string fname = "maratonvalto.csv";
            List<Eredmeny> eredmenyek = Eredmeny.LoadFromCsv(fname);
            Console.WriteLine("6. Feladat");
            // Average throws on an empty list, so this needs at least one data row.
            double atlag =eredmenyek.Average(x => x.Ido);
            Console.WriteLine($"\tA versenyzők átlagos ideje: {Math.Round(atlag, 2)}");
            Console.WriteLine("7. Feladat");
            List<Eredmeny> gyorsak = new List<Eredmeny>();
            // 30 minutes in seconds, which assumes Ido is in seconds: 1800.
            int idolimit =30 * 60;
            foreach (var i in eredmenyek)
            {
                // Keeps times at or below the limit: 1800 is included and 1801 is not.
                if (!(idolimit < i.Ido))
                {
                    gyorsak.Add(i);
                }
            }
            try
            {
                string fname2 = "gyorsak.txt";
                FileStream stream = new FileStream(fname2, FileMode.Create, FileAccess.Write);
                StreamWriter writer = new StreamWriter(stream);
                foreach (var i in gyorsak)
                {
                    // Each output line is space-separated Fid, name and time.
                    writer.WriteLine($"{i.Versenyzo.Fid} {i.Versenyzo.Fnev} {i.Ido}");
                }
                writer.Close();
                stream.Close();
            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Console.WriteLine("A gyorsak.txt állomány létrehozva.");
            }
            Console.WriteLine("8. Feladat:");
            // Maps team number to the sum of its members' times. For example, team 3 with times
            // 1700 and 1900 ends at 3600.
            Dictionary<int, int> csapatIdok = new Dictionary<int, int>();
            foreach (var i in eredmenyek)
            {
                if (!csapatIdok.ContainsKey(i.Versenyzo.Csapat))
                {
                    csapatIdok.Add(i.Versenyzo.Csapat, i.Ido);
                }
                else
                {
                    csapatIdok[i.Versenyzo.Csapat] += i.Ido;
                }
            }
            foreach (var i in csapatIdok)
            {
                Console.WriteLine($"Csapat: {i.Key} Idő: {i.Value}");
            }

            int min=csapatIdok.Min(x => x.Value);//legkissebb csapatidő
            int leggyorsabbCsapat = 0;
            // Every key whose total equals the minimum overwrites the result, so on a tie the last
            // such team in enumeration order is printed.
            foreach (var i in csapatIdok)
            {
                if (i.Value == min)
                {
                    leggyorsabbCsapat=i.Key;//legkissebb csapatidőhöz tartozó csapat id;
                }
            }
            Console.WriteLine(leggyorsabbCsapat);
        }
        
    }
}

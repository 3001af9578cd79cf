/*
 * Loads semicolon-separated climber records from a text file into a shared static list, then
 * answers queries over that list: the mean climb time, an export of fast high climbs to a file,
 * the single highest record, and the highest record per country. AdatokBetoltese must run before
 * the others, since they all read maszoList. Each printed or written line repeats the input field
 * order, except that sex code 1 becomes "férfi" and any other value becomes "nő".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ConsoleApp1
{
    public static class Eredmeny
    {
        /// <summary>
        /// This list is shared by every method and is never cleared, so loading a second time
        /// appends duplicate records.
        /// </summary>
        public static List<Maszo> maszoList = new List<Maszo>();
        public static void AdatokBetoltese(string path)
        {
            // Splits on '\n' only, so a file with "\r\n" endings leaves '\r' on the last field of
            // each line; orszag is trimmed of it.
            string[] Beolvasott = File.ReadAllText(path).Split('\n');
            foreach (var sor in Beolvasott)
            {
                // Skips blank lines, such as the empty last element left by a trailing newline.
                if (string.IsNullOrWhiteSpace(sor)) continue;
                string[] darab = sor.Split(';');
                // Convert.ToInt32 throws FormatException on a non-numeric field, so a header row
                // aborts the load. A line with fewer than eight fields throws
                // IndexOutOfRangeException.
                int azon = Convert.ToInt32(darab[0]);
                string nev = darab[1];
                int szev = Convert.ToInt32(darab[2]);
                int sho = Convert.ToInt32(darab[3]);
                int nem = Convert.ToInt32(darab[4]);
                int magassag = Convert.ToInt32(darab[5]);
                // Turning commas into dots and then parsing with the invariant culture accepts
                // both "1234,5" and "1234.5".
                double ido = Convert.ToDouble(darab[6].Replace(',', '.'), CultureInfo.InvariantCulture);
                string orszag = darab[7].Trim();
                Maszo maszo = new Maszo(azon, nev, szev, sho, nem, magassag, ido, orszag);
                maszoList.Add(maszo);
            }
        }
        public static double AtlagosIdo()
        {
            // Average throws InvalidOperationException if nothing has been loaded.
            return maszoList.Average(x => x.maszoido);
        }
        public static void Gyorsak(string path)
        {
            FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            // Both bounds are strict, so a height of exactly 3000 or a time of exactly 2000 is
            // excluded.
            var uj = maszoList.Where(x => x.magassag > 3000 && x.maszoido < 2000).ToList();
            foreach (Maszo x in uj)
            {
                // maszoido is formatted with the current culture, so its decimal separator depends
                // on the machine.
                sw.Write($"{x.mid};{x.mnev};{x.szulev};{x.szulho};{(x.nem == 1 ? "férfi" : "nő")};{x.magassag};{x.maszoido};{x.orszag}\n");
            }
            // Closing the writer flushes its buffer; without this, lines could be missing from the
            // file.
            sw.Close();
            fs.Close();
        }
        public static void Legmagasabb()
        {
            // OrderByDescending is stable, so on tied heights the earliest record in the file
            // wins. An empty list prints nothing.
            var uj = maszoList.OrderByDescending(x => x.magassag).Take(1);
            foreach (Maszo x in uj)
            {
                Console.Write($"{x.mid};{x.mnev};{x.szulev};{x.szulho};{(x.nem == 1 ? "férfi" : "nő")};{x.magassag};{x.maszoido};{x.orszag}\n");
            }
        }
        public static void OrszagonkentiLegjobb()
        {
            // GroupBy keeps the sorted order inside each group, so First() is each country's
            // highest record. Countries come out in descending order of their highest height.
            var uj = maszoList.OrderByDescending(x => x.magassag).GroupBy(x => x.orszag);
            foreach (IGrouping<string, Maszo> x in uj)
            {
                Maszo currMaszo = x.First();
                Console.Write($"{currMaszo.mid};{currMaszo.mnev};{currMaszo.szulev};{currMaszo.szulho};{(currMaszo.nem == 1 ? "férfi" : "nő")};{currMaszo.magassag};{currMaszo.maszoido};{currMaszo.orszag}\n");
            }
        }
    }
}

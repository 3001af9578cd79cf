/*
 * Reads swimmer rows from a semicolon-separated UTF-8 file into one shared static list and answers
 * queries over it: the average time, a file of fast swimmers and the fastest swimmer on the
 * console. AdatokBetoltese has to run before the other methods, since they only read the list, and
 * Average and First throw on an empty one. Each further load appends to the list rather than
 * replacing it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace UszoVersenyGUI
{
    public static class Eredmeny
    {
        public static List<Uszo> eredmenyek = new List<Uszo>();

        public static void AdatokBetoltese(string path)
        {
            // Splitting on '\n' leaves a '\r' at the end of CRLF lines, and Trim removes it.
            var sorok = File.ReadAllText(path, Encoding.UTF8).Split('\n').Select(x => x.Trim());
            foreach (var sor in sorok)
            {
                string[] adat = sor.Split(';');
                // Rows whose first field is not an integer, such as a header or a blank line, are
                // skipped; the other fields use int.Parse, which throws on a bad value.
                if(int.TryParse(adat[0].Trim(),out _))
                {
                    string unev = adat[1];
                    int szulev = int.Parse(adat[2]);
                    int szulho = int.Parse(adat[3]);
                    int nem = int.Parse(adat[4]);
                    // The ',' is replaced with '.' and the time is read in the invariant culture,
                    // so "48.25" and "48,25" are both 48.25 whatever the current culture.
                    double uszoido = Convert.ToDouble(adat[5].Replace(',', '.'), CultureInfo.InvariantCulture);
                    Uszo u = new Uszo(int.Parse(adat[0].Trim()), unev, szulev, szulho, nem, uszoido);
                    eredmenyek.Add(u);
                }
            }
        }

        public static double AtlagosUszasiIdo()
        {
            return eredmenyek.Average(x => x.uszoido);
        }

        public static void Gyorsak()
        {
            // FileMode.Create overwrites any earlier gyorsak.txt in the working directory.
            FileStream fs = new FileStream("gyorsak.txt", FileMode.Create, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            foreach (var x in eredmenyek)
            {
                // The test is strict, so a time of exactly 50 is not written.
                if (x.uszoido < 50)
                {
                    sw.WriteLine(x.kilistazas());
                }
            }
            sw.Close();
            fs.Close();
        }

        public static void Leggyorsabb()
        {
            // OrderBy is stable, so on equal times the swimmer loaded first is printed.
            Uszo leggyorsabb = eredmenyek.OrderBy(x => x.uszoido).First();
            Console.WriteLine(leggyorsabb.kilistazas());
        }
    }
}

/*
 * Loads election candidate records (district, votes, two name parts, party) from a space-separated
 * text file into a list. Three static methods then report on that list: the votes of one named
 * candidate, the overall top vote-getters, and each district's winner written to kepviselok.txt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Valasztas
{
    public class Kepviselo
    {
        public int Kerulet;
        public int Szavazat;
        public string VezetekNev;
        public string KeresztNev;
        public string Part;
        public Kepviselo(int kerulet, int szavazat, string vezetekNev, string keresztNev, string part)
        {
            Kerulet = kerulet;
            Szavazat = szavazat;
            VezetekNev = vezetekNev;
            KeresztNev = keresztNev;
            Part = part;
        }

        /// <summary>
        /// Splits on '\n' and trims each line, so a trailing '\r' from CRLF files is dropped. Blank
        /// lines are skipped. Every other line needs at least five space-separated fields with the
        /// first two numeric, or the load throws.
        /// </summary>
        public static List<Kepviselo> LoadFromTxt(string path)
        {
            List<Kepviselo> lista = new List<Kepviselo>();
            using FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            using StreamReader sr = new StreamReader(fs);
            string[] inputTomb = sr.ReadToEnd().Split('\n');
            foreach (var sor in inputTomb)
            {
                if (string.IsNullOrWhiteSpace(sor))
                {
                    continue;
                }
                string[] adatok = sor.Trim().Split(' ');
                Kepviselo k = new Kepviselo(Convert.ToInt32(adatok[0]),
                                                Convert.ToInt32(adatok[1]),
                                                adatok[2],
                                                adatok[3],
                                                adatok[4]);
                lista.Add(k);
            }
            sr.Close();
            fs.Close();
            return lista;
        }
        public static void SzavazatKiir(List<Kepviselo>kepviselok, string[] nev)
        {
            foreach (var kepviselo in kepviselok)
            {
                // The length check guards against input without a space, such as a single word,
                // before both name parts are compared. The first match returns, so the not-found
                // message is skipped.
                if (nev.Length > 1 && kepviselo.VezetekNev == nev[0] && kepviselo.KeresztNev == nev[1])
                {
                    Console.WriteLine($"{kepviselo.VezetekNev} {kepviselo.KeresztNev} nevű képviselőjelölt {kepviselo.Szavazat} darab szavazatot kapott.");
                    return;
                }
            }
            Console.WriteLine("Ilyen nevű képviselőjelölt nem szerepel a nyilvántartásban!");
        }


        public static void Legtobb(List<Kepviselo> kepviselok)
        {
            List<Kepviselo> valasztasi_gyoztesek = new List<Kepviselo>();
            // Needs a non-empty list. Strict > keeps the first of equal maxima: with votes 5, 9, 9
            // it picks the first 9. The second pass then adds the other candidates that have the
            // same count but a different name.
            Kepviselo legtobbSzavazat = kepviselok[0];

            foreach (Kepviselo kepviselo in kepviselok)
            {
                if (kepviselo.Szavazat > legtobbSzavazat.Szavazat)
                {
                    legtobbSzavazat = kepviselo;
                }
            }
            valasztasi_gyoztesek.Add(legtobbSzavazat);
            foreach (Kepviselo kepviselo in kepviselok)
            {
                if (kepviselo.Szavazat == legtobbSzavazat.Szavazat && (kepviselo.KeresztNev != legtobbSzavazat.KeresztNev || kepviselo.VezetekNev != legtobbSzavazat.VezetekNev))
                {
                    valasztasi_gyoztesek.Add(kepviselo);
                }
            }
            string fuggetlen = "független";
            foreach (Kepviselo gyoztes in valasztasi_gyoztesek)
            {
                // A party field of "-" is printed as "független".
                Console.WriteLine("A legtöbb szavazatot kapta: \t" + gyoztes.VezetekNev + " " + gyoztes.KeresztNev + " " + (gyoztes.Part == "-" ? fuggetlen : gyoztes.Part));
            }

        }

        public static void ValasztokeruletiGyoztesek(List<Kepviselo> kepviselok)
        {
            // The later orderby becomes the primary key. Because sorting is stable, candidates end
            // up ordered by district and then by ascending votes, and grouping keeps that order.
            // Last() in each group is therefore a top scorer, and on a tie it is the one that
            // appears later in the file.
            var gyoztesKeruletek =
                from jelolt in kepviselok
                orderby jelolt.Szavazat
                orderby jelolt.Kerulet
                group jelolt by jelolt.Kerulet;

            // Relative path; false overwrites any existing file.
            StreamWriter sw = new StreamWriter("kepviselok.txt", false);
            foreach (var kerulet in gyoztesKeruletek)
            {
                var gyoztes = kerulet.Last();
                sw.WriteLine($"{gyoztes.Kerulet} {gyoztes.VezetekNev} {gyoztes.KeresztNev} {gyoztes.Part}");
            }
            sw.Close();
        }
    }

}

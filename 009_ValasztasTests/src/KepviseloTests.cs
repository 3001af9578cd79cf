/*
 * Tests Kepviselo's static vote methods on six space-separated rows holding district, votes,
 * surname, first name and party, where "-" marks a candidate without a party. Each test runs in a
 * fresh temporary folder set as the current directory, because the file is loaded and
 * kepviselok.txt is written by relative name. Console output is captured by swapping Console.Out.
 * District 2 holds a tie of 150 votes between Nagy Dóra and Szabó Endre.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;
using System.IO;

namespace Valasztas.Tests
{
    [TestClass]
    public class KepviseloTests
    {
        private string eredetiMappa;
        private List<Kepviselo> kepviselok;

        [TestInitialize]
        public void Betoltes()
        {
            eredetiMappa = Environment.CurrentDirectory;
            // Relative file names in the tested methods resolve into this temporary folder.
            Environment.CurrentDirectory = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText("szavazatok.txt",
                "1 50 Alma Anna GYEP\n" +
                "1 120 Kiss Béla HEP\n" +
                "1 40 Tóth Csaba -\n" +
                "2 150 Nagy Dóra ZEP\n" +
                "2 150 Szabó Endre -\n" +
                "2 60 Kovács Ferenc TISZ\n");
            kepviselok = Kepviselo.LoadFromTxt("szavazatok.txt");
        }

        [TestCleanup]
        public void Torles()
        {
            string mappa = Environment.CurrentDirectory;
            // The old working directory is restored first, so the temporary folder is no longer
            // current when it is deleted.
            Environment.CurrentDirectory = eredetiMappa;
            Directory.Delete(mappa, true);
        }

        private static string Kiiras(Action feladat)
        {
            TextWriter eredeti = Console.Out;
            StringWriter sw = new StringWriter();
            Console.SetOut(sw);
            feladat();
            Console.SetOut(eredeti);
            return sw.ToString();
        }

        [TestMethod]
        public void SzavazatKiir_prints_the_votes_of_the_name_given()
        {
            // The name is passed as an array of its words, surname first.
            string kimenet = Kiiras(() => Kepviselo.SzavazatKiir(kepviselok, "Kiss Béla".Split(' ')));
            Assert.AreEqual("Kiss Béla nevű képviselőjelölt 120 darab szavazatot kapott.", kimenet.Trim());
        }

        [TestMethod]
        public void SzavazatKiir_prints_not_found_for_an_unknown_or_single_word_name()
        {
            // "Kiss Anna" pairs an existing surname with another candidate's first name, and
            // "Kiss" has only one word. Both must give the not-found message.
            foreach (string nev in new[] { "Kiss Anna", "Kiss" })
            {
                string kimenet = Kiiras(() => Kepviselo.SzavazatKiir(kepviselok, nev.Split(' ')));
                Assert.AreEqual("Ilyen nevű képviselőjelölt nem szerepel a nyilvántartásban!", kimenet.Trim());
            }
        }

        [TestMethod]
        public void Legtobb_lists_every_tied_candidate_and_shows_independents_as_fuggetlen()
        {
            // Both 150-vote candidates are listed in file order, and Szabó Endre's "-" is printed
            // as "független".
            string[] sorok = Kiiras(() => Kepviselo.Legtobb(kepviselok)).Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
            CollectionAssert.AreEqual(new[] {
                "A legtöbb szavazatot kapta: \tNagy Dóra ZEP",
                "A legtöbb szavazatot kapta: \tSzabó Endre független" }, sorok);
        }

        [TestMethod]
        public void ValasztokeruletiGyoztesek_writes_each_districts_top_vote_getter()
        {
            Kepviselo.ValasztokeruletiGyoztesek(kepviselok);
            // District 1 is won by Kiss Béla with 120. District 2 expects Szabó Endre, the later
            // of the two tied 150-vote rows, with "-" written as it is.
            CollectionAssert.AreEqual(new[] { "1 Kiss Béla HEP", "2 Szabó Endre -" }, File.ReadAllLines("kepviselok.txt"));
        }
    }
}

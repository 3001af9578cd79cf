/*
 * Tests a static Eredmeny class that parses semicolon-separated climb rows into the shared static
 * list maszoList. The tests then check the average climbing time, the file of fast climbs, and the
 * console output of the highest climb and of each country's best climb. Every test writes five
 * rows with point decimals and LF line ends into its own temporary folder, and cleanup deletes
 * that folder. Console output is captured by temporarily replacing Console.Out.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Globalization;
using System.IO;

namespace ConsoleApp1.Tests
{
    [TestClass]
    public class EredmenyTests
    {
        private string mappa;

        [TestInitialize]
        public void Betoltes()
        {
            // The input uses point decimals, but the expected output strings use commas (e.g.
            // "1850,5"). So formatting follows this culture, while parsing must not depend on it.
            CultureInfo.CurrentCulture = new CultureInfo("hu-HU");
            mappa = Directory.CreateTempSubdirectory().FullName;
            string path = Path.Combine(mappa, "hegymaszo.csv");
            File.WriteAllText(path,
                "2;B;1985;2;0;2800;1500.25;HU\n" +
                "1;A;1980;1;1;3500;1850.5;HU\n" +
                "4;D;1990;4;0;3000;1700;DE\n" +
                "3;C;1978;3;1;4100;2300.75;DE\n" +
                "5;E;1982;5;0;3600;2000;FR\n");
            // maszoList is static and shared by all tests, so without clearing it each load would
            // add five more rows to those of earlier tests.
            Eredmeny.maszoList.Clear();
            Eredmeny.AdatokBetoltese(path);
        }

        [TestCleanup]
        public void Torles()
        {
            Directory.Delete(mappa, true);
        }

        /// <summary>
        /// Swaps Console.Out for a StringWriter while the action runs, then puts the previous
        /// writer back and returns everything printed.
        /// </summary>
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
        public void AtlagosIdo_averages_the_climbing_times()
        {
            // (1500.25 + 1850.5 + 1700 + 2300.75 + 2000) / 5 = 9351.5 / 5 = 1870.3.
            Assert.AreEqual(1870.3, Eredmeny.AtlagosIdo(), 1e-9);
        }

        [TestMethod]
        public void Gyorsak_writes_climbs_above_3000_m_and_under_2000_s_only()
        {
            string path = Path.Combine(mappa, "gyorsak.txt");
            Eredmeny.Gyorsak(path);
            // Only row A passes: D's 3000 is not above 3000, and E's 2000 s is not under 2000. The
            // fifth field 1 is written as "férfi".
            CollectionAssert.AreEqual(new[] { "1;A;1980;1;férfi;3500;1850,5;HU" }, File.ReadAllLines(path));
        }

        [TestMethod]
        public void Legmagasabb_prints_the_highest_climb()
        {
            // Row C has the largest height, 4100.
            Assert.AreEqual("3;C;1978;3;férfi;4100;2300,75;DE\n", Kiiras(Eredmeny.Legmagasabb));
        }

        [TestMethod]
        public void OrszagonkentiLegjobb_prints_the_highest_climb_of_each_country()
        {
            // Countries come out in the order DE, FR, HU. HU keeps A (3500 over 2800), and E's
            // fifth field 0 prints as "nő".
            Assert.AreEqual("3;C;1978;3;férfi;4100;2300,75;DE\n5;E;1982;5;nő;3600;2000;FR\n1;A;1980;1;férfi;3500;1850,5;HU\n",
                Kiiras(Eredmeny.OrszagonkentiLegjobb));
        }

        [TestMethod]
        public void AdatokBetoltese_reads_point_decimals_under_a_point_culture_and_crlf_lines()
        {
            // Under en-US the decimals must still parse as points, CRLF ends must not break the
            // first row, and a last line without a newline still counts. (1850.5 + 1500.25) / 2 =
            // 1675.375, and the output now shows "1850.5".
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            string path = Path.Combine(mappa, "crlf.csv");
            File.WriteAllText(path, "1;A;1980;1;1;3500;1850.5;HU\r\n2;B;1985;2;0;2800;1500.25;HU");
            Eredmeny.maszoList.Clear();
            Eredmeny.AdatokBetoltese(path);
            Assert.AreEqual(1675.375, Eredmeny.AtlagosIdo(), 1e-9);
            Assert.AreEqual("1;A;1980;1;férfi;3500;1850.5;HU\n", Kiiras(Eredmeny.OrszagonkentiLegjobb));
        }
    }
}

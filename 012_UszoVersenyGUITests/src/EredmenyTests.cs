/*
 * Tests the static Eredmeny class of the swimming results on a CSV with a header row, CRLF line
 * ends and point decimals. Loaded swimmers go into the shared static list eredmenyek. Each test
 * runs in a fresh temporary folder set as the current directory, because the file is loaded and
 * gyorsak.txt is written by relative name. The hu-HU culture makes output use comma decimals,
 * while parsing must accept points under any culture.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Globalization;
using System.IO;

namespace UszoVersenyGUI.Tests
{
    [TestClass]
    public class EredmenyTests
    {
        private string eredetiMappa;

        [TestInitialize]
        public void Betoltes()
        {
            // Expected texts such as "52,5" and "48,25" rely on this culture's comma.
            CultureInfo.CurrentCulture = new CultureInfo("hu-HU");
            eredetiMappa = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText("uszoverseny.csv",
                "uid;unev;szulev;szulho;nem;uszoido\r\n" +
                "1;A;2001;5;1;52.5\r\n" +
                "2;B;2003;2;0;48.25\r\n" +
                "3;C;1999;11;1;50\r\n");
            // eredmenyek is static, so without clearing it rows from earlier tests would remain.
            Eredmeny.eredmenyek.Clear();
            Eredmeny.AdatokBetoltese("uszoverseny.csv");
        }

        [TestCleanup]
        public void Torles()
        {
            string mappa = Environment.CurrentDirectory;
            Environment.CurrentDirectory = eredetiMappa;
            Directory.Delete(mappa, true);
        }

        [TestMethod]
        public void AdatokBetoltese_skips_the_header_and_reads_point_decimals()
        {
            // The header line is not counted, leaving three swimmers.
            Assert.AreEqual(3, Eredmeny.eredmenyek.Count);
            // The time 52.5 from the file is listed as "52,5" under hu-HU.
            Assert.AreEqual("1;A;2001;5;1;52,5", Eredmeny.eredmenyek[0].kilistazas());
        }

        [TestMethod]
        public void AtlagosUszasiIdo_averages_the_times()
        {
            // (52.5 + 48.25 + 50) / 3 = 150.75 / 3 = 50.25.
            Assert.AreEqual(50.25, Eredmeny.AtlagosUszasiIdo(), 1e-9);
        }

        [TestMethod]
        public void AdatokBetoltese_reads_point_decimals_under_a_point_culture()
        {
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            Eredmeny.eredmenyek.Clear();
            // The same file is reloaded under en-US, and the list is cleared first so the rows are
            // not doubled.
            Eredmeny.AdatokBetoltese("uszoverseny.csv");
            Assert.AreEqual(50.25, Eredmeny.AtlagosUszasiIdo(), 1e-9);
        }

        [TestMethod]
        public void Gyorsak_writes_the_swimmers_under_50()
        {
            Eredmeny.Gyorsak();
            // Only B's 48.25 is under 50, and C's exactly 50 is left out.
            CollectionAssert.AreEqual(new[] { "2;B;2003;2;0;48,25" }, File.ReadAllLines("gyorsak.txt"));
        }

        [TestMethod]
        public void Leggyorsabb_prints_the_fastest()
        {
            TextWriter eredeti = Console.Out;
            StringWriter sw = new StringWriter();
            Console.SetOut(sw);
            Eredmeny.Leggyorsabb();
            Console.SetOut(eredeti);
            // Trim removes the line end written after the record.
            Assert.AreEqual("2;B;2003;2;0;48,25", sw.ToString().Trim());
        }
    }
}

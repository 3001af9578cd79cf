/*
 * Tests Kepviselo loading and district winners on a CRLF vote file with blank lines in between and
 * at the end. Each test uses a fresh temporary folder as the current directory and restores the
 * old one before deleting it. LoadFromTxt must skip blank lines and strip the trailing carriage
 * return from the party.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Collections.Generic;
using System.IO;

namespace ValasztasGUI.Tests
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
            Environment.CurrentDirectory = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText("szavazatok.txt",
                "1 50 Alma Anna GYEP\r\n" +
                "\r\n" +
                "1 120 Kiss Béla HEP\r\n" +
                "2 150 Szabó Endre -\r\n" +
                "2 60 Kovács Ferenc TISZ\r\n" +
                "\r\n");
            kepviselok = Kepviselo.LoadFromTxt("szavazatok.txt");
        }

        [TestCleanup]
        public void Torles()
        {
            string mappa = Environment.CurrentDirectory;
            Environment.CurrentDirectory = eredetiMappa;
            Directory.Delete(mappa, true);
        }

        [TestMethod]
        public void LoadFromTxt_reads_crlf_lines_skipping_blank_ones_with_the_party_trimmed()
        {
            // Four candidates remain from six lines once the two blank ones are skipped.
            Assert.AreEqual(4, kepviselok.Count);
            // Index 1 is Kiss Béla only because the blank line after Alma Anna was not loaded.
            Assert.AreEqual("Kiss Béla", kepviselok[1].TeljesNev());
            Assert.AreEqual(120, kepviselok[1].Szavazat);
            // Equality with "HEP" shows the "\r" of the CRLF line end did not stay on the party.
            Assert.AreEqual("HEP", kepviselok[1].Part);
        }

        [TestMethod]
        public void ValasztokeruletiGyoztesek_writes_each_districts_top_vote_getter()
        {
            Kepviselo.ValasztokeruletiGyoztesek(kepviselok);
            // District 1 is won by Kiss Béla (120 over 50), and district 2 by Szabó Endre (150
            // over 60). The result goes to nyertesek.txt in the current directory.
            CollectionAssert.AreEqual(new[] { "1 Kiss Béla HEP", "2 Szabó Endre -" }, File.ReadAllLines("nyertesek.txt"));
        }
    }
}

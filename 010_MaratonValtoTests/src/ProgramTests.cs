/*
 * Runs the whole program once for the class through its assembly entry point. It uses a temporary
 * folder holding a four-runner CSV with a header row as the working directory, and captures the
 * console. The printed lines and the written gyorsak.txt are kept in static fields that the tests
 * only read. The folder is deleted right after the run.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System;
using System.Globalization;
using System.IO;

namespace MaratonValto.Tests
{
    [TestClass]
    public class ProgramTests
    {
        private static string[] kimenet;
        private static string[] gyorsak;

        [ClassInitialize]
        public static void Futtatas(TestContext context)
        {
            // The expected average "1700,25" uses a comma, so it depends on this culture.
            CultureInfo.CurrentCulture = new CultureInfo("hu-HU");
            string eredetiMappa = Environment.CurrentDirectory;
            string mappa = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(mappa, "maratonvalto.csv"),
                "fid;fnev;szulev;szulho;csapat;ffi;kor;ido\n" +
                "1;A;1990;1;1;1;1;1800\n" +
                "2;B;1991;2;1;0;2;1801\n" +
                "3;C;1992;3;2;1;1;1700\n" +
                "4;D;1993;4;2;0;2;1500\n");
            TextWriter eredeti = Console.Out;
            StringWriter sw = new StringWriter();
            Environment.CurrentDirectory = mappa;
            Console.SetOut(sw);
            // Calls the program's entry point by reflection with an empty argument array, while
            // the working directory and console point at the test folder.
            typeof(Eredmeny).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Console.SetOut(eredeti);
            Environment.CurrentDirectory = eredetiMappa;
            // Splitting on the platform newline makes the exact lines comparable with the expected
            // strings.
            kimenet = sw.ToString().Split(Environment.NewLine);
            gyorsak = File.ReadAllLines(Path.Combine(mappa, "gyorsak.txt"));
            Directory.Delete(mappa, true);
        }

        [TestMethod]
        public void Prints_the_average_time()
        {
            // (1800 + 1801 + 1700 + 1500) / 4 = 6801 / 4 = 1700.25.
            CollectionAssert.Contains(kimenet, "\tA versenyzők átlagos ideje: 1700,25");
        }

        [TestMethod]
        public void Gyorsak_holds_the_times_up_to_and_including_1800()
        {
            // 1800 is kept, since the limit is inclusive, while B's 1801 is left out.
            CollectionAssert.AreEqual(new[] { "1 A 1800", "3 C 1700", "4 D 1500" }, gyorsak);
        }

        [TestMethod]
        public void Prints_each_teams_total_then_the_fastest_team()
        {
            int i = Array.IndexOf(kimenet, "8. Feladat:");
            // The three lines after the heading are team 1 at 1800 + 1801 = 3601, team 2 at 1700 +
            // 1500 = 3200, and then the number of the team with the smaller total.
            CollectionAssert.AreEqual(new[] { "Csapat: 1 Idő: 3601", "Csapat: 2 Idő: 3200", "2" }, kimenet[(i + 1)..(i + 4)]);
        }
    }
}

/*
 * Loads candidate records from a space-separated text file into a shared static list, then lets
 * the main window browse, filter and export them. open_Click fills Eredmeny.kepviselok through
 * LoadFromTxt and adds the names to jeloltekListBox in the same order; the selection handler
 * relies on that order to map a list index back to a candidate. The district, winners and
 * statistics actions each check first that the shared list has been loaded, and the statistics
 * window reads the same list. Kepviselo also has console helpers that print one candidate's votes
 * or the top vote-getters.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.IO;
using ValasztasGUI.View;

namespace ValasztasGUI
{
    public static class Eredmeny
    {
        /// <summary>
        /// Null until a file loads successfully; handlers here check for null before use, and the
        /// statistics window is only opened once the list is set.
        /// </summary>
        public static List<Kepviselo> kepviselok;
    }

    public class Kepviselo
    {
        public int Kerulet;
        public int Szavazat;
        public string VezetekNev;
        public string KeresztNev;
        public string Part;
        public Kepviselo(int kerulet, int szavazat, string vezetekNev, string keresztNev, string part)
        {
            this.Kerulet = kerulet;
            this.Szavazat = szavazat;
            this.VezetekNev = vezetekNev;
            this.KeresztNev = keresztNev;
            // Trimming the last field drops the trailing '\r' that splitting CRLF text on '\n'
            // leaves behind; without it the "-" checks for independents would not match.
            this.Part = part.Trim();
        }
        public string TeljesNev()
        {
            return this.VezetekNev + " " + this.KeresztNev;
        }

        /// <summary>
        /// Compares exact family and given names, so nev needs at least two elements. Only the
        /// first match is printed; otherwise the not-found message is printed once.
        /// </summary>
        public static void SzavazatKiir(List<Kepviselo> kepviselok, string[] nev)
        {
            foreach (var k in kepviselok)
            {
                if (k.VezetekNev == nev[0] && k.KeresztNev == nev[1])
                {
                    Console.WriteLine($"{k.VezetekNev} {k.KeresztNev} nevű képviselőjelölt {k.Szavazat} darab szavazatot kapott.");
                    return;
                }
            }
            Console.WriteLine("Ilyen nevű képviselőjelölt nem szerepel a nyilvántartásban!");
        }
        /// <summary>
        /// A first pass finds the highest count, and a second pass adds every other candidate with
        /// that count, so all ties are printed. The list must not be empty, because its first
        /// element seeds the maximum.
        /// </summary>
        public static void Legtobb(List<Kepviselo> kepviselok)
        {
            List<Kepviselo> legtöbb = new List<Kepviselo>();
            Kepviselo legnagyobb = kepviselok[0];
            foreach (Kepviselo k in kepviselok)
            {
                if (k.Szavazat > legnagyobb.Szavazat)
                {
                    legnagyobb = k;
                }
            }
            legtöbb.Add(legnagyobb);
            foreach (var k in kepviselok)
            {
                // A tie is added when its full name differs from the leader's, so the leader is
                // not listed twice.
                if (k.Szavazat == legnagyobb.Szavazat && (k.KeresztNev != legnagyobb.KeresztNev || k.VezetekNev != legnagyobb.VezetekNev))
                {
                    legtöbb.Add(k);
                }
            }
            string part = "független";
            foreach (var k in legtöbb)
            {
                Console.WriteLine("A legtöbb szavazatot kapta: \t" + k.VezetekNev + " " + k.KeresztNev + " " + (k.Part == "-" ? part : k.Part));
            }
        }

        public static List<Kepviselo> LoadFromTxt(string path)
        {
            List<Kepviselo> kepviselok = new List<Kepviselo>();
            using FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            using StreamReader sr = new StreamReader(fs);
            // Each line holds five space-separated fields in this order: district, votes, family
            // name, given name, party.
            string[] readdata = sr.ReadToEnd().Split('\n');
            foreach (var rd in readdata)
            {
                // A newline at the end of the file leaves an empty last piece, which is skipped
                // here.
                if (string.IsNullOrWhiteSpace(rd))
                    continue;
                string[] data = rd.Split(' ');
                // Non-numeric first fields or fewer than five fields throw here, and the exception
                // reaches the caller; open_Click catches it.
                Kepviselo k = new Kepviselo(Convert.ToInt32(data[0]), Convert.ToInt32(data[1]), data[2], data[3], data[4]);
                kepviselok.Add(k);
            }
            sr.Close();
            fs.Close();
            return kepviselok;
        }

        public static void ValasztokeruletiGyoztesek(List<Kepviselo> kepviselok)
        {
            // The second OrderBy is a stable sort, so candidates in each district stay in
            // ascending vote order, and GroupBy keeps that order, so Last() is the top scorer. For
            // example, votes 40, 95, 12 become 12, 40, 95 and 95 wins; on a tie, the candidate
            // later in the file wins.
            var csoportok = kepviselok.OrderBy(x => x.Szavazat).OrderBy(x => x.Kerulet).GroupBy(x => x.Kerulet);
            // The path is relative to the current working directory, and append is false, so any
            // earlier file is overwritten.
            StreamWriter sw = new StreamWriter("nyertesek.txt", false);
            foreach (var gy in csoportok)
            {
                Kepviselo gyoztes = gy.Last();
                sw.WriteLine($"{gyoztes.Kerulet} {gyoztes.VezetekNev} {gyoztes.KeresztNev} {gyoztes.Part}");
            }
            sw.Close();
        }

    }

    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
           Close();
        }

        private void information_Click(object sender, RoutedEventArgs e)
        {
            MessageBox.Show("Helyhatósági választásokat elemző program", "Névjegy");
        }

        private void jeloltekListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the list box during a reload can raise this event with index -1, which is
            // ignored.
            if (jeloltekListBox.SelectedIndex < 0)
                return;
            // The index lines up because open_Click adds names in the same order as
            // Eredmeny.kepviselok.
            Kepviselo k = Eredmeny.kepviselok[jeloltekListBox.SelectedIndex];
            nevTextBox.Text = k.VezetekNev + " " + k.KeresztNev;
            // Filling the district box lets keruletButton list every candidate in the selected
            // candidate's district.
            valasztokeruletSzamaTextBox.Text = $"{k.Kerulet}";
            partTextBox.Text = k.Part == "-" ? "független" : k.Part;
            szavazatokSzamaTextBox.Text = $"{k.Szavazat}";
        }

        private void keruletButton_Click(object sender, RoutedEventArgs e)
        {
            keruletListBox.Items.Clear();
            if (Eredmeny.kepviselok == null)
            {
                MessageBox.Show("Az adatok nem kerültek importálásra!", "Hiba", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            // The district box is editable, so its text is checked before it is compared.
            if (!int.TryParse(valasztokeruletSzamaTextBox.Text, out int kerulet))
            {
                MessageBox.Show("Hiba a választókerület megadásában!", "Hiba", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            foreach (var k in Eredmeny.kepviselok)
            {
                if (k.Kerulet == kerulet)
                {
                    this.keruletListBox.Items.Add(k.TeljesNev());
                }
            }
        }

        private void open_Click(object sender, RoutedEventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (ofd.ShowDialog() != true)
                return;

            string path = ofd.FileName;

            try
            {
                // The shared list is replaced only on success; if loading throws, the previous
                // data and list box contents remain.
                Eredmeny.kepviselok = Kepviselo.LoadFromTxt(path);
            }
            catch (Exception)
            {
                MessageBox.Show("Hiba a fájl beolvasásában!", "Hiba", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            this.jeloltekListBox.Items.Clear();
            foreach (var k in Eredmeny.kepviselok)
            {
                this.jeloltekListBox.Items.Add(k.TeljesNev());
            }
        }

        private void jeloltekListBox_SelectionChanged_1(object sender, SelectionChangedEventArgs e)
        {

        }

        private void Nyertesek_Click(object sender, RoutedEventArgs e)
        {
            if (Eredmeny.kepviselok != null)
                Kepviselo.ValasztokeruletiGyoztesek(Eredmeny.kepviselok);
            else
                MessageBox.Show("Az adatok nem kerültek importálásra!", "Hiba", MessageBoxButton.OK, MessageBoxImage.Hand);
        }

        private void Statisztika_Click(object sender, RoutedEventArgs e)
        {
            // The statistics window reads Eredmeny.kepviselok without a null check, so it is
            // opened only after data is loaded.
            if (Eredmeny.kepviselok != null)
            {
                Statisztika ablak = new Statisztika();
                ablak.Show();
            }
            else
                MessageBox.Show("Az adatok nem kerültek importálásra!", "Hiba", MessageBoxButton.OK, MessageBoxImage.Hand);
        }
    }
}

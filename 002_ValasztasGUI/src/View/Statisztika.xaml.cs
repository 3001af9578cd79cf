/*
 * Shows summary statistics for the loaded candidates after the user enters the number of eligible
 * voters. The button handler counts candidates, totals their votes, computes turnout as total
 * votes over eligible voters, and lists each party's share of all votes in descending order. It
 * reads Eredmeny.kepviselok directly and expects the main window to have loaded it.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ValasztasGUI.View
{
    /// <summary>
    /// Interaction logic for Statisztika.xaml
    /// </summary>
    public partial class Statisztika : Window
    {
        public Statisztika()
        {
            InitializeComponent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void szavazasraJogosultakSzamaButton_Click(object sender, RoutedEventArgs e)
        {
            bool sikeres = int.TryParse(szavazasraJogosultakSzamaTextBox.Text, out int jogosult);
            if (!sikeres)
            {
                MessageBox.Show("Hiba az összes jogosult megadásában!", "Hiba", MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }

            this.kepviselokSzamaTextBox.Text = $"{Eredmeny.kepviselok.Count}";
            int totalszavazatok = Eredmeny.kepviselok.Sum(x => x.Szavazat);
            this.szavazottakTextBox.Text = $"{totalszavazatok}";
            // For example, 600 votes with 1000 eligible gives 60. Because this is double division,
            // an entry of 0 gives infinity, or NaN when no votes were cast.
            var ossz = (double)totalszavazatok / jogosult * 100;
            // The format keeps at most two decimals, so 33.333 shows as 33.33 and 60 shows as 60.
            this.szazalekTextBox.Text = ossz.ToString("0.##");

            // A party's share is the sum of its candidates' votes over all votes.
            var result = (from k in Eredmeny.kepviselok
                          group k by k.Part into g
                          select new { Part = g.Key,
                          Szazalek = ((double)g.Sum(x => x.Szavazat) / totalszavazatok) * 100})
                          .OrderByDescending(x => x.Szazalek)
                          .Select(x => (x.Part, x.Szazalek))
                          .ToList();

            szavazatiaranyokListBox.Items.Clear();
            foreach (var r in result)
                szavazatiaranyokListBox.Items.Add((r.Part=="-"?"független":r.Part) + " " + r.Szazalek.ToString("0.##") + "%");
        }
    }
}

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
            // A zero entitled-voter count gives infinity or NaN rather than an exception, because
            // the division is done in double.
            var ossz = (double)totalszavazatok / jogosult * 100;
            this.szazalekTextBox.Text = ossz.ToString("0.##");

            // The share counts candidates per party, not their votes, and multiplies by 10000
            // instead of 100. Example: 2 of 4 candidates over 200 total votes gives 2/200*10000 =
            // 100.
            var result = (from k in Eredmeny.kepviselok
                          group k by k.Part into g
                          select new { Part = g.Key,
                          Szazalek = ((double)g.Count() / totalszavazatok) * 10000})
                          .OrderByDescending(x => x.Szazalek)
                          .Select(x => (x.Part, x.Szazalek))
                          .ToList();

            // Results are appended without clearing, so pressing the button again repeats the
            // list.
            foreach (var r in result)
                szavazatiaranyokListBox.Items.Add((r.Part=="-"?"független":r.Part) + " " + r.Szazalek.ToString("0.##") + "%");
        }
    }
}

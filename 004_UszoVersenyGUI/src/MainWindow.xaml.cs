/*
 * The window's constructor loads uszoverseny.csv from the working directory into Eredmeny's list,
 * shows one line per swimmer in list order and runs the reports. The selection handler uses the
 * list box index straight into that same list. This works only while both keep the same order and
 * the file is loaded once.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace UszoVersenyGUI
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {   
            InitializeComponent();
            string path = "uszoverseny.csv";
            Eredmeny.AdatokBetoltese(path);
            foreach (var x in Eredmeny.eredmenyek)
            {
                EredmenyekLista.Items.Add(x.kilistazas());
            }
            Console.WriteLine($"Átlagos úszási idő {Eredmeny.AtlagosUszasiIdo()}");
            Eredmeny.Gyorsak();
            Eredmeny.Leggyorsabb();
        }

        private void EredmenyekLista_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int index = EredmenyekLista.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected.
            if (index < 0)
            {
                return;
            }
            uidTextBlock.Text = $"Uid: {Eredmeny.eredmenyek[index].uid}";
            unevTextBlock.Text = $"Unev: {Eredmeny.eredmenyek[index].unev}";
            szulevTextBlock.Text = $"Szulev: {Eredmeny.eredmenyek[index].szulev}";
            szulhoTextBlock.Text = $"Szulho: {Eredmeny.eredmenyek[index].szulho}";
            uszoidoTextBlock.Text = $"Uszoido: {Eredmeny.eredmenyek[index].uszoido}";
            // A nem value other than 1 or 0 leaves the previous swimmer's text in nemTextBlock.
            if (Eredmeny.eredmenyek[index].nem == 1)
            {
                nemTextBlock.Text = "Nem: férfi";
            }
            else if (Eredmeny.eredmenyek[index].nem == 0)
            {
                nemTextBlock.Text = "Nem: nő";
            }
        }
    }
}

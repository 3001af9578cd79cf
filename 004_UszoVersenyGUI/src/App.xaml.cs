using System.Windows;

namespace UszoVersenyGUI;

/// <summary>
/// Interaction logic for App.xaml
/// </summary>
public partial class App : Application
{
}

/*
 * Window that only loads its markup through InitializeComponent and adds no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using Windows.UI.Notifications;

namespace RenteVia.Toaster
{
    /// <summary>
    /// Interaction logic for HiddenWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}

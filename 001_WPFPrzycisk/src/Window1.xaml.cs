/*
 * Code-behind for a window whose button1_Click handler shows a fixed text in a modal message box.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WPF_Przycisk
{
    public partial class Window1 : Window
    {
        Storyboard scenariusz;
        public Window1()
        {
            // Loads the window's XAML layout, so it must run before any named control is used.
            this.InitializeComponent();
        }
        void button1_Click(object sender, RoutedEventArgs e)
        {
            // The call blocks until the user closes the dialog.
            MessageBox.Show("Przykładowy napis");
        }
    }
}

using System.Windows;
using System.Windows.Controls;

namespace WPF_Przycisk
{
    public partial class App : Application
    {
    }
}

using System.Windows;

namespace WpfApplication28
{
    public partial class App : Application
    {
    }
}

using System.Windows;

namespace BrinoNix
{
    public partial class App : Application
    {
    }
}

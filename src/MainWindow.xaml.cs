/*
 * Main application window; the constructor builds the controls declared in its XAML markup.
 */
namespace BrinoNix
{
    public partial class MainWindow : MaterialDesignTheme
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}

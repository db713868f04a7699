using System.Windows.Controls;

namespace Setup.Bootstrapper
{
    /// <summary>
    /// Interaction logic for PageArea.xaml
    /// </summary>
    public partial class PageArea : UserControl
    {
        public PageArea()
        {
            // Builds the tree from PageArea.xaml; pageContent stays null until this call runs.
            InitializeComponent();
        }
    }
}

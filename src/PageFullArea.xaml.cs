using System.Windows.Controls;

namespace Setup.Bootstrapper
{
    /// <summary>
    /// Interaction logic for PageFullArea.xaml
    /// </summary>
    public partial class PageFullArea : UserControl
    {
        public PageFullArea()
        {
            // Loads PageFullArea.xaml; its pageContent slot exists only after this call.
            InitializeComponent();
        }
    }
}

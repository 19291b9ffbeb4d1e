using System.Windows;
using System.Windows.Controls;

namespace DarkBlue {
    /// <summary>
    /// Interaction logic for Page2.xaml
    /// </summary>
    public partial class Page2 : Page
    {
        public Page2()
        {
            // InitializeComponent loads Page2.xaml; named elements stay null until it runs.
            InitializeComponent();
        }
    }
}

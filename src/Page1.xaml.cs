using System.Windows;
using System.Windows.Controls;

namespace DarkBlue {
    /// <summary>
    /// Interaction logic for Page1.xaml
    /// </summary>
    public partial class Page1 : Page
    {
        public Page1()
        {
            // InitializeComponent loads Page1.xaml; named elements stay null until it runs.
            InitializeComponent();
        }
    }
}

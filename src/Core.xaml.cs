using System.Windows;
using System.Windows.Controls;

namespace DarkBlue
{
    /// <summary>
    /// Interaction logic for Core.xaml
    /// </summary>
    public partial class Core : ResourceDictionary
    {
        /// <summary>
        /// No InitializeComponent call here, so constructing this in code loads none of its XAML
        /// resources.
        /// </summary>
        public Core()
        {
        }
    }
}

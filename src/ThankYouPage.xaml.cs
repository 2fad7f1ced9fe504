using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace ThankYouContentProvider
{
    /// <summary>
    /// The UI for the ThankYou Content Provider
    /// </summary>
    public partial class ThankYouPage : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ThankYouPage()
        {
            // This creates the ThankYouTitle element, so it must run before the provider sets its
            // text.
            InitializeComponent();
        }
    }
}

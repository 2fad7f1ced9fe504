// Does the welcome host's part: creates the thank-you content provider, shows its page and drives its buttons.
using System;
using System.Windows;
using System.Windows.Controls;
using ContentProviderHost;

namespace ThankYouExample
{
    public class HostWindow : Window, IContentProviderHost
    {
        /// <summary>
        /// The one provider instance that Main sets up and the button handlers later call OnNext
        /// on, so both act on the same object.
        /// </summary>
        readonly ThankYouContentProvider.ThankYouContentProvider m_provider = new ThankYouContentProvider.ThankYouContentProvider();
        readonly StackPanel m_buttons = new StackPanel { Orientation = Orientation.Horizontal };

        public void SetNavButtons(NavButtons[] buttons)
        {
            // Clearing first makes each call replace the whole button row rather than add to it.
            m_buttons.Children.Clear();
            foreach (NavButtons button in buttons)
            {
                // The label is the enum member's name, so the buttons read "next" or "finish".
                Button control = new Button { Content = button.ToString() };
                // Next ends the wizard when the provider agrees: there is no later page.
                control.Click += (sender, e) => { if (button == NavButtons.finish || m_provider.OnNext()) Close(); };
                m_buttons.Children.Add(control);
            }
        }

        [STAThread]
        static void Main()
        {
            Application app = new Application();
            HostWindow window = new HostWindow();
            // A provider that declines ends Main before Run, so no window ever shows.
            if (!window.m_provider.IsContentApplicable())
            {
                return;
            }
            window.m_provider.OnSetActive();
            DockPanel layout = new DockPanel();
            // The buttons dock at the bottom and, being added before it, leave the last child, the
            // content control, to fill the remaining space.
            DockPanel.SetDock(window.m_buttons, Dock.Bottom);
            layout.Children.Add(window.m_buttons);
            layout.Children.Add(new ContentControl { Content = window.m_provider.Content });
            window.Content = layout;
            window.Title = window.m_provider.NavigationName;
            app.Run(window);
        }
    }
}

/*
 * Supplies the thank-you page that ends the welcome sequence, working with a main window that acts
 * as the content provider host. The constructor marks the first task done, flags the provider as a
 * setup task and loads the string table that names it in navigation. OnSetActive later reuses that
 * resource manager to title the page, so it relies on the constructor's load having succeeded.
 * OnNext records a data-collection event before the base navigation runs.
 */
using System;
using System.Text;
using System.Reflection;
using ApplicationLogger;
using System.Windows.Controls;
using BaseContent;
using ContentProviderHost;
using System.Windows;
using System.Resources;
using System.Globalization;

namespace ThankYouContentProvider
{
    /// <summary>
    /// This content provider implements the thank you page shown at the end of the welcome sequence
    /// </summary>
    public class ThankYouContentProvider : BaseContent.ContentProvider
    {
        string m_ClassName = "ThankYouContentProvider";
        ThankYouPage m_gui = null;
        ResourceManager m_resourceManager = null;
        IContentProviderHost m_host = null;

        /// <summary>
        /// Constructor   
        /// </summary>
        public ThankYouContentProvider()
        {
            Logger.LogEntryMsg(m_ClassName, "ThankYouContentProvider", "");
            // Set before the try block, so the task counts as completed even if loading the string
            // table throws.
            TaskCompleted[0] = true;
            try
            {
                SetupTask = true;
                // Kept in a field because OnSetActive reads the same IDS_THANKYOU string for the
                // page title; if this line throws, that later read fails and is only logged.
                m_resourceManager = new ResourceManager("ThankYouContentProvider.StringTable.StringTable", Assembly.GetExecutingAssembly());
                NavigationName = m_resourceManager.GetString(@"IDS_THANKYOU", CultureInfo.CurrentUICulture);
                if (Content == null)
                {
                    new ThankYouPage();
                }

            }
            catch (Exception exception)
            {
                Logger.LogExceptionBadMsg(exception.Source, "ThankYouContentProvider", exception.Message);
            }

            Logger.LogExitMsg(m_ClassName, "ThankYouContentProvider", "");
        }

        public override bool IsContentApplicable()
        {
            return base.IsContentApplicable();
        }

        /// <summary>
        /// Called when the navigation infrastructure sets this content provider as 
        /// the currently visible content provider
        /// </summary>
        /// <returns></returns>
        public override bool OnSetActive()
        {
            Logger.LogEntryMsg(m_ClassName, "OnSetActive", "");
            try
            {
                // The host is the application's main window; if it does not implement
                // IContentProviderHost, `as` yields null and no buttons or page are set up.
                m_host = Application.Current.MainWindow as IContentProviderHost;
                if (m_host != null)
                {
                    m_host.SetNavButtons(new NavButtons[] { NavButtons.next, NavButtons.finish });

                    // The page is built only on the first activation; later activations keep the
                    // existing Content.
                    if (Content == null)
                    {
                        m_gui = new ThankYouPage();
                        m_gui.ThankYouTitle.Text = m_resourceManager.GetString(@"IDS_THANKYOU", CultureInfo.CurrentUICulture);
                        Content = m_gui;
                    }


                }
            }
            catch (Exception exception)
            {
                Logger.LogExceptionBadMsg(exception.Source, "OnSetActive", exception.Message);
            }
            Logger.LogExitMsg(m_ClassName, "OnSetActive", "");
            // Reached even when an exception was caught above, so the base result is always
            // returned.
            return base.OnSetActive();
        }

        /// <summary>
        /// Event handler for the next button on the content provider host form
        /// </summary>
        public override bool OnNext()
        {
            // Logs the Next click before base navigation proceeds.
            DataCollection.LogNextButtonThankyou();
            return base.OnNext();
        }
    }
}

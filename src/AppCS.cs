using System;
using System.Windows;
using AddInManagerDB.Utilities;
using AdminManagerDB;

namespace AdminManagerStandalone
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        // The help URL
        private const string BaseHelpURL = "https://help.autodesk.com/view/RVT";

        /// <summary>
        /// Show Admin Manager
        /// </summary>
        /// <param name="e">Event Data</param>
        protected override void OnStartup(StartupEventArgs e)
        {
            // Runs the base startup before the dialog is built, so the application is fully
            // initialised before its first window exists.
            base.OnStartup(e);
            try
            {
                // ShowInTaskbar is set because this dialog is the only window of the standalone
                // process.
                var dlg = new AdminManagerDB.AdminManagerDialog { ShowInTaskbar = true };
                // Subscribe before showing, so no help request from the dialog is missed.
                dlg.OnLaunchHelpLink += OnLoadHelpLink;
                dlg.Show();
            }
            catch (Exception ex)
            {
                // With no window open the process would run on unseen, so report the failure and exit.
                MessageBox.Show(ex.Message, "Admin Manager", MessageBoxButton.OK, MessageBoxImage.Error);
                Shutdown(1);
            }
        }

        /// <summary>
        /// This will open the appropriate help URL in the default browser
        /// </summary>
        /// <param name="linkId">The Help Content Id</param>
        /// <param name="languageCode">The language to open the Help Content in</param>
        /// <returns>True if the help page was launched, otherwise False</returns>
        private bool OnLoadHelpLink(string linkId, string languageCode)
        {
            // Get the proper Revit version
            var revitVersion = RevitHelper.GetRevitVersion();

            // append the version and the language code to the URL to launch
            var helpURL = $@"{BaseHelpURL}/{revitVersion}/{languageCode}/?contextId={linkId}";

            // launch the help link
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(helpURL)
            { UseShellExecute = true });

            // Always reports success once the browser launch is requested; a failed launch throws
            // instead of returning false.
            return true;
        }
    }
}

// Stand-in for the maker's dialog library, which can't be had here: only the members that
// src/AppCS.cs calls, so that the program builds and its help job is joined.
using System;
using System.Globalization;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace AdminManagerDB
{
    /// <summary>
    /// The dialog that the program shows; it asks the program for help through an event.
    /// </summary>
    public class AdminManagerDialog : Window
    {
        /// <summary>
        /// Raised when the user asks for help, with the help content id and the language code.
        /// </summary>
        public event Func<string, string, bool> OnLaunchHelpLink;

        /// <summary>
        /// Builds the dialog with its one Help button.
        /// </summary>
        public AdminManagerDialog()
        {
            var help = new Button { Content = "Help" };
            help.Click += (sender, e) => OnLaunchHelpLink?.Invoke(
                nameof(AdminManagerDialog), CultureInfo.CurrentUICulture.ThreeLetterWindowsLanguageName);
            Content = help;
        }
    }
}

namespace AddInManagerDB.Utilities
{
    /// <summary>
    /// Tells which version of the host the program belongs to.
    /// </summary>
    public static class RevitHelper
    {
        /// <summary>
        /// Gets the major version that the build file sets on the program.
        /// </summary>
        /// <returns>The major version, for example 2025</returns>
        public static string GetRevitVersion()
        {
            return Assembly.GetEntryAssembly().GetName().Version.Major.ToString();
        }
    }
}

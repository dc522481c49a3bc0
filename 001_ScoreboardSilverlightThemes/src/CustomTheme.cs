/*
 * Provides a Telerik theme whose styles load from this assembly's Themes/Generic.xaml resource.
 */
using System;

namespace Scoreboard.Silverlight.Themes
{
    using Telerik.Windows.Controls;

    public class CustomTheme: Theme
    {
        public CustomTheme()
        {
            // The component path resolves inside the named assembly, so renaming it breaks
            // loading.
            this.Source = new Uri("/Scoreboard.Silverlight.Themes;Component/Themes/Generic.xaml", UriKind.Relative);
        }
    }
}

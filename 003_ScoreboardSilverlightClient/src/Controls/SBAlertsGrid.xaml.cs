/*
 * Shows a control headed "Alerts". The title is set once at construction, and no timer work is
 * ever attached, so ControlStart does nothing.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Diagnostics;
using Scoreboard.Silverlight.Client.ScoreboardService;

namespace Scoreboard.Silverlight.Client.Controls
{
    public partial class SBAlertsGrid : SBUserControl
    {
        public SBAlertsGrid()
        {
            InitializeComponent();
            this.InitializeControls();            
        }

        public override void ControlStart()
        {
            
        }
       
        private void InitializeControls()
        {
            // Title comes from the XAML loaded by InitializeComponent, so this must run after that
            // call.
            Debug.Assert(this.Title != null);
            this.Title.Content = "Alerts";                                 
        }


    }
}

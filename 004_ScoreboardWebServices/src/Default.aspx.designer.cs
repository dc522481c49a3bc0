namespace Scoreboard.WebServices
{
    public partial class Default
    {
        protected global::Scoreboard.WebServices.resources.Controls.Navigation Navigation1;
    }
}

/*
 * Minute and second conversion factors, used by the time-string helpers, in an abstract holder.
 */
namespace Scoreboard.BusinessRules
{
    public abstract class Constants
    {
        public const int MIN_PER_HR = 60;
        public const int SEC_PER_HR = 3600;
        public const int SEC_PER_MIN = 60;

        protected Constants()
        {
        }
    }
}

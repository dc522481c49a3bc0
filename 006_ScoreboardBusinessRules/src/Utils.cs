using System;

namespace Scoreboard.BusinessRules
{
    public static class utils
    {
        
        /// <summary>  
        /// Convert from hh, hh:mm or hh:mm:ss to an int of seconds
        /// </summary>
        /// <param name="strHHMMSS">string, the HH:MM:SS</param>
        /// <returns>int, the total seconds of the input</returns>
        public static int HhMmSsToSeconds(string strHHMMSS)
        {
            // Input with more than three parts returns 0; a part that is not a number makes
            // int.Parse throw.
            int totalSeconds = 0;

            string[] arrayHHMM = strHHMMSS.Split(':');

            if (arrayHHMM.Length == 1)
            {
                totalSeconds = int.Parse(arrayHHMM[0]) * Constants.SEC_PER_HR;
            }

            if (arrayHHMM.Length == 2)
            {
                totalSeconds = (int.Parse(arrayHHMM[0]) * Constants.SEC_PER_HR) + (int.Parse(arrayHHMM[1]) * Constants.SEC_PER_MIN);
            }

            if (arrayHHMM.Length == 3)
            {
                totalSeconds = (int.Parse(arrayHHMM[0]) * Constants.SEC_PER_HR) + (int.Parse(arrayHHMM[1]) * Constants.SEC_PER_MIN) + int.Parse(arrayHHMM[2]);
            }

            return totalSeconds;
        }

        /// <summary>
        /// Convert from seconds to strings in hh:mm
        /// </summary>
        /// <param name="totalSeconds">int, number of seconds to convert</param>
        /// <returns>string in hh:mm</returns>
        public static string SecondsToHhMm(int totalSeconds)
        {
            // Minutes are rounded, so 3599 seconds gives "01:00".
            totalSeconds = (int)Math.Round(totalSeconds / (double)Constants.SEC_PER_MIN, 0) * Constants.SEC_PER_MIN;
            var nHours = totalSeconds / Constants.SEC_PER_HR;
            var nMinutes = (int)Math.Round((((double) totalSeconds % (double)Constants.SEC_PER_HR) / (double)Constants.SEC_PER_MIN), 0);

            return string.Format("{0}:{1}", nHours.ToString("D2"), nMinutes.ToString("D2"));
        }
        
        /// <summary>  
        /// Convert from seconds to strings in hh:mm:ss
        /// </summary>
        /// <param name="totalSeconds">int, number of seconds to convert</param>
        /// <returns>string in hh:mm:ss</returns>
        public static string SecondsToHhMmSs(int totalSeconds)
        {
            // Hours are not wrapped at 24, so 90000 seconds gives "25:00:00".
            var nHours   = (int)(totalSeconds / (double)Constants.SEC_PER_HR);
            var nMinutes = (int)((totalSeconds % (double)Constants.SEC_PER_HR) / (double)Constants.SEC_PER_MIN);
            var nSeconds = (int)Math.Round(totalSeconds % (double)Constants.SEC_PER_MIN, 0);

            return string.Format("{0}:{1}:{2}", nHours.ToString("D2"), nMinutes.ToString("D2"), nSeconds.ToString("D2"));
        }

        /// <summary>  
        /// Convert from seconds to strings in mm:ss
        /// </summary>
        /// <param name="totalSeconds">int, number of seconds to convert</param>
        /// <returns>string in mm:ss</returns>
        public static string SecondsToMmSs(int totalSeconds)
        {
            string sHHMMSS  = SecondsToHhMmSs(totalSeconds);
            string[] arrayHHMMSS = sHHMMSS.Split(':');

            // Hours are dropped, so 3661 seconds gives "01:01".
            return (arrayHHMMSS[1] + ":" + arrayHHMMSS[2]);
        }
        
        /// <summary>
        /// Returns dt moved back by one day, truncated to whole seconds, when dt is later than start;
        /// otherwise returns dt unchanged.
        /// </summary>
        /// <param name="start"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static DateTime ShiftDateByStartOfBusiness(DateTime start, DateTime dt)
        {
            var ret = dt;
            
            if (dt > start)
            {
                ret = new DateTime(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second).AddDays(-1);
            }
            return ret;
        }
        
        /// <summary>
        /// Returns the most recent business-day start at or before dt; with start 05:00, dt 03:00
        /// on the 10th gives 05:00 on the 9th.
        /// </summary>
        public static DateTime GetStartOfBusiness(DateTime start, DateTime dt)
        {
            var ret = dt;
            
            // Only hour and minute are compared, so a dt in the same minute as start but with
            // fewer seconds still counts as after it.
            if (dt.Hour < start.Hour)
            {
                DateTime firstPointOfDt = new DateTime(dt.Year, dt.Month, dt.Day);
                DateTime firstPointOfYesterday = firstPointOfDt.AddDays(-1);
                TimeSpan timeOfStart = start.TimeOfDay;
                ret = firstPointOfYesterday.AddTicks(timeOfStart.Ticks);
            }
            else if (dt.Hour == start.Hour)
            {
                if (dt.Minute < start.Minute)
                {
                    DateTime firstPointOfDt = new DateTime(dt.Year, dt.Month, dt.Day);
                    DateTime firstPointOfYesterday = firstPointOfDt.AddDays(-1);
                    ret = firstPointOfYesterday.AddTicks(start.TimeOfDay.Ticks);
                }
                else
                {
                    ret = new DateTime(dt.Year, dt.Month, dt.Day, start.Hour, start.Minute, start.Second);
                }
            }
            else
            {
                ret = new DateTime(dt.Year, dt.Month, dt.Day, start.Hour, start.Minute, start.Second);
            }
            return ret;
        }
    }
}

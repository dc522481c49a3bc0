using System;
using System.Collections.Generic;
using System.Data;
using Scoreboard.DataObjects;
using Scoreboard.Database;

namespace Scoreboard.BusinessRules
{
    /// <summary>
    /// Business rules for the employees of a business day: their time clocks, the labor alert
    /// lists built from them, their contest results and their sales figures.
    /// </summary>
    public class Employees
    {
        public static List<EmployeeTimeClock> GetTimeClockPunches(DateTime dtCalendarDate)
        {
            return ConvertTimeClocks(DBEmployee.GetEmployeePunches(dtCalendarDate), dtCalendarDate);
        }

        public static List<EmployeeTimeClock> GetScheduledTimeClockPunches(DateTime dtCalendarDate)
        {
            return ConvertTimeClocks(DBEmployee.GetScheduledPunches(dtCalendarDate), dtCalendarDate);
        }

        public static EmployeeStateInfo GetStateInfo(DateTime dtCalendarDate)
        {
            EmployeeStateInfo info = new EmployeeStateInfo();
            info.EmployeeClockEntries = GetTimeClockPunches(dtCalendarDate);
            info.ContestResults = GetContestResults(dtCalendarDate);
            return info;
        }

        /// <summary>
        /// Each server's points in the active contest, highest first.
        /// </summary>
        public static List<EmployeeContest> GetContestResults(DateTime dtCalendarDate)
        {
            List<EmployeeContest> list = new List<EmployeeContest>();
            DataTable dt = DBEmployee.GetEmployeeContestResults(dtCalendarDate);
            foreach (DataRow dr in dt.Rows)
            {
                EmployeeContest ec = new EmployeeContest();
                Contests.ConvertContest(dr, ec);
                ec.ServerNumber = Convert.ToInt32(dr["ServerNumber"]);
                ec.ServerName = dr["ServerName"].ToString();
                ec.Points = Convert.ToInt32(dr["Points"]);
                list.Add(ec);
            }
            list.Sort(EmployeeContest.sortContestDescending());
            return list;
        }

        /// <summary>
        /// Each server's figures of the business day, in the order the data layer gives them.
        /// </summary>
        public static List<EmployeeSalesRank> GetEmployeeSalesRankings(DateTime dtCalendarDate)
        {
            List<EmployeeSalesRank> list = new List<EmployeeSalesRank>();
            DataTable dt = DBEmployee.GetEmployeePOSActivity(dtCalendarDate);
            foreach (DataRow dr in dt.Rows)
            {
                EmployeeSalesRank rank = new EmployeeSalesRank();
                rank.ServerNumber = Convert.ToInt32(dr["ServerNumber"]);
                rank.ServerName = dr["ServerName"].ToString();
                rank.TipsPerCheck = Convert.ToSingle(dr["TipsPerCheck"]);
                rank.CompsPerGuest = Convert.ToSingle(dr["CompsPerGuest"]);
                rank.BevsPerGuest = Convert.ToSingle(dr["BevsPerGuest"]);
                rank.ExtrasPerGuest = Convert.ToSingle(dr["ExtrasPerGuest"]);
                rank.ItemDeletes = Convert.ToSingle(dr["ItemDeletes"]);
                rank.TableTurnCount = Convert.ToSingle(dr["TableTurnCount"]);
                rank.TotalPoints = Convert.ToSingle(dr["TotalPoints"]);
                list.Add(rank);
            }
            return list;
        }

        /// <summary>
        /// Seconds worked by all employees in the business day up to dtCalendarDate; a span still
        /// clocked in counts up to dtCalendarDate.
        /// </summary>
        public static double GetCurrentLaborInSeconds(DateTime dtCalendarDate)
        {
            double seconds = 0;
            bool clockedIn;
            foreach (EmployeeTimeClock clock in GetTimeClockPunches(dtCalendarDate))
            {
                foreach (KeyValuePair<DateTime, DateTime> span in WorkSpans(clock.Punches, dtCalendarDate, out clockedIn))
                {
                    seconds += (span.Value - span.Key).TotalSeconds;
                }
            }
            return seconds;
        }

        /// <summary>
        /// The break list: each employee clocked in, with the time worked since the last clock-in
        /// (a change of job at the same instant does not end it). Employees under the rule's
        /// filter time are left out; the error time gives the expected break clock-out time.
        /// </summary>
        public static List<EmployeeTimeClockDisplay> GetTimeClockExceptions(DateTime dtCalendarDate, LaborRuleType ruleType)
        {
            List<EmployeeTimeClockDisplay> list = new List<EmployeeTimeClockDisplay>();
            SystemSettings ss = Settings.GetSystemSettings(dtCalendarDate);
            if (!ss.Contains(ruleType)) { return list; }

            bool clockedIn;
            foreach (List<EmployeePunch> punches in PunchesByEmployee(GetTimeClockPunches(dtCalendarDate)))
            {
                List<KeyValuePair<DateTime, DateTime>> spans = WorkSpans(punches, dtCalendarDate, out clockedIn);
                if (clockedIn)
                {
                    AddDisplay(list, punches[0].EmployeeName, spans.GetRange(spans.Count - 1, 1), ss.LaborItem(ruleType), dtCalendarDate);
                }
            }
            return list;
        }

        /// <summary>
        /// The daily hours list: each employee with the time worked in the business day. Employees
        /// under the rule's filter time are left out, and so are those punched out when the site
        /// filters daily punch-outs; the error time gives the expected clock-out time.
        /// </summary>
        public static List<EmployeeTimeClockDisplay> GetDailyTimeClockExceptions(DateTime dtCalendarDate, LaborRuleType ruleType)
        {
            List<EmployeeTimeClockDisplay> list = new List<EmployeeTimeClockDisplay>();
            SystemSettings ss = Settings.GetSystemSettings(dtCalendarDate);
            if (!ss.Contains(ruleType)) { return list; }

            bool clockedIn;
            foreach (List<EmployeePunch> punches in PunchesByEmployee(GetTimeClockPunches(dtCalendarDate)))
            {
                List<KeyValuePair<DateTime, DateTime>> spans = WorkSpans(punches, dtCalendarDate, out clockedIn);
                if (spans.Count > 0 && (clockedIn || !ss.Site.FilterDailyPunchOuts))
                {
                    AddDisplay(list, punches[0].EmployeeName, spans, ss.LaborItem(ruleType), dtCalendarDate);
                }
            }
            return list;
        }

        /// <summary>
        /// One time clock per employee and job, from punch rows ordered by employee and time. The
        /// worked and break seconds count closed spans only; an open span is left to the reader.
        /// </summary>
        protected internal static List<EmployeeTimeClock> ConvertTimeClocks(DataTable dt, DateTime dtCalendarDate)
        {
            List<EmployeeTimeClock> list = new List<EmployeeTimeClock>();
            if (dt.Rows.Count == 0) { return list; }

            DateTime businessDate = utils.GetStartOfBusiness(Settings.GetBusinessStartTimeOfDay(dtCalendarDate), dtCalendarDate).Date;
            Dictionary<string, EmployeeTimeClock> clocks = new Dictionary<string, EmployeeTimeClock>();
            foreach (DataRow dr in dt.Rows)
            {
                EmployeePunch punch = new EmployeePunch();
                punch.StoreNumber = dr["StoreNumber"].ToString();
                punch.EmployeeNumber = Convert.ToInt32(dr["EmployeeNumber"]);
                punch.EmployeeName = dr["EmployeeName"].ToString();
                punch.JobNumber = Convert.ToInt32(dr["JobNumber"]);
                punch.JobName = dr["JobName"].ToString();
                punch.Type = (PunchType)Convert.ToInt32(dr["PunchType"]);
                punch.EventTime = Convert.ToDateTime(dr["EventTime"]);

                string key = string.Format("{0}/{1}", punch.EmployeeNumber, punch.JobNumber);
                EmployeeTimeClock clock;
                if (!clocks.TryGetValue(key, out clock))
                {
                    clock = new EmployeeTimeClock();
                    clock.StoreNumber = punch.StoreNumber;
                    clock.EmployeeNumber = punch.EmployeeNumber;
                    clock.EmployeeName = punch.EmployeeName;
                    clock.JobNumber = punch.JobNumber;
                    clock.JobName = punch.JobName;
                    clock.BusinessDate = businessDate;
                    clocks.Add(key, clock);
                    list.Add(clock);
                }
                clock.Punches.Add(punch);
            }

            foreach (EmployeeTimeClock clock in list)
            {
                clock.Punches.Sort();
                DateTime? lastIn = null;
                DateTime? lastOut = null;
                // Only a punch that changes the state counts, so repeated ins or outs are ignored.
                foreach (EmployeePunch punch in clock.Punches)
                {
                    if (punch.Type == PunchType.In && lastIn == null)
                    {
                        if (lastOut != null)
                        {
                            clock.BreakElapsedTimeSeconds += (int)(punch.EventTime - lastOut.Value).TotalSeconds;
                        }
                        lastIn = punch.EventTime;
                        lastOut = null;
                    }
                    else if (punch.Type == PunchType.Out && lastIn != null)
                    {
                        clock.DailyClockInTimeSeconds += (int)(punch.EventTime - lastIn.Value).TotalSeconds;
                        lastOut = punch.EventTime;
                        lastIn = null;
                    }
                }
                clock.LastPunchType = clock.Punches[clock.Punches.Count - 1].Type;
            }
            return list;
        }

        /// <summary>
        /// The punches of each employee over all his jobs, in time order.
        /// </summary>
        private static List<List<EmployeePunch>> PunchesByEmployee(List<EmployeeTimeClock> timeClocks)
        {
            List<List<EmployeePunch>> result = new List<List<EmployeePunch>>();
            Dictionary<int, List<EmployeePunch>> employees = new Dictionary<int, List<EmployeePunch>>();
            foreach (EmployeeTimeClock clock in timeClocks)
            {
                List<EmployeePunch> punches;
                if (!employees.TryGetValue(clock.EmployeeNumber, out punches))
                {
                    punches = new List<EmployeePunch>();
                    employees.Add(clock.EmployeeNumber, punches);
                    result.Add(punches);
                }
                punches.AddRange(clock.Punches);
            }
            foreach (List<EmployeePunch> punches in result)
            {
                punches.Sort();
            }
            return result;
        }

        /// <summary>
        /// The clocked-in spans (start, end) of punches in time order; a span still open ends at
        /// dtNow, and a clock-in at the instant of the previous clock-out (a change of job)
        /// continues that span.
        /// </summary>
        private static List<KeyValuePair<DateTime, DateTime>> WorkSpans(List<EmployeePunch> punches, DateTime dtNow, out bool clockedIn)
        {
            List<KeyValuePair<DateTime, DateTime>> spans = new List<KeyValuePair<DateTime, DateTime>>();
            DateTime start = DateTime.MinValue;
            clockedIn = false;
            foreach (EmployeePunch punch in punches)
            {
                if (!clockedIn && punch.Type == PunchType.In)
                {
                    clockedIn = true;
                    start = punch.EventTime;
                    if (spans.Count > 0 && spans[spans.Count - 1].Value == punch.EventTime)
                    {
                        start = spans[spans.Count - 1].Key;
                        spans.RemoveAt(spans.Count - 1);
                    }
                }
                else if (clockedIn && punch.Type == PunchType.Out)
                {
                    clockedIn = false;
                    spans.Add(new KeyValuePair<DateTime, DateTime>(start, punch.EventTime));
                }
            }
            if (clockedIn)
            {
                spans.Add(new KeyValuePair<DateTime, DateTime>(start, dtNow > start ? dtNow : start));
            }
            return spans;
        }

        /// <summary>
        /// Adds the employee's line when the time counted over the spans reaches the rule's filter
        /// time: the time counted as hh:mm, the time the error time is reached (from now on when
        /// not yet reached), and the error colour past the error time or the warning colour past
        /// the warning time.
        /// </summary>
        private static void AddDisplay(List<EmployeeTimeClockDisplay> list, string employeeName, List<KeyValuePair<DateTime, DateTime>> spans, LaborRule rule, DateTime dtNow)
        {
            double counted = 0;
            DateTime? errorReached = null;
            foreach (KeyValuePair<DateTime, DateTime> span in spans)
            {
                double length = (span.Value - span.Key).TotalSeconds;
                if (errorReached == null && counted + length >= rule.ErrorElapsedTimeSeconds)
                {
                    errorReached = span.Key.AddSeconds(rule.ErrorElapsedTimeSeconds - counted);
                }
                counted += length;
            }
            if (counted < rule.FilterTimeSeconds) { return; }

            EmployeeTimeClockDisplay display = new EmployeeTimeClockDisplay();
            display.EmployeeName = employeeName;
            display.ExpectedBreakClockOutTime = errorReached ?? dtNow.AddTicks((long)Math.Round((rule.ErrorElapsedTimeSeconds - counted) * TimeSpan.TicksPerSecond));
            display.TimeCounter = utils.SecondsToHhMm((int)counted);
            if (counted >= rule.ErrorElapsedTimeSeconds)
            {
                display.DisplayBackColor = rule.ErrorColor;
            }
            else if (counted >= rule.WarningElapsedTimeSeconds)
            {
                display.DisplayBackColor = rule.WarningColor;
            }
            list.Add(display);
        }
    }
}

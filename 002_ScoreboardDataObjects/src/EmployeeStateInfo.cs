using System.Collections.Generic;

namespace Scoreboard.DataObjects
{
    /// <summary>
    /// Represents the current state of an employee's punches and contests in the database.
    /// </summary>
    public struct EmployeeStateInfo
    {
        /// <summary>
        /// Gets/Sets the clock entries for an employee
        /// </summary>
        public List<EmployeeTimeClock> EmployeeClockEntries;

        /// <summary>
        /// Gets/Sets the contest results for an employee
        /// </summary>
        public List<EmployeeContest> ContestResults;
    }
}

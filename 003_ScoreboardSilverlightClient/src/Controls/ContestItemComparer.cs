using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Scoreboard.Silverlight.Client.ScoreboardService;

namespace Scoreboard.Silverlight.Client.Controls
{
  /// <summary>
  /// Two contests are equal when contest name, server name and points all match, so one server
  /// with different point totals counts as two distinct entries.
  /// </summary>
  internal class ContestItemComparer : IEqualityComparer<EmployeeContest>
  {
    public bool Equals(EmployeeContest e1, EmployeeContest e2)
    {
      if (object.ReferenceEquals(e1, e2))
        return true;

      if (object.ReferenceEquals(e1, null) || object.ReferenceEquals(e2, null))
        return false;

      return e1.Name == e2.Name && e1.ServerName == e2.ServerName && e1.Points == e2.Points;
    }

    public int GetHashCode(EmployeeContest ec)
    {
      if (object.ReferenceEquals(ec, null))
        return 0;

      int hashServerName = ec.ServerName == null ? 0 : ec.ServerName.GetHashCode();
      int hashPoints = ec.Points.GetHashCode();

      // Equal items must hash alike; a null name hashes as 0 so a null-named entry still hashes
      // without throwing.
      return hashServerName ^ hashPoints;
    }
  }
}

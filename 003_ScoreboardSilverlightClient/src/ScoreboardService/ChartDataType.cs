using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Scoreboard.Silverlight.Client.ScoreboardService
{
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChartDataType", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public enum ChartDataType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ForecastGuestCount = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EmployeeSchedule = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActualGuestCount = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ActualEmployeeSchedule = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CurrentTime = 4,
    }
}

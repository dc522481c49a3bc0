namespace Scoreboard.Silverlight.Client.ScoreboardService {
    using System.Runtime.Serialization;
    using System;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Chart", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class Chart : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int ChartIntervalField;
        
        private string ChartTitleField;
        
        private Scoreboard.Silverlight.Client.ScoreboardService.ChartAxis XAxisField;
        
        private System.Collections.ObjectModel.ObservableCollection<Scoreboard.Silverlight.Client.ScoreboardService.ChartAxis> YAxisCollectionField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ChartInterval {
            get {
                return this.ChartIntervalField;
            }
            set {
                if ((this.ChartIntervalField.Equals(value) != true)) {
                    this.ChartIntervalField = value;
                    this.RaisePropertyChanged("ChartInterval");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ChartTitle {
            get {
                return this.ChartTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.ChartTitleField, value) != true)) {
                    this.ChartTitleField = value;
                    this.RaisePropertyChanged("ChartTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Scoreboard.Silverlight.Client.ScoreboardService.ChartAxis XAxis {
            get {
                return this.XAxisField;
            }
            set {
                if ((object.ReferenceEquals(this.XAxisField, value) != true)) {
                    this.XAxisField = value;
                    this.RaisePropertyChanged("XAxis");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Scoreboard.Silverlight.Client.ScoreboardService.ChartAxis> YAxisCollection {
            get {
                return this.YAxisCollectionField;
            }
            set {
                if ((object.ReferenceEquals(this.YAxisCollectionField, value) != true)) {
                    this.YAxisCollectionField = value;
                    this.RaisePropertyChanged("YAxisCollection");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Chart.Axis", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class ChartAxis : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string HTMLColorField;
        
        private string LegendLabelField;
        
        private string TitleField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HTMLColor {
            get {
                return this.HTMLColorField;
            }
            set {
                if ((object.ReferenceEquals(this.HTMLColorField, value) != true)) {
                    this.HTMLColorField = value;
                    this.RaisePropertyChanged("HTMLColor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LegendLabel {
            get {
                return this.LegendLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.LegendLabelField, value) != true)) {
                    this.LegendLabelField = value;
                    this.RaisePropertyChanged("LegendLabel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChartData", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class ChartData : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<Scoreboard.Silverlight.Client.ScoreboardService.DataPoint>> DataField;
        
        private System.Collections.ObjectModel.ObservableCollection<string> DataColorField;
        
        private System.Collections.ObjectModel.ObservableCollection<Scoreboard.Silverlight.Client.ScoreboardService.ChartDataType> DataTypeField;
        
        private int GuestCountVarianceField;
        
        private double LaborHoursVarianceField;
        
        private int MaxGuestCountField;
        
        private int MaxLaborCountField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<System.Collections.ObjectModel.ObservableCollection<Scoreboard.Silverlight.Client.ScoreboardService.DataPoint>> Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<string> DataColor {
            get {
                return this.DataColorField;
            }
            set {
                if ((object.ReferenceEquals(this.DataColorField, value) != true)) {
                    this.DataColorField = value;
                    this.RaisePropertyChanged("DataColor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Scoreboard.Silverlight.Client.ScoreboardService.ChartDataType> DataType {
            get {
                return this.DataTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.DataTypeField, value) != true)) {
                    this.DataTypeField = value;
                    this.RaisePropertyChanged("DataType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GuestCountVariance {
            get {
                return this.GuestCountVarianceField;
            }
            set {
                if ((this.GuestCountVarianceField.Equals(value) != true)) {
                    this.GuestCountVarianceField = value;
                    this.RaisePropertyChanged("GuestCountVariance");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double LaborHoursVariance {
            get {
                return this.LaborHoursVarianceField;
            }
            set {
                if ((this.LaborHoursVarianceField.Equals(value) != true)) {
                    this.LaborHoursVarianceField = value;
                    this.RaisePropertyChanged("LaborHoursVariance");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxGuestCount {
            get {
                return this.MaxGuestCountField;
            }
            set {
                if ((this.MaxGuestCountField.Equals(value) != true)) {
                    this.MaxGuestCountField = value;
                    this.RaisePropertyChanged("MaxGuestCount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MaxLaborCount {
            get {
                return this.MaxLaborCountField;
            }
            set {
                if ((this.MaxLaborCountField.Equals(value) != true)) {
                    this.MaxLaborCountField = value;
                    this.RaisePropertyChanged("MaxLaborCount");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataPoint", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial struct DataPoint : System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime PointTimeField;
        
        private double ValueField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PointTime {
            get {
                return this.PointTimeField;
            }
            set {
                if ((this.PointTimeField.Equals(value) != true)) {
                    this.PointTimeField = value;
                    this.RaisePropertyChanged("PointTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Value {
            get {
                return this.ValueField;
            }
            set {
                if ((this.ValueField.Equals(value) != true)) {
                    this.ValueField = value;
                    this.RaisePropertyChanged("Value");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SiteInformation", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class SiteInformation : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime CyvoFenLiveServerDateTimeField;
        
        private System.DateTime ScoreboardResetTimeField;
        
        private string SiteNameField;
        
        private string SiteNumberField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CyvoFenLiveServerDateTime {
            get {
                return this.CyvoFenLiveServerDateTimeField;
            }
            set {
                if ((this.CyvoFenLiveServerDateTimeField.Equals(value) != true)) {
                    this.CyvoFenLiveServerDateTimeField = value;
                    this.RaisePropertyChanged("CyvoFenLiveServerDateTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ScoreboardResetTime {
            get {
                return this.ScoreboardResetTimeField;
            }
            set {
                if ((this.ScoreboardResetTimeField.Equals(value) != true)) {
                    this.ScoreboardResetTimeField = value;
                    this.RaisePropertyChanged("ScoreboardResetTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteName {
            get {
                return this.SiteNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteNameField, value) != true)) {
                    this.SiteNameField = value;
                    this.RaisePropertyChanged("SiteName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SiteNumber {
            get {
                return this.SiteNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteNumberField, value) != true)) {
                    this.SiteNumberField = value;
                    this.RaisePropertyChanged("SiteNumber");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Scoreboard.Silverlight.Client.ScoreboardService.EmployeeContest))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Contest", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class Contest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool ActiveField;
        
        private string DescriptionField;
        
        private bool DisplayField;
        
        private System.DateTime EndDateField;
        
        private int IDField;
        
        private string NameField;
        
        private System.DateTime StartDateField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Active {
            get {
                return this.ActiveField;
            }
            set {
                if ((this.ActiveField.Equals(value) != true)) {
                    this.ActiveField = value;
                    this.RaisePropertyChanged("Active");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Display {
            get {
                return this.DisplayField;
            }
            set {
                if ((this.DisplayField.Equals(value) != true)) {
                    this.DisplayField = value;
                    this.RaisePropertyChanged("Display");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this.EndDateField;
            }
            set {
                if ((this.EndDateField.Equals(value) != true)) {
                    this.EndDateField = value;
                    this.RaisePropertyChanged("EndDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this.StartDateField;
            }
            set {
                if ((this.StartDateField.Equals(value) != true)) {
                    this.StartDateField = value;
                    this.RaisePropertyChanged("StartDate");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmployeeContest", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class EmployeeContest : Scoreboard.Silverlight.Client.ScoreboardService.Contest {
        
        private int PointsField;
        
        private string ServerNameField;
        
        private int ServerNumberField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Points {
            get {
                return this.PointsField;
            }
            set {
                if ((this.PointsField.Equals(value) != true)) {
                    this.PointsField = value;
                    this.RaisePropertyChanged("Points");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerName {
            get {
                return this.ServerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ServerNameField, value) != true)) {
                    this.ServerNameField = value;
                    this.RaisePropertyChanged("ServerName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ServerNumber {
            get {
                return this.ServerNumberField;
            }
            set {
                if ((this.ServerNumberField.Equals(value) != true)) {
                    this.ServerNumberField = value;
                    this.RaisePropertyChanged("ServerNumber");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmployeeStateInfo", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial struct EmployeeStateInfo : System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.ObjectModel.ObservableCollection<Scoreboard.Silverlight.Client.ScoreboardService.EmployeeContest> ContestResultsField;
        
        private System.Collections.ObjectModel.ObservableCollection<Scoreboard.Silverlight.Client.ScoreboardService.EmployeeTimeClock> EmployeeClockEntriesField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Scoreboard.Silverlight.Client.ScoreboardService.EmployeeContest> ContestResults {
            get {
                return this.ContestResultsField;
            }
            set {
                if ((object.ReferenceEquals(this.ContestResultsField, value) != true)) {
                    this.ContestResultsField = value;
                    this.RaisePropertyChanged("ContestResults");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Scoreboard.Silverlight.Client.ScoreboardService.EmployeeTimeClock> EmployeeClockEntries {
            get {
                return this.EmployeeClockEntriesField;
            }
            set {
                if ((object.ReferenceEquals(this.EmployeeClockEntriesField, value) != true)) {
                    this.EmployeeClockEntriesField = value;
                    this.RaisePropertyChanged("EmployeeClockEntries");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DayPart", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class DayPart : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime EndTimeField;
        
        private int NumberField;
        
        private System.DateTime StartTimeField;
        
        private string TitleField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndTime {
            get {
                return this.EndTimeField;
            }
            set {
                if ((this.EndTimeField.Equals(value) != true)) {
                    this.EndTimeField = value;
                    this.RaisePropertyChanged("EndTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Number {
            get {
                return this.NumberField;
            }
            set {
                if ((this.NumberField.Equals(value) != true)) {
                    this.NumberField = value;
                    this.RaisePropertyChanged("Number");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartTime {
            get {
                return this.StartTimeField;
            }
            set {
                if ((this.StartTimeField.Equals(value) != true)) {
                    this.StartTimeField = value;
                    this.RaisePropertyChanged("StartTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                if ((object.ReferenceEquals(this.TitleField, value) != true)) {
                    this.TitleField = value;
                    this.RaisePropertyChanged("Title");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Display", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class Display : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string BreakListTitleField;
        
        private string DailyListTitleField;
        
        private string WeeklyListTitleField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BreakListTitle {
            get {
                return this.BreakListTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.BreakListTitleField, value) != true)) {
                    this.BreakListTitleField = value;
                    this.RaisePropertyChanged("BreakListTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DailyListTitle {
            get {
                return this.DailyListTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.DailyListTitleField, value) != true)) {
                    this.DailyListTitleField = value;
                    this.RaisePropertyChanged("DailyListTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WeeklyListTitle {
            get {
                return this.WeeklyListTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.WeeklyListTitleField, value) != true)) {
                    this.WeeklyListTitleField = value;
                    this.RaisePropertyChanged("WeeklyListTitle");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Scoreboard.Silverlight.Client.ScoreboardService.BreakRule))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Scoreboard.Silverlight.Client.ScoreboardService.WeeklyRule))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Scoreboard.Silverlight.Client.ScoreboardService.DailyRule))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LaborRule", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class LaborRule : Scoreboard.Silverlight.Client.ScoreboardService.Rule {
        
        private string ErrorColorField;
        
        private int ErrorElapsedTimeSecondsField;
        
        private int FilterTimeSecondsField;
        
        private Scoreboard.Silverlight.Client.ScoreboardService.LaborRuleType TypeField;
        
        private string WarningColorField;
        
        private int WarningElapsedTimeSecondsField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorColor {
            get {
                return this.ErrorColorField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorColorField, value) != true)) {
                    this.ErrorColorField = value;
                    this.RaisePropertyChanged("ErrorColor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorElapsedTimeSeconds {
            get {
                return this.ErrorElapsedTimeSecondsField;
            }
            set {
                if ((this.ErrorElapsedTimeSecondsField.Equals(value) != true)) {
                    this.ErrorElapsedTimeSecondsField = value;
                    this.RaisePropertyChanged("ErrorElapsedTimeSeconds");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FilterTimeSeconds {
            get {
                return this.FilterTimeSecondsField;
            }
            set {
                if ((this.FilterTimeSecondsField.Equals(value) != true)) {
                    this.FilterTimeSecondsField = value;
                    this.RaisePropertyChanged("FilterTimeSeconds");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Scoreboard.Silverlight.Client.ScoreboardService.LaborRuleType Type {
            get {
                return this.TypeField;
            }
            set {
                if ((this.TypeField.Equals(value) != true)) {
                    this.TypeField = value;
                    this.RaisePropertyChanged("Type");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WarningColor {
            get {
                return this.WarningColorField;
            }
            set {
                if ((object.ReferenceEquals(this.WarningColorField, value) != true)) {
                    this.WarningColorField = value;
                    this.RaisePropertyChanged("WarningColor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int WarningElapsedTimeSeconds {
            get {
                return this.WarningElapsedTimeSecondsField;
            }
            set {
                if ((this.WarningElapsedTimeSecondsField.Equals(value) != true)) {
                    this.WarningElapsedTimeSecondsField = value;
                    this.RaisePropertyChanged("WarningElapsedTimeSeconds");
                }
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="BreakRule", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class BreakRule : Scoreboard.Silverlight.Client.ScoreboardService.LaborRule {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DailyRule", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class DailyRule : Scoreboard.Silverlight.Client.ScoreboardService.LaborRule {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WeeklyRule", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class WeeklyRule : Scoreboard.Silverlight.Client.ScoreboardService.LaborRule {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EmployeeSalesRank", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class EmployeeSalesRank : object, System.ComponentModel.INotifyPropertyChanged {
        
        private float BevsPerGuestField;
        
        private float CompsPerGuestField;
        
        private float ExtrasPerGuestField;
        
        private float ItemDeletesField;
        
        private string ServerNameField;
        
        private int ServerNumberField;
        
        private float TableTurnCountField;
        
        private float TipsPerCheckField;
        
        private float TotalPointsField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float BevsPerGuest {
            get {
                return this.BevsPerGuestField;
            }
            set {
                if ((this.BevsPerGuestField.Equals(value) != true)) {
                    this.BevsPerGuestField = value;
                    this.RaisePropertyChanged("BevsPerGuest");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float CompsPerGuest {
            get {
                return this.CompsPerGuestField;
            }
            set {
                if ((this.CompsPerGuestField.Equals(value) != true)) {
                    this.CompsPerGuestField = value;
                    this.RaisePropertyChanged("CompsPerGuest");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float ExtrasPerGuest {
            get {
                return this.ExtrasPerGuestField;
            }
            set {
                if ((this.ExtrasPerGuestField.Equals(value) != true)) {
                    this.ExtrasPerGuestField = value;
                    this.RaisePropertyChanged("ExtrasPerGuest");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float ItemDeletes {
            get {
                return this.ItemDeletesField;
            }
            set {
                if ((this.ItemDeletesField.Equals(value) != true)) {
                    this.ItemDeletesField = value;
                    this.RaisePropertyChanged("ItemDeletes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ServerName {
            get {
                return this.ServerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.ServerNameField, value) != true)) {
                    this.ServerNameField = value;
                    this.RaisePropertyChanged("ServerName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ServerNumber {
            get {
                return this.ServerNumberField;
            }
            set {
                if ((this.ServerNumberField.Equals(value) != true)) {
                    this.ServerNumberField = value;
                    this.RaisePropertyChanged("ServerNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float TableTurnCount {
            get {
                return this.TableTurnCountField;
            }
            set {
                if ((this.TableTurnCountField.Equals(value) != true)) {
                    this.TableTurnCountField = value;
                    this.RaisePropertyChanged("TableTurnCount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float TipsPerCheck {
            get {
                return this.TipsPerCheckField;
            }
            set {
                if ((this.TipsPerCheckField.Equals(value) != true)) {
                    this.TipsPerCheckField = value;
                    this.RaisePropertyChanged("TipsPerCheck");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float TotalPoints {
            get {
                return this.TotalPointsField;
            }
            set {
                if ((this.TotalPointsField.Equals(value) != true)) {
                    this.TotalPointsField = value;
                    this.RaisePropertyChanged("TotalPoints");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

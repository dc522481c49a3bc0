namespace Scoreboard.Silverlight.Client.ScoreboardService {
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SalesGridRow", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class SalesGridRow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int GuestCountField;
        
        private double GuestCountLaborHourField;
        
        private double LaborHoursField;
        
        private double LaborProductivityField;
        
        private string RowTitleField;
        
        private double SalesField;
        
        private double SalesLaborHourField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GuestCount {
            get {
                return this.GuestCountField;
            }
            set {
                if ((this.GuestCountField.Equals(value) != true)) {
                    this.GuestCountField = value;
                    this.RaisePropertyChanged("GuestCount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double GuestCountLaborHour {
            get {
                return this.GuestCountLaborHourField;
            }
            set {
                if ((this.GuestCountLaborHourField.Equals(value) != true)) {
                    this.GuestCountLaborHourField = value;
                    this.RaisePropertyChanged("GuestCountLaborHour");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double LaborHours {
            get {
                return this.LaborHoursField;
            }
            set {
                if ((this.LaborHoursField.Equals(value) != true)) {
                    this.LaborHoursField = value;
                    this.RaisePropertyChanged("LaborHours");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double LaborProductivity {
            get {
                return this.LaborProductivityField;
            }
            set {
                if ((this.LaborProductivityField.Equals(value) != true)) {
                    this.LaborProductivityField = value;
                    this.RaisePropertyChanged("LaborProductivity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RowTitle {
            get {
                return this.RowTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.RowTitleField, value) != true)) {
                    this.RowTitleField = value;
                    this.RaisePropertyChanged("RowTitle");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Sales {
            get {
                return this.SalesField;
            }
            set {
                if ((this.SalesField.Equals(value) != true)) {
                    this.SalesField = value;
                    this.RaisePropertyChanged("Sales");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double SalesLaborHour {
            get {
                return this.SalesLaborHourField;
            }
            set {
                if ((this.SalesLaborHourField.Equals(value) != true)) {
                    this.SalesLaborHourField = value;
                    this.RaisePropertyChanged("SalesLaborHour");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LabelControl", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LabelControl : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string PrimaryLabelField;
        
        private string SecondaryLabelField;
        
        private string TertiaryLabelField;
        
        private string TitleField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryLabel {
            get {
                return this.PrimaryLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.PrimaryLabelField, value) != true)) {
                    this.PrimaryLabelField = value;
                    this.RaisePropertyChanged("PrimaryLabel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SecondaryLabel {
            get {
                return this.SecondaryLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.SecondaryLabelField, value) != true)) {
                    this.SecondaryLabelField = value;
                    this.RaisePropertyChanged("SecondaryLabel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TertiaryLabel {
            get {
                return this.TertiaryLabelField;
            }
            set {
                if ((object.ReferenceEquals(this.TertiaryLabelField, value) != true)) {
                    this.TertiaryLabelField = value;
                    this.RaisePropertyChanged("TertiaryLabel");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="WaitListRow", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class WaitListRow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string ActualMinutesField;
        
        private string CellColorField;
        
        private string DisplayBackColorField;
        
        private string PartyNameField;
        
        private int PartySizeField;
        
        private string QuoteMinutesField;
        
        private System.DateTime TimeAddedField;
        
        private string VarianceField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActualMinutes {
            get {
                return this.ActualMinutesField;
            }
            set {
                if ((object.ReferenceEquals(this.ActualMinutesField, value) != true)) {
                    this.ActualMinutesField = value;
                    this.RaisePropertyChanged("ActualMinutes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CellColor {
            get {
                return this.CellColorField;
            }
            set {
                if ((object.ReferenceEquals(this.CellColorField, value) != true)) {
                    this.CellColorField = value;
                    this.RaisePropertyChanged("CellColor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayBackColor {
            get {
                return this.DisplayBackColorField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayBackColorField, value) != true)) {
                    this.DisplayBackColorField = value;
                    this.RaisePropertyChanged("DisplayBackColor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PartyName {
            get {
                return this.PartyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PartyNameField, value) != true)) {
                    this.PartyNameField = value;
                    this.RaisePropertyChanged("PartyName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PartySize {
            get {
                return this.PartySizeField;
            }
            set {
                if ((this.PartySizeField.Equals(value) != true)) {
                    this.PartySizeField = value;
                    this.RaisePropertyChanged("PartySize");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string QuoteMinutes {
            get {
                return this.QuoteMinutesField;
            }
            set {
                if ((object.ReferenceEquals(this.QuoteMinutesField, value) != true)) {
                    this.QuoteMinutesField = value;
                    this.RaisePropertyChanged("QuoteMinutes");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TimeAdded {
            get {
                return this.TimeAddedField;
            }
            set {
                if ((this.TimeAddedField.Equals(value) != true)) {
                    this.TimeAddedField = value;
                    this.RaisePropertyChanged("TimeAdded");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Variance {
            get {
                return this.VarianceField;
            }
            set {
                if ((object.ReferenceEquals(this.VarianceField, value) != true)) {
                    this.VarianceField = value;
                    this.RaisePropertyChanged("Variance");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="ReservationListRow", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    public partial class ReservationListRow : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime ArrivedField;
        
        private string DisplayBackColorField;
        
        private string PartyNameField;
        
        private int PartySizeField;
        
        private string ReservationTimeField;
        
        private System.DateTime SeatedField;
        
        private string VarianceField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Arrived {
            get {
                return this.ArrivedField;
            }
            set {
                if ((this.ArrivedField.Equals(value) != true)) {
                    this.ArrivedField = value;
                    this.RaisePropertyChanged("Arrived");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayBackColor {
            get {
                return this.DisplayBackColorField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayBackColorField, value) != true)) {
                    this.DisplayBackColorField = value;
                    this.RaisePropertyChanged("DisplayBackColor");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PartyName {
            get {
                return this.PartyNameField;
            }
            set {
                if ((object.ReferenceEquals(this.PartyNameField, value) != true)) {
                    this.PartyNameField = value;
                    this.RaisePropertyChanged("PartyName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PartySize {
            get {
                return this.PartySizeField;
            }
            set {
                if ((this.PartySizeField.Equals(value) != true)) {
                    this.PartySizeField = value;
                    this.RaisePropertyChanged("PartySize");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservationTime {
            get {
                return this.ReservationTimeField;
            }
            set {
                if ((object.ReferenceEquals(this.ReservationTimeField, value) != true)) {
                    this.ReservationTimeField = value;
                    this.RaisePropertyChanged("ReservationTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Seated {
            get {
                return this.SeatedField;
            }
            set {
                if ((this.SeatedField.Equals(value) != true)) {
                    this.SeatedField = value;
                    this.RaisePropertyChanged("Seated");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Variance {
            get {
                return this.VarianceField;
            }
            set {
                if ((object.ReferenceEquals(this.VarianceField, value) != true)) {
                    this.VarianceField = value;
                    this.RaisePropertyChanged("Variance");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="SystemSettings", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class SystemSettings : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Collections.ObjectModel.ObservableCollection<Scoreboard.Silverlight.Client.ScoreboardService.LaborRule> LaborRulesField;
        
        private Scoreboard.Silverlight.Client.ScoreboardService.Site SiteField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<Scoreboard.Silverlight.Client.ScoreboardService.LaborRule> LaborRules {
            get {
                return this.LaborRulesField;
            }
            set {
                if ((object.ReferenceEquals(this.LaborRulesField, value) != true)) {
                    this.LaborRulesField = value;
                    this.RaisePropertyChanged("LaborRules");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Scoreboard.Silverlight.Client.ScoreboardService.Site Site {
            get {
                return this.SiteField;
            }
            set {
                if ((object.ReferenceEquals(this.SiteField, value) != true)) {
                    this.SiteField = value;
                    this.RaisePropertyChanged("Site");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Site", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Site : object, System.ComponentModel.INotifyPropertyChanged {
        
        private Scoreboard.Silverlight.Client.ScoreboardService.DayPart ActiveDayPartField;
        
        private System.DayOfWeek BusinessStartDayOfWeekField;
        
        private System.DateTime BusinessStartTimeField;
        
        private System.DateTime CurrentBusinessStartDayTimeField;
        
        private Scoreboard.Silverlight.Client.ScoreboardService.Display DisplayPropertiesField;
        
        private bool FilterDailyPunchOutsField;
        
        private System.DateTime GraphEndTimeField;
        
        private int GraphIntervalField;
        
        private System.DateTime GraphStartTimeField;
        
        private int GuestCountField;
        
        private int GuestCountByDayPartField;
        
        private string IDField;
        
        private int IntradayDisplayIntervalField;
        
        private decimal LaborHoursPer100Field;
        
        private string MissingJobTitleField;
        
        private string NameField;
        
        private int OpenStationsField;
        
        private int OpenTablesField;
        
        private int PartiesWaitingField;
        
        private int ProjectedGuestCountField;
        
        private int ProjectedGuestCountByDayPartField;
        
        private decimal ProjectedLaborHoursPer100Field;
        
        private decimal ProjectedLaborHoursPer100ByDayPartField;
        
        private decimal ProjectedSalesField;
        
        private decimal ProjectedSalesByDayPartField;
        
        private decimal SalesField;
        
        private decimal SalesByDayPartField;
        
        private int SiteNumberField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Scoreboard.Silverlight.Client.ScoreboardService.DayPart ActiveDayPart {
            get {
                return this.ActiveDayPartField;
            }
            set {
                if ((object.ReferenceEquals(this.ActiveDayPartField, value) != true)) {
                    this.ActiveDayPartField = value;
                    this.RaisePropertyChanged("ActiveDayPart");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DayOfWeek BusinessStartDayOfWeek {
            get {
                return this.BusinessStartDayOfWeekField;
            }
            set {
                if ((this.BusinessStartDayOfWeekField.Equals(value) != true)) {
                    this.BusinessStartDayOfWeekField = value;
                    this.RaisePropertyChanged("BusinessStartDayOfWeek");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BusinessStartTime {
            get {
                return this.BusinessStartTimeField;
            }
            set {
                if ((this.BusinessStartTimeField.Equals(value) != true)) {
                    this.BusinessStartTimeField = value;
                    this.RaisePropertyChanged("BusinessStartTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CurrentBusinessStartDayTime {
            get {
                return this.CurrentBusinessStartDayTimeField;
            }
            set {
                if ((this.CurrentBusinessStartDayTimeField.Equals(value) != true)) {
                    this.CurrentBusinessStartDayTimeField = value;
                    this.RaisePropertyChanged("CurrentBusinessStartDayTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Scoreboard.Silverlight.Client.ScoreboardService.Display DisplayProperties {
            get {
                return this.DisplayPropertiesField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayPropertiesField, value) != true)) {
                    this.DisplayPropertiesField = value;
                    this.RaisePropertyChanged("DisplayProperties");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FilterDailyPunchOuts {
            get {
                return this.FilterDailyPunchOutsField;
            }
            set {
                if ((this.FilterDailyPunchOutsField.Equals(value) != true)) {
                    this.FilterDailyPunchOutsField = value;
                    this.RaisePropertyChanged("FilterDailyPunchOuts");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime GraphEndTime {
            get {
                return this.GraphEndTimeField;
            }
            set {
                if ((this.GraphEndTimeField.Equals(value) != true)) {
                    this.GraphEndTimeField = value;
                    this.RaisePropertyChanged("GraphEndTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GraphInterval {
            get {
                return this.GraphIntervalField;
            }
            set {
                if ((this.GraphIntervalField.Equals(value) != true)) {
                    this.GraphIntervalField = value;
                    this.RaisePropertyChanged("GraphInterval");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime GraphStartTime {
            get {
                return this.GraphStartTimeField;
            }
            set {
                if ((this.GraphStartTimeField.Equals(value) != true)) {
                    this.GraphStartTimeField = value;
                    this.RaisePropertyChanged("GraphStartTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GuestCount {
            get {
                return this.GuestCountField;
            }
            set {
                if ((this.GuestCountField.Equals(value) != true)) {
                    this.GuestCountField = value;
                    this.RaisePropertyChanged("GuestCount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GuestCountByDayPart {
            get {
                return this.GuestCountByDayPartField;
            }
            set {
                if ((this.GuestCountByDayPartField.Equals(value) != true)) {
                    this.GuestCountByDayPartField = value;
                    this.RaisePropertyChanged("GuestCountByDayPart");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IntradayDisplayInterval {
            get {
                return this.IntradayDisplayIntervalField;
            }
            set {
                if ((this.IntradayDisplayIntervalField.Equals(value) != true)) {
                    this.IntradayDisplayIntervalField = value;
                    this.RaisePropertyChanged("IntradayDisplayInterval");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal LaborHoursPer100 {
            get {
                return this.LaborHoursPer100Field;
            }
            set {
                if ((this.LaborHoursPer100Field.Equals(value) != true)) {
                    this.LaborHoursPer100Field = value;
                    this.RaisePropertyChanged("LaborHoursPer100");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MissingJobTitle {
            get {
                return this.MissingJobTitleField;
            }
            set {
                if ((object.ReferenceEquals(this.MissingJobTitleField, value) != true)) {
                    this.MissingJobTitleField = value;
                    this.RaisePropertyChanged("MissingJobTitle");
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
        public int OpenStations {
            get {
                return this.OpenStationsField;
            }
            set {
                if ((this.OpenStationsField.Equals(value) != true)) {
                    this.OpenStationsField = value;
                    this.RaisePropertyChanged("OpenStations");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int OpenTables {
            get {
                return this.OpenTablesField;
            }
            set {
                if ((this.OpenTablesField.Equals(value) != true)) {
                    this.OpenTablesField = value;
                    this.RaisePropertyChanged("OpenTables");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PartiesWaiting {
            get {
                return this.PartiesWaitingField;
            }
            set {
                if ((this.PartiesWaitingField.Equals(value) != true)) {
                    this.PartiesWaitingField = value;
                    this.RaisePropertyChanged("PartiesWaiting");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjectedGuestCount {
            get {
                return this.ProjectedGuestCountField;
            }
            set {
                if ((this.ProjectedGuestCountField.Equals(value) != true)) {
                    this.ProjectedGuestCountField = value;
                    this.RaisePropertyChanged("ProjectedGuestCount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjectedGuestCountByDayPart {
            get {
                return this.ProjectedGuestCountByDayPartField;
            }
            set {
                if ((this.ProjectedGuestCountByDayPartField.Equals(value) != true)) {
                    this.ProjectedGuestCountByDayPartField = value;
                    this.RaisePropertyChanged("ProjectedGuestCountByDayPart");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ProjectedLaborHoursPer100 {
            get {
                return this.ProjectedLaborHoursPer100Field;
            }
            set {
                if ((this.ProjectedLaborHoursPer100Field.Equals(value) != true)) {
                    this.ProjectedLaborHoursPer100Field = value;
                    this.RaisePropertyChanged("ProjectedLaborHoursPer100");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ProjectedLaborHoursPer100ByDayPart {
            get {
                return this.ProjectedLaborHoursPer100ByDayPartField;
            }
            set {
                if ((this.ProjectedLaborHoursPer100ByDayPartField.Equals(value) != true)) {
                    this.ProjectedLaborHoursPer100ByDayPartField = value;
                    this.RaisePropertyChanged("ProjectedLaborHoursPer100ByDayPart");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ProjectedSales {
            get {
                return this.ProjectedSalesField;
            }
            set {
                if ((this.ProjectedSalesField.Equals(value) != true)) {
                    this.ProjectedSalesField = value;
                    this.RaisePropertyChanged("ProjectedSales");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ProjectedSalesByDayPart {
            get {
                return this.ProjectedSalesByDayPartField;
            }
            set {
                if ((this.ProjectedSalesByDayPartField.Equals(value) != true)) {
                    this.ProjectedSalesByDayPartField = value;
                    this.RaisePropertyChanged("ProjectedSalesByDayPart");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Sales {
            get {
                return this.SalesField;
            }
            set {
                if ((this.SalesField.Equals(value) != true)) {
                    this.SalesField = value;
                    this.RaisePropertyChanged("Sales");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SalesByDayPart {
            get {
                return this.SalesByDayPartField;
            }
            set {
                if ((this.SalesByDayPartField.Equals(value) != true)) {
                    this.SalesByDayPartField = value;
                    this.RaisePropertyChanged("SalesByDayPart");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SiteNumber {
            get {
                return this.SiteNumberField;
            }
            set {
                if ((this.SiteNumberField.Equals(value) != true)) {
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
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Scoreboard.Silverlight.Client.ScoreboardService.DailyRule))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Scoreboard.Silverlight.Client.ScoreboardService.WeeklyRule))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Scoreboard.Silverlight.Client.ScoreboardService.LaborRule))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Scoreboard.Silverlight.Client.ScoreboardService.BreakRule))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Rule", Namespace="http://schemas.datacontract.org/2004/07/Scoreboard.DataObjects")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Rule : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

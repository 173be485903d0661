namespace FQ_Import_Export.ImportExportService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceItem", Namespace="http://schemas.datacontract.org/2004/07/WelneTec.WcfService.ImportExportService.DataCon" +
        "tracts")]
    public class InvoiceItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GSTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceGLCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceItemDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid InvoiceItemIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QuantityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalExGSTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalIncGSTField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Deleted {
            get {
                return this.DeletedField;
            }
            set {
                if ((this.DeletedField.Equals(value) != true)) {
                    this.DeletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GST {
            get {
                return this.GSTField;
            }
            set {
                if ((this.GSTField.Equals(value) != true)) {
                    this.GSTField = value;
                    this.RaisePropertyChanged("GST");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceGLCode {
            get {
                return this.InvoiceGLCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceGLCodeField, value) != true)) {
                    this.InvoiceGLCodeField = value;
                    this.RaisePropertyChanged("InvoiceGLCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceItemDesc {
            get {
                return this.InvoiceItemDescField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceItemDescField, value) != true)) {
                    this.InvoiceItemDescField = value;
                    this.RaisePropertyChanged("InvoiceItemDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid InvoiceItemID {
            get {
                return this.InvoiceItemIDField;
            }
            set {
                if ((this.InvoiceItemIDField.Equals(value) != true)) {
                    this.InvoiceItemIDField = value;
                    this.RaisePropertyChanged("InvoiceItemID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceNo {
            get {
                return this.InvoiceNoField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceNoField, value) != true)) {
                    this.InvoiceNoField = value;
                    this.RaisePropertyChanged("InvoiceNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Quantity {
            get {
                return this.QuantityField;
            }
            set {
                if ((this.QuantityField.Equals(value) != true)) {
                    this.QuantityField = value;
                    this.RaisePropertyChanged("Quantity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalExGST {
            get {
                return this.TotalExGSTField;
            }
            set {
                if ((this.TotalExGSTField.Equals(value) != true)) {
                    this.TotalExGSTField = value;
                    this.RaisePropertyChanged("TotalExGST");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalIncGST {
            get {
                return this.TotalIncGSTField;
            }
            set {
                if ((this.TotalIncGSTField.Equals(value) != true)) {
                    this.TotalIncGSTField = value;
                    this.RaisePropertyChanged("TotalIncGST");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                do {
                    PropertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(PropertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChanged3, PropertyChanged2);
                }
                    while ((PropertyChanged != PropertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                do {
                    PropertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(PropertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChanged3, PropertyChanged2);
                }
                    while ((PropertyChanged != PropertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Invoice", Namespace="http://schemas.datacontract.org/2004/07/WelneTec.WcfService.ImportExportService.DataCon" +
        "tracts")]
    public class Invoice : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> ApplyToField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CDTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ChangedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContactField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> CrushTotalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ExportedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ExternalAccountField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> ExtraChargeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> FGTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GSTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GSTPaidDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsurerField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> InvoiceDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceGLCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid InvoiceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int InvoiceNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceRemarkField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> InvoiceTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LG_CustomerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LG_InsurerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LG_InvoiceNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> LabourTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MechTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> MiscTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PaintTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PartsTotalField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PrefixField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> QuoteIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RRTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RepairTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> SubletTotalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SuffixField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalExGSTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalIncGSTField;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> ApplyTo {
            get {
                return this.ApplyToField;
            }
            set {
                if ((this.ApplyToField.Equals(value) != true)) {
                    this.ApplyToField = value;
                    this.RaisePropertyChanged("ApplyTo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CDTotal {
            get {
                return this.CDTotalField;
            }
            set {
                if ((this.CDTotalField.Equals(value) != true)) {
                    this.CDTotalField = value;
                    this.RaisePropertyChanged("CDTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Changed {
            get {
                return this.ChangedField;
            }
            set {
                if ((this.ChangedField.Equals(value) != true)) {
                    this.ChangedField = value;
                    this.RaisePropertyChanged("Changed");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Contact {
            get {
                return this.ContactField;
            }
            set {
                if ((object.ReferenceEquals(this.ContactField, value) != true)) {
                    this.ContactField = value;
                    this.RaisePropertyChanged("Contact");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Customer {
            get {
                return this.CustomerField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerField, value) != true)) {
                    this.CustomerField = value;
                    this.RaisePropertyChanged("Customer");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CrushTotal {
            get {
                return this.CrushTotalField;
            }
            set {
                if ((this.CrushTotalField.Equals(value) != true)) {
                    this.CrushTotalField = value;
                    this.RaisePropertyChanged("CrushTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Deleted {
            get {
                return this.DeletedField;
            }
            set {
                if ((this.DeletedField.Equals(value) != true)) {
                    this.DeletedField = value;
                    this.RaisePropertyChanged("Deleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Exported {
            get {
                return this.ExportedField;
            }
            set {
                if ((this.ExportedField.Equals(value) != true)) {
                    this.ExportedField = value;
                    this.RaisePropertyChanged("Exported");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalAccount {
            get {
                return this.ExternalAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.ExternalAccountField, value) != true)) {
                    this.ExternalAccountField = value;
                    this.RaisePropertyChanged("ExternalAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ExtraCharge {
            get {
                return this.ExtraChargeField;
            }
            set {
                if ((this.ExtraChargeField.Equals(value) != true)) {
                    this.ExtraChargeField = value;
                    this.RaisePropertyChanged("ExtraCharge");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FGTotal {
            get {
                return this.FGTotalField;
            }
            set {
                if ((this.FGTotalField.Equals(value) != true)) {
                    this.FGTotalField = value;
                    this.RaisePropertyChanged("FGTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GST {
            get {
                return this.GSTField;
            }
            set {
                if ((this.GSTField.Equals(value) != true)) {
                    this.GSTField = value;
                    this.RaisePropertyChanged("GST");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GSTPaidDate {
            get {
                return this.GSTPaidDateField;
            }
            set {
                if ((this.GSTPaidDateField.Equals(value) != true)) {
                    this.GSTPaidDateField = value;
                    this.RaisePropertyChanged("GSTPaidDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Insurer {
            get {
                return this.InsurerField;
            }
            set {
                if ((object.ReferenceEquals(this.InsurerField, value) != true)) {
                    this.InsurerField = value;
                    this.RaisePropertyChanged("Insurer");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> InvoiceDate {
            get {
                return this.InvoiceDateField;
            }
            set {
                if ((this.InvoiceDateField.Equals(value) != true)) {
                    this.InvoiceDateField = value;
                    this.RaisePropertyChanged("InvoiceDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceGLCode {
            get {
                return this.InvoiceGLCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceGLCodeField, value) != true)) {
                    this.InvoiceGLCodeField = value;
                    this.RaisePropertyChanged("InvoiceGLCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid InvoiceID {
            get {
                return this.InvoiceIDField;
            }
            set {
                if ((this.InvoiceIDField.Equals(value) != true)) {
                    this.InvoiceIDField = value;
                    this.RaisePropertyChanged("InvoiceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InvoiceNo {
            get {
                return this.InvoiceNoField;
            }
            set {
                if ((this.InvoiceNoField.Equals(value) != true)) {
                    this.InvoiceNoField = value;
                    this.RaisePropertyChanged("InvoiceNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceRemark {
            get {
                return this.InvoiceRemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.InvoiceRemarkField, value) != true)) {
                    this.InvoiceRemarkField = value;
                    this.RaisePropertyChanged("InvoiceRemark");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> InvoiceType {
            get {
                return this.InvoiceTypeField;
            }
            set {
                if ((this.InvoiceTypeField.Equals(value) != true)) {
                    this.InvoiceTypeField = value;
                    this.RaisePropertyChanged("InvoiceType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LG_CustomerID {
            get {
                return this.LG_CustomerIDField;
            }
            set {
                if ((this.LG_CustomerIDField.Equals(value) != true)) {
                    this.LG_CustomerIDField = value;
                    this.RaisePropertyChanged("LG_CustomerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LG_InsurerID {
            get {
                return this.LG_InsurerIDField;
            }
            set {
                if ((this.LG_InsurerIDField.Equals(value) != true)) {
                    this.LG_InsurerIDField = value;
                    this.RaisePropertyChanged("LG_InsurerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LG_InvoiceNo {
            get {
                return this.LG_InvoiceNoField;
            }
            set {
                if ((object.ReferenceEquals(this.LG_InvoiceNoField, value) != true)) {
                    this.LG_InvoiceNoField = value;
                    this.RaisePropertyChanged("LG_InvoiceNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LabourTotal {
            get {
                return this.LabourTotalField;
            }
            set {
                if ((this.LabourTotalField.Equals(value) != true)) {
                    this.LabourTotalField = value;
                    this.RaisePropertyChanged("LabourTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MechTotal {
            get {
                return this.MechTotalField;
            }
            set {
                if ((this.MechTotalField.Equals(value) != true)) {
                    this.MechTotalField = value;
                    this.RaisePropertyChanged("MechTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> MiscTotal {
            get {
                return this.MiscTotalField;
            }
            set {
                if ((this.MiscTotalField.Equals(value) != true)) {
                    this.MiscTotalField = value;
                    this.RaisePropertyChanged("MiscTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PaintTotal {
            get {
                return this.PaintTotalField;
            }
            set {
                if ((this.PaintTotalField.Equals(value) != true)) {
                    this.PaintTotalField = value;
                    this.RaisePropertyChanged("PaintTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PartsTotal {
            get {
                return this.PartsTotalField;
            }
            set {
                if ((this.PartsTotalField.Equals(value) != true)) {
                    this.PartsTotalField = value;
                    this.RaisePropertyChanged("PartsTotal");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Prefix {
            get {
                return this.PrefixField;
            }
            set {
                if ((object.ReferenceEquals(this.PrefixField, value) != true)) {
                    this.PrefixField = value;
                    this.RaisePropertyChanged("Prefix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> QuoteID {
            get {
                return this.QuoteIDField;
            }
            set {
                if ((this.QuoteIDField.Equals(value) != true)) {
                    this.QuoteIDField = value;
                    this.RaisePropertyChanged("QuoteID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RRTotal {
            get {
                return this.RRTotalField;
            }
            set {
                if ((this.RRTotalField.Equals(value) != true)) {
                    this.RRTotalField = value;
                    this.RaisePropertyChanged("RRTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference {
            get {
                return this.ReferenceField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceField, value) != true)) {
                    this.ReferenceField = value;
                    this.RaisePropertyChanged("Reference");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RepairTotal {
            get {
                return this.RepairTotalField;
            }
            set {
                if ((this.RepairTotalField.Equals(value) != true)) {
                    this.RepairTotalField = value;
                    this.RaisePropertyChanged("RepairTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SubletTotal {
            get {
                return this.SubletTotalField;
            }
            set {
                if ((this.SubletTotalField.Equals(value) != true)) {
                    this.SubletTotalField = value;
                    this.RaisePropertyChanged("SubletTotal");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Suffix {
            get {
                return this.SuffixField;
            }
            set {
                if ((object.ReferenceEquals(this.SuffixField, value) != true)) {
                    this.SuffixField = value;
                    this.RaisePropertyChanged("Suffix");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalExGST {
            get {
                return this.TotalExGSTField;
            }
            set {
                if ((this.TotalExGSTField.Equals(value) != true)) {
                    this.TotalExGSTField = value;
                    this.RaisePropertyChanged("TotalExGST");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalIncGST {
            get {
                return this.TotalIncGSTField;
            }
            set {
                if ((this.TotalIncGSTField.Equals(value) != true)) {
                    this.TotalIncGSTField = value;
                    this.RaisePropertyChanged("TotalIncGST");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                do {
                    PropertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(PropertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChanged3, PropertyChanged2);
                }
                    while ((PropertyChanged != PropertyChanged2));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
                PropertyChanged = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler PropertyChanged2;
                do {
                    PropertyChanged2 = PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler PropertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(PropertyChanged2, value)));
                    PropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, PropertyChanged3, PropertyChanged2);
                }
                    while ((PropertyChanged != PropertyChanged2));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

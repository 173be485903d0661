namespace FQ_Import_Export.ImportExportService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreditorInvoice", Namespace="http://schemas.datacontract.org/2004/07/WelneTec.WcfService.ImportExportS" +
        "ervice.DataContracts")]
    public class CreditorInvoice : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ABNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> BASField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CapitalField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid CreditorInvoiceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> DueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FactoredField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GLCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GSTAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GSTFreeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GSTPaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime InvoiceDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LG_Creditor_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int LG_Vendor_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartsCheckInvoiceNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> PurchaseOrderIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> QuoteNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid VendorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorNameField;
        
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
        public string ABN {
            get {
                return this.ABNField;
            }
            set {
                if ((object.ReferenceEquals(this.ABNField, value) != true)) {
                    this.ABNField = value;
                    this.RaisePropertyChanged("ABN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BAS {
            get {
                return this.BASField;
            }
            set {
                if ((this.BASField.Equals(value) != true)) {
                    this.BASField = value;
                    this.RaisePropertyChanged("BAS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Capital {
            get {
                return this.CapitalField;
            }
            set {
                if ((this.CapitalField.Equals(value) != true)) {
                    this.CapitalField = value;
                    this.RaisePropertyChanged("Capital");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CreditorInvoiceID {
            get {
                return this.CreditorInvoiceIDField;
            }
            set {
                if ((this.CreditorInvoiceIDField.Equals(value) != true)) {
                    this.CreditorInvoiceIDField = value;
                    this.RaisePropertyChanged("CreditorInvoiceID");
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
        public System.Nullable<System.DateTime> Due {
            get {
                return this.DueField;
            }
            set {
                if ((this.DueField.Equals(value) != true)) {
                    this.DueField = value;
                    this.RaisePropertyChanged("Due");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Factored {
            get {
                return this.FactoredField;
            }
            set {
                if ((this.FactoredField.Equals(value) != true)) {
                    this.FactoredField = value;
                    this.RaisePropertyChanged("Factored");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GLCode {
            get {
                return this.GLCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.GLCodeField, value) != true)) {
                    this.GLCodeField = value;
                    this.RaisePropertyChanged("GLCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GSTAmount {
            get {
                return this.GSTAmountField;
            }
            set {
                if ((this.GSTAmountField.Equals(value) != true)) {
                    this.GSTAmountField = value;
                    this.RaisePropertyChanged("GSTAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GSTFree {
            get {
                return this.GSTFreeField;
            }
            set {
                if ((this.GSTFreeField.Equals(value) != true)) {
                    this.GSTFreeField = value;
                    this.RaisePropertyChanged("GSTFree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GSTPaid {
            get {
                return this.GSTPaidField;
            }
            set {
                if ((this.GSTPaidField.Equals(value) != true)) {
                    this.GSTPaidField = value;
                    this.RaisePropertyChanged("GSTPaid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InvoiceDate {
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
        public int LG_Creditor_ID {
            get {
                return this.LG_Creditor_IDField;
            }
            set {
                if ((this.LG_Creditor_IDField.Equals(value) != true)) {
                    this.LG_Creditor_IDField = value;
                    this.RaisePropertyChanged("LG_Creditor_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LG_Vendor_ID {
            get {
                return this.LG_Vendor_IDField;
            }
            set {
                if ((this.LG_Vendor_IDField.Equals(value) != true)) {
                    this.LG_Vendor_IDField = value;
                    this.RaisePropertyChanged("LG_Vendor_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartsCheckInvoiceNo {
            get {
                return this.PartsCheckInvoiceNoField;
            }
            set {
                if ((object.ReferenceEquals(this.PartsCheckInvoiceNoField, value) != true)) {
                    this.PartsCheckInvoiceNoField = value;
                    this.RaisePropertyChanged("PartsCheckInvoiceNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PurchaseOrderID {
            get {
                return this.PurchaseOrderIDField;
            }
            set {
                if ((this.PurchaseOrderIDField.Equals(value) != true)) {
                    this.PurchaseOrderIDField = value;
                    this.RaisePropertyChanged("PurchaseOrderID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> QuoteNo {
            get {
                return this.QuoteNoField;
            }
            set {
                if ((this.QuoteNoField.Equals(value) != true)) {
                    this.QuoteNoField = value;
                    this.RaisePropertyChanged("QuoteNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("Remarks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalAmount {
            get {
                return this.TotalAmountField;
            }
            set {
                if ((this.TotalAmountField.Equals(value) != true)) {
                    this.TotalAmountField = value;
                    this.RaisePropertyChanged("TotalAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VendorID {
            get {
                return this.VendorIDField;
            }
            set {
                if ((this.VendorIDField.Equals(value) != true)) {
                    this.VendorIDField = value;
                    this.RaisePropertyChanged("VendorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorName {
            get {
                return this.VendorNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorNameField, value) != true)) {
                    this.VendorNameField = value;
                    this.RaisePropertyChanged("VendorName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChangedHandler;
                do {
                    prevPropertyChangedHandler = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevPropertyChangedHandler, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, newPropertyChangedHandler, prevPropertyChangedHandler);
                } 
                while ((PropertyChangedHandler != prevPropertyChangedHandler));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChangedHandler;
                do {
                    prevPropertyChangedHandler = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevPropertyChangedHandler, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, newPropertyChangedHandler, prevPropertyChangedHandler);
                } 
                while ((PropertyChangedHandler != prevPropertyChangedHandler));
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CreditorInvoiceItem", Namespace="http://schemas.datacontract.org/2004/07/WelneTec.WcfService.ImportExportS" +
        "ervice.DataContracts")]
    public class CreditorInvoiceItem : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountExGSTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountIncGSTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid CreditorInvoiceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid CreditorInvoiceItemIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GSTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GSTFreeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemDescField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemGLCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LG_Creditor_IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> VendorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorNameField;
        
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
        public System.Nullable<decimal> AmountExGST {
            get {
                return this.AmountExGSTField;
            }
            set {
                if ((this.AmountExGSTField.Equals(value) != true)) {
                    this.AmountExGSTField = value;
                    this.RaisePropertyChanged("AmountExGST");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AmountIncGST {
            get {
                return this.AmountIncGSTField;
            }
            set {
                if ((this.AmountIncGSTField.Equals(value) != true)) {
                    this.AmountIncGSTField = value;
                    this.RaisePropertyChanged("AmountIncGST");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CreditorInvoiceID {
            get {
                return this.CreditorInvoiceIDField;
            }
            set {
                if ((this.CreditorInvoiceIDField.Equals(value) != true)) {
                    this.CreditorInvoiceIDField = value;
                    this.RaisePropertyChanged("CreditorInvoiceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CreditorInvoiceItemID {
            get {
                return this.CreditorInvoiceItemIDField;
            }
            set {
                if ((this.CreditorInvoiceItemIDField.Equals(value) != true)) {
                    this.CreditorInvoiceItemIDField = value;
                    this.RaisePropertyChanged("CreditorInvoiceItemID");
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
        public System.Nullable<decimal> GSTFree {
            get {
                return this.GSTFreeField;
            }
            set {
                if ((this.GSTFreeField.Equals(value) != true)) {
                    this.GSTFreeField = value;
                    this.RaisePropertyChanged("GSTFree");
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
        public string ItemDesc {
            get {
                return this.ItemDescField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemDescField, value) != true)) {
                    this.ItemDescField = value;
                    this.RaisePropertyChanged("ItemDesc");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemGLCode {
            get {
                return this.ItemGLCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemGLCodeField, value) != true)) {
                    this.ItemGLCodeField = value;
                    this.RaisePropertyChanged("ItemGLCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LG_Creditor_ID {
            get {
                return this.LG_Creditor_IDField;
            }
            set {
                if ((this.LG_Creditor_IDField.Equals(value) != true)) {
                    this.LG_Creditor_IDField = value;
                    this.RaisePropertyChanged("LG_Creditor_ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> VendorID {
            get {
                return this.VendorIDField;
            }
            set {
                if ((this.VendorIDField.Equals(value) != true)) {
                    this.VendorIDField = value;
                    this.RaisePropertyChanged("VendorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorName {
            get {
                return this.VendorNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorNameField, value) != true)) {
                    this.VendorNameField = value;
                    this.RaisePropertyChanged("VendorName");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChangedHandler;
                do {
                    prevPropertyChangedHandler = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevPropertyChangedHandler, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, newPropertyChangedHandler, prevPropertyChangedHandler);
                } 
                while ((PropertyChangedHandler != prevPropertyChangedHandler));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChangedHandler;
                do {
                    prevPropertyChangedHandler = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevPropertyChangedHandler, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, newPropertyChangedHandler, prevPropertyChangedHandler);
                } 
                while ((PropertyChangedHandler != prevPropertyChangedHandler));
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CreditorPayment", Namespace="http://schemas.datacontract.org/2004/07/WelneTec.WcfService.ImportExportS" +
        "ervice.DataContracts")]
    public class CreditorPayment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChequeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> CreditorInvoiceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid CreditorPaymentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> FactoringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GSTAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GSTFreeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GSTPaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PayDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ReferenceNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TaxWhField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> VendorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> WHPaidField;
        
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
        public string BankAccount {
            get {
                return this.BankAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.BankAccountField, value) != true)) {
                    this.BankAccountField = value;
                    this.RaisePropertyChanged("BankAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cheque {
            get {
                return this.ChequeField;
            }
            set {
                if ((object.ReferenceEquals(this.ChequeField, value) != true)) {
                    this.ChequeField = value;
                    this.RaisePropertyChanged("Cheque");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> CreditorInvoiceID {
            get {
                return this.CreditorInvoiceIDField;
            }
            set {
                if ((this.CreditorInvoiceIDField.Equals(value) != true)) {
                    this.CreditorInvoiceIDField = value;
                    this.RaisePropertyChanged("CreditorInvoiceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CreditorPaymentID {
            get {
                return this.CreditorPaymentIDField;
            }
            set {
                if ((this.CreditorPaymentIDField.Equals(value) != true)) {
                    this.CreditorPaymentIDField = value;
                    this.RaisePropertyChanged("CreditorPaymentID");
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
        public System.Nullable<int> Factoring {
            get {
                return this.FactoringField;
            }
            set {
                if ((this.FactoringField.Equals(value) != true)) {
                    this.FactoringField = value;
                    this.RaisePropertyChanged("Factoring");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GSTAmount {
            get {
                return this.GSTAmountField;
            }
            set {
                if ((this.GSTAmountField.Equals(value) != true)) {
                    this.GSTAmountField = value;
                    this.RaisePropertyChanged("GSTAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GSTFree {
            get {
                return this.GSTFreeField;
            }
            set {
                if ((this.GSTFreeField.Equals(value) != true)) {
                    this.GSTFreeField = value;
                    this.RaisePropertyChanged("GSTFree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GSTPaid {
            get {
                return this.GSTPaidField;
            }
            set {
                if ((this.GSTPaidField.Equals(value) != true)) {
                    this.GSTPaidField = value;
                    this.RaisePropertyChanged("GSTPaid");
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
        public System.Nullable<decimal> Paid {
            get {
                return this.PaidField;
            }
            set {
                if ((this.PaidField.Equals(value) != true)) {
                    this.PaidField = value;
                    this.RaisePropertyChanged("Paid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PayDate {
            get {
                return this.PayDateField;
            }
            set {
                if ((this.PayDateField.Equals(value) != true)) {
                    this.PayDateField = value;
                    this.RaisePropertyChanged("PayDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReferenceNo {
            get {
                return this.ReferenceNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ReferenceNoField, value) != true)) {
                    this.ReferenceNoField = value;
                    this.RaisePropertyChanged("ReferenceNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TaxWh {
            get {
                return this.TaxWhField;
            }
            set {
                if ((this.TaxWhField.Equals(value) != true)) {
                    this.TaxWhField = value;
                    this.RaisePropertyChanged("TaxWh");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> VendorID {
            get {
                return this.VendorIDField;
            }
            set {
                if ((this.VendorIDField.Equals(value) != true)) {
                    this.VendorIDField = value;
                    this.RaisePropertyChanged("VendorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> WHPaid {
            get {
                return this.WHPaidField;
            }
            set {
                if ((this.WHPaidField.Equals(value) != true)) {
                    this.WHPaidField = value;
                    this.RaisePropertyChanged("WHPaid");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChangedHandler;
                do {
                    prevPropertyChangedHandler = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevPropertyChangedHandler, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, newPropertyChangedHandler, prevPropertyChangedHandler);
                } 
                while ((PropertyChangedHandler != prevPropertyChangedHandler));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChangedHandler;
                do {
                    prevPropertyChangedHandler = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevPropertyChangedHandler, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, newPropertyChangedHandler, prevPropertyChangedHandler);
                } 
                while ((PropertyChangedHandler != prevPropertyChangedHandler));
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
    [System.Runtime.Serialization.DataContractAttribute(Name="CreditReturn", Namespace="http://schemas.datacontract.org/2004/07/WelneTec.WcfService.ImportExportS" +
        "ervice.DataContracts")]
    public class CreditReturn : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> CreditDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreditNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid CreditReturnIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> CreditorInvoiceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GSTAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PartsCheckCreditNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> PurchaseOrderItemIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> QtyCreditedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> RecDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> ReturnField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ScriptField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> TotalAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> VendorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorNameField;
        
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
        public string Account {
            get {
                return this.AccountField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountField, value) != true)) {
                    this.AccountField = value;
                    this.RaisePropertyChanged("Account");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Amount {
            get {
                return this.AmountField;
            }
            set {
                if ((this.AmountField.Equals(value) != true)) {
                    this.AmountField = value;
                    this.RaisePropertyChanged("Amount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreditDate {
            get {
                return this.CreditDateField;
            }
            set {
                if ((this.CreditDateField.Equals(value) != true)) {
                    this.CreditDateField = value;
                    this.RaisePropertyChanged("CreditDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CreditNo {
            get {
                return this.CreditNoField;
            }
            set {
                if ((object.ReferenceEquals(this.CreditNoField, value) != true)) {
                    this.CreditNoField = value;
                    this.RaisePropertyChanged("CreditNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CreditReturnID {
            get {
                return this.CreditReturnIDField;
            }
            set {
                if ((this.CreditReturnIDField.Equals(value) != true)) {
                    this.CreditReturnIDField = value;
                    this.RaisePropertyChanged("CreditReturnID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> CreditorInvoiceID {
            get {
                return this.CreditorInvoiceIDField;
            }
            set {
                if ((this.CreditorInvoiceIDField.Equals(value) != true)) {
                    this.CreditorInvoiceIDField = value;
                    this.RaisePropertyChanged("CreditorInvoiceID");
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
        public System.Nullable<decimal> GSTAmount {
            get {
                return this.GSTAmountField;
            }
            set {
                if ((this.GSTAmountField.Equals(value) != true)) {
                    this.GSTAmountField = value;
                    this.RaisePropertyChanged("GSTAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartNo {
            get {
                return this.PartNoField;
            }
            set {
                if ((object.ReferenceEquals(this.PartNoField, value) != true)) {
                    this.PartNoField = value;
                    this.RaisePropertyChanged("PartNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartsCheckCreditNo {
            get {
                return this.PartsCheckCreditNoField;
            }
            set {
                if ((object.ReferenceEquals(this.PartsCheckCreditNoField, value) != true)) {
                    this.PartsCheckCreditNoField = value;
                    this.RaisePropertyChanged("PartsCheckCreditNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> PurchaseOrderItemID {
            get {
                return this.PurchaseOrderItemIDField;
            }
            set {
                if ((this.PurchaseOrderItemIDField.Equals(value) != true)) {
                    this.PurchaseOrderItemIDField = value;
                    this.RaisePropertyChanged("PurchaseOrderItemID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> QtyCredited {
            get {
                return this.QtyCreditedField;
            }
            set {
                if ((this.QtyCreditedField.Equals(value) != true)) {
                    this.QtyCreditedField = value;
                    this.RaisePropertyChanged("QtyCredited");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> RecDate {
            get {
                return this.RecDateField;
            }
            set {
                if ((this.RecDateField.Equals(value) != true)) {
                    this.RecDateField = value;
                    this.RaisePropertyChanged("RecDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Return {
            get {
                return this.ReturnField;
            }
            set {
                if ((this.ReturnField.Equals(value) != true)) {
                    this.ReturnField = value;
                    this.RaisePropertyChanged("Return");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Script {
            get {
                return this.ScriptField;
            }
            set {
                if ((object.ReferenceEquals(this.ScriptField, value) != true)) {
                    this.ScriptField = value;
                    this.RaisePropertyChanged("Script");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalAmount {
            get {
                return this.TotalAmountField;
            }
            set {
                if ((this.TotalAmountField.Equals(value) != true)) {
                    this.TotalAmountField = value;
                    this.RaisePropertyChanged("TotalAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> VendorID {
            get {
                return this.VendorIDField;
            }
            set {
                if ((this.VendorIDField.Equals(value) != true)) {
                    this.VendorIDField = value;
                    this.RaisePropertyChanged("VendorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorName {
            get {
                return this.VendorNameField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorNameField, value) != true)) {
                    this.VendorNameField = value;
                    this.RaisePropertyChanged("VendorName");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Customer", Namespace="http://schemas.datacontract.org/2004/07/WelneTec.WcfService.ImportExportS" +
        "ervice.DataContracts")]
    public class Customer : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ABNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid CustomerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FullNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LG_CustomerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SuburbField;
        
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
        public string ABN {
            get {
                return this.ABNField;
            }
            set {
                if ((object.ReferenceEquals(this.ABNField, value) != true)) {
                    this.ABNField = value;
                    this.RaisePropertyChanged("ABN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Account {
            get {
                return this.AccountField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountField, value) != true)) {
                    this.AccountField = value;
                    this.RaisePropertyChanged("Account");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid CustomerID {
            get {
                return this.CustomerIDField;
            }
            set {
                if ((this.CustomerIDField.Equals(value) != true)) {
                    this.CustomerIDField = value;
                    this.RaisePropertyChanged("CustomerID");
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
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FullName {
            get {
                return this.FullNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FullNameField, value) != true)) {
                    this.FullNameField = value;
                    this.RaisePropertyChanged("FullName");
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
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Street {
            get {
                return this.StreetField;
            }
            set {
                if ((object.ReferenceEquals(this.StreetField, value) != true)) {
                    this.StreetField = value;
                    this.RaisePropertyChanged("Street");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Suburb {
            get {
                return this.SuburbField;
            }
            set {
                if ((object.ReferenceEquals(this.SuburbField, value) != true)) {
                    this.SuburbField = value;
                    this.RaisePropertyChanged("Suburb");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GLAccount", Namespace="http://schemas.datacontract.org/2004/07/WelneTec.WcfService.ImportExportS" +
        "ervice.DataContracts")]
    public class GLAccount : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NewAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NewNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OldAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OldNameField;
        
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
        public string NewAccount {
            get {
                return this.NewAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.NewAccountField, value) != true)) {
                    this.NewAccountField = value;
                    this.RaisePropertyChanged("NewAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NewName {
            get {
                return this.NewNameField;
            }
            set {
                if ((object.ReferenceEquals(this.NewNameField, value) != true)) {
                    this.NewNameField = value;
                    this.RaisePropertyChanged("NewName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OldAccount {
            get {
                return this.OldAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.OldAccountField, value) != true)) {
                    this.OldAccountField = value;
                    this.RaisePropertyChanged("OldAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OldName {
            get {
                return this.OldNameField;
            }
            set {
                if ((object.ReferenceEquals(this.OldNameField, value) != true)) {
                    this.OldNameField = value;
                    this.RaisePropertyChanged("OldName");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="GLDetail", Namespace="http://schemas.datacontract.org/2004/07/WelneTec.WcfService.ImportExportS" +
        "ervice.DataContracts")]
    public class GLDetail : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CreditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DebitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid GLDetailIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TransactionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TransactionDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionTypeField;
        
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
        public string Account {
            get {
                return this.AccountField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountField, value) != true)) {
                    this.AccountField = value;
                    this.RaisePropertyChanged("Account");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Credit {
            get {
                return this.CreditField;
            }
            set {
                if ((this.CreditField.Equals(value) != true)) {
                    this.CreditField = value;
                    this.RaisePropertyChanged("Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Debit {
            get {
                return this.DebitField;
            }
            set {
                if ((this.DebitField.Equals(value) != true)) {
                    this.DebitField = value;
                    this.RaisePropertyChanged("Debit");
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
        public System.Guid GLDetailID {
            get {
                return this.GLDetailIDField;
            }
            set {
                if ((this.GLDetailIDField.Equals(value) != true)) {
                    this.GLDetailIDField = value;
                    this.RaisePropertyChanged("GLDetailID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("Remarks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                if ((object.ReferenceEquals(this.StatusField, value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TransactionCode {
            get {
                return this.TransactionCodeField;
            }
            set {
                if ((this.TransactionCodeField.Equals(value) != true)) {
                    this.TransactionCodeField = value;
                    this.RaisePropertyChanged("TransactionCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TransactionDate {
            get {
                return this.TransactionDateField;
            }
            set {
                if ((this.TransactionDateField.Equals(value) != true)) {
                    this.TransactionDateField = value;
                    this.RaisePropertyChanged("TransactionDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionKey {
            get {
                return this.TransactionKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionKeyField, value) != true)) {
                    this.TransactionKeyField = value;
                    this.RaisePropertyChanged("TransactionKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionType {
            get {
                return this.TransactionTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionTypeField, value) != true)) {
                    this.TransactionTypeField = value;
                    this.RaisePropertyChanged("TransactionType");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Insurer", Namespace="http://schemas.datacontract.org/2004/07/WelneTec.WcfService.ImportExportS" +
        "ervice.DataContracts")]
    public class Insurer : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ABNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AfterMarketMarkupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ArnieField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> AutoPaintLoadingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> ExcessGSTField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InsurerGLCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid InsurerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LG_InsurerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LabourTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> NewMarkupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PDRTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool PNETField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PaintConsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PanelConsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> PanelConsMinField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QuotingMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> RecoreMarkupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RepairerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SuburbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> UsedMarkupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VeroBrandField;
        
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
        public string ABN {
            get {
                return this.ABNField;
            }
            set {
                if ((object.ReferenceEquals(this.ABNField, value) != true)) {
                    this.ABNField = value;
                    this.RaisePropertyChanged("ABN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AfterMarketMarkup {
            get {
                return this.AfterMarketMarkupField;
            }
            set {
                if ((this.AfterMarketMarkupField.Equals(value) != true)) {
                    this.AfterMarketMarkupField = value;
                    this.RaisePropertyChanged("AfterMarketMarkup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> Arnie {
            get {
                return this.ArnieField;
            }
            set {
                if ((this.ArnieField.Equals(value) != true)) {
                    this.ArnieField = value;
                    this.RaisePropertyChanged("Arnie");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AutoPaintLoading {
            get {
                return this.AutoPaintLoadingField;
            }
            set {
                if ((this.AutoPaintLoadingField.Equals(value) != true)) {
                    this.AutoPaintLoadingField = value;
                    this.RaisePropertyChanged("AutoPaintLoading");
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
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ExcessGST {
            get {
                return this.ExcessGSTField;
            }
            set {
                if ((this.ExcessGSTField.Equals(value) != true)) {
                    this.ExcessGSTField = value;
                    this.RaisePropertyChanged("ExcessGST");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InsurerGLCode {
            get {
                return this.InsurerGLCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.InsurerGLCodeField, value) != true)) {
                    this.InsurerGLCodeField = value;
                    this.RaisePropertyChanged("InsurerGLCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid InsurerID {
            get {
                return this.InsurerIDField;
            }
            set {
                if ((this.InsurerIDField.Equals(value) != true)) {
                    this.InsurerIDField = value;
                    this.RaisePropertyChanged("InsurerID");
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
        public string LabourType {
            get {
                return this.LabourTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.LabourTypeField, value) != true)) {
                    this.LabourTypeField = value;
                    this.RaisePropertyChanged("LabourType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NewMarkup {
            get {
                return this.NewMarkupField;
            }
            set {
                if ((this.NewMarkupField.Equals(value) != true)) {
                    this.NewMarkupField = value;
                    this.RaisePropertyChanged("NewMarkup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PDRType {
            get {
                return this.PDRTypeField;
            }
            set {
                if ((this.PDRTypeField.Equals(value) != true)) {
                    this.PDRTypeField = value;
                    this.RaisePropertyChanged("PDRType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PNET {
            get {
                return this.PNETField;
            }
            set {
                if ((this.PNETField.Equals(value) != true)) {
                    this.PNETField = value;
                    this.RaisePropertyChanged("PNET");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PaintCons {
            get {
                return this.PaintConsField;
            }
            set {
                if ((this.PaintConsField.Equals(value) != true)) {
                    this.PaintConsField = value;
                    this.RaisePropertyChanged("PaintCons");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PanelCons {
            get {
                return this.PanelConsField;
            }
            set {
                if ((this.PanelConsField.Equals(value) != true)) {
                    this.PanelConsField = value;
                    this.RaisePropertyChanged("PanelCons");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PanelConsMin {
            get {
                return this.PanelConsMinField;
            }
            set {
                if ((this.PanelConsMinField.Equals(value) != true)) {
                    this.PanelConsMinField = value;
                    this.RaisePropertyChanged("PanelConsMin");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string QuotingMethod {
            get {
                return this.QuotingMethodField;
            }
            set {
                if ((object.ReferenceEquals(this.QuotingMethodField, value) != true)) {
                    this.QuotingMethodField = value;
                    this.RaisePropertyChanged("QuotingMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RecoreMarkup {
            get {
                return this.RecoreMarkupField;
            }
            set {
                if ((this.RecoreMarkupField.Equals(value) != true)) {
                    this.RecoreMarkupField = value;
                    this.RaisePropertyChanged("RecoreMarkup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepairerID {
            get {
                return this.RepairerIDField;
            }
            set {
                if ((object.ReferenceEquals(this.RepairerIDField, value) != true)) {
                    this.RepairerIDField = value;
                    this.RaisePropertyChanged("RepairerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Street {
            get {
                return this.StreetField;
            }
            set {
                if ((object.ReferenceEquals(this.StreetField, value) != true)) {
                    this.StreetField = value;
                    this.RaisePropertyChanged("Street");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Suburb {
            get {
                return this.SuburbField;
            }
            set {
                if ((object.ReferenceEquals(this.SuburbField, value) != true)) {
                    this.SuburbField = value;
                    this.RaisePropertyChanged("Suburb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> UsedMarkup {
            get {
                return this.UsedMarkupField;
            }
            set {
                if ((this.UsedMarkupField.Equals(value) != true)) {
                    this.UsedMarkupField = value;
                    this.RaisePropertyChanged("UsedMarkup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VeroBrand {
            get {
                return this.VeroBrandField;
            }
            set {
                if ((object.ReferenceEquals(this.VeroBrandField, value) != true)) {
                    this.VeroBrandField = value;
                    this.RaisePropertyChanged("VeroBrand");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoicePayment", Namespace="http://schemas.datacontract.org/2004/07/WelneTec.WcfService.ImportExportS" +
        "ervice.DataContracts")]
    public class InvoicePayment : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> AdjustmentInvoiceIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> AmountPaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankAccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChequeNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> CustomerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> FactoringField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GSTAmountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> GSTFreeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> GSTPaidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.Guid> InsurerIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string InvoiceNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid InvoicePaymentIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> PayDateField;
        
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
        public System.Nullable<System.Guid> AdjustmentInvoiceID {
            get {
                return this.AdjustmentInvoiceIDField;
            }
            set {
                if ((this.AdjustmentInvoiceIDField.Equals(value) != true)) {
                    this.AdjustmentInvoiceIDField = value;
                    this.RaisePropertyChanged("AdjustmentInvoiceID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AmountPaid {
            get {
                return this.AmountPaidField;
            }
            set {
                if ((this.AmountPaidField.Equals(value) != true)) {
                    this.AmountPaidField = value;
                    this.RaisePropertyChanged("AmountPaid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BankAccount {
            get {
                return this.BankAccountField;
            }
            set {
                if ((object.ReferenceEquals(this.BankAccountField, value) != true)) {
                    this.BankAccountField = value;
                    this.RaisePropertyChanged("BankAccount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ChequeNo {
            get {
                return this.ChequeNoField;
            }
            set {
                if ((object.ReferenceEquals(this.ChequeNoField, value) != true)) {
                    this.ChequeNoField = value;
                    this.RaisePropertyChanged("ChequeNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> CustomerID {
            get {
                return this.CustomerIDField;
            }
            set {
                if ((this.CustomerIDField.Equals(value) != true)) {
                    this.CustomerIDField = value;
                    this.RaisePropertyChanged("CustomerID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName {
            get {
                return this.CustomerNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerNameField, value) != true)) {
                    this.CustomerNameField = value;
                    this.RaisePropertyChanged("CustomerName");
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
        public System.Nullable<bool> Factoring {
            get {
                return this.FactoringField;
            }
            set {
                if ((this.FactoringField.Equals(value) != true)) {
                    this.FactoringField = value;
                    this.RaisePropertyChanged("Factoring");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GSTAmount {
            get {
                return this.GSTAmountField;
            }
            set {
                if ((this.GSTAmountField.Equals(value) != true)) {
                    this.GSTAmountField = value;
                    this.RaisePropertyChanged("GSTAmount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GSTFree {
            get {
                return this.GSTFreeField;
            }
            set {
                if ((this.GSTFreeField.Equals(value) != true)) {
                    this.GSTFreeField = value;
                    this.RaisePropertyChanged("GSTFree");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> GSTPaid {
            get {
                return this.GSTPaidField;
            }
            set {
                if ((this.GSTPaidField.Equals(value) != true)) {
                    this.GSTPaidField = value;
                    this.RaisePropertyChanged("GSTPaid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> InsurerID {
            get {
                return this.InsurerIDField;
            }
            set {
                if ((this.InsurerIDField.Equals(value) != true)) {
                    this.InsurerIDField = value;
                    this.RaisePropertyChanged("InsurerID");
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
        public System.Guid InvoicePaymentID {
            get {
                return this.InvoicePaymentIDField;
            }
            set {
                if ((this.InvoicePaymentIDField.Equals(value) != true)) {
                    this.InvoicePaymentIDField = value;
                    this.RaisePropertyChanged("InvoicePaymentID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PayDate {
            get {
                return this.PayDateField;
            }
            set {
                if ((this.PayDateField.Equals(value) != true)) {
                    this.PayDateField = value;
                    this.RaisePropertyChanged("PayDate");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Uncleared", Namespace="http://schemas.datacontract.org/2004/07/WelneTec.WcfService.ImportExportS" +
        "ervice.DataContracts")]
    public class Uncleared : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BankedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ChequeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ClearedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal CreditField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal DebitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarksField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> TransactionCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime TransactionDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransactionKeyField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid UnclearedIDField;
        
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
        public string Account {
            get {
                return this.AccountField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountField, value) != true)) {
                    this.AccountField = value;
                    this.RaisePropertyChanged("Account");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Banked {
            get {
                return this.BankedField;
            }
            set {
                if ((object.ReferenceEquals(this.BankedField, value) != true)) {
                    this.BankedField = value;
                    this.RaisePropertyChanged("Banked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Cheque {
            get {
                return this.ChequeField;
            }
            set {
                if ((object.ReferenceEquals(this.ChequeField, value) != true)) {
                    this.ChequeField = value;
                    this.RaisePropertyChanged("Cheque");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Cleared {
            get {
                return this.ClearedField;
            }
            set {
                if ((this.ClearedField.Equals(value) != true)) {
                    this.ClearedField = value;
                    this.RaisePropertyChanged("Cleared");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Credit {
            get {
                return this.CreditField;
            }
            set {
                if ((this.CreditField.Equals(value) != true)) {
                    this.CreditField = value;
                    this.RaisePropertyChanged("Credit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Debit {
            get {
                return this.DebitField;
            }
            set {
                if ((this.DebitField.Equals(value) != true)) {
                    this.DebitField = value;
                    this.RaisePropertyChanged("Debit");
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
        public string Remarks {
            get {
                return this.RemarksField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarksField, value) != true)) {
                    this.RemarksField = value;
                    this.RaisePropertyChanged("Remarks");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TransactionCode {
            get {
                return this.TransactionCodeField;
            }
            set {
                if ((this.TransactionCodeField.Equals(value) != true)) {
                    this.TransactionCodeField = value;
                    this.RaisePropertyChanged("TransactionCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TransactionDate {
            get {
                return this.TransactionDateField;
            }
            set {
                if ((this.TransactionDateField.Equals(value) != true)) {
                    this.TransactionDateField = value;
                    this.RaisePropertyChanged("TransactionDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionKey {
            get {
                return this.TransactionKeyField;
            }
            set {
                if ((object.ReferenceEquals(this.TransactionKeyField, value) != true)) {
                    this.TransactionKeyField = value;
                    this.RaisePropertyChanged("TransactionKey");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid UnclearedID {
            get {
                return this.UnclearedIDField;
            }
            set {
                if ((this.UnclearedIDField.Equals(value) != true)) {
                    this.UnclearedIDField = value;
                    this.RaisePropertyChanged("UnclearedID");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Vendor", Namespace="http://schemas.datacontract.org/2004/07/WelneTec.WcfService.ImportExportS" +
        "ervice.DataContracts")]
    public class Vendor : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ABNField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountNoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool DeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> DiscountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LG_VendorIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PhoneField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StreetField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SuburbField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VendorGLCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Guid VendorIDField;
        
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
        public string ABN {
            get {
                return this.ABNField;
            }
            set {
                if ((object.ReferenceEquals(this.ABNField, value) != true)) {
                    this.ABNField = value;
                    this.RaisePropertyChanged("ABN");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountNo {
            get {
                return this.AccountNoField;
            }
            set {
                if ((object.ReferenceEquals(this.AccountNoField, value) != true)) {
                    this.AccountNoField = value;
                    this.RaisePropertyChanged("AccountNo");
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
        public System.Nullable<decimal> Discount {
            get {
                return this.DiscountField;
            }
            set {
                if ((this.DiscountField.Equals(value) != true)) {
                    this.DiscountField = value;
                    this.RaisePropertyChanged("Discount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LG_VendorID {
            get {
                return this.LG_VendorIDField;
            }
            set {
                if ((this.LG_VendorIDField.Equals(value) != true)) {
                    this.LG_VendorIDField = value;
                    this.RaisePropertyChanged("LG_VendorID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Phone {
            get {
                return this.PhoneField;
            }
            set {
                if ((object.ReferenceEquals(this.PhoneField, value) != true)) {
                    this.PhoneField = value;
                    this.RaisePropertyChanged("Phone");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Street {
            get {
                return this.StreetField;
            }
            set {
                if ((object.ReferenceEquals(this.StreetField, value) != true)) {
                    this.StreetField = value;
                    this.RaisePropertyChanged("Street");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Suburb {
            get {
                return this.SuburbField;
            }
            set {
                if ((object.ReferenceEquals(this.SuburbField, value) != true)) {
                    this.SuburbField = value;
                    this.RaisePropertyChanged("Suburb");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorGLCode {
            get {
                return this.VendorGLCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.VendorGLCodeField, value) != true)) {
                    this.VendorGLCodeField = value;
                    this.RaisePropertyChanged("VendorGLCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid VendorID {
            get {
                return this.VendorIDField;
            }
            set {
                if ((this.VendorIDField.Equals(value) != true)) {
                    this.VendorIDField = value;
                    this.RaisePropertyChanged("VendorID");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="ImportExportService.IImportExportService")]
    public interface IImportExportService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/GetUnExportGLAccountByCompanyID", ReplyAction="http://tempuri.org/IImportExportService/GetUnExportGLAccountByCompanyIDResponse")]
        System.Collections.Generic.List<FQ_Import_Export.ImportExportService.GLAccount> GetUnExportGLAccountByCompanyID(string companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/GetUnExportVendorByCompanyID", ReplyAction="http://tempuri.org/IImportExportService/GetUnExportVendorByCompanyIDResponse")]
        System.Collections.Generic.List<FQ_Import_Export.ImportExportService.Vendor> GetUnExportVendorByCompanyID(string companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/GetUnExportInsurerByCompanyID", ReplyAction="http://tempuri.org/IImportExportService/GetUnExportInsurerByCompanyIDResponse")]
        System.Collections.Generic.List<FQ_Import_Export.ImportExportService.Insurer> GetUnExportInsurerByCompanyID(string companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/GetUnExportCustomerByCompanyID", ReplyAction="http://tempuri.org/IImportExportService/GetUnExportCustomerByCompanyIDResponse")]
        System.Collections.Generic.List<FQ_Import_Export.ImportExportService.Customer> GetUnExportCustomerByCompanyID(string companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/GetUnExportCreditReturnByCompanyID", ReplyAction="http://tempuri.org/IImportExportService/GetUnExportCreditReturnByCompanyIDResponse")]
        System.Collections.Generic.List<FQ_Import_Export.ImportExportService.CreditReturn> GetUnExportCreditReturnByCompanyID(string companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/GetUnExportCreditorPaymentByCompanyID", ReplyAction="http://tempuri.org/IImportExportService/GetUnExportCreditorPaymentByCompanyIDResponse")]
        System.Collections.Generic.List<FQ_Import_Export.ImportExportService.CreditorPayment> GetUnExportCreditorPaymentByCompanyID(string companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/GetUnExportCreditorInvoiceByCompanyID", ReplyAction="http://tempuri.org/IImportExportService/GetUnExportCreditorInvoiceByCompanyIDResponse")]
        System.Collections.Generic.List<FQ_Import_Export.ImportExportService.CreditorInvoice> GetUnExportCreditorInvoiceByCompanyID(string companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/GetUnExportCreditorInvoiceItemByCompanyID", ReplyAction="http://tempuri.org/IImportExportService/GetUnExportCreditorInvoiceItemByCompanyIDResponse")]
        System.Collections.Generic.List<FQ_Import_Export.ImportExportService.CreditorInvoiceItem> GetUnExportCreditorInvoiceItemByCompanyID(string companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/GetUnExportInvoiceByCompanyID", ReplyAction="http://tempuri.org/IImportExportService/GetUnExportInvoiceByCompanyIDResponse")]
        System.Collections.Generic.List<FQ_Import_Export.ImportExportService.Invoice> GetUnExportInvoiceByCompanyID(string companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/GetUnExportInvoiceItemByCompanyID", ReplyAction="http://tempuri.org/IImportExportService/GetUnExportInvoiceItemByCompanyIDResponse")]
        System.Collections.Generic.List<FQ_Import_Export.ImportExportService.InvoiceItem> GetUnExportInvoiceItemByCompanyID(string companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/GetUnExportInvoicePaymentByCompanyID", ReplyAction="http://tempuri.org/IImportExportService/GetUnExportInvoicePaymentByCompanyIDResponse")]
        System.Collections.Generic.List<FQ_Import_Export.ImportExportService.InvoicePayment> GetUnExportInvoicePaymentByCompanyID(string companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/GetUnExportGLDetailByCompanyID", ReplyAction="http://tempuri.org/IImportExportService/GetUnExportGLDetailByCompanyIDResponse")]
        System.Collections.Generic.List<FQ_Import_Export.ImportExportService.GLDetail> GetUnExportGLDetailByCompanyID(string companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/GetUnExportUnclearedByCompanyID", ReplyAction="http://tempuri.org/IImportExportService/GetUnExportUnclearedByCompanyIDResponse")]
        System.Collections.Generic.List<FQ_Import_Export.ImportExportService.Uncleared> GetUnExportUnclearedByCompanyID(string companyID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/InsertExportLog", ReplyAction="http://tempuri.org/IImportExportService/InsertExportLogResponse")]
        void InsertExportLog(System.Collections.Generic.List<System.Guid> assetIDs, string companyID, string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/UpdateExportLog", ReplyAction="http://tempuri.org/IImportExportService/UpdateExportLogResponse")]
        void UpdateExportLog(System.Collections.Generic.List<System.Guid> assetIDs, string companyID, string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/GetPasswordKey", ReplyAction="http://tempuri.org/IImportExportService/GetPasswordKeyResponse")]
        string GetPasswordKey(string companyID, string username);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IImportExportService/ValidateLogin", ReplyAction="http://tempuri.org/IImportExportService/ValidateLoginResponse")]
        int ValidateLogin(string companyID, string username, string password, decimal version);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IImportExportServiceChannel : FQ_Import_Export.ImportExportService.IImportExportService, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ImportExportServiceClient : System.ServiceModel.ClientBase<FQ_Import_Export.ImportExportService.IImportExportService>, FQ_Import_Export.ImportExportService.IImportExportService {
        
        public ImportExportServiceClient() : 
                base(ImportExportServiceClient.GetDefaultBinding(), ImportExportServiceClient.GetDefaultEndpointAddress()) {
        }
        
        public System.Collections.Generic.List<FQ_Import_Export.ImportExportService.GLAccount> GetUnExportGLAccountByCompanyID(string companyID) {
            return base.Channel.GetUnExportGLAccountByCompanyID(companyID);
        }
        
        public System.Collections.Generic.List<FQ_Import_Export.ImportExportService.Vendor> GetUnExportVendorByCompanyID(string companyID) {
            return base.Channel.GetUnExportVendorByCompanyID(companyID);
        }
        
        public System.Collections.Generic.List<FQ_Import_Export.ImportExportService.Insurer> GetUnExportInsurerByCompanyID(string companyID) {
            return base.Channel.GetUnExportInsurerByCompanyID(companyID);
        }
        
        public System.Collections.Generic.List<FQ_Import_Export.ImportExportService.Customer> GetUnExportCustomerByCompanyID(string companyID) {
            return base.Channel.GetUnExportCustomerByCompanyID(companyID);
        }
        
        public System.Collections.Generic.List<FQ_Import_Export.ImportExportService.CreditReturn> GetUnExportCreditReturnByCompanyID(string companyID) {
            return base.Channel.GetUnExportCreditReturnByCompanyID(companyID);
        }
        
        public System.Collections.Generic.List<FQ_Import_Export.ImportExportService.CreditorPayment> GetUnExportCreditorPaymentByCompanyID(string companyID) {
            return base.Channel.GetUnExportCreditorPaymentByCompanyID(companyID);
        }
        
        public System.Collections.Generic.List<FQ_Import_Export.ImportExportService.CreditorInvoice> GetUnExportCreditorInvoiceByCompanyID(string companyID) {
            return base.Channel.GetUnExportCreditorInvoiceByCompanyID(companyID);
        }
        
        public System.Collections.Generic.List<FQ_Import_Export.ImportExportService.CreditorInvoiceItem> GetUnExportCreditorInvoiceItemByCompanyID(string companyID) {
            return base.Channel.GetUnExportCreditorInvoiceItemByCompanyID(companyID);
        }
        
        public System.Collections.Generic.List<FQ_Import_Export.ImportExportService.Invoice> GetUnExportInvoiceByCompanyID(string companyID) {
            return base.Channel.GetUnExportInvoiceByCompanyID(companyID);
        }
        
        public System.Collections.Generic.List<FQ_Import_Export.ImportExportService.InvoiceItem> GetUnExportInvoiceItemByCompanyID(string companyID) {
            return base.Channel.GetUnExportInvoiceItemByCompanyID(companyID);
        }
        
        public System.Collections.Generic.List<FQ_Import_Export.ImportExportService.InvoicePayment> GetUnExportInvoicePaymentByCompanyID(string companyID) {
            return base.Channel.GetUnExportInvoicePaymentByCompanyID(companyID);
        }
        
        public System.Collections.Generic.List<FQ_Import_Export.ImportExportService.GLDetail> GetUnExportGLDetailByCompanyID(string companyID) {
            return base.Channel.GetUnExportGLDetailByCompanyID(companyID);
        }
        
        public System.Collections.Generic.List<FQ_Import_Export.ImportExportService.Uncleared> GetUnExportUnclearedByCompanyID(string companyID) {
            return base.Channel.GetUnExportUnclearedByCompanyID(companyID);
        }
        
        public void InsertExportLog(System.Collections.Generic.List<System.Guid> assetIDs, string companyID, string username) {
            base.Channel.InsertExportLog(assetIDs, companyID, username);
        }
        
        public void UpdateExportLog(System.Collections.Generic.List<System.Guid> assetIDs, string companyID, string username) {
            base.Channel.UpdateExportLog(assetIDs, companyID, username);
        }
        
        public string GetPasswordKey(string companyID, string username) {
            return base.Channel.GetPasswordKey(companyID, username);
        }
        
        public int ValidateLogin(string companyID, string username, string password, decimal version) {
            return base.Channel.ValidateLogin(companyID, username, password, version);
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
            result.MaxBufferSize = int.MaxValue;
            result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
            result.MaxReceivedMessageSize = int.MaxValue;
            result.AllowCookies = true;
            return result;
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return new System.ServiceModel.EndpointAddress("http://localhost:8733/ImportExportService.svc");
        }
    }
}

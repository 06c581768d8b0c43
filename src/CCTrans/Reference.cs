namespace CCTransCls.CCTrans {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="TransSoap", Namespace="http://webservices.university.example/CCTrans/Trans/")]
    public class Trans : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SaleOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReverseOperationCompleted;
        
        private System.Threading.SendOrPostCallback WalletClientInsertOperationCompleted;
        
        private System.Threading.SendOrPostCallback WalletAccountModifyOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Trans() {
            this.Url = global::CCTransCls.Properties.Settings.Default.CCTransCls_CCTrans_Trans;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event SaleCompletedEventHandler SaleCompleted;
        
        /// <remarks/>
        public event ReverseCompletedEventHandler ReverseCompleted;
        
        /// <remarks/>
        public event WalletClientInsertCompletedEventHandler WalletClientInsertCompleted;
        
        /// <remarks/>
        public event WalletAccountModifyCompletedEventHandler WalletAccountModifyCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.university.example/CCTrans/Trans/Sale", RequestNamespace="http://webservices.university.example/CCTrans/Trans/", ResponseNamespace="http://webservices.university.example/CCTrans/Trans/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentResult Sale(string Amount, string TransType, string AccountNumber, string CVV, string ExpirationMonth, string ExpirationYear, string FirstName, string LastName, string Address, string City, string State, string PostalCode, string Country, string Category, string SubCategory, string ClientReferenceNumber, string ApprovalCode, string Test) {
            object[] results = this.Invoke("Sale", new object[] {
                        Amount,
                        TransType,
                        AccountNumber,
                        CVV,
                        ExpirationMonth,
                        ExpirationYear,
                        FirstName,
                        LastName,
                        Address,
                        City,
                        State,
                        PostalCode,
                        Country,
                        Category,
                        SubCategory,
                        ClientReferenceNumber,
                        ApprovalCode,
                        Test});
            return ((PaymentResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSale(string Amount, string TransType, string AccountNumber, string CVV, string ExpirationMonth, string ExpirationYear, string FirstName, string LastName, string Address, string City, string State, string PostalCode, string Country, string Category, string SubCategory, string ClientReferenceNumber, string ApprovalCode, string Test, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Sale", new object[] {
                        Amount,
                        TransType,
                        AccountNumber,
                        CVV,
                        ExpirationMonth,
                        ExpirationYear,
                        FirstName,
                        LastName,
                        Address,
                        City,
                        State,
                        PostalCode,
                        Country,
                        Category,
                        SubCategory,
                        ClientReferenceNumber,
                        ApprovalCode,
                        Test}, callback, asyncState);
        }
        
        /// <remarks/>
        public PaymentResult EndSale(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PaymentResult)(results[0]));
        }
        
        /// <remarks/>
        public void SaleAsync(string Amount, string TransType, string AccountNumber, string CVV, string ExpirationMonth, string ExpirationYear, string FirstName, string LastName, string Address, string City, string State, string PostalCode, string Country, string Category, string SubCategory, string ClientReferenceNumber, string ApprovalCode, string Test) {
            this.SaleAsync(Amount, TransType, AccountNumber, CVV, ExpirationMonth, ExpirationYear, FirstName, LastName, Address, City, State, PostalCode, Country, Category, SubCategory, ClientReferenceNumber, ApprovalCode, Test, null);
        }
        
        /// <remarks/>
        public void SaleAsync(string Amount, string TransType, string AccountNumber, string CVV, string ExpirationMonth, string ExpirationYear, string FirstName, string LastName, string Address, string City, string State, string PostalCode, string Country, string Category, string SubCategory, string ClientReferenceNumber, string ApprovalCode, string Test, object userState) {
            if ((this.SaleOperationCompleted == null)) {
                this.SaleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaleOperationCompleted);
            }
            this.InvokeAsync("Sale", new object[] {
                        Amount,
                        TransType,
                        AccountNumber,
                        CVV,
                        ExpirationMonth,
                        ExpirationYear,
                        FirstName,
                        LastName,
                        Address,
                        City,
                        State,
                        PostalCode,
                        Country,
                        Category,
                        SubCategory,
                        ClientReferenceNumber,
                        ApprovalCode,
                        Test}, this.SaleOperationCompleted, userState);
        }
        
        private void OnSaleOperationCompleted(object arg) {
            if ((this.SaleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaleCompleted(this, new SaleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.university.example/CCTrans/Trans/Reverse", RequestNamespace="http://webservices.university.example/CCTrans/Trans/", ResponseNamespace="http://webservices.university.example/CCTrans/Trans/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentResult Reverse(string Amount, string TransType, string Action, string TransactionID, string Category, string SubCategory, string Test) {
            object[] results = this.Invoke("Reverse", new object[] {
                        Amount,
                        TransType,
                        Action,
                        TransactionID,
                        Category,
                        SubCategory,
                        Test});
            return ((PaymentResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReverse(string Amount, string TransType, string Action, string TransactionID, string Category, string SubCategory, string Test, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Reverse", new object[] {
                        Amount,
                        TransType,
                        Action,
                        TransactionID,
                        Category,
                        SubCategory,
                        Test}, callback, asyncState);
        }
        
        /// <remarks/>
        public PaymentResult EndReverse(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PaymentResult)(results[0]));
        }
        
        /// <remarks/>
        public void ReverseAsync(string Amount, string TransType, string Action, string TransactionID, string Category, string SubCategory, string Test) {
            this.ReverseAsync(Amount, TransType, Action, TransactionID, Category, SubCategory, Test, null);
        }
        
        /// <remarks/>
        public void ReverseAsync(string Amount, string TransType, string Action, string TransactionID, string Category, string SubCategory, string Test, object userState) {
            if ((this.ReverseOperationCompleted == null)) {
                this.ReverseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReverseOperationCompleted);
            }
            this.InvokeAsync("Reverse", new object[] {
                        Amount,
                        TransType,
                        Action,
                        TransactionID,
                        Category,
                        SubCategory,
                        Test}, this.ReverseOperationCompleted, userState);
        }
        
        private void OnReverseOperationCompleted(object arg) {
            if ((this.ReverseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReverseCompleted(this, new ReverseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.university.example/CCTrans/Trans/WalletClientInsert", RequestNamespace="http://webservices.university.example/CCTrans/Trans/", ResponseNamespace="http://webservices.university.example/CCTrans/Trans/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentResult WalletClientInsert(string AccountNumber, string ExpirationMonth, string ExpirationYear, string FirstName, string LastName, string Address, string City, string State, string PostalCode, string Country, string Test) {
            object[] results = this.Invoke("WalletClientInsert", new object[] {
                        AccountNumber,
                        ExpirationMonth,
                        ExpirationYear,
                        FirstName,
                        LastName,
                        Address,
                        City,
                        State,
                        PostalCode,
                        Country,
                        Test});
            return ((PaymentResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginWalletClientInsert(string AccountNumber, string ExpirationMonth, string ExpirationYear, string FirstName, string LastName, string Address, string City, string State, string PostalCode, string Country, string Test, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WalletClientInsert", new object[] {
                        AccountNumber,
                        ExpirationMonth,
                        ExpirationYear,
                        FirstName,
                        LastName,
                        Address,
                        City,
                        State,
                        PostalCode,
                        Country,
                        Test}, callback, asyncState);
        }
        
        /// <remarks/>
        public PaymentResult EndWalletClientInsert(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PaymentResult)(results[0]));
        }
        
        /// <remarks/>
        public void WalletClientInsertAsync(string AccountNumber, string ExpirationMonth, string ExpirationYear, string FirstName, string LastName, string Address, string City, string State, string PostalCode, string Country, string Test) {
            this.WalletClientInsertAsync(AccountNumber, ExpirationMonth, ExpirationYear, FirstName, LastName, Address, City, State, PostalCode, Country, Test, null);
        }
        
        /// <remarks/>
        public void WalletClientInsertAsync(string AccountNumber, string ExpirationMonth, string ExpirationYear, string FirstName, string LastName, string Address, string City, string State, string PostalCode, string Country, string Test, object userState) {
            if ((this.WalletClientInsertOperationCompleted == null)) {
                this.WalletClientInsertOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWalletClientInsertOperationCompleted);
            }
            this.InvokeAsync("WalletClientInsert", new object[] {
                        AccountNumber,
                        ExpirationMonth,
                        ExpirationYear,
                        FirstName,
                        LastName,
                        Address,
                        City,
                        State,
                        PostalCode,
                        Country,
                        Test}, this.WalletClientInsertOperationCompleted, userState);
        }
        
        private void OnWalletClientInsertOperationCompleted(object arg) {
            if ((this.WalletClientInsertCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WalletClientInsertCompleted(this, new WalletClientInsertCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.university.example/CCTrans/Trans/WalletAccountModify", RequestNamespace="http://webservices.university.example/CCTrans/Trans/", ResponseNamespace="http://webservices.university.example/CCTrans/Trans/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaymentResult WalletAccountModify(string AccountID, string ExpirationMonth, string ExpirationYear, string Test) {
            object[] results = this.Invoke("WalletAccountModify", new object[] {
                        AccountID,
                        ExpirationMonth,
                        ExpirationYear,
                        Test});
            return ((PaymentResult)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginWalletAccountModify(string AccountID, string ExpirationMonth, string ExpirationYear, string Test, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WalletAccountModify", new object[] {
                        AccountID,
                        ExpirationMonth,
                        ExpirationYear,
                        Test}, callback, asyncState);
        }
        
        /// <remarks/>
        public PaymentResult EndWalletAccountModify(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PaymentResult)(results[0]));
        }
        
        /// <remarks/>
        public void WalletAccountModifyAsync(string AccountID, string ExpirationMonth, string ExpirationYear, string Test) {
            this.WalletAccountModifyAsync(AccountID, ExpirationMonth, ExpirationYear, Test, null);
        }
        
        /// <remarks/>
        public void WalletAccountModifyAsync(string AccountID, string ExpirationMonth, string ExpirationYear, string Test, object userState) {
            if ((this.WalletAccountModifyOperationCompleted == null)) {
                this.WalletAccountModifyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWalletAccountModifyOperationCompleted);
            }
            this.InvokeAsync("WalletAccountModify", new object[] {
                        AccountID,
                        ExpirationMonth,
                        ExpirationYear,
                        Test}, this.WalletAccountModifyOperationCompleted, userState);
        }
        
        private void OnWalletAccountModifyOperationCompleted(object arg) {
            if ((this.WalletAccountModifyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WalletAccountModifyCompleted(this, new WalletAccountModifyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.5420")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.university.example/CCTrans/Trans/")]
    public class PaymentResult {
        
        private string fullProcessorResponseField;
        
        private string authResponseCodeField;
        
        private string messageResponseCodeField;
        
        private string transactionNumberField;
        
        private string authorizationCodeField;
        
        private string responseTextField;
        
        private string transactionDateField;
        
        private string transactionTimeField;
        
        private string transactionAmountField;
        
        private string accountIDField;
        
        private string clientIDField;
        
        private string accountDescriptionField;
        
        /// <remarks/>
        public string FullProcessorResponse {
            get {
                return this.fullProcessorResponseField;
            }
            set {
                this.fullProcessorResponseField = value;
            }
        }
        
        /// <remarks/>
        public string AuthResponseCode {
            get {
                return this.authResponseCodeField;
            }
            set {
                this.authResponseCodeField = value;
            }
        }
        
        /// <remarks/>
        public string MessageResponseCode {
            get {
                return this.messageResponseCodeField;
            }
            set {
                this.messageResponseCodeField = value;
            }
        }
        
        /// <remarks/>
        public string TransactionNumber {
            get {
                return this.transactionNumberField;
            }
            set {
                this.transactionNumberField = value;
            }
        }
        
        /// <remarks/>
        public string AuthorizationCode {
            get {
                return this.authorizationCodeField;
            }
            set {
                this.authorizationCodeField = value;
            }
        }
        
        /// <remarks/>
        public string ResponseText {
            get {
                return this.responseTextField;
            }
            set {
                this.responseTextField = value;
            }
        }
        
        /// <remarks/>
        public string TransactionDate {
            get {
                return this.transactionDateField;
            }
            set {
                this.transactionDateField = value;
            }
        }
        
        /// <remarks/>
        public string TransactionTime {
            get {
                return this.transactionTimeField;
            }
            set {
                this.transactionTimeField = value;
            }
        }
        
        /// <remarks/>
        public string TransactionAmount {
            get {
                return this.transactionAmountField;
            }
            set {
                this.transactionAmountField = value;
            }
        }
        
        /// <remarks/>
        public string AccountID {
            get {
                return this.accountIDField;
            }
            set {
                this.accountIDField = value;
            }
        }
        
        /// <remarks/>
        public string ClientID {
            get {
                return this.clientIDField;
            }
            set {
                this.clientIDField = value;
            }
        }
        
        /// <remarks/>
        public string AccountDescription {
            get {
                return this.accountDescriptionField;
            }
            set {
                this.accountDescriptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SaleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal SaleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PaymentResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PaymentResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReverseCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ReverseCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PaymentResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PaymentResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WalletClientInsertCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;

        internal WalletClientInsertCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PaymentResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PaymentResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class WalletAccountModifyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal WalletAccountModifyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public PaymentResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PaymentResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void SaleCompletedEventHandler(object sender, SaleCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void ReverseCompletedEventHandler(object sender, ReverseCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void WalletClientInsertCompletedEventHandler(object sender, WalletClientInsertCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5420")]
    public delegate void WalletAccountModifyCompletedEventHandler(object sender, WalletAccountModifyCompletedEventArgs e);
}

namespace OrangeNote.BoxNetService {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:boxnet")]
    public partial class SOAPUser : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string loginField;
        
        private string emailField;
        
        private int access_idField;
        
        private int user_idField;
        
        private long space_amountField;
        
        private long space_usedField;
        
        private long max_upload_sizeField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <remarks/>
        public string login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
                this.RaisePropertyChanged("login");
            }
        }
        
        /// <remarks/>
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        /// <remarks/>
        public int access_id {
            get {
                return this.access_idField;
            }
            set {
                this.access_idField = value;
                this.RaisePropertyChanged("access_id");
            }
        }
        
        /// <remarks/>
        public int user_id {
            get {
                return this.user_idField;
            }
            set {
                this.user_idField = value;
                this.RaisePropertyChanged("user_id");
            }
        }
        
        /// <remarks/>
        public long space_amount {
            get {
                return this.space_amountField;
            }
            set {
                this.space_amountField = value;
                this.RaisePropertyChanged("space_amount");
            }
        }
        
        /// <remarks/>
        public long space_used {
            get {
                return this.space_usedField;
            }
            set {
                this.space_usedField = value;
                this.RaisePropertyChanged("space_used");
            }
        }
        
        /// <remarks/>
        public long max_upload_size {
            get {
                return this.max_upload_sizeField;
            }
            set {
                this.max_upload_sizeField = value;
                this.RaisePropertyChanged("max_upload_size");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:boxnet")]
    public partial class SOAPComment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long message_idField;
        
        private string messageField;
        
        private string from_userField;
        
        private long from_user_idField;
        
        private string dateField;
        
        private string timeField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <remarks/>
        public long message_id {
            get {
                return this.message_idField;
            }
            set {
                this.message_idField = value;
                this.RaisePropertyChanged("message_id");
            }
        }
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }
        
        /// <remarks/>
        public string from_user {
            get {
                return this.from_userField;
            }
            set {
                this.from_userField = value;
                this.RaisePropertyChanged("from_user");
            }
        }
        
        /// <remarks/>
        public long from_user_id {
            get {
                return this.from_user_idField;
            }
            set {
                this.from_user_idField = value;
                this.RaisePropertyChanged("from_user_id");
            }
        }
        
        /// <remarks/>
        public string date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
                this.RaisePropertyChanged("date");
            }
        }
        
        /// <remarks/>
        public string time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
                this.RaisePropertyChanged("time");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:boxnet")]
    public partial class SOAPCollaborator : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long user_idField;
        
        private string nameField;
        
        private string emailField;
        
        private string item_permissions_nameField;
        
        private string statusField;
        
        private int notificationField;
        
        private long target_idField;
        
        private string targetField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <remarks/>
        public long user_id {
            get {
                return this.user_idField;
            }
            set {
                this.user_idField = value;
                this.RaisePropertyChanged("user_id");
            }
        }
        
        /// <remarks/>
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        /// <remarks/>
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        /// <remarks/>
        public string item_permissions_name {
            get {
                return this.item_permissions_nameField;
            }
            set {
                this.item_permissions_nameField = value;
                this.RaisePropertyChanged("item_permissions_name");
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        /// <remarks/>
        public int notification {
            get {
                return this.notificationField;
            }
            set {
                this.notificationField = value;
                this.RaisePropertyChanged("notification");
            }
        }
        
        /// <remarks/>
        public long target_id {
            get {
                return this.target_idField;
            }
            set {
                this.target_idField = value;
                this.RaisePropertyChanged("target_id");
            }
        }
        
        /// <remarks/>
        public string target {
            get {
                return this.targetField;
            }
            set {
                this.targetField = value;
                this.RaisePropertyChanged("target");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:boxnet")]
    public partial class SOAPFileInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private long file_idField;
        
        private string file_nameField;
        
        private long folder_idField;
        
        private long sharedField;
        
        private string public_nameField;
        
        private long sizeField;
        
        private string descriptionField;
        
        private string sha1Field;
        
        private long createdField;
        
        private long updatedField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <remarks/>
        public long file_id {
            get {
                return this.file_idField;
            }
            set {
                this.file_idField = value;
                this.RaisePropertyChanged("file_id");
            }
        }
        
        /// <remarks/>
        public string file_name {
            get {
                return this.file_nameField;
            }
            set {
                this.file_nameField = value;
                this.RaisePropertyChanged("file_name");
            }
        }
        
        /// <remarks/>
        public long folder_id {
            get {
                return this.folder_idField;
            }
            set {
                this.folder_idField = value;
                this.RaisePropertyChanged("folder_id");
            }
        }
        
        /// <remarks/>
        public long shared {
            get {
                return this.sharedField;
            }
            set {
                this.sharedField = value;
                this.RaisePropertyChanged("shared");
            }
        }
        
        /// <remarks/>
        public string public_name {
            get {
                return this.public_nameField;
            }
            set {
                this.public_nameField = value;
                this.RaisePropertyChanged("public_name");
            }
        }
        
        /// <remarks/>
        public long size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
                this.RaisePropertyChanged("size");
            }
        }
        
        /// <remarks/>
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        /// <remarks/>
        public string sha1 {
            get {
                return this.sha1Field;
            }
            set {
                this.sha1Field = value;
                this.RaisePropertyChanged("sha1");
            }
        }
        
        /// <remarks/>
        public long created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
                this.RaisePropertyChanged("created");
            }
        }
        
        /// <remarks/>
        public long updated {
            get {
                return this.updatedField;
            }
            set {
                this.updatedField = value;
                this.RaisePropertyChanged("updated");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChanged, value)));
            }
            remove {
                this.propertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChanged, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace DeskBind.interPort {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://webs/", ConfigurationName="interPort.interDelegate")]
    public interface interDelegate {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IQueryCollectionResponse IQueryCollection(IQueryCollectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IUpLoad_OfflineResponse IUpLoad_Offline(IUpLoad_OfflineRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ISetIsOKResponse ISetIsOK(ISetIsOKRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ICreateTableResponse ICreateTable(ICreateTableRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IMaterialInfoResponse IMaterialInfo(IMaterialInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IIsMixResponse IIsMix(IIsMixRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IGetBoxTrayResponse IGetBoxTray(IGetBoxTrayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IDelCollectionResponse IDelCollection(IDelCollectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IReplaceCollectionResponse IReplaceCollection(IReplaceCollectionRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ISendMainMaterialCodeResponse ISendMainMaterialCode(ISendMainMaterialCodeRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IGetMaterialTrayResponse IGetMaterialTray(IGetMaterialTrayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        IGetMaterialBoxResponse IGetMaterialBox(IGetMaterialBoxRequest request);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.SerializableAttribute()]
    public partial class allCollectionBean : object, System.ComponentModel.INotifyPropertyChanged {
        
        private boxTrayCollectBean[] list_btcField;
        
        private materialBoxCollectBean[] list_mbcField;
        
        private materialTrayCollectBean[] list_mtcField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("list_btc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public boxTrayCollectBean[] list_btc {
            get {
                return this.list_btcField;
            }
            set {
                this.list_btcField = value;
                this.RaisePropertyChanged("list_btc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("list_mbc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public materialBoxCollectBean[] list_mbc {
            get {
                return this.list_mbcField;
            }
            set {
                this.list_mbcField = value;
                this.RaisePropertyChanged("list_mbc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("list_mtc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public materialTrayCollectBean[] list_mtc {
            get {
                return this.list_mtcField;
            }
            set {
                this.list_mtcField = value;
                this.RaisePropertyChanged("list_mtc");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.SerializableAttribute()]
    public partial class materialBoxCollectBean : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string box_codeField;
        
        private string codeField;
        
        private string material_codeField;
        
        private int numField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string box_code {
            get {
                return this.box_codeField;
            }
            set {
                this.box_codeField = value;
                this.RaisePropertyChanged("box_code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string material_code {
            get {
                return this.material_codeField;
            }
            set {
                this.material_codeField = value;
                this.RaisePropertyChanged("material_code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public int num {
            get {
                return this.numField;
            }
            set {
                this.numField = value;
                this.RaisePropertyChanged("num");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.SerializableAttribute()]
    public partial class materialTrayCollectBean : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeField;
        
        private int is_mixField;
        
        private string material_codeField;
        
        private int numField;
        
        private string tray_codeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int is_mix {
            get {
                return this.is_mixField;
            }
            set {
                this.is_mixField = value;
                this.RaisePropertyChanged("is_mix");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string material_code {
            get {
                return this.material_codeField;
            }
            set {
                this.material_codeField = value;
                this.RaisePropertyChanged("material_code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public int num {
            get {
                return this.numField;
            }
            set {
                this.numField = value;
                this.RaisePropertyChanged("num");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string tray_code {
            get {
                return this.tray_codeField;
            }
            set {
                this.tray_codeField = value;
                this.RaisePropertyChanged("tray_code");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.SerializableAttribute()]
    public partial class boxTrayCollectBean : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string box_codeField;
        
        private int box_num_totalField;
        
        private int is_mixField;
        
        private string material_codeField;
        
        private int numField;
        
        private string tray_codeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string box_code {
            get {
                return this.box_codeField;
            }
            set {
                this.box_codeField = value;
                this.RaisePropertyChanged("box_code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int box_num_total {
            get {
                return this.box_num_totalField;
            }
            set {
                this.box_num_totalField = value;
                this.RaisePropertyChanged("box_num_total");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int is_mix {
            get {
                return this.is_mixField;
            }
            set {
                this.is_mixField = value;
                this.RaisePropertyChanged("is_mix");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string material_code {
            get {
                return this.material_codeField;
            }
            set {
                this.material_codeField = value;
                this.RaisePropertyChanged("material_code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public int num {
            get {
                return this.numField;
            }
            set {
                this.numField = value;
                this.RaisePropertyChanged("num");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string tray_code {
            get {
                return this.tray_codeField;
            }
            set {
                this.tray_codeField = value;
                this.RaisePropertyChanged("tray_code");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.SerializableAttribute()]
    public partial class materialInfoBean : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int material_box_countField;
        
        private int material_hu_countField;
        
        private int material_numField;
        
        private string material_sap_codeField;
        
        private string material_sap_nameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public int material_box_count {
            get {
                return this.material_box_countField;
            }
            set {
                this.material_box_countField = value;
                this.RaisePropertyChanged("material_box_count");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public int material_hu_count {
            get {
                return this.material_hu_countField;
            }
            set {
                this.material_hu_countField = value;
                this.RaisePropertyChanged("material_hu_count");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public int material_num {
            get {
                return this.material_numField;
            }
            set {
                this.material_numField = value;
                this.RaisePropertyChanged("material_num");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string material_sap_code {
            get {
                return this.material_sap_codeField;
            }
            set {
                this.material_sap_codeField = value;
                this.RaisePropertyChanged("material_sap_code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string material_sap_name {
            get {
                return this.material_sap_nameField;
            }
            set {
                this.material_sap_nameField = value;
                this.RaisePropertyChanged("material_sap_name");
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

namespace DeskBind.interPort {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.CodeDom.Compiler;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.SerializableAttribute()]
    public partial class mesMaterialBean : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string materialCodeField;
        
        private string materialMotherTypeField;
        
        private string materialTypeField;
        
        private string moldIdField;
        
        private string prodNoField;
        
        private string standardQTYField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public string materialCode {
            get {
                return this.materialCodeField;
            }
            set {
                this.materialCodeField = value;
                this.RaisePropertyChanged("materialCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string materialMotherType {
            get {
                return this.materialMotherTypeField;
            }
            set {
                this.materialMotherTypeField = value;
                this.RaisePropertyChanged("materialMotherType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string materialType {
            get {
                return this.materialTypeField;
            }
            set {
                this.materialTypeField = value;
                this.RaisePropertyChanged("materialType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public string moldId {
            get {
                return this.moldIdField;
            }
            set {
                this.moldIdField = value;
                this.RaisePropertyChanged("moldId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string prodNo {
            get {
                return this.prodNoField;
            }
            set {
                this.prodNoField = value;
                this.RaisePropertyChanged("prodNo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public string standardQTY {
            get {
                return this.standardQTYField;
            }
            set {
                this.standardQTYField = value;
                this.RaisePropertyChanged("standardQTY");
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
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IQueryCollection", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IQueryCollectionRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("arg0", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public string arg0;
        
        [System.Xml.Serialization.XmlElementAttribute("arg1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=1)]
        public int arg1;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=2)]
        public string arg2;
        
        public IQueryCollectionRequest() {
        }
        
        public IQueryCollectionRequest(string arg0, int arg1, string arg2) {
            this.arg0 = arg0;
            this.arg1 = arg1;
            this.arg2 = arg2;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IQueryCollectionResponse", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IQueryCollectionResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public allCollectionBean @return;
        
        public IQueryCollectionResponse() {
        }
        
        public IQueryCollectionResponse(allCollectionBean @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IUpLoad_Offline", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IUpLoad_OfflineRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("arg0", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public allCollectionBean arg0;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=1)]
        public string arg1;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=2)]
        public string arg2;
        
        public IUpLoad_OfflineRequest() {
        }
        
        public IUpLoad_OfflineRequest(allCollectionBean arg0, string arg1, string arg2) {
            this.arg0 = arg0;
            this.arg1 = arg1;
            this.arg2 = arg2;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IUpLoad_OfflineResponse", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IUpLoad_OfflineResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public string @return;
        
        public IUpLoad_OfflineResponse() {
        }
        
        public IUpLoad_OfflineResponse(string @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISetIsOK", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ISetIsOKRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("arg0", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public string arg0;
        
        [System.Xml.Serialization.XmlElementAttribute("arg1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=1)]
        public int arg1;
        
        [System.Xml.Serialization.XmlElementAttribute("arg2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=2)]
        public int arg2;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=3)]
        public string arg3;
        
        public ISetIsOKRequest() {
        }
        
        public ISetIsOKRequest(string arg0, int arg1, int arg2, string arg3) {
            this.arg0 = arg0;
            this.arg1 = arg1;
            this.arg2 = arg2;
            this.arg3 = arg3;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISetIsOKResponse", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ISetIsOKResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public bool @return;
        
        public ISetIsOKResponse() {
        }
        
        public ISetIsOKResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ICreateTable", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ICreateTableRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("arg0", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public string arg0;
        
        public ICreateTableRequest() {
        }
        
        public ICreateTableRequest(string arg0) {
            this.arg0 = arg0;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ICreateTableResponse", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ICreateTableResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public bool @return;
        
        public ICreateTableResponse() {
        }
        
        public ICreateTableResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMaterialInfo", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IMaterialInfoRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("arg0", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public string arg0;
        
        public IMaterialInfoRequest() {
        }
        
        public IMaterialInfoRequest(string arg0) {
            this.arg0 = arg0;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IMaterialInfoResponse", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IMaterialInfoResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public materialInfoBean @return;
        
        public IMaterialInfoResponse() {
        }
        
        public IMaterialInfoResponse(materialInfoBean @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IIsMix", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IIsMixRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("arg0", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public string arg0;
        
        [System.Xml.Serialization.XmlElementAttribute("arg1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=1)]
        public string arg1;
        
        public IIsMixRequest() {
        }
        
        public IIsMixRequest(string arg0, string arg1) {
            this.arg0 = arg0;
            this.arg1 = arg1;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IIsMixResponse", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IIsMixResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public bool @return;
        
        public IIsMixResponse() {
        }
        
        public IIsMixResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetBoxTray", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IGetBoxTrayRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("arg0", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public boxTrayCollectBean[] arg0;
        
        [System.Xml.Serialization.XmlElementAttribute("arg1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=1)]
        public string arg1;
        
        [System.Xml.Serialization.XmlElementAttribute("arg2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=2)]
        public string arg2;
        
        public IGetBoxTrayRequest() {
        }
        
        public IGetBoxTrayRequest(boxTrayCollectBean[] arg0, string arg1, string arg2) {
            this.arg0 = arg0;
            this.arg1 = arg1;
            this.arg2 = arg2;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetBoxTrayResponse", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IGetBoxTrayResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public bool @return;
        
        public IGetBoxTrayResponse() {
        }
        
        public IGetBoxTrayResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IDelCollection", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IDelCollectionRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("arg0", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public int arg0;
        
        [System.Xml.Serialization.XmlElementAttribute("arg1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=1)]
        public string arg1;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=2)]
        public string arg2;
        
        public IDelCollectionRequest() {
        }
        
        public IDelCollectionRequest(int arg0, string arg1, string arg2) {
            this.arg0 = arg0;
            this.arg1 = arg1;
            this.arg2 = arg2;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IDelCollectionResponse", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IDelCollectionResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public bool @return;
        
        public IDelCollectionResponse() {
        }
        
        public IDelCollectionResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IReplaceCollection", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IReplaceCollectionRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("arg0", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public int arg0;
        
        [System.Xml.Serialization.XmlElementAttribute("arg1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=1)]
        public string arg1;
        
        [System.Xml.Serialization.XmlElementAttribute("arg2", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=2)]
        public string arg2;
        
        [System.Xml.Serialization.XmlElementAttribute("arg3", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=3)]
        public string arg3;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=4)]
        public string arg4;
        
        public IReplaceCollectionRequest() {
        }
        
        public IReplaceCollectionRequest(int arg0, string arg1, string arg2, string arg3, string arg4) {
            this.arg0 = arg0;
            this.arg1 = arg1;
            this.arg2 = arg2;
            this.arg3 = arg3;
            this.arg4 = arg4;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IReplaceCollectionResponse", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IReplaceCollectionResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public int @return;
        
        public IReplaceCollectionResponse() {
        }
        
        public IReplaceCollectionResponse(int @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISendMainMaterialCode", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ISendMainMaterialCodeRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("arg0", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public string arg0;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=1)]
        public string arg1;
        
        public ISendMainMaterialCodeRequest() {
        }
        
        public ISendMainMaterialCodeRequest(string arg0, string arg1) {
            this.arg0 = arg0;
            this.arg1 = arg1;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ISendMainMaterialCodeResponse", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class ISendMainMaterialCodeResponse {
        
        [System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public mesMaterialBean[] @return;
        
        public ISendMainMaterialCodeResponse() {
        }
        
        public ISendMainMaterialCodeResponse(mesMaterialBean[] @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetMaterialTray", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IGetMaterialTrayRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("arg0", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public materialTrayCollectBean[] arg0;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=1)]
        public string arg1;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=2)]
        public string arg2;
        
        public IGetMaterialTrayRequest() {
        }
        
        public IGetMaterialTrayRequest(materialTrayCollectBean[] arg0, string arg1, string arg2) {
            this.arg0 = arg0;
            this.arg1 = arg1;
            this.arg2 = arg2;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetMaterialTrayResponse", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IGetMaterialTrayResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public bool @return;
        
        public IGetMaterialTrayResponse() {
        }
        
        public IGetMaterialTrayResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetMaterialBox", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IGetMaterialBoxRequest {
        
        [System.Xml.Serialization.XmlElementAttribute("arg0", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public materialBoxCollectBean[] arg0;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=1)]
        public string arg1;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=2)]
        public string arg2;
        
        public IGetMaterialBoxRequest() {
        }
        
        public IGetMaterialBoxRequest(materialBoxCollectBean[] arg0, string arg1, string arg2) {
            this.arg0 = arg0;
            this.arg1 = arg1;
            this.arg2 = arg2;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="IGetMaterialBoxResponse", WrapperNamespace="http://webs/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class IGetMaterialBoxResponse {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://webs/", Order=0)]
        public bool @return;
        
        public IGetMaterialBoxResponse() {
        }
        
        public IGetMaterialBoxResponse(bool @return) {
            this.@return = @return;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface interDelegateChannel : interDelegate, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class interDelegateClient : System.ServiceModel.ClientBase<interDelegate>, interDelegate {
        
        public interDelegateClient() {
        }
        
        public interDelegateClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public interDelegateClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public interDelegateClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public interDelegateClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IQueryCollectionResponse interDelegate.IQueryCollection(IQueryCollectionRequest request) {
            return base.Channel.IQueryCollection(request);
        }
        
        public allCollectionBean IQueryCollection(string arg0, int arg1, string arg2) {
            IQueryCollectionRequest inValue = new IQueryCollectionRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            IQueryCollectionResponse retVal = ((interDelegate)(this)).IQueryCollection(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IUpLoad_OfflineResponse interDelegate.IUpLoad_Offline(IUpLoad_OfflineRequest request) {
            return base.Channel.IUpLoad_Offline(request);
        }
        
        public string IUpLoad_Offline(allCollectionBean arg0, string arg1, string arg2) {
            IUpLoad_OfflineRequest inValue = new IUpLoad_OfflineRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            IUpLoad_OfflineResponse retVal = ((interDelegate)(this)).IUpLoad_Offline(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISetIsOKResponse interDelegate.ISetIsOK(ISetIsOKRequest request) {
            return base.Channel.ISetIsOK(request);
        }
        
        public bool ISetIsOK(string arg0, int arg1, int arg2, string arg3) {
            ISetIsOKRequest inValue = new ISetIsOKRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            ISetIsOKResponse retVal = ((interDelegate)(this)).ISetIsOK(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ICreateTableResponse interDelegate.ICreateTable(ICreateTableRequest request) {
            return base.Channel.ICreateTable(request);
        }
        
        public bool ICreateTable(string arg0) {
            ICreateTableRequest inValue = new ICreateTableRequest();
            inValue.arg0 = arg0;
            ICreateTableResponse retVal = ((interDelegate)(this)).ICreateTable(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IMaterialInfoResponse interDelegate.IMaterialInfo(IMaterialInfoRequest request) {
            return base.Channel.IMaterialInfo(request);
        }
        
        public materialInfoBean IMaterialInfo(string arg0) {
            IMaterialInfoRequest inValue = new IMaterialInfoRequest();
            inValue.arg0 = arg0;
            IMaterialInfoResponse retVal = ((interDelegate)(this)).IMaterialInfo(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IIsMixResponse interDelegate.IIsMix(IIsMixRequest request) {
            return base.Channel.IIsMix(request);
        }
        
        public bool IIsMix(string arg0, string arg1) {
            IIsMixRequest inValue = new IIsMixRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            IIsMixResponse retVal = ((interDelegate)(this)).IIsMix(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetBoxTrayResponse interDelegate.IGetBoxTray(IGetBoxTrayRequest request) {
            return base.Channel.IGetBoxTray(request);
        }
        
        public bool IGetBoxTray(boxTrayCollectBean[] arg0, string arg1, string arg2) {
            IGetBoxTrayRequest inValue = new IGetBoxTrayRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            IGetBoxTrayResponse retVal = ((interDelegate)(this)).IGetBoxTray(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IDelCollectionResponse interDelegate.IDelCollection(IDelCollectionRequest request) {
            return base.Channel.IDelCollection(request);
        }
        
        public bool IDelCollection(int arg0, string arg1, string arg2) {
            IDelCollectionRequest inValue = new IDelCollectionRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            IDelCollectionResponse retVal = ((interDelegate)(this)).IDelCollection(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IReplaceCollectionResponse interDelegate.IReplaceCollection(IReplaceCollectionRequest request) {
            return base.Channel.IReplaceCollection(request);
        }
        
        public int IReplaceCollection(int arg0, string arg1, string arg2, string arg3, string arg4) {
            IReplaceCollectionRequest inValue = new IReplaceCollectionRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            inValue.arg3 = arg3;
            inValue.arg4 = arg4;
            IReplaceCollectionResponse retVal = ((interDelegate)(this)).IReplaceCollection(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ISendMainMaterialCodeResponse interDelegate.ISendMainMaterialCode(ISendMainMaterialCodeRequest request) {
            return base.Channel.ISendMainMaterialCode(request);
        }
        
        public mesMaterialBean[] ISendMainMaterialCode(string arg0, string arg1) {
            ISendMainMaterialCodeRequest inValue = new ISendMainMaterialCodeRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            ISendMainMaterialCodeResponse retVal = ((interDelegate)(this)).ISendMainMaterialCode(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetMaterialTrayResponse interDelegate.IGetMaterialTray(IGetMaterialTrayRequest request) {
            return base.Channel.IGetMaterialTray(request);
        }
        
        public bool IGetMaterialTray(materialTrayCollectBean[] arg0, string arg1, string arg2) {
            IGetMaterialTrayRequest inValue = new IGetMaterialTrayRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            IGetMaterialTrayResponse retVal = ((interDelegate)(this)).IGetMaterialTray(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        IGetMaterialBoxResponse interDelegate.IGetMaterialBox(IGetMaterialBoxRequest request) {
            return base.Channel.IGetMaterialBox(request);
        }
        
        public bool IGetMaterialBox(materialBoxCollectBean[] arg0, string arg1, string arg2) {
            IGetMaterialBoxRequest inValue = new IGetMaterialBoxRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            IGetMaterialBoxResponse retVal = ((interDelegate)(this)).IGetMaterialBox(inValue);
            return retVal.@return;
        }
    }
}

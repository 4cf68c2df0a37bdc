#pragma warning disable 1591

namespace TestClient.CarRentalServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CarRentalDataContract", Namespace="http://schemas.datacontract.org/2004/07/CarRentalService")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CarRentalDataContract : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CarIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerIdField;
        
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
        public string CarId {
            get {
                return this.CarIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CarIdField, value) != true)) {
                    this.CarIdField = value;
                    this.RaisePropertyChanged("CarId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerId {
            get {
                return this.CustomerIdField;
            }
            set {
                if ((object.ReferenceEquals(this.CustomerIdField, value) != true)) {
                    this.CustomerIdField = value;
                    this.RaisePropertyChanged("CustomerId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler priorHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
        		do {
        			newHandler = priorHandler;
        			System.ComponentModel.PropertyChangedEventHandler d = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(newHandler, value);
        			priorHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, d, newHandler);
        		} while (((object)priorHandler != (object)newHandler));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler priorHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler newHandler;
        		do {
        			newHandler = priorHandler;
        			System.ComponentModel.PropertyChangedEventHandler d = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(newHandler, value);
        			priorHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, d, newHandler);
        		} while (((object)priorHandler != (object)newHandler));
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckPriceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.datacontract.org/2004/07/CarRentalService", Order=0)]
        public TestClient.CarRentalServiceReference.CarRentalDataContract CarRentalDataContract;

        public CheckPriceRequest() {
        }

        public CheckPriceRequest(TestClient.CarRentalServiceReference.CarRentalDataContract CarRentalDataContract) {
            this.CarRentalDataContract = CarRentalDataContract;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckPriceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/", Order=0)]
        public decimal? @decimal;
        
        public CheckPriceResponse() {
        }
        
        public CheckPriceResponse(decimal? @decimal) {
            this.@decimal = @decimal;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BookCarRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/", Order=0)]
        public string @string;
        
        public BookCarRequest() {
        }
        
        public BookCarRequest(string @string) {
            this.@string = @string;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BookCarResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/", Order=0)]
        public bool? @boolean;
        
        public BookCarResponse() {
        }
        
        public BookCarResponse(bool? @boolean) {
            this.@boolean = @boolean;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CarRentalServiceReference.CarRentalServiceContract")]
    public interface CarRentalServiceContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarRentalServiceContract/CheckPrice", ReplyAction="http://tempuri.org/CarRentalServiceContract/CheckPriceResponse")]
        TestClient.CarRentalServiceReference.CheckPriceResponse CheckPrice(TestClient.CarRentalServiceReference.CheckPriceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarRentalServiceContract/BookCar", ReplyAction="http://tempuri.org/CarRentalServiceContract/BookCarResponse")]
        TestClient.CarRentalServiceReference.BookCarResponse BookCar(TestClient.CarRentalServiceReference.BookCarRequest request);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CarRentalServiceContractClient : System.ServiceModel.ClientBase<TestClient.CarRentalServiceReference.CarRentalServiceContract>, TestClient.CarRentalServiceReference.CarRentalServiceContract {
        
        public CarRentalServiceContractClient() {
        }
        
        public CarRentalServiceContractClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public CarRentalServiceContractClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CarRentalServiceContractClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public CarRentalServiceContractClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TestClient.CarRentalServiceReference.CheckPriceResponse TestClient.CarRentalServiceReference.CarRentalServiceContract.CheckPrice(TestClient.CarRentalServiceReference.CheckPriceRequest request) {
            return base.Channel.CheckPrice(request);
        }
        
        public decimal? CheckPrice(TestClient.CarRentalServiceReference.CarRentalDataContract CarRentalDataContract) {
            TestClient.CarRentalServiceReference.CheckPriceRequest inValue = new TestClient.CarRentalServiceReference.CheckPriceRequest();
            inValue.CarRentalDataContract = CarRentalDataContract;
            TestClient.CarRentalServiceReference.CheckPriceResponse retVal = ((TestClient.CarRentalServiceReference.CarRentalServiceContract)(this)).CheckPrice(inValue);
            return retVal.@decimal;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        TestClient.CarRentalServiceReference.BookCarResponse TestClient.CarRentalServiceReference.CarRentalServiceContract.BookCar(TestClient.CarRentalServiceReference.BookCarRequest request) {
            return base.Channel.BookCar(request);
        }
        
        public bool? BookCar(string @string) {
            TestClient.CarRentalServiceReference.BookCarRequest inValue = new TestClient.CarRentalServiceReference.BookCarRequest();
            inValue.@string = @string;
            TestClient.CarRentalServiceReference.BookCarResponse retVal = ((TestClient.CarRentalServiceReference.CarRentalServiceContract)(this)).BookCar(inValue);
            return retVal.@boolean;
        }
    }
}

#pragma warning restore 1591

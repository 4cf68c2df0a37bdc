#pragma warning disable 1591

namespace CarRentalServiceReference {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CarRentalDataContract", Namespace="http://schemas.datacontract.org/2004/07/CarRentalService")]
    public class CarRentalDataContract : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CarIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CustomerIdField;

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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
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
        public CarRentalServiceReference.CarRentalDataContract CarRentalDataContract;
        
        public CheckPriceRequest() {
        }

        public CheckPriceRequest(CarRentalServiceReference.CarRentalDataContract CarRentalDataContract) {
            this.CarRentalDataContract = CarRentalDataContract;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CheckPriceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/", Order=0)]
        public System.Nullable<decimal> 
        @decimal;

        public CheckPriceResponse()
        {
        }

        public CheckPriceResponse(System.Nullable<decimal> @decimal)
        {
            this.@decimal = @decimal;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BookCarRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://schemas.microsoft.com/2003/10/Serialization/", Order = 0)]
        public string @string;
        
        public BookCarRequest() {
        }
        
        public BookCarRequest(string @string)
        {
            this.@string = @string;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class BookCarResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/", Order=0)]
        public System.Nullable<bool> 
        boolean;
        
        public BookCarResponse() 
        {
                
        }

        public BookCarResponse(System.Nullable<bool> @boolean)
        {
            this.@boolean = @boolean;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="CarRentalServiceReference.CarRentalServiceContract")]
    public interface CarRentalServiceContract {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarRentalServiceContract/CheckPrice", ReplyAction="http://tempuri.org/CarRentalServiceContract/CheckPriceResponse")]
        CarRentalServiceReference.CheckPriceResponse CheckPrice(CarRentalServiceReference.CheckPriceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CarRentalServiceContract/BookCar", ReplyAction="http://tempuri.org/CarRentalServiceContract/BookCarResponse")]
        CarRentalServiceReference.BookCarResponse BookCar(CarRentalServiceReference.BookCarRequest request);
    }
}

namespace CarRentalServiceReference.Activities {
    using CarRentalServiceReference;
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class BookCar : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        private bool _contentLoaded;
        
        private System.Activities.InArgument<string> __string;
        
        private System.Activities.OutArgument<System.Nullable<bool>> __boolean;
        
        /// <summary>
        /// BookCar constructor
        /// </summary>
        public BookCar() {
            this.InitializeComponent();
        }
        
        public System.Activities.InArgument<string> _string {
            get {
                return this.__string;
            }
            set {
                this.__string = value;
            }
        }
        
        public System.Activities.OutArgument<System.Nullable<bool>> _boolean {
            get {
                return this.__boolean;
            }
            set {
                this.__boolean = value;
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Xaml.XamlObjectWriterSettings settings = new System.Xaml.XamlObjectWriterSettings();
            System.Reflection.Assembly.Load("CustomActivities, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
            System.Reflection.Assembly.Load("Microsoft.CSharp, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            System.Reflection.Assembly.Load("mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
            System.Reflection.Assembly.Load("System.Core, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Data.DataSetExtensions, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Data, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Runtime.Serialization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.ServiceModel.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
            System.Reflection.Assembly.Load("System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Xaml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Xml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Xml.Linq, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            string resourceName = this.FindResource();
            System.IO.Stream s = typeof(BookCar).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlWriter = null;
            try {
                xmlReader = System.Xml.XmlReader.Create(s);
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader);
                System.Xaml.XamlSchemaContext schemaContext = xamlReader.SchemaContext;
                settings.RootObjectInstance = this;
                xamlWriter = new System.Xaml.XamlObjectWriter(schemaContext, settings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            }
            finally {
                if ((xmlReader != null)) {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((xamlWriter != null)) {
                    ((System.IDisposable)(xamlWriter)).Dispose();
                }
            }
        }
        
        private string FindResource() {
            string[] resources = typeof(BookCar).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resources.Length); i = (i + 1)) {
                string r = resources[i];
                if (r.Contains(".BookCar.g.xaml")) {
                    return r;
                }
                if (r.Equals("BookCar.g.xaml")) {
                    return r;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
    }

    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class CheckPrice : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        
        private bool _contentLoaded;
        
        private System.Activities.InArgument<CarRentalServiceReference.CarRentalDataContract> _CarRentalDataContract;
        
        private System.Activities.OutArgument<System.Nullable<decimal>> __decimal;
        
        /// <summary>
        /// CheckPrice constructor
        /// </summary>
        public CheckPrice()
        {
            this.InitializeComponent();
        }
        
        public System.Activities.InArgument<CarRentalServiceReference.CarRentalDataContract> CarRentalDataContract {
            get {
                return this._CarRentalDataContract;
            }
            set {
                this._CarRentalDataContract = value;
            }
        }
        
        public System.Activities.OutArgument<System.Nullable<decimal>> _decimal {
            get {
                return this.__decimal;
            }
            set {
                this.__decimal = value;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Xaml.XamlObjectWriterSettings settings = new System.Xaml.XamlObjectWriterSettings();
            System.Reflection.Assembly.Load("CustomActivities, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
            System.Reflection.Assembly.Load("Microsoft.CSharp, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            System.Reflection.Assembly.Load("mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
            System.Reflection.Assembly.Load("System.Core, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Data.DataSetExtensions, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Data, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Runtime.Serialization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.ServiceModel.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
            System.Reflection.Assembly.Load("System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Xaml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Xml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Xml.Linq, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            string resourceName = this.FindResource();
            System.IO.Stream s = typeof(CheckPrice).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlWriter = null;
            try {
                xmlReader = System.Xml.XmlReader.Create(s);
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader);
                System.Xaml.XamlSchemaContext schemaContext = xamlReader.SchemaContext;
                settings.RootObjectInstance = this;
                xamlWriter = new System.Xaml.XamlObjectWriter(schemaContext, settings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            }
            finally {
                if ((xmlReader != null)) {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((xamlWriter != null)) {
                    ((System.IDisposable)(xamlWriter)).Dispose();
                }
            }
        }
        
        private string FindResource() {
            string[] resources = typeof(CheckPrice).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resources.Length); i = (i + 1)) {
                string r = resources[i];
                if (r.Contains(".CheckPrice.g.xaml")) {
                    return r;
                }
                if (r.Equals("CheckPrice.g.xaml")) {
                    return r;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
    }
}

namespace CarRentalWF {
    using CarRentalServiceReference;
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class Rent : System.Activities.Activity, System.ComponentModel.ISupportInitialize {
        
        private bool _contentLoaded;
        
        /// <summary>
        /// Rent constructor
        /// </summary>
        public Rent() {
            this.InitializeComponent();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Xaml.XamlObjectWriterSettings settings = new System.Xaml.XamlObjectWriterSettings();
            System.Reflection.Assembly.Load("CustomActivities, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
            System.Reflection.Assembly.Load("Microsoft.CSharp, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            System.Reflection.Assembly.Load("mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
            System.Reflection.Assembly.Load("System.Core, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Data.DataSetExtensions, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Data, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Runtime.Serialization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.ServiceModel.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
            System.Reflection.Assembly.Load("System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Xaml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Xml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Xml.Linq, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            string resourceName = this.FindResource();
            System.IO.Stream s = typeof(Rent).Assembly.GetManifestResourceStream(resourceName);
            System.Xml.XmlReader xmlReader = null;
            System.Xaml.XamlReader xamlReader = null;
            System.Xaml.XamlObjectWriter xamlWriter = null;
            try {
                xmlReader = System.Xml.XmlReader.Create(s);
                xamlReader = new System.Xaml.XamlXmlReader(xmlReader);
                System.Xaml.XamlSchemaContext schemaContext = xamlReader.SchemaContext;
                settings.RootObjectInstance = this;
                xamlWriter = new System.Xaml.XamlObjectWriter(schemaContext, settings);
                System.Xaml.XamlServices.Transform(xamlReader, xamlWriter);
            }
            finally {
                if ((xmlReader != null)) {
                    ((System.IDisposable)(xmlReader)).Dispose();
                }
                if ((xamlReader != null)) {
                    ((System.IDisposable)(xamlReader)).Dispose();
                }
                if ((xamlWriter != null)) {
                    ((System.IDisposable)(xamlWriter)).Dispose();
                }
            }
        }
        
        private string FindResource() {
            string[] resources = typeof(Rent).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resources.Length); i = (i + 1)) {
                string r = resources[i];
                if (r.Contains(".Rent.g.xaml")) {
                    return r;
                }
                if (r.Equals("Rent.g.xaml")) {
                    return r;
                }
            }
            throw new System.InvalidOperationException("Resource not found.");
        }
        
        void System.ComponentModel.ISupportInitialize.BeginInit() {
        }
        
        void System.ComponentModel.ISupportInitialize.EndInit() {
            this.InitializeComponent();
        }
    }
}

namespace CarRentalService
{
    public partial class RentCar : System.Activities.Activity, System.ComponentModel.ISupportInitialize
    {
        private bool _contentLoaded;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public void InitializeComponent() {
            if (_contentLoaded) {
                return;
            }
            _contentLoaded = true;
            System.Xaml.XamlObjectWriterSettings settings = new System.Xaml.XamlObjectWriterSettings();
            System.Reflection.Assembly.Load("CustomActivities, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null");
            System.Reflection.Assembly.Load("mscorlib, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
            System.Reflection.Assembly.Load("System.Runtime.Serialization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.ServiceModel.Activities, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
            System.Reflection.Assembly.Load("System.ServiceModel, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            System.Reflection.Assembly.Load("System.Xaml, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089");
            string resourceName = this.FindResource();
            System.IO.Stream s = typeof(RentCar).Assembly.GetManifestResourceStream(resourceName);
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
            string[] resources = typeof(RentCar).Assembly.GetManifestResourceNames();
            for (int i = 0; (i < resources.Length); i = (i + 1)) {
                string r = resources[i];
                if (r.Contains(".RentCar.g.xaml")) {
                    return r;
                }
                if (r.Equals("RentCar.g.xaml")) {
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

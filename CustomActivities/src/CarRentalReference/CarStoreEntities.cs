namespace CustomActivities.CarRentalReference
{
    using System;
    using System.Data.Services.Client;
    using System.Linq;

    /// <summary>
    /// There are no comments for CarStoreEntities in the schema.
    /// </summary>
    public class CarStoreEntities : DataServiceContext
    {
        private DataServiceQuery<Car> _Cars;
        /// <summary>
        /// Initialize a new CarStoreEntities object.
        /// </summary>
        public CarStoreEntities(System.Uri serviceRoot) : 
                base(serviceRoot)
        {
            // Both resolvers must be set together so type names round-trip between client classes
            // and the service schema.
            this.ResolveName = new System.Func<System.Type, string>(this.ResolveNameFromType);
            this.ResolveType = new System.Func<string, System.Type>(this.ResolveTypeFromName);
        }
        protected System.Type ResolveTypeFromName(string typeName)
        {
            // Names outside the CarStoreModel namespace resolve to null and are left to the
            // default resolution.
            if (typeName.StartsWith("CarStoreModel", System.StringComparison.Ordinal))
            {
                // "CarStoreModel" is 13 characters, so Substring(13) keeps the leading dot:
                // "CarStoreModel.Car" maps to "CustomActivities.CarRentalReference.Car". Passing
                // true throws if no such type exists.
                return this.GetType().Assembly.GetType("CustomActivities.CarRentalReference" + typeName.Substring(13), true);
            }
            return null;
        }
        protected string ResolveNameFromType(System.Type clientType)
        {
            // Inverse of ResolveTypeFromName, so a Car serializes as "CarStoreModel.Car" on the
            // wire.
            if (clientType.Namespace.Equals("CustomActivities.CarRentalReference", System.StringComparison.Ordinal))
            {
                return "CarStoreModel." + clientType.Name;
            }
            return null;
        }
        /// <summary>
        /// There are no comments for Cars in the schema.
        /// </summary>
        public DataServiceQuery<Car> Cars
        {
            get
            {
                // The query object is created once per context and reused by later reads of Cars.
                if ((this._Cars == null))
                {
                    this._Cars = base.CreateQuery<Car>("Cars");
                }
                return this._Cars;
            }
        }
        /// <summary>
        /// There are no comments for Cars in the schema.
        /// </summary>
        public void AddToCars(Car car)
        {
            base.AddObject("Cars", car);
        }
    }
}
namespace CustomActivities
{
    using CarRentalReference;
    using System;
    using System.Linq;
    using System.Activities;
    using System.Data.Services.Client;

    public class CheckPrice : CodeActivity
    {
        private InArgument<string> carId; 
        public InArgument<string> CarId 
        {
            get { return carId; }
            set { this.carId = value; }
        }

        private OutArgument<decimal?> carPrice; 
        public OutArgument<decimal?> CarPrice
        {
            get { return carPrice; }
            set { this.carPrice = value; }
        }

        protected override void Execute(CodeActivityContext context)
        {
            string carIdValue = CarId.Get(context);
            //Code to get the CarPrice value from the data service. 
            string dataURI = System.Configuration.ConfigurationManager.AppSettings["CarStoreServiceUri"] ?? "http://carrental-host.example/CarRentalDataService/CarRentalService.svc";
            CarStoreEntities CarStore = new CarStoreEntities(new System.Uri(dataURI)); 
            // An unknown id finds no car rather than failing with the service's 404.
            CarStore.IgnoreResourceNotFoundException = true;
            Car car = (from c in CarStore.Cars 
                        where c.CarId == carIdValue
                        select c).FirstOrDefault(); 
            // The price is nullable in the schema, as is CarPrice: no car or no price gives null.
            decimal? retValue = car == null ? null : car.Day_UnitPrice;
        
            context.SetValue(this.CarPrice, retValue); 
        }
    }
}

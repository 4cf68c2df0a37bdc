/*
 * Books a car by reading its id, querying the car data service at the configured or default
 * address, and lowering the first matching car's quantity by one before saving it.
 */
using System;
using System.Linq;
using System.Activities;
using CustomActivities.CarRentalReference;

namespace CustomActivities
{
    public class BookCar : CodeActivity
    {
        private InArgument<string> carId; 
        public InArgument<string> CarId 
        {
            get { return carId; }
            set { this.carId = value; }
        }
    
        protected override void Execute(CodeActivityContext context)
        {
            string carIdValue = CarId.Get(context);
            string dataURI = System.Configuration.ConfigurationManager.AppSettings["CarStoreServiceUri"] ?? "http://carrental-host.example/CarRentalDataService/CarRentalService.svc";
            CarStoreEntities CarStore = new CarStoreEntities(new System.Uri(dataURI)); 
            var cars =      from c in CarStore.Cars 
                            where c.CarId == carIdValue 
                            select c; 

            foreach (Car c in cars)
            {
                // Quantity is nullable: 3 becomes 2, while null minus one stays null.
                c.Quantity = c.Quantity - 1;
                CarStore.UpdateObject(c);
                CarStore.SaveChanges();
                // Only the first match is updated; no match saves nothing.
                break;
            }
        }
    }
}

using System;
using System.ServiceModel.Activities;
using System.ServiceModel.Description;

namespace CarRentalService
{
	class Program
	{
		static void Main(string[] args)
		{
			//configure the address for the service host
			string rentalAddress = "http://localhost:8089/CarRentalService";
			//WorkflowHost will instantiate the correct runtime for the RentCar activity
			using (WorkflowServiceHost host = new WorkflowServiceHost(new RentCar(), new Uri(rentalAddress)))
			{
				//set the service to provide metadata
				ServiceMetadataBehavior metadataBehavior = new ServiceMetadataBehavior();
				// Lets clients fetch the service metadata with a plain HTTP GET on the base
				// address.
				metadataBehavior.HttpGetEnabled = true;
				host.Description.Behaviors.Add(metadataBehavior);
				//let the host do its thing
				host.AddDefaultEndpoints();
				host.Open();
				Console.WriteLine("Car rental service listening at: " + rentalAddress);
				Console.WriteLine("Press ENTER to exit");
				// Blocks until Enter so the host keeps serving requests.
				Console.ReadLine();
				host.Close();
			}
		}
	}
}

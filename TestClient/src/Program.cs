/*
 * Reads a car id from standard input, asks the car rental service for its price and then books it,
 * printing both answers.
 */
using System;
using TestClient.CarRentalServiceReference;

namespace TestClient
{
    class Program
    {
        static void Main(string[] args)
        {
            CarRentalServiceContractClient client = new CarRentalServiceContractClient();
            string carId = Console.ReadLine();
            Console.WriteLine(client.CheckPrice(new CarRentalDataContract { CarId = carId }));
            Console.WriteLine(client.BookCar(carId));
            client.Close();
        }
    }
}

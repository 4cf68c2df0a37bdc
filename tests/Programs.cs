using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace CarRental.Tests
{
    // Starts the car store stand-in and the car rental service with mono, as the README does, for the
    // tests of the "programs" collection; Enter stops them.
    public sealed class Programs : IDisposable
    {
        public const string CarStore = "http://localhost:8090/CarRentalDataService/CarRentalService.svc/";
        public const string Service = "http://localhost:8089/CarRentalService";
        readonly Process[] servers;

        public Programs()
        {
            servers = new[] { "CarRentalDataService.exe", "CarRentalService.exe" }.Select(Start).ToArray();
            foreach (var server in servers)
                while (!server.StandardOutput.ReadLine().Contains("listening at")) { }
        }

        static Process Start(string exe)
        {
            return Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe))
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
        }

        // Runs a program to its end with one line on its standard input and gives what it printed.
        public static string Run(string exe, string input)
        {
            using (var program = Start(exe))
            {
                program.StandardInput.WriteLine(input);
                program.StandardInput.Close();
                var output = program.StandardOutput.ReadToEnd();
                Assert.True(program.WaitForExit(60000));
                return output;
            }
        }

        public static int Quantity(string carId)
        {
            return (int)XDocument.Load(CarStore + "Cars('" + carId + "')").Descendants(XName.Get("Quantity", "http://schemas.microsoft.com/ado/2007/08/dataservices")).Single();
        }

        public void Dispose()
        {
            foreach (var server in servers.Reverse())
            {
                server.StandardInput.WriteLine();
                if (!server.WaitForExit(10000)) server.Kill();
            }
        }
    }

    [CollectionDefinition("programs")]
    public class ProgramsCollection : ICollectionFixture<Programs> { }
}

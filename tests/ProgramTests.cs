/*
 * Drives the car rental service end to end: Soap posts hand-built SOAP 1.1 envelopes to
 * Programs.Service, one test fetches the WSDL, and others run CarRentalWF.exe and TestClient.exe
 * through Programs.Run with a car id and check what they print.
 */
using System.IO;
using System.Net;
using Xunit;

namespace CarRental.Tests
{
    [Collection("programs")]
    public class ProgramTests
    {
        // Posts a SOAP 1.1 request to the car rental service and gives the answer, fault or not.
        static string Soap(string operation, string body)
        {
            using (var client = new WebClient())
            {
                client.Headers["Content-Type"] = "text/xml; charset=utf-8";
                client.Headers["SOAPAction"] = "\"http://tempuri.org/CarRentalServiceContract/" + operation + "\"";
                try
                {
                    return client.UploadString(Programs.Service, "<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + body + "</s:Body></s:Envelope>");
                }
                catch (WebException e) when (e.Response != null)
                {
                    // A fault comes back with status 500, which WebClient raises as a
                    // WebException, so the fault envelope is read from that response instead.
                    return new StreamReader(e.Response.GetResponseStream()).ReadToEnd();
                }
            }
        }

        static string CheckPrice(string carId)
        {
            // The element name and namespace are DataContractSerializer's defaults for a
            // CarRentalDataContract type in the CarRentalService namespace.
            return Soap("CheckPrice", "<CarRentalDataContract xmlns=\"http://schemas.datacontract.org/2004/07/CarRentalService\"><CarId>" + carId + "</CarId></CarRentalDataContract>");
        }

        [Fact]
        public void Service_CheckPrice_answers_the_day_price()
        {
            Assert.Contains("<decimal xmlns=\"http://schemas.microsoft.com/2003/10/Serialization/\">45.00</decimal>", CheckPrice("C1"));
        }

        [Fact]
        public void Service_BookCar_answers_true_and_takes_one_car()
        {
            int before = Programs.Quantity("C1");
            Assert.Contains(">true</boolean>", Soap("BookCar", "<string xmlns=\"http://schemas.microsoft.com/2003/10/Serialization/\">C1</string>"));
            Assert.Equal(before - 1, Programs.Quantity("C1"));
        }

        [Fact]
        public void Service_CheckPrice_of_an_unknown_car_answers_no_price()
        {
            // An unknown car's price is a null decimal, which the reply serializes as a nil
            // element rather than an empty body.
            Assert.Contains("<decimal i:nil=\"true\"", CheckPrice("X9"));
        }

        [Fact]
        public void Service_publishes_its_WSDL_with_both_operations()
        {
            var wsdl = new WebClient().DownloadString(Programs.Service + "?wsdl");
            Assert.Contains("soapAction=\"http://tempuri.org/CarRentalServiceContract/CheckPrice\"", wsdl);
            Assert.Contains("soapAction=\"http://tempuri.org/CarRentalServiceContract/BookCar\"", wsdl);
        }

        [Fact]
        public void Rent_prints_the_price_and_the_booking()
        {
            var output = Programs.Run("CarRentalWF.exe", "C2");
            Assert.Contains("60.50", output);
            Assert.Contains("True", output);
        }

        [Fact]
        public void Rent_of_an_unknown_car_prints_the_fault_and_ends()
        {
            Assert.Contains("System.ServiceModel.FaultException", Programs.Run("CarRentalWF.exe", "X9"));
        }

        [Fact]
        public void TestClient_prints_the_price_and_True()
        {
            Assert.Equal("80.00\nTrue\n", Programs.Run("TestClient.exe", "C3").Replace("\r", ""));
        }
    }
}

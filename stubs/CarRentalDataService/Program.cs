// Stand-in for the car store WCF Data Service that CarStoreEntities calls: the entity set Cars of
// CarStoreModel.Car, read at start from Cars.csv beside it and kept in memory, served over HttpListener
// in the OData Atom that the data services client speaks (GET and MERGE of Cars('id')). Mono's own data
// service host can't serve it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml.Linq;

namespace CarRentalDataService
{
    class Program
    {
        const string Address = "http://localhost:8090/CarRentalDataService/CarRentalService.svc/";
        static readonly XNamespace Atom = "http://www.w3.org/2005/Atom";
        static readonly XNamespace D = "http://schemas.microsoft.com/ado/2007/08/dataservices";
        static readonly XNamespace M = "http://schemas.microsoft.com/ado/2007/08/dataservices/metadata";
        // The m:properties of each car, by CarId.
        static readonly Dictionary<string, XElement> cars = new Dictionary<string, XElement>();

        static void Main(string[] args)
        {
            foreach (var line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cars.csv")).Skip(1))
            {
                var fields = line.Split(',');
                cars[fields[0]] = new XElement(M + "properties", new XElement(D + "CarId", fields[0]),
                    new XElement(D + "Day_UnitPrice", new XAttribute(M + "type", "Edm.Decimal"), fields[1]),
                    new XElement(D + "Quantity", new XAttribute(M + "type", "Edm.Int32"), fields[2]));
            }
            var listener = new HttpListener();
            listener.Prefixes.Add(Address);
            listener.Start();
            new Thread(() =>
            {
                try { while (true) Answer(listener.GetContext()); }
                catch (HttpListenerException) { }
            }) { IsBackground = true }.Start();
            Console.WriteLine("Car store data service listening at: " + Address);
            Console.WriteLine("Press ENTER to exit");
            Console.ReadLine();
            listener.Close();
        }

        static void Answer(HttpListenerContext context)
        {
            var response = context.Response;
            // Only paths ending in Cars('id') are matched here, so the service document, $metadata
            // and the whole Cars set are not served as WCF Data Services serves them.
            var key = Regex.Match(Uri.UnescapeDataString(context.Request.Url.AbsolutePath), @"/Cars\('([^']*)'\)$").Groups[1].Value;
            XElement car;
            if (!cars.TryGetValue(key, out car))
                response.StatusCode = 404;
            else if (context.Request.HttpMethod == "MERGE")
            {
                foreach (var value in XDocument.Load(context.Request.InputStream).Descendants(M + "properties").Single().Elements())
                    car.Element(value.Name).ReplaceWith(value);
                response.StatusCode = 204;
            }
            else
            {
                // Every method but MERGE, PUT and DELETE included, gets the entry back here with
                // nothing changed, unlike WCF Data Services, which replaces or deletes the entity.
                response.ContentType = "application/atom+xml;type=entry;charset=utf-8";
                new XElement(Atom + "entry", new XAttribute(XNamespace.Xml + "base", Address),
                    new XAttribute(XNamespace.Xmlns + "d", D), new XAttribute(XNamespace.Xmlns + "m", M),
                    new XElement(Atom + "id", Address + "Cars('" + key + "')"),
                    new XElement(Atom + "title", new XAttribute("type", "text")),
                    new XElement(Atom + "updated", DateTime.UtcNow.ToString("o")),
                    new XElement(Atom + "author", new XElement(Atom + "name")),
                    new XElement(Atom + "link", new XAttribute("rel", "edit"), new XAttribute("title", "Car"), new XAttribute("href", "Cars('" + key + "')")),
                    new XElement(Atom + "category", new XAttribute("term", "CarStoreModel.Car"), new XAttribute("scheme", "http://schemas.microsoft.com/ado/2007/08/dataservices/scheme")),
                    new XElement(Atom + "content", new XAttribute("type", "application/xml"), car)).Save(response.OutputStream);
            }
            response.Close();
        }
    }
}

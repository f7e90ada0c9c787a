// Stand-in for the gallery web service that the gallery viewer calls. It answers the
// contract's GetGallery SOAP request with the bytes of the named user's gallery file, and serves the
// cross-domain policy that a Silverlight client asks for first; nothing else of the service is here.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Hosting;

namespace GalleryService
{
    public static class Program
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Contract = "MobileMeGallery";

        /// <summary>
        /// Urls and GalleryFolder come from appsettings.json, the environment or the command line.
        /// </summary>
        public static void Main(string[] args)
        {
            WebApplication app = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory }).Build();
            string root = app.Environment.ContentRootPath;
            string folder = Path.Combine(root, app.Configuration["GalleryFolder"]);

            app.MapGet("/clientaccesspolicy.xml", () => Results.File(Path.Combine(root, "clientaccesspolicy.xml"), "text/xml"));
            app.MapPost("/GalleryService.svc", async (HttpRequest request) =>
            {
                XDocument envelope = await XDocument.LoadAsync(request.Body, LoadOptions.None, request.HttpContext.RequestAborted);
                XElement operation = envelope.Root.Element(Soap + "Body").Elements().First();
                string username = (string)operation.Element(Contract + "username");
                string file = operation.Name != Contract + "GetGallery" ? null
                    : Directory.GetFiles(folder, "*.json").FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == username);
                if (file == null)
                {
                    XElement fault = new XElement(Soap + "Fault",
                        new XElement("faultcode", "s:Client"),
                        new XElement("faultstring", "No gallery for the user '" + username + "'."));
                    return Reply(fault, StatusCodes.Status500InternalServerError);
                }

                XElement response = new XElement(Contract + "GetGalleryResponse",
                    new XElement(Contract + "GetGalleryResult", Convert.ToBase64String(File.ReadAllBytes(file))));
                return Reply(response, StatusCodes.Status200OK);
            });
            app.Run();
        }

        private static IResult Reply(XElement body, int statusCode)
        {
            XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", body));
            return Results.Text(envelope.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8", statusCode: statusCode);
        }
    }
}

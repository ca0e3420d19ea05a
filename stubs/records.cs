// Stand-in for the records service (https://records.example:9393): answers a scanned QR text with
// the certificate of that number in the --certificates file.
#:sdk Microsoft.NET.Sdk.Web
#:property PublishAot=false
using System.Text.Json.Nodes;

var app = WebApplication.Create(args);
var certificates = JsonNode.Parse(File.ReadAllText(app.Configuration["certificates"])).AsArray();
app.MapPost("/archiveapplications/qr", (JsonObject body) =>
{
    var found = certificates.FirstOrDefault(c => (string)c["certificateNumber"] == (string)body["data"]);
    return found is null ? Results.NotFound(new { message = "No certificate for this QR code" }) : Results.Json(found);
});
app.Run();

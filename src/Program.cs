// The host example: stands in for the ABP application.
using Zalvotia.Ics.BridgeEM.Clients;
using Zalvotia.Ics.BridgeEM.Web;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddBridgeEMWeb();
var app = builder.Build();
app.MapRazorPages();
app.MapGet("/api/app/bridge-em-client", (IBridgeEMClientAppService service, string deviceNo) => service.GetListAsync(deviceNo));
app.Run();

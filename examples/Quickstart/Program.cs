// Runs the bed client against the data sync service at the URL given (by default the stand-in's):
// set two beds, change one bed's status, page, get and delete, printing what comes back.
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Rendanix.DataSync.Client;
using Rendanix.DataSync.Request;

var url = new Uri(args.Length > 0 ? args[0] : "http://127.0.0.1:5080/");
var services = new ServiceCollection();
services.AddHttpClient("data", c => c.BaseAddress = url);
services.AddHttpClient("dataTask", c => c.BaseAddress = url);
services.AddTransient<IBedInfoClient, BedInfoClient>();
using var provider = services.BuildServiceProvider();
var beds = provider.GetRequiredService<IBedInfoClient>();

void Print(string step, object value) => Console.WriteLine($"{step}: {JsonSerializer.Serialize(value, JsonSerializerOptions.Web)}");

Print("set 1-01", await beds.SetAsync(new SetBedInfoRequest { Name = "1-01" }));
Print("set 1-02", await beds.SetAsync(new SetBedInfoRequest { Name = "1-02" }));
var page = await beds.PageAsync(new PageBedInfoRequest());
Print("page", page);
var first = page.Items[0].Id;
Print("set bed status", await beds.SetBedStatusAsync(new SetBedStatusRequest { Id = first, BedStatus = 2 }));
Print("get", await beds.GetAsync(new KeyBedInfoRequest { Id = first }));
Print("delete", await beds.DeleteAsync(new KeyBedInfoRequest { Id = page.Items[1].Id }));
Print("page", await beds.PageAsync(new PageBedInfoRequest()));

// Entry of the Quataza web API replacement: dotnet run --project stubs/Quataza.Server -- --urls http://127.0.0.1:5080
using System;
using Microsoft.Extensions.Hosting;
using Quataza.Server;

var i = Array.IndexOf(args, "--urls");
var url = i >= 0 && i + 1 < args.Length ? args[i + 1] : QuatazaServer.DefaultUrl;
var app = QuatazaServer.Start(url);
Console.WriteLine($"Quataza server listening on {string.Join(", ", app.Urls)}");
app.WaitForShutdown();

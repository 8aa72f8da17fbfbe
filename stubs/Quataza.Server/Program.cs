// Entry of the Quataza web API replacement: dotnet run --project stubs/Quataza.Server -- --urls http://127.0.0.1:5080
// Sessions and favourites are kept in QUATAZA_SERVER_STATE (default: $XDG_STATE_HOME/quataza/server-state.json).
using System;
using System.IO;
using Microsoft.Extensions.Hosting;
using Quataza.Server;

var i = Array.IndexOf(args, "--urls");
var url = i >= 0 && i + 1 < args.Length ? args[i + 1] : QuatazaServer.DefaultUrl;
var state = Environment.GetEnvironmentVariable("QUATAZA_SERVER_STATE") ?? Path.Combine(Environment.GetEnvironmentVariable("XDG_STATE_HOME")
    ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "state"), "quataza", "server-state.json");
var app = QuatazaServer.Start(url, stateFile: state);
Console.WriteLine($"Quataza server listening on {string.Join(", ", app.Urls)}");
app.WaitForShutdown();

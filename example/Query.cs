// Does LINQPad's part of running a query.
using System.Text.Json.Nodes;

var json = JsonNode.Parse(System.IO.File.ReadAllText(args[0]));
json.DumpRaw("plain");
json.DumpRaw(true, "grid");
MyExtensions.ProcessStart();

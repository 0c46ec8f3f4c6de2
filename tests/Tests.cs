/*
 * Tests check that DumpRaw returns its own node and prints every nesting level with depth -1, once
 * plain and once as a grid, and that ProcessStart sends an HTTP GET to port 5000.
 */
using System.Net.Sockets;
using System.Text.Json.Nodes;
using Xunit;

public class ExtensionTests
{
	[Fact]
	public void DumpRawShowsEveryLevel()
	{
		var json = "[\n  [\n    1\n  ]\n]";
		var node = JsonNode.Parse(json);
		var output = new StringWriter();
		// The stub Dump writes to the console, so capturing it exposes the output.
		Console.SetOut(output);
		Assert.Same(node, node.DumpRaw("plain"));
		Assert.Same(node, node.DumpRaw(true, "grid"));
		Assert.Equal($"plain depth=-1 toDataGrid=False\n{json}\ngrid depth=-1 toDataGrid=True\n{json}\n", output.ToString());
	}

	[Fact(Timeout = 10000)]
	public async Task ProcessStartReachesPort5000()
	{
		using var listener = TcpListener.Create(5000);
		// Listening starts before ProcessStart, so its connection is accepted.
		listener.Start();
		MyExtensions.ProcessStart();
		using var client = await listener.AcceptTcpClientAsync(TestContext.Current.CancellationToken);
		Assert.Equal("GET / HTTP/1.1", new StreamReader(client.GetStream()).ReadLine());
	}
}

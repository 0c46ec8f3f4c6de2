/*
 * Both DumpRaw overloads pass a JsonNode to LINQPad's Dump with fixed depth and null arguments,
 * returning the node for chaining.
 */
using LINQPad;
using System.Text.Json.Nodes;

static class LINQPadJsonNodeExtensions
{
	/// <summary>
	/// Passes false where the other overload passes its toDataGrid argument.
	/// </summary>
	public static JsonNode DumpRaw(this JsonNode jsonNode, string? description = null) => jsonNode.Dump(description, -1, null, false);

	public static JsonNode DumpRaw(this JsonNode jsonNode, bool toDataGrid, string? description = null) => jsonNode.Dump(description, -1, null, toDataGrid);
}

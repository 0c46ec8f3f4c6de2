// Stands in for LINQPad: writes what a query dumps to the console.
namespace LINQPad;

public static class Extensions
{
	public static T Dump<T>(this T o, string description, int? depth, int? collapseTo, bool toDataGrid)
	{
		System.Console.WriteLine($"{description} depth={depth} toDataGrid={toDataGrid}\n{o}");
		return o;
	}
}

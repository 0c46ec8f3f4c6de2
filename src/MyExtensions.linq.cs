/*
 * Fires a windowless, unawaited curl request at a local server, and gives the query class a lazily
 * created cancellation token.
 */
using System;
using System.Diagnostics;
using System.Threading;

public static class MyExtensions
{
	/// <summary>
	/// Disposing only frees the Process handle; curl keeps running.
	/// </summary>
	public static void ProcessStart()
	{
		// Process.Start returns without waiting for curl to finish, and no window opens.
		Process.Start(new ProcessStartInfo("curl", "http://localhost:5000")
		{
			CreateNoWindow = true
		}).Dispose();
	}
}

class UserQuery
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	Lazy<CancellationToken> _queryCancelTokenOrigin = new Lazy<CancellationToken>();
	
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	public CancellationToken QueryCancelToken { get { return _queryCancelTokenOrigin.Value; } }
	
	public static UserQuery QueryInstance;
	void Main()
	{
		
	}
}

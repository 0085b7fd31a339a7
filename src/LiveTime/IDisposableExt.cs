using System;

namespace Torritix.Common.LiveTime
{
	/// <summary>
	/// Lets callers test IsDisposed before use, since IDisposable.Dispose reports nothing back.
	/// </summary>
	public interface IDisposableExt : IDisposable
	{
		// ================================================================================

		/// <summary>
		/// true when the object itself has been disposed
		/// </summary>
		bool	IsDisposed	{ get; }
	}
}

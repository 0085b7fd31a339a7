namespace Torritix.Common.LiveTime
{
#region Interface

	/// <summary>
	/// Follows the Dispose(bool) pattern. Pass false only from a finalizer, where referenced
	/// managed objects may already be finalized and must be left alone.
	/// </summary>
	public interface IDisposingHelper<T>
	{
		// ================================================================================
		bool	IsDisposing	{ get; }
		bool	IsDisposed	{ get; }
		// --------------------------------------------------------------------------------
		/// <summary>
		/// Dispose object T
		/// </summary>
		/// <param name="tobject">Any object reference. If null that does nothing.</param>
		/// <param name="bNotFromFinalizer">
		/// Set TRUE when Dispose(...) is not called from a finalizer.
		/// </param>
		void	Dispose(T tobject, bool bNotFromFinalizer);

		// --------------------------------------------------------------------------------
	}

#endregion Interface
}

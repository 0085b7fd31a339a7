/*
 * Lists three lazy-initialization thread-safety modes, numbered 0 to 2.
 */
namespace Torritix.Common.Threading
{
	public enum LazyThreadSafetyMode
	{
		None					= 0,

		PublicationOnly			= 1,

		ExecutionAndPublication	= 2,
	}
}

using Torritix.Common.Attributes;

namespace Torritix.Common.Enums
{
	/// <summary>
	/// Command line options for TOAD
	/// </summary>
	public enum EnumToadCmdLineOption
	{
		#region General
		/// <summary>
		/// None carries an empty script string, so it adds no token to the command line.
		/// </summary>
		[ScriptString("")]
		None			= 0,
		#endregion General

		[ScriptString("extrun")]
		ExternalRun		= 1,
	}

	/// <summary>
	/// Command line values for the corresponding command line options in the TOAD
	/// </summary>
	public enum EnumToadCmdLineValueExternalRun
	{
		#region General
		[ScriptString("")]
		None				= 0,
		#endregion General

		/// <summary>
		/// Value for ExternalRun; the ScriptString is the token written after that option.
		/// </summary>
		[ScriptString("singlesrv")]
		SingletonServices	= 1,
	}
}

using Torritix.Common.Attributes;

namespace Torritix.Common.Enums
{
	/// <summary>
	/// Every member needs a non-empty StringEn. Studio is 0, so it is the value of any unset field.
	/// </summary>
	public enum EnumToadShortAppName
	{
		// IMPORTANT !! name can not be empty or null

		// DO NOT CHANGE LOC NAMES if you are not sure that it is necessary !

		#region Toad applications

		[StringEn("Toad Studio")]
		Studio					= 0,

		[StringEn("Toad Data Point")]
		DataPoint				= 1,

		[StringEn("Toad for DB2")]
		DB2						= 2,

		[StringEn("Toad for MySQL")]
		MySQL					= 3,

		[StringEn("Toad for Oracle International")]
		Oracle					= 4,

		[StringEn("Toad for SQL Server")]
		SqlServer				= 5,

		[StringEn("Toad for Sybase")]
		Sybase					= 6,

		[StringEn("Toad for Azure")]
		Azure					= 7,

		[StringEn("Toad for Cloud Databases")]
		CloudDB				= 8,

		#endregion Toad applications
	}
}

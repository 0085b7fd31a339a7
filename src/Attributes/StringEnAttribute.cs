using System;

namespace Torritix.Common.Attributes
{
	/// <summary>
	/// Holds the English display name of an enum member
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public sealed class StringEnAttribute : Attribute
	{
		// ================================================================================
		private readonly string	m_sStringEn;
		// ================================================================================
		/// <param name="sStringEn">The English display name of an enum member</param>
		public StringEnAttribute(string sStringEn)
		{
			m_sStringEn = sStringEn;
		}
		// --------------------------------------------------------------------------------
		public string	StringEn	{ get { return m_sStringEn; } }
		// --------------------------------------------------------------------------------
	}
}

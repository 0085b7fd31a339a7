using System;

namespace Torritix.Common.Attributes
{
	/// <summary>
	/// Holds the command-line token of an option or value
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public sealed class ScriptStringAttribute : Attribute
	{
		// ================================================================================
		private readonly string	m_sScriptString;
		// ================================================================================
		/// <param name="sScriptString">The command-line token of an option or value</param>
		public ScriptStringAttribute(string sScriptString)
		{
			m_sScriptString = sScriptString;
		}
		// --------------------------------------------------------------------------------
		public string	ScriptString	{ get { return m_sScriptString; } }
		// --------------------------------------------------------------------------------
	}
}

using System;

namespace Torritix.Common.Attributes
{
	/// <summary>
	/// Holds the action that a command starts
	/// </summary>
	[AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
	public sealed class ActionIDAttribute : Attribute
	{
		// ================================================================================
		private readonly string	m_sActionID;
		// ================================================================================
		/// <param name="sActionID">The action that a command starts</param>
		public ActionIDAttribute(string sActionID)
		{
			m_sActionID = sActionID;
		}
		// --------------------------------------------------------------------------------
		public string	ActionID	{ get { return m_sActionID; } }
		// --------------------------------------------------------------------------------
	}
}

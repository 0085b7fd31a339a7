/*
 * Checks the metadata attached to the command-line and command enums through attributes. Read
 * fetches one attribute from an enum member by reflection, and Members lists every value of an
 * enum type. The tests check the following: display names exist for every command and app-name
 * member; ActionIDs are missing only on a fixed set of commands and never repeat; option and value
 * tokens map to the expected strings; and the local LazyThreadSafetyMode uses the same numbers as
 * the framework enum.
 */
using System;
using System.Linq;

using Torritix.Common.Attributes;
using Torritix.Common.Communication;
using Torritix.Common.Enums;
using Xunit;

namespace Torritix.Common.Tests
{
	public class AttributeTests
	{
		// ================================================================================
		static T Read<T>(Enum value) where T : Attribute
		{
			// The member's name selects its field, and the attribute is read from that field. A
			// missing attribute yields null.
			return (T)Attribute.GetCustomAttribute(value.GetType().GetField(value.ToString()), typeof(T));
		}
		// --------------------------------------------------------------------------------
		static Enum[] Members(Type type)
		{
			// Enum.GetValues returns the members sorted by value, boxed as Enum so mixed enum
			// types can share one loop.
			return Enum.GetValues(type).Cast<Enum>().ToArray();
		}
		// ================================================================================
		[Fact]
		public void EveryMemberShowsADisplayName()
		{
			Assert.Equal("Unknown", Read<StringEnAttribute>(EnumToadExtCommands.None).StringEn);
			Assert.Equal("Smart Grid", Read<StringEnAttribute>(EnumToadExtCommands.DBCommand_StartSmartGrid).StringEn);
			// The null-conditional makes a missing StringEn fail the check, with the member's name
			// as the message.
			foreach (Enum value in Members(typeof(EnumToadExtCommands)).Concat(Members(typeof(EnumToadShortAppName))))
				Assert.False(string.IsNullOrEmpty(Read<StringEnAttribute>(value)?.StringEn), value.ToString());
		}
		// --------------------------------------------------------------------------------
		[Fact]
		public void ActionIDsAreUniqueAndMissingOnlyWhereTheCommentsSay()
		{
			var commands = Members(typeof(EnumToadExtCommands)).Cast<EnumToadExtCommands>().ToArray();
			// Pins the commands to the values 0 through 32 in order: 33 members, none skipped or
			// repeated.
			Assert.Equal(Enumerable.Range(0, 33), commands.Select(c => (int)c));

			var ids = commands.ToDictionary(c => (int)c, c => Read<ActionIDAttribute>(c)?.ActionID);
			// Only these seven command values may lack an ActionID. For example, 0 (None) and 11
			// have none, while 3 has one.
			Assert.Equal(new[] { 0, 11, 12, 14, 19, 20, 21 }, ids.Where(p => p.Value == null).Select(p => p.Key));
			var given = ids.Values.Where(id => id != null).ToArray();
			// The count after Distinct equals the count before it only if no two commands share an
			// ActionID.
			Assert.Equal(given.Length, given.Distinct().Count());
			Assert.Equal("SmartGrid.CreateDocument", ids[3]);
		}
		// --------------------------------------------------------------------------------
		[Fact]
		public void OptionsAndValuesGiveTheirCommandLineTokens()
		{
			Assert.Equal("extrun", Read<ScriptStringAttribute>(EnumToadCmdLineOption.ExternalRun).ScriptString);
			Assert.Equal("singlesrv", Read<ScriptStringAttribute>(EnumToadCmdLineValueExternalRun.SingletonServices).ScriptString);
			// The None members map to an empty token, not to a missing attribute.
			Assert.Equal("", Read<ScriptStringAttribute>(EnumToadCmdLineOption.None).ScriptString);
			Assert.Equal("", Read<ScriptStringAttribute>(EnumToadCmdLineValueExternalRun.None).ScriptString);
		}
		// --------------------------------------------------------------------------------
		[Fact]
		public void LazyThreadSafetyModeMatchesTheFramework()
		{
			// Each local member's name is parsed into System.Threading.LazyThreadSafetyMode. A
			// name the framework lacks throws, and a differing number fails the Equal.
			foreach (Enum value in Members(typeof(Threading.LazyThreadSafetyMode)))
				Assert.Equal((int)Enum.Parse(typeof(System.Threading.LazyThreadSafetyMode), value.ToString()), Convert.ToInt32(value));
		}
		// --------------------------------------------------------------------------------
	}
}

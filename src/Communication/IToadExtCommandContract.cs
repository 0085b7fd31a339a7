/*
 * Declares a WCF service contract through which a caller asks the receiving process to start one
 * feature against a given connection and schema. The single operation, StartDBCommand, takes a
 * member of EnumToadExtCommands, a connection string and a schema name. The enum is the shared
 * vocabulary on both sides of the channel. Each member pairs an explicit integer with a StringEn
 * display text, and most also carry an ActionID string in dotted "Prefix.Name" form.
 */
using System.ServiceModel;

using Torritix.Common.Attributes;

namespace Torritix.Common.Communication
{
	/// <summary>
	/// Members are numbered explicitly from 0 to 32 with no gaps, so moving a member between
	/// regions keeps its number. A new member needs a number that is not yet used, or two commands
	/// would share one value.
	/// </summary>
	public enum EnumToadExtCommands
	{
		#region General
		/// <summary>
		/// Zero is the default of any enum field or variable that has not been set, so an unset
		/// command reads as None and is shown as "Unknown". It has no ActionID.
		/// </summary>
		[StringEn("Unknown")]
		None										= 0x00000000, // Must have 0x00000000
		#endregion General

		#region Toad commands description
		#region Database specific name pattern: TbTuningLabDMgrCmd.StartCommand(EnumToadCommandsDB2.XXX)

		#region DataCompareAndSync namespace commands
		/// <summary>
		/// The ActionID string is separate from the region label above it. Here the region names
		/// DataCompareAndSync and the ActionID names the SqlServer compare wrapper.
		/// </summary>
		[ActionID("DataCompareAndSync.CompareDataWrapperSqlServer")]
		[StringEn("Compare Data")]
		DBCommand_StartDataCompare					= 1,
		#endregion DataCompareAndSync namespace commands

		#region SchemaCompare_MSSQL namespace commands
		/// <summary>
		/// The order of StringEn and ActionID varies from member to member. The order of attributes
		/// on a member carries no meaning when they are read by type.
		/// </summary>
		[StringEn("Compare Schema")]
		[ActionID("SchemaCompare_MSSQL.SchemaCompare_MSSQL_DatabaseBrowser")]
		DBCommand_StartSchemaCompare				= 2,
		#endregion SchemaCompare_MSSQL namespace commands

		#region SmartGrid namespace commands
		[StringEn("Smart Grid")]
		[ActionID("SmartGrid.CreateDocument")]
		DBCommand_StartSmartGrid					= 3,
		#endregion SmartGrid namespace commands
		
		#region ServerDiscovery namespace commands
		[StringEn("Server Discovery")]
		[ActionID("ServerDiscovery.ServerDiscoveryPlugin")]
		DBCommand_StartServerDiscovery				= 4,
		#endregion ServerDiscovery namespace commands

		#region ObjectSearchForm namespace commands
		[ActionID("ObjectSearchForm.ShowForm")]
		[StringEn("Object Search")]
		DBCommand_StartObjectSearch					= 5,
		#endregion ObjectSearchForm namespace commands

		#region JobManagementPlugin namespace commands
		[ActionID("JobManagementPlugin.ManageJobsContextMenu")]
		[StringEn("Job Manager")]
		DBCommand_StartJobManager					= 6,
		#endregion JobManagementPlugin namespace commands

		#region SqlServerLogReader namespace commands
		[StringEn("Log Reader")]
		[ActionID("SqlServerLogReader.ShowLogReaderControl")]
		DBCommand_StartLogReader					= 7,
		#endregion SqlServerLogReader namespace commands

		#region Automation namespace commands
		[ActionID("Automation.ToadAutomation")]
		[StringEn("Automation")]
		DBCommand_StartAutomationWizard				= 8,
		#endregion Automation namespace commands

		#region SqlServerServerCompare namespace commands
		[ActionID("SqlServerServerCompare.ShowServerCompareControl")]
		[StringEn("Compare Server")]
		DBCommand_StartServerCompare				= 9,
		#endregion SqlServerServerCompare namespace commands

		#region SqlServer namespace commands

		#region SqlServerMigration.SecurityMigrationDialog
		/// <summary>
		/// The region label says SqlServerMigration.SecurityMigrationDialog, but the ActionID is
		/// SqlServer.SecurityDialog. Where the two differ, the attribute is what the member
		/// carries.
		/// </summary>
		[ActionID("SqlServer.SecurityDialog")]
		[StringEn("Migrate Security")]
		DBCommand_StartSecurityMigration			= 10,
		#endregion SqlServerMigration.SecurityMigrationDialog

		#region SqlServerDocumentation.ShowDocumentSchemaForm
		/// <summary>
		/// This member has a display name but no ActionID attribute, like Document Data, Launch
		/// Toad and the three index and plan-guide members of the tuning lab group.
		/// </summary>
		[StringEn("Document Schema")]
		DBCommand_StartSchemaDocument				= 11,
		#endregion SqlServerDocumentation.ShowDocumentSchemaForm

		#region SqlServerDocumentation.ShowDocumentDataForm
		[StringEn("Document Data")]
		DBCommand_StartDataDocument					= 12,
		#endregion SqlServerDocumentation.ShowDocumentDataForm

		#region SqlServer.GenerateDatabasePropertiesReport
		[StringEn("Reports Manager")]
		[ActionID("SqlServer.GenerateDatabasePropertiesReport")]
		DBCommand_StartReportManager				= 13,
		#endregion SqlServer.GenerateDatabasePropertiesReport

		#region Startup/Create new session & run Toad ext process
		/// <summary>
		/// Launch Toad is in the same enum as the feature commands, so it goes through the same
		/// StartDBCommand operation with a connection string and schema name.
		/// </summary>
		[StringEn("Launch Toad")]
		DBCommand_RunToadProcess					= 14,
		#endregion Startup/Create new session & run Toad ext process

		#region SqlServer.ShowSessionBrowserForm
		/// <summary>
		/// The region names a form, ShowSessionBrowserForm, while the ActionID names
		/// LaunchSessionBrowser. Performance Monitor follows the same pattern.
		/// </summary>
		[StringEn("Session Browser")]
		[ActionID("SqlServer.LaunchSessionBrowser")]
		DBCommand_StartSessionBrowser				= 15,
		#endregion SqlServer.ShowSessionBrowserForm

		#region SqlServer.ShowActivityMonitorForm
		[StringEn("Performance Monitor")]
		[ActionID("SqlServer.LaunchActivityMonitor")]
		DBCommand_StartPerformanceMonitor			= 16,
		#endregion SqlServer.ShowActivityMonitorForm

		#region SqlServer.LaunchIndexFragmentationManager
		[StringEn("Index Fragmentation")]
		[ActionID("SqlServer.LaunchIndexFragmentationManager")]
		DBCommand_StartIndexFragmentation			= 17,
		#endregion SqlServer.LaunchIndexFragmentationManager

		#endregion SqlServer namespace commands

		#region ToadTuningLab namespace commands
		
		#region ToadTuningLab.ToadTuningLab
		[ActionID("ToadTuningLab.ToadTuningLab")]
		[StringEn("Optimize SQL")]
		DBCommand_StartSqlOptimizer					= 18,
		#endregion ToadTuningLab.ToadTuningLab

		#region TbTuningLabDMgr.ShowIndexesOptimizerForm
		/// <summary>
		/// Of the tuning lab members, only Optimize SQL (18) has an ActionID. Members 19 to 21
		/// carry only display text.
		/// </summary>
		[StringEn("Optimize Indexes")]
		DBCommand_StartIndexesOptimizer				= 19,
		#endregion TbTuningLabDMgr.ShowIndexesOptimizerForm

		#region TbTuningLabDMgr.ShowIndexesScannerForm
		[StringEn("Scan Indexes")]
		DBCommand_StartIndexesScanner				= 20,
		#endregion TbTuningLabDMgr.ShowIndexesScannerForm

		#region TbTuningLabDMgr.ShowManagePlanGuidesForm
		[StringEn("Manage Plan Guides")]
		DBCommand_StartManagePlanGuides				= 21,
		#endregion TbTuningLabDMgr.ShowManagePlanGuidesForm

		#endregion ToadTuningLab namespace commands

		#region Editor namespace commands

		#region Editor.OpenEditorWithGroupExecute
		[ActionID("Editor.OpenEditorWithGroupExecute")]
		[StringEn("Group Execute")]
		DBCommand_StartGroupExecutor				= 22,
		#endregion Editor.OpenEditorWithGroupExecute

		#endregion Editor namespace commands

		#region SchemaCompare namespace commands
		
		#region Gen8AndSchemaCompare.CompareSchemaMSSQL
		[StringEn("Snapshot Schema")]
		[ActionID("SchemaCompare.GetSnapshot_DatabaseBrowser")]
		DBCommand_StartSchemaSnapshot				= 23,
		#endregion Gen8AndSchemaCompare.CompareSchemaMSSQL

		#endregion SchemaCompare namespace commands

        #region Common App Commands
        #region Schema Reports
        /// <summary>
        /// The members from here to 31 sit under the Common App Commands region, and each has both
        /// attributes.
        /// </summary>
        [ActionID("SchemaReport.ShowReport")]
        [StringEn("Schema Reports")]
        DBCommand_StartSchemaReporter = 24,
        #endregion

        #region Data Reports
        [StringEn("Data Reports")]
        [ActionID("CannedReports.CreateCannedReports")]
        DBCommand_StartDataReporter = 25,
        #endregion

        #region Data Transfer(Import/Export)
        [StringEn("Import Data")]
        [ActionID("ImportWizard.ImportWizard")]
        DBCommand_StartImportData = 26,
        /// <summary>
        /// Import and export are two separate members, 26 and 27, in one region, each with its own
        /// ActionID.
        /// </summary>
        [StringEn("Export Data")]
        [ActionID("ExportWizard.ExportItem")]
        DBCommand_StartExportData = 27,
        #endregion

        #region Database Browser
        [ActionID("DatabaseBrowser.ShowObjectPalette")]
        [StringEn("Object Explorer")]
        DBCommand_StartObjectExplorer = 28,
        [ActionID("DatabaseBrowser.ShowDatabaseBrowserEditionDepended")]
        [StringEn("Database Browser")]
        DBCommand_StartDBBrowser = 29,
        #endregion

        #region SQL Editor
        [StringEn("SQL Editor")]
        [ActionID("Editor.ShowEditor")]
        DBCommand_StartSQLEditor = 30,
        #endregion

        #region Query Builder
        [ActionID("QueryBuilder.QueryBuilder")]
        [StringEn("Query Builder")]
        DBCommand_StartQueryBuidler = 31,
        #endregion
        #endregion

        #region SqlServer2 namespace
        /// <summary>
        /// At 32 this is the highest value. It sits in its own region even though its ActionID
        /// shares the SqlServer prefix with members 13 to 17.
        /// </summary>
        [ActionID("SqlServer.ServerProperties")]
        [StringEn("Server Properties")]
        DBCommand_ServerProperties = 32,
        #endregion
        #endregion
        #endregion Toad commands description
	}

	/// <summary>
	/// TOAD external communication command contract interface definition
	/// </summary>
	[ServiceContract(Namespace="http://www.vendor.example/toad/communication")]
	public interface IToadExtCommandContract
	{
		// ================================================================================
		/// <summary>
		/// Starts corresponding plugin
		/// </summary>
		/// <param name="sConnectionString">Connection string (url string in our case)</param>
		/// <param name="sSchemaName">Schema name</param>
		[OperationContract]
		void StartDBCommand(
			EnumToadExtCommands enumToadExtCommands, string sConnectionString, string sSchemaName);
		// --------------------------------------------------------------------------------
	}
}

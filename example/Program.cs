/*
 * Sends one command, named on the command line, from a client to a service in the same process
 * over WCF, and prints what the service receives. Main checks the arguments and parses the
 * command. It then finds a free loopback port and opens a BasicHttpBinding host on it, with one
 * shared Receiver instance. A channel from a factory on the same address makes the call.
 * StartDBCommand runs on the host side and reads the StringEn and ActionID attributes on the
 * command's enum field to print its display name and action. Exit code 0 means the call returned,
 * and 1 means usage was wrong or any step threw.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;

using Torritix.Common.Attributes;
using Torritix.Common.Communication;

namespace Example
{
	/// <summary>
	/// Hosts IToadExtCommandContract on 127.0.0.1 and sends it the command named on the command line.
	/// </summary>
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
	class Receiver : IToadExtCommandContract
	{
		// ================================================================================
		public void StartDBCommand(EnumToadExtCommands enumToadExtCommands, string sConnectionString, string sSchemaName)
		{
			// Attributes sit on the enum member's field, so the field is found by the member's
			// name.
			var field = typeof(EnumToadExtCommands).GetField(enumToadExtCommands.ToString());
			var stringEn = (StringEnAttribute)Attribute.GetCustomAttribute(field, typeof(StringEnAttribute));
			var actionID = (ActionIDAttribute)Attribute.GetCustomAttribute(field, typeof(ActionIDAttribute));

			Console.WriteLine("Command:           " + enumToadExtCommands);
			Console.WriteLine("Display name:      " + stringEn.StringEn);
			// Some members carry no ActionID (None, for one), so a null attribute is printed as
			// "(none)" rather than dereferenced.
			Console.WriteLine(actionID != null ? "ActionID:          " + actionID.ActionID : "ActionID:          (none)");
			Console.WriteLine("Connection string: " + sConnectionString);
			Console.WriteLine("Schema name:       " + sSchemaName);
		}
		// --------------------------------------------------------------------------------
		static int Main(string[] args)
		{
			// All three arguments are required; none has a default.
			if (args.Length != 3)
			{
				Console.Error.WriteLine("Usage: Example.exe <command name or number> <connection string> <schema name>");
				return 1;
			}
			try
			{
				// Enum.Parse accepts a member name, case-sensitive, or a number. A number with no
				// member still parses here and fails later, when the call is serialized.
				var command = (EnumToadExtCommands)Enum.Parse(typeof(EnumToadExtCommands), args[0]);

				// Port 0 lets the OS pick a free port. The listener is stopped right after reading
				// it, so the port is free again when the ServiceHost binds it.
				var listener = new TcpListener(IPAddress.Loopback, 0);
				listener.Start();
				var address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
				listener.Stop();

				// Passing an instance to ServiceHost requires InstanceContextMode.Single, which
				// the ServiceBehavior on this class supplies.
				var host = new ServiceHost(new Receiver(), new Uri(address));
				// The empty relative address puts the endpoint at the base address itself, which
				// is the address the factory below targets with a matching binding.
				host.AddServiceEndpoint(typeof(IToadExtCommandContract), new BasicHttpBinding(), "");
				host.Open();
				var factory = new ChannelFactory<IToadExtCommandContract>(new BasicHttpBinding(), address);
				try
				{
					factory.CreateChannel().StartDBCommand(command, args[1], args[2]);
				}
				finally
				{
					// Abort tears down the factory and its channel without a graceful close. The
					// host is closed afterwards whether or not the call threw.
					factory.Abort();
					host.Close();
				}
				return 0;
			}
			catch (Exception ex)
			{
				// Parse errors, host errors and failed calls all end up here as exit code 1.
				Console.Error.WriteLine("Error: " + ex.Message);
				return 1;
			}
		}
		// --------------------------------------------------------------------------------
	}
}

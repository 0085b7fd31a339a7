/*
 * Runs IToadExtCommandContract end to end over WCF in one process and checks what arrives at the
 * service. Receiver stores the three arguments of the last call. Send hosts a given Receiver on a
 * free loopback port with BasicHttpBinding, calls it once through a channel with a fixed
 * connection string and schema, and then closes both sides. The tests check that a valid command
 * arrives intact, and that a number with no enum member fails before the receiver sees anything.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.ServiceModel;

using Torritix.Common.Communication;
using Xunit;

namespace Torritix.Common.Tests
{
	public class ContractTests
	{
		// ================================================================================
		[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
		class Receiver : IToadExtCommandContract
		{
			/// <summary>
			/// Nullable so that null can mean the service was never invoked.
			/// </summary>
			public EnumToadExtCommands?	Command;
			public string				ConnectionString, SchemaName;

			/// <summary>
			/// Runs on the host side; the test reads the fields after Send returns.
			/// </summary>
			public void StartDBCommand(EnumToadExtCommands enumToadExtCommands, string sConnectionString, string sSchemaName)
			{
				Command = enumToadExtCommands;
				ConnectionString = sConnectionString;
				SchemaName = sSchemaName;
			}
		}
		// --------------------------------------------------------------------------------
		static void Send(Receiver receiver, EnumToadExtCommands command)
		{
			// Port 0 yields a free port, which is released before the host binds it.
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			var address = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/";
			listener.Stop();

			// Hosting the given instance needs InstanceContextMode.Single, and it lets the test
			// inspect that same object afterwards.
			var host = new ServiceHost(receiver, new Uri(address));
			host.AddServiceEndpoint(typeof(IToadExtCommandContract), new BasicHttpBinding(), "");
			host.Open();
			var factory = new ChannelFactory<IToadExtCommandContract>(new BasicHttpBinding(), address);
			try
			{
				factory.CreateChannel().StartDBCommand(command, "Server=127.0.0.1;Database=demo", "dbo");
			}
			finally
			{
				// The cleanup runs even when the call throws, so a failing test leaves no open
				// host on the port.
				factory.Abort();
				host.Close();
			}
		}
		// ================================================================================
		[Fact]
		public void CommandReachesTheReceiver()
		{
			var receiver = new Receiver();
			Send(receiver, EnumToadExtCommands.DBCommand_StartSmartGrid);
			Assert.Equal(EnumToadExtCommands.DBCommand_StartSmartGrid, receiver.Command);
			Assert.Equal("Server=127.0.0.1;Database=demo", receiver.ConnectionString);
			Assert.Equal("dbo", receiver.SchemaName);
		}
		// --------------------------------------------------------------------------------
		[Fact]
		public void NumberWithNoMemberFailsOnTheCallersSide()
		{
			var receiver = new Receiver();
			// 99 matches no member, so serializing the request throws SerializationException on
			// the calling side. Receiver.Command then stays null, showing that the host was never
			// reached.
			Assert.Throws<SerializationException>(() => Send(receiver, (EnumToadExtCommands)99));
			Assert.Null(receiver.Command);
		}
		// --------------------------------------------------------------------------------
	}
}

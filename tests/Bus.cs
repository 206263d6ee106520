using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NORSATIX.Isor.Integration.Interfaces.Tests
{
	/// <summary>
	/// The ESB stand-in on a free localhost port with a temporary folder; TIF_ODM, TIF_ESS, TIF_MS
	/// and TIF_RCB point at it.
	/// </summary>
	public sealed class Bus : IDisposable
	{
		public readonly string Folder = Directory.CreateTempSubdirectory().FullName;
		private readonly EsbStandIn.EsbStandIn standIn;

		public Bus()
		{
			var prefix = String.Format("http://localhost:{0}/esb/", FreePort());
			standIn = new EsbStandIn.EsbStandIn(prefix, Folder);
			foreach (var key in new[] { "ODM", "ESS", "MS", "RCB" })
			{
				Environment.SetEnvironmentVariable("TIF_" + key, prefix);
			}
		}

		public static int FreePort()
		{
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			return port;
		}

		/// <summary>The answer to the method code: 200 with xml, or 500 with it when error.</summary>
		public void Answer(string code, string xml, bool error = false)
		{
			File.Delete(Path.Combine(Folder, code + ".xml"));
			File.Delete(Path.Combine(Folder, code + ".error.xml"));
			File.WriteAllText(Path.Combine(Folder, code + (error ? ".error.xml" : ".xml")), xml);
		}

		public string Request(string code)
		{
			return File.ReadAllText(Path.Combine(Folder, code + ".request.xml"));
		}

		public void Dispose()
		{
			standIn.Dispose();
			Directory.Delete(Folder, true);
		}
	}

	[CollectionDefinition("bus")]
	public class BusCollection : ICollectionFixture<Bus>
	{
	}
}

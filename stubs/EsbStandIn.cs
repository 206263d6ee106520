// ESB stand-in: a plain stand-in for the bank's enterprise service bus, not the bus itself. The bus
// and its back ends are not rebuilt: each POST <prefix><method code> saves the request body as
// <folder>/<code>.request.xml and answers with the files that the caller put in the folder:
// 200 with <code>.xml, else 500 with <code>.error.xml, else 404.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace EsbStandIn
{
	public sealed class EsbStandIn : IDisposable
	{
		private readonly HttpListener listener = new HttpListener();
		private readonly string folder;

		public EsbStandIn(string prefix, string folder)
		{
			this.folder = folder;
			listener.Prefixes.Add(prefix);
			listener.Start();
			new Thread(Listen) { IsBackground = true }.Start();
		}

		private void Listen()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch (HttpListenerException)
				{
					return;
				}
				catch (ObjectDisposedException)
				{
					return;
				}
				Answer(context);
			}
		}

		private void Answer(HttpListenerContext context)
		{
			var code = context.Request.Url.Segments[context.Request.Url.Segments.Length - 1];
			using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
			{
				File.WriteAllText(Path.Combine(folder, code + ".request.xml"), reader.ReadToEnd());
			}
			var ok = Path.Combine(folder, code + ".xml");
			var error = Path.Combine(folder, code + ".error.xml");
			var status = File.Exists(ok) ? 200 : File.Exists(error) ? 500 : 404;
			var body = status == 200 ? File.ReadAllBytes(ok) : status == 500 ? File.ReadAllBytes(error) : Encoding.UTF8.GetBytes("No answer file for " + code);
			context.Response.StatusCode = status;
			context.Response.ContentType = status == 404 ? "text/plain" : "text/xml";
			context.Response.OutputStream.Write(body, 0, body.Length);
			context.Response.Close();
			Console.WriteLine("{0} {1} -> {2}", context.Request.HttpMethod, code, status);
		}

		public void Dispose()
		{
			listener.Close();
		}

		public static void Main(string[] args)
		{
			using (new EsbStandIn(args[0], args[1]))
			{
				Console.WriteLine("ESB stand-in listening on {0}, answers from {1}", args[0], args[1]);
				Thread.Sleep(Timeout.Infinite);
			}
		}
	}
}

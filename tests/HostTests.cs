/*
 * Starts the serve script from the repository root on a free loopback port and polls WebForm1.aspx
 * until it answers. It then stops the server, checks that no server process or listener is left,
 * and checks that the page reports the query string, header and method once, HTML-encoded.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Backend.Tests
{
	public class HostTests
	{
		[Fact]
		public void WebForm1ReportsTheRequestOnce()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up parent directories until one holds the serve script.
			while (!File.Exists(Path.Combine(root, "serve")))
			{
				root = Path.GetDirectoryName(root.TrimEnd('/'));
			}
			// Binding port 0 makes the system pick a free port. The port is released again so that
			// serve can bind it.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			string log = Path.GetTempFileName();
			// %3C decodes to '<', so State arrives as WA<5 and must appear encoded as WA&lt;5.
			string url = "http://127.0.0.1:" + port + "/WebForm1.aspx?Name=Ann&State=WA%3C5";

			// exec replaces bash with serve, so the later kill on serve.Id reaches the server
			// itself. The server's output goes to the log, which is shown if no page arrives.
			Process serve = Process.Start(new ProcessStartInfo("bash", "-c 'exec ./serve " + port + " >" + log + " 2>&1'") { WorkingDirectory = root, UseShellExecute = false });
			string page = null;
			try
			{
				// A WebException means the server is not answering yet, so the loop retries every
				// 500 ms. It stops after three minutes or if serve exits.
				for (DateTime end = DateTime.Now.AddMinutes(3); page == null && !serve.HasExited && DateTime.Now < end; )
				{
					try
					{
						HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
						request.Headers.Add("X-Check", "present");
						using (WebResponse response = request.GetResponse())
						using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
						{
							page = reader.ReadToEnd();
						}
					}
					catch (WebException)
					{
						Thread.Sleep(500);
					}
				}
			}
			finally
			{
				Process.Start("kill", "-TERM " + serve.Id).WaitForExit();
				serve.WaitForExit();
			}
			// If pgrep prints nothing, no process whose command line contains the application path
			// is left.
			Process left = Process.Start(new ProcessStartInfo("pgrep", "-f applications=/:" + root + "/src") { UseShellExecute = false, RedirectStandardOutput = true });
			Assert.Equal("", left.StandardOutput.ReadToEnd());
			// A refused connection shows the port is closed.
			Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", port));

			Assert.True(page != null, File.ReadAllText(log));
			// A single <code> block shows the request was reported once.
			Assert.Single(Regex.Matches(page, "<code>"));
			Assert.Contains("QueryString 'Name': Ann<br>", page);
			Assert.Contains("QueryString 'State': WA&lt;5<br>", page);
			Assert.DoesNotContain("WA<5", page);
			Assert.Contains("X-Check : present", page);
			Assert.Contains("HTTPMethod: GET", page);
		}
	}
}

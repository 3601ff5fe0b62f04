/*
 * Runs a minimal SMTP server for tests that need to see the mail a program sends. A background
 * thread accepts one connection at a time and answers each command. RCPT TO addresses and DATA
 * bodies are stored in Recipients and Messages, and every other command gets 250. Port reports the
 * port the system assigned, which callers write into their mail settings. Dispose stops the
 * listener, and the exception this raises in the blocked accept ends the thread quietly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace GeneXus.Programs.Tests
{
	// A local SMTP server on 127.0.0.1 that keeps the messages it receives (recipients and data).
	public sealed class SmtpCapture : IDisposable
	{
		/// <summary>
		/// Port 0 lets the system assign a free port on the loopback address.
		/// </summary>
		readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
		public readonly List<string> Recipients = new List<string>();
		public readonly List<string> Messages = new List<string>();

		public SmtpCapture()
		{
			listener.Start();
			// The background flag keeps this thread from holding the test process open.
			new Thread(Serve) { IsBackground = true }.Start();
		}

		public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

		void Serve()
		{
			try
			{
				while (true)
					using (TcpClient client = listener.AcceptTcpClient())
					using (NetworkStream s = client.GetStream())
					{
						StreamReader r = new StreamReader(s, Encoding.ASCII);
						StreamWriter w = new StreamWriter(s, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
						w.WriteLine("220 localhost");
						string line;
						while ((line = r.ReadLine()) != null)
						{
							// Commands are matched on the uppercased line but values are taken
							// from the original; "RCPT TO:" is 8 characters long, so Substring(8)
							// leaves the address, which is then trimmed of its angle brackets.
							string cmd = line.ToUpperInvariant();
							if (cmd.StartsWith("EHLO") || cmd.StartsWith("HELO")) w.WriteLine("250 localhost");
							else if (cmd.StartsWith("RCPT TO:")) { lock (Recipients) Recipients.Add(line.Substring(8).Trim().Trim('<', '>')); w.WriteLine("250 OK"); }
							else if (cmd.StartsWith("DATA"))
							{
								w.WriteLine("354 go on");
								// Data lines are gathered until a line holding only a dot;
								// dot-stuffed lines are kept as received.
								StringBuilder data = new StringBuilder();
								while ((line = r.ReadLine()) != null && line != ".") data.AppendLine(line);
								lock (Messages) Messages.Add(data.ToString());
								w.WriteLine("250 OK");
							}
							else if (cmd.StartsWith("QUIT")) { w.WriteLine("221 bye"); break; }
							else w.WriteLine("250 OK");
						}
					}
			}
			catch (Exception e) when (e is SocketException || e is IOException || e is ObjectDisposedException || e is InvalidOperationException) { }
		}

		/// <summary>
		/// Stopping the listener makes AcceptTcpClient throw, which Serve catches and exits on.
		/// </summary>
		public void Dispose() { listener.Stop(); }
	}
}

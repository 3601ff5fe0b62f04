// Stand-in for the runtime library that the generated code was built against: mail, sent through
// System.Net.Mail to the SMTP server that the session names.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;

namespace GeneXus.Mail
{
	public class GXMailRecipient
	{
		public GXMailRecipient() { }
		public GXMailRecipient(string name, string address) { Name = name; Address = address; }
		public string Name { get; set; } = "";
		public string Address { get; set; } = "";
	}

	// Adding a recipient adds a copy of it, so one recipient object can be reused for each address.
	public class GXMailRecipientCollection : List<GXMailRecipient>
	{
		public new void Add(GXMailRecipient r) { base.Add(new GXMailRecipient(r.Name, r.Address)); }
		public void New(string name, string address) { base.Add(new GXMailRecipient(name, address)); }
		public GXMailRecipient Item(int i) { return this[i - 1]; }
	}

	public class GXMailMessage
	{
		public GXMailRecipient From { get; set; } = new GXMailRecipient();
		public GXMailRecipientCollection To { get; } = new GXMailRecipientCollection();
		public GXMailRecipientCollection CC { get; } = new GXMailRecipientCollection();
		public GXMailRecipientCollection BCC { get; } = new GXMailRecipientCollection();
		public List<string> Attachments { get; } = new List<string>();
		public string Subject { get; set; } = "";
		public string Text { get; set; } = "";
		public string HTMLText { get; set; } = "";

		public void Clear()
		{
			From = new GXMailRecipient(); To.Clear(); CC.Clear(); BCC.Clear(); Attachments.Clear();
			Subject = ""; Text = ""; HTMLText = "";
		}
	}

	public class GXSMTPSession
	{
		public GXSMTPSession() { }
		public GXSMTPSession(string path) { }

		public GXMailRecipient Sender { get; set; } = new GXMailRecipient();
		public string Host { get; set; } = "";
		public int Port { get; set; } = 25;
		public short Secure { get; set; }
		public short Authentication { get; set; }
		public string UserName { get; set; } = "";
		public string Password { get; set; } = "";
		public int Timeout { get; set; } = 30;
		public short ErrCode { get; private set; }
		public string ErrDescription { get; private set; } = "";
		SmtpClient client;

		/// <summary>
		/// Login here only sets up the client; SmtpClient does not contact the server until Send. A
		/// wrong host, port or password therefore shows up only at Send, as code 2. The GeneXus
		/// session's own Login connects and authenticates, and reports such errors itself.
		/// </summary>
		public short Login()
		{
			Reset();
			if (string.IsNullOrWhiteSpace(Host)) return Fail(3, "No SMTP host");
			client = new SmtpClient(Host, Port) { EnableSsl = Secure > 0, Timeout = Timeout * 1000 };
			if (Authentication > 0)
				client.Credentials = new NetworkCredential(UserName, Password);
			return 0;
		}

		public short Send(GXMailMessage message)
		{
			Reset();
			if (client == null) return Fail(4, "Not logged in");
			try
			{
				using (MailMessage m = new MailMessage())
				{
					string from = string.IsNullOrEmpty(message.From.Address) ? Sender.Address : message.From.Address;
					string fromName = string.IsNullOrEmpty(message.From.Address) ? Sender.Name : message.From.Name;
					m.From = new MailAddress(from, fromName);
					foreach (GXMailRecipient r in message.To) m.To.Add(new MailAddress(r.Address, r.Name));
					foreach (GXMailRecipient r in message.CC) m.CC.Add(new MailAddress(r.Address, r.Name));
					foreach (GXMailRecipient r in message.BCC) m.Bcc.Add(new MailAddress(r.Address, r.Name));
					if (m.To.Count + m.CC.Count + m.Bcc.Count == 0) return Fail(13, "No recipients");
					m.Subject = message.Subject ?? "";
					bool html = !string.IsNullOrEmpty(message.HTMLText);
					m.Body = html ? message.HTMLText : message.Text;
					m.IsBodyHtml = html;
					foreach (string a in message.Attachments) m.Attachments.Add(new Attachment(GeneXus.Utils.FileUtil.MapPath(a)));
					client.Send(m);
				}
			}
			catch (Exception e) when (e is SmtpException || e is FormatException || e is InvalidOperationException || e is System.IO.IOException)
			{
				return Fail(2, e.Message);
			}
			return 0;
		}

		public short Logout()
		{
			Reset();
			client?.Dispose();
			client = null;
			return 0;
		}

		void Reset() { ErrCode = 0; ErrDescription = ""; }
		short Fail(short code, string description) { ErrCode = code; ErrDescription = description; return code; }
	}
}

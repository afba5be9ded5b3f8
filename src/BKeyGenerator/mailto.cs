/*
 * Builds a mailto: URI from To, CC and BCC recipients, a subject and a body, and passes it to
 * Process.Start so that the shell opens it with the registered mail handler. Send puts the To list
 * in the path part, then joins the cc, bcc, subject and body parameters with & after a ?.
 * GetAddresses turns each collection into a comma-separated list, and GetEncode percent-escapes
 * display names, subject and body. The addresses themselves are inserted as given.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace BKeyGenerator
{
	public class EMailAddress
	{
		private string _address;
		private string _name;

		public string Address
		{
			get { return _address; }
			set { _address = value; }
		}
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		public EMailAddress(string address, string name)
		{
			_address = address;
			_name = name;
		}
	}

	/// <summary>
	/// A null name from the one-argument Add makes GetAddresses write the bare address.
	/// </summary>
	public class EMailAddressCollection : List<EMailAddress>
	{
		public void Add(string address)
		{
			this.Add(new EMailAddress(address, null));
		}
		public void Add(string address, string name)
		{
			this.Add(new EMailAddress(address, name));
		}
	}

	public class EMail
	{
		private EMailAddressCollection _addresses;
		private EMailAddressCollection _ccs;
		private EMailAddressCollection _bccs;
		private string _subject;
		private string _body;

		public EMailAddressCollection Addresses
		{
			get { return _addresses; }
			set { _addresses = value; }
		}
		public EMailAddressCollection CCs
		{
			get { return _ccs; }
			set { _ccs = value; }
		}
		public EMailAddressCollection BCCs
		{
			get { return _bccs; }
			set { _bccs = value; }
		}
		public string Subject
		{
			get { return _subject; }
			set { _subject = value; }
		}
		public string Body
		{
			get { return _body; }
			set { _body = value; }
		}

		public EMail()
		{
			_addresses = new EMailAddressCollection();
			_ccs = new EMailAddressCollection();
			_bccs = new EMailAddressCollection();
		}

		/// <summary>
		/// Replaces characters in table order, and % comes first so the % of escapes added later is
		/// not escaped again. For example "a &amp; b" becomes "a %26 b" and then "a%20%26%20b".
		/// Umlauts and ß map to single-byte Latin-1 codes, not UTF-8 sequences.
		/// </summary>
		private string GetEncode(string text)
		{
			string[,] vals = {
				{ "%", "%25" },
				{ "&", "%26" },
				{ "\n", "%0A" },
				{ "\r", "%0D" },
				{ " ", "%20" },
				{ "!", "%21" },
				{ "#", "%23" },
				{ "*", "%2A" },
				{ "/", "%2F" },
				{ "<", "%3C" },
				{ ">", "%3E" },
				{ "?", "%3F" },
				{ "Ä", "%C4" },
				{ "ä", "%E4" },
				{ "Ö", "%D6" },
				{ "ö", "%F6" },
				{ "Ü", "%DC" },
				{ "ü", "%FC" },
				{ "ß", "%DF" } };
			StringBuilder builder = new StringBuilder(text);
			for (int i = 0; i < vals.GetLength(0); i++)
			{
				builder.Replace(vals[i, 0], vals[i, 1]);
			}
			return builder.ToString();
		}
		private bool GetAddresses(EMailAddressCollection addresses, out string retval)
		{
			retval = "";
			if (addresses.Count != 0)
			{
				List<string> strs = new List<string>();
				foreach (EMailAddress address in addresses)
				{
					if (String.IsNullOrEmpty(address.Name))
					{
						strs.Add(address.Address);
					}
					else
					{
						strs.Add(string.Format("{0}%20%3C{1}%3E",
							GetEncode(address.Name),
							address.Address));
					}
				}
				retval = String.Join(",", strs.ToArray());
				return true;
			}
			return false;
		}

		public void Send()
		{
			// Only the To list is required, while CC, BCC, subject and body are optional.
			if (_addresses.Count == 0)
			{
				throw (new Exception("Es muß mindestens eine Adresse vorhanden sein!"));
			}
			StringBuilder builder = new StringBuilder("mailto:");
			List<string> vals = new List<string>();
			string addr;
			if (GetAddresses(_addresses, out addr))
			{
				vals.Add(addr);
			}
			List<string> pars = new List<string>();
			if (GetAddresses(_ccs, out addr))
			{
				pars.Add("cc=" + addr);
			}
			if (GetAddresses(_bccs, out addr))
			{
				pars.Add("bcc=" + addr);
			}
			if (!String.IsNullOrEmpty(_subject))
			{
				pars.Add("subject=" + GetEncode(_subject));
			}
			if (!String.IsNullOrEmpty(_body))
			{
				pars.Add("body=" + GetEncode(_body));
			}
			// For To a@b and subject Hi the result is mailto:a@b?subject=Hi.
			vals.Add(String.Join("&", pars.ToArray()));
			builder.Append(string.Join("?", vals.ToArray()));
			Process.Start(builder.ToString());
		}
	}
}

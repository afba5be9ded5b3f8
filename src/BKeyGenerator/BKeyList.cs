/*
 * Keeps the key list of a ListView in a file whose path comes from the settings. Load reads either
 * a plain Type=Key text list or an XML List of Item elements, and rebuilds every row by
 * regenerating its key through Crypting.GetKey. Save always writes the XML form. Each row holds
 * the method in Text, the input in SubItems[1], the generated key in SubItems[2] and the item type
 * in ImageKey. Only the method, input and type are written, so the key is recomputed on every
 * load.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Text;
using BKeyGenerator.Properties;

namespace BKeyGenerator
{
	class BKeyList
	{
		/// <summary>
		/// Escapes the five XML special characters for element text. The &amp; must be replaced
		/// first, because otherwise the &amp; of an inserted entity would be escaped again and
		/// "&lt;" would end as "&amp;amp;lt;" instead of "&amp;lt;".
		/// </summary>
		private static string ChangeChars(string text)
		{
			StringBuilder builder = new StringBuilder(text);
			builder.Replace("&", "&amp;");
			builder.Replace("<", "&lt;");
			builder.Replace(">", "&gt;");
			builder.Replace("\"", "&quot;");
			builder.Replace("'", "&apos;");
			return builder.ToString();
		}

		/// <summary>
		/// Reads the file named in the settings. A first line without "&lt;?xml" means the plain
		/// format, one "Type=Key" per line, always hashed with MD5; lines with no "=" or more than
		/// one are skipped.
		/// </summary>
		internal static void Load(ListView list)
		{
			string path = Settings.Default.LastFileName;
			if (!File.Exists(path)) return;
			try
			{
				using (StreamReader xmlread = new StreamReader(path))
				{
					// Only the first line is read to pick the format, and an empty file leaves the
					// list unchanged.
					string line = xmlread.ReadLine();
					if (line == null) return;
					string[] old = null;
					if (line.StartsWith("<?xml", true, null) == false)
					{
						list.Items.Clear();
						while (line != null)
						{
							old = line.Split('=');
							if ((old != null) && (old.Length == 2))
							{
								// Enum.Parse is case-sensitive here and throws for an unknown type
								// name. The catch below then shows the message, and the rows read
								// before that line stay in the already cleared list.
								BKeyItemType type = (BKeyItemType)Enum.Parse(typeof(BKeyItemType), old[0]);
								list.Items.Add(new ListViewItem(
									new string[] {
										BKeyCryptoType.MD5.ToString(),
										old[1],
										Crypting.GetKey(old[1], type, BKeyCryptoType.MD5) },
									type.ToString()));
							}
							line = xmlread.ReadLine();
						}
						return;
					}
					// ReadLine has already consumed the start of the stream, so the base stream is
					// rewound before XmlDocument reads the whole file.
					xmlread.BaseStream.Seek(0, SeekOrigin.Begin);
					XmlDocument xml = new XmlDocument();
					// With no resolver, no external resource named in the document is fetched
					// while loading.
					xml.XmlResolver = null;
					xml.PreserveWhitespace = true;
					xml.Load(xmlread.BaseStream);
					list.Items.Clear();
					foreach (XmlNode root in xml.ChildNodes)
					{
						if (string.Compare(root.Name, "List", true) == 0)
						{
							foreach (XmlNode item in root.ChildNodes)
							{
								if (string.Compare(item.Name, "Item", true) == 0)
								{
									string buf = null;
									// An Item without a Type or Method element falls back to Text
									// and MD5. Element names are matched case-insensitively, and
									// only Item children of a top-level List are read.
									string type = BKeyItemType.Text.ToString();
									string crypt = BKeyCryptoType.MD5.ToString();
									foreach (XmlNode val in item.ChildNodes)
									{
										if (string.Compare(val.Name, "Key", true) == 0) buf = val.InnerText;
										else if (string.Compare(val.Name, "Type", true) == 0) type = val.InnerText;
										else if (string.Compare(val.Name, "Method", true) == 0) crypt = val.InnerText;
									}
									// Items whose Key is missing or empty are dropped.
									if (!String.IsNullOrEmpty(buf))
									{
										BKeyItemType itemtype = (BKeyItemType)Enum.Parse(typeof(BKeyItemType), type);
										BKeyCryptoType cryptType = (BKeyCryptoType)Enum.Parse(typeof(BKeyCryptoType), crypt);
										list.Items.Add(new ListViewItem(
											new string[] {
										cryptType.ToString(),
										buf,
										Crypting.GetKey(buf, itemtype, cryptType) },
											itemtype.ToString()));
									}
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				Program.ErrBox(ex.Message);
			}
		}
		internal static bool Save(ListView list)
		{
			string path = Settings.Default.LastFileName;
			// Returns false without writing when no file name is set, and also after showing the
			// error of any failed write.
			if (String.IsNullOrEmpty(path)) return false;
			try
			{
				string dir = Path.GetDirectoryName(path);
				// GetDirectoryName gives an empty string for a bare file name, which is then written
				// to the working folder.
				if (!String.IsNullOrEmpty(dir) && !Directory.Exists(dir)) Directory.CreateDirectory(dir);
				using (StreamWriter xmlwrite = new StreamWriter(path, false, Encoding.UTF8))
				{
					xmlwrite.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
					xmlwrite.WriteLine("<List creator=\"BKeyGenerator\">");
					foreach (ListViewItem item in list.Items)
					{
						xmlwrite.WriteLine(" <Item>");
						// Only the key text is escaped, because Type and Method hold enum names
						// taken from the row.
						xmlwrite.WriteLine("  <Key>{0}</Key>", ChangeChars(item.SubItems[1].Text));
						xmlwrite.WriteLine("  <Type>{0}</Type>", item.ImageKey);
						xmlwrite.WriteLine("  <Method>{0}</Method>", item.Text);
						xmlwrite.WriteLine(" </Item>");
					}
					xmlwrite.WriteLine("</List>");
				}
				return true;
			}
			catch (Exception ex)
			{
				Program.ErrBox(ex.Message);
			}
			return false;
		}
	}
}

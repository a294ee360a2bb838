// Stand-in for IIS's metabase off Windows: an entry's properties are read from
// the element of MetaBase.xml, in the current folder, whose Location is its path.
using System;
using System.Collections.Generic;
using System.Xml;

namespace System.DirectoryServices
{
	public class DirectoryEntry
	{
		public Dictionary<string, string[]> Properties = new Dictionary<string, string[]> ();

		public DirectoryEntry (string path)
		{
			XmlDocument metaBase = new XmlDocument ();
			metaBase.Load ("MetaBase.xml");
			string location = "/LM" + path.Substring (path.IndexOf ('/', 6));
			foreach (XmlElement entry in metaBase.SelectNodes ("//*[@Location]")) {
				if (String.Equals (entry.GetAttribute ("Location"), location, StringComparison.OrdinalIgnoreCase)) {
					foreach (XmlAttribute property in entry.Attributes)
						Properties[property.Name] = property.Value.Split (new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
					return;
				}
			}
			throw new ArgumentException ("No such entry: " + path);
		}
	}
}

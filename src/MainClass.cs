/*
 * Prints the port of a local IIS site, found by the site number in the first argument, or a
 * message when the argument is missing or the lookup fails.
 */
using System;
using System.DirectoryServices;


namespace refresh
{
	class MainClass
	{
		public static void Main (string[] args)
		{
			if(args.Length > 0) {
			  String site = "w3svc/" + args[0];
  			try {
          DirectoryEntry siteEntry = new System.DirectoryServices.DirectoryEntry("IIS://localhost/" + site);
          if(siteEntry != null) {
            // Only the first binding is read.
            string serverBindings = siteEntry.Properties["ServerBindings"][0].ToString();
            int indexOfFirstColon = serverBindings.IndexOf(":");
            int indexOfSecondColon = serverBindings.IndexOf(":", indexOfFirstColon + 1);
            // The port lies between the first two colons: for ":8080:" the colons sit at 0 and 5,
            // giving Substring(1, 4) = "8080".
            string port = serverBindings.Substring(indexOfFirstColon + 1, indexOfSecondColon - indexOfFirstColon - 1);
            Console.Write(port);
          } else {
            Console.Write("No such site");
          }
        } catch (Exception) {
          // Any failure ends here, including a binding with fewer than two colons, which makes a
          // negative Substring length.
          Console.Write("Exception: no iis");
        }

      } else {
        Console.Write("Site number is required!");
      }

		}
	}
}

/*
 * Loads the configuration, saves any server and deinterlace values given as arguments, and prints
 * three settings.
 */
using System;

namespace TVPlayer
{
	public static class Program
	{
		public static void Main(string[] args)
		{
			Configuration cfg=Configuration.Load();
			if (args.Length>0)
			{
				cfg.MediaPortalServer=args[0];
				// A lone argument empties the deinterlace setting.
				cfg.VlcDeinterlace=args.Length>1 ? args[1] : "";
				Configuration.Save(cfg);
			}
			Console.WriteLine("Initialized: "+cfg.Initialized);
			Console.WriteLine("MediaPortalServer: "+cfg.MediaPortalServer);
			Console.WriteLine("VlcDeinterlace: "+cfg.VlcDeinterlace);
		}
	}

}//namespace TVPlayer

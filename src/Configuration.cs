/*
 * Holds player settings and stores them as XML in Configuration.xml in the executable's folder.
 * Load returns defaults when that file is absent; otherwise it deserializes the file and marks the
 * result initialized. Save serializes the given instance to the same path. Initialized has no
 * setter, so XmlSerializer leaves it out of the file and only Load sets it.
 */
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace TVPlayer
{
	public class Configuration
	{
		private bool initialized=false;
		public bool Initialized
		{
			get { return initialized;}
		}

		private bool connectOnStartup=false;
		public bool ConnectOnStartup
		{
			get { return connectOnStartup;}
			set { connectOnStartup=value;}
		}

		private string mediaPortalServer;
		public string MediaPortalServer
		{
			get { return mediaPortalServer;}
			set { mediaPortalServer=value;}
		}

		private string vlcLocation;
		public string VlcLocation
		{
			get { return vlcLocation;}
			set { vlcLocation=value;}
		}

		private string vlcDeinterlace;
		public string VlcDeinterlace
		{
			get 
			{
				// An unset or empty value falls back to "Discard"; because Save reads through this
				// getter, it writes "Discard" rather than leaving the setting out.
				if (vlcDeinterlace!=null && vlcDeinterlace!="")
					return vlcDeinterlace;
				return "Discard";
			}
			set { vlcDeinterlace=value;}
		}

		private InformationPanelDisplayModes informationPanelDisplayMode=InformationPanelDisplayModes.ShowOnchannelChange;
		public InformationPanelDisplayModes InformationPanelDisplayMode
		{
			get { return informationPanelDisplayMode;}
			set { informationPanelDisplayMode=value;}
		}

		private bool closeEPGonChannelChange;
		public bool CloseEPGOnChannelChange
		{
			get { return closeEPGonChannelChange;}
			set { closeEPGonChannelChange=value; }
		}


		public static Configuration Load()
		{
			if(File.Exists(Configuration.GetFilename()) == false)
			{
				return new Configuration() ;
			}
			XmlSerializer ser = new XmlSerializer(typeof(Configuration));
			Configuration conf;
			using (TextReader reader = new StreamReader( GetFilename() ))
			{
				conf = (Configuration)ser.Deserialize(reader);
			}
			// Only set here, so it tells a configuration read from disk apart from fresh defaults.
			conf.initialized=true;
			return conf;

		}

		public static void Save(Configuration cfg)
		{
			XmlSerializer ser = new XmlSerializer(typeof(Configuration));
			TextWriter writer = new StreamWriter( GetFilename() );
			ser.Serialize(writer,cfg);
			writer.Close();
		}

		public static string GetFilename()
		{
			return System.IO.Path.GetDirectoryName( Application.ExecutablePath ) + @"\Configuration.xml";
		}

	}//public class Configuration


}//namespace TVPlayer

/*
 * Both tests write or delete the real configuration file at its fixed path, so each one changes
 * the state the other sees.
 */
using System.IO;
using Xunit;

namespace TVPlayer
{
	public class ConfigurationTests
	{
		[Fact]
		public void SaveThenLoadKeepsTheSettings()
		{
			// A truncated document must make Load throw before Save overwrites the file.
			File.WriteAllText(Configuration.GetFilename(),"<Configuration");
			Assert.Throws<System.InvalidOperationException>(() => Configuration.Load());
			Configuration cfg=new Configuration();
			cfg.ConnectOnStartup=true;
			cfg.MediaPortalServer="tvserver";
			cfg.VlcLocation="/usr/bin/vlc";
			cfg.VlcDeinterlace="";
			cfg.CloseEPGOnChannelChange=true;
			Configuration.Save(cfg);

			Configuration loaded=Configuration.Load();
			Assert.True(loaded.Initialized);
			Assert.True(loaded.ConnectOnStartup);
			Assert.Equal("tvserver",loaded.MediaPortalServer);
			Assert.Equal("/usr/bin/vlc",loaded.VlcLocation);
			// Saved empty, the deinterlace value is expected back as Discard.
			Assert.Equal("Discard",loaded.VlcDeinterlace);
			Assert.True(loaded.CloseEPGOnChannelChange);
		}

		[Fact]
		public void FirstStartGivesTheDefaults()
		{
			File.Delete(Configuration.GetFilename());

			Configuration cfg=Configuration.Load();
			// Without a file, Load yields an uninitialized configuration.
			Assert.False(cfg.Initialized);
			Assert.False(cfg.ConnectOnStartup);
			Assert.Null(cfg.MediaPortalServer);
			Assert.Equal("Discard",cfg.VlcDeinterlace);
		}
	}

}//namespace TVPlayer

/*
 * Plain field-only data holders describing a channel and the guide entries for its current and
 * next programme.
 */
namespace TVPlayer
{
	public class ChannelInfo
	{
		public string channelID;
		public string name;
		public bool isWebStream;
		public ProgrammInfo epgNow;
		public ProgrammInfo epgNext;
	}

	public class ProgrammInfo
	{
		public string timeInfo;
		public string description;
		public string title;
	}
	
}//namespace TVPlayer

/*
 * Holds the modes for showing the information panel; only one exists.
 */
namespace TVPlayer
{
	public enum InformationPanelDisplayModes
	{
		ShowOnchannelChange
	}

}//namespace TVPlayer

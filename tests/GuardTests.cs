using Game_Platform;
using Xunit;

public class GuardTests
{
	/// <summary>
	/// A pay or role list shorter than the adapter reads is dropped: nothing is thrown or sent.
	/// </summary>
	[Theory]
	[InlineData (GAME_PLATFORM.QUICK, 14, 8)]
	[InlineData (GAME_PLATFORM.ABGQUICK, 14, 8)]
	[InlineData (GAME_PLATFORM.QmAnB, 14, 8)]
	[InlineData (GAME_PLATFORM.ShFyssg, 17, 8)]
	public void ShortLists_AreDropped (GAME_PLATFORM channel, int payValues, int roleValues)
	{
		Assert.Equal ("", Channel.Run (channel, p => {
			p.Pay (Channel.Pay [..(payValues - 1)]);
			p.SubmitUserConfig (Channel.Role [..(roleValues - 1)]);
			p.DownloadGame ("http://localhost/dl");
		}));
	}
}

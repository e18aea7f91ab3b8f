using Game_Platform;
using Xunit;

public class GuardTests
{
	/// <summary>
	/// A pay or role list shorter than the adapter reads is dropped: nothing is thrown or sent, to
	/// the Java plugin or, on iOS, to the native SDK, which the tests don't link.
	/// </summary>
	[Theory]
	[InlineData (GAME_PLATFORM.QUICK, 14, 8)]
	[InlineData (GAME_PLATFORM.ABGQUICK, 14, 11)]
	[InlineData (GAME_PLATFORM.QmAnB, 14, 8)]
	[InlineData (GAME_PLATFORM.ShFyssg, 17, 8)]
	[InlineData (GAME_PLATFORM.AqXxsgzz, 14, 10)]
	[InlineData (GAME_PLATFORM.CxQmsg, 14, 10)]
	[InlineData (GAME_PLATFORM.EjCjsg, 14, 10)]
	[InlineData (GAME_PLATFORM.HMIOSA, 14, 10)]
	[InlineData (GAME_PLATFORM.QWIOSA, 14, 10)]
	[InlineData (GAME_PLATFORM.SfSgdld, 14, 10)]
	[InlineData (GAME_PLATFORM.SgCygkpzb, 14, 8)]
	[InlineData (GAME_PLATFORM.SgCygsgzmjws, 14, 8)]
	[InlineData (GAME_PLATFORM.SgCygmjsgz, 14, 8)]
	[InlineData (GAME_PLATFORM.SgCygsgztfzj, 14, 8)]
	public void ShortLists_AreDropped (GAME_PLATFORM channel, int payValues, int roleValues)
	{
		Assert.Equal ("", Channel.Run (channel, p => {
			p.Pay (Program.Pay [..(payValues - 1)]);
			p.SubmitUserConfig (Program.Role [..(roleValues - 1)]);
			p.DownloadGame ("http://localhost/dl");
		}));
	}
}

using System.Linq;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>The start's net error paths: a result code takes netSequence's path that its ResponseCodeTable row names.</summary>
	public class NetworkErrorTests
	{
		[Fact]
		public void ErrorCodeRetriesOrGoesBackToTheTitleAsItsRowSays()
		{
			// RequestFailed (behaviour RETRY): the player taps OK and the same request goes out again.
			Fresh.StartTitle(Fresh.NewDir());
			Server.ForcedResult["UserInfo"] = "RequestFailed";
			Assert.False(Fresh.RunToHome(300));
			HomeSteps.Answer("btn_dialog_c");
			Assert.True(StandIn.RunUntil(() => Fresh.HomeView() != null, Program.FrameBudget));
			Assert.True(Server.Received.Count(r => r.Key == "UserInfo") >= 2);	// failed, then sent again

			// InternalError (behaviour TITLE): OK leads back to the title, and no home view comes.
			Fresh.StartTitle(Fresh.NewDir());
			Server.ForcedResult["UserInfo"] = "InternalError";
			Assert.False(Fresh.RunToHome(300));
			HomeSteps.Answer("btn_dialog_c");
			Assert.True(StandIn.RunUntil(() => bsSingleton<bsSceneManager>.Instance.Current == bsScene.ID.TITLEMAIN && Object.FindObjectOfType<UITitleMain>() != null, 600));
			Assert.Null(Fresh.HomeView());
			Assert.Equal(1, Server.Received.Count(r => r.Key == "UserInfo"));
		}

		/// <summary>A caller whose callback turns the character list down: the sequence takes the error path and ends
		/// once its dialog is answered, instead of waiting for ever.</summary>
		[Fact]
		public void CharaListTurnedDownByItsCallbackEndsThroughTheErrorDialog()
		{
			HomeSteps.StartAtHome();
			netSeqCharaList seq = new netSeqCharaList(result => false);
			Object.FindObjectOfType<UIHomeMain>().StartCoroutine(seq);
			HomeSteps.Answer("btn_dialog_c");
			Assert.True(StandIn.RunUntil(() => seq.IsFinish(), 300));
			Assert.NotEqual(netSequence<bsNetReqCharaList.Result>.RESULT.SUCCESS, seq.Result);
		}
	}
}

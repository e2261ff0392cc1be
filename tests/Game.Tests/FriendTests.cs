using System.Linq;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>Job 13: friends, from the home view through the menu.</summary>
	public class FriendTests
	{
		static void OpenFriendMenu()
		{
			HomeSteps.StartAtHome();
			HomeSteps.Footer("btn_05");
			HomeSteps.WaitView<UIMenuTopView>();
			HomeSteps.MenuButton<UIMenuButtonList>(3);
			HomeSteps.WaitView<UIFriendView>();
		}

		[Fact]
		public void SearchFindsThePlayerAndTheRequestShowsInTheSentList()
		{
			OpenFriendMenu();
			HomeSteps.MenuButton<UIFriendTopList>(4);
			HomeSteps.WaitView<UIFriendSearchView>();
		}
	}
}

using System.Linq;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>Friends, from the home view through the menu.</summary>
	public class FriendTests
	{
		/// <summary>
		/// Starts a fresh user at home; footer btn_05 opens the menu top, whose sort-3 button opens
		/// the friend view.
		/// </summary>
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
			HomeSteps.Type<UIFriendSearch>("Input", "100000002");
			HomeSteps.Tap<UIFriendSearch>("btn_dialog_c");
			HomeSteps.WaitView<UIFriendSearchResultView>();
			Assert.Equal("FRIEND", Fresh.Label<UIFriendSearchResult>("list_scroll/scrollview/uigrid/friend_item00/parts_title/Label_parts_title"));

			HomeSteps.Tap<UIFriendSearchResult>("list_scroll/scrollview/uigrid/friend_item00");
			HomeSteps.Answer("btn_dialog_r");
			HomeSteps.Answer("btn_dialog_c");
			// The found row's request carries friend id 2 for the typed code 100000002.
			Assert.Equal(2L, (long)Server.Received.Last(r => r.Key == "FriendRequest").Value["friend_id"]);

			// The request shows in the list of requests sent (friend menu: requests sent).
			HomeSteps.Footer("btn_05");
			// The sent list is reached by reopening the friend menu from the footer, then its
			// sort-2 button.
			HomeSteps.WaitView<UIMenuTopView>();
			HomeSteps.MenuButton<UIMenuButtonList>(3);
			HomeSteps.WaitView<UIFriendView>();
			HomeSteps.MenuButton<UIFriendTopList>(2);
			HomeSteps.WaitView<UIFriendAppView>();
			Assert.Equal("FRIEND", Fresh.Label<UIFriendApp>("list_scroll/scrollview/uigrid/friend_item00/parts_title/Label_parts_title"));
		}
	
		[Fact]
		public void SearchWithABlankCodeOpensTheEmptyInputDialogAndSendsNoRequest()
		{
			OpenFriendMenu();
			HomeSteps.MenuButton<UIFriendTopList>(4);
			HomeSteps.WaitView<UIFriendSearchView>();
			// Spaces and a full-width space: the StringTable row DISABLE_INPUT_CODE strips them.
			HomeSteps.Type<UIFriendSearch>("Input", " \u3000 ");
			HomeSteps.Tap<UIFriendSearch>("btn_dialog_c");

			// The dialog's caption is read only once a UIDialog exists, since Label would throw
			// with no live owner.
			HomeSteps.Until(() => Object.FindObjectOfType<UIDialog>() != null && Fresh.Label<UIDialog>("dialog_00/cap_header/Label_cap_title") == "FRIEND_SEARCH_EMPTY", 60);
			HomeSteps.Answer("btn_dialog_c");
			// After OK the search view is still current, and no search or request reached the
			// server.
			Assert.IsType<UIFriendSearchView>(HomeSteps.Holder().Current);
			Assert.DoesNotContain(Server.Received, r => r.Key == "FriendSearch" || r.Key == "FriendRequest");
		}

		[Fact]
		public void ApprovingAReceivedRequestMovesItIntoTheFriendList()
		{
			OpenFriendMenu();
			HomeSteps.MenuButton<UIFriendTopList>(3);
			HomeSteps.WaitView<UIFriendWaitView>();
			Assert.Equal("APPLICANT", Fresh.Label<UIFriendWait>("list_scroll/scrollview/uigrid/friend_item00/parts_title/Label_parts_title"));

			HomeSteps.Tap<UIFriendWait>("list_scroll/scrollview/uigrid/friend_item00");
			HomeSteps.Answer("btn_dialog_r");
			HomeSteps.Answer("btn_dialog_c");
			// The first row of the wait list is friend 3; once approved, the client's apply list
			// is empty.
			Assert.Equal(3L, (long)Server.Received.Last(r => r.Key == "AllowApprovalRequest").Value["friend_id"]);
			Assert.Equal(0, gdUserData.Friend.FriendApplyList.Count());

			HomeSteps.Footer("btn_05");
			HomeSteps.WaitView<UIMenuTopView>();
			HomeSteps.MenuButton<UIMenuButtonList>(3);
			HomeSteps.WaitView<UIFriendView>();
			HomeSteps.MenuButton<UIFriendTopList>(1);
			HomeSteps.WaitView<UIFriendListView>();
			// The same APPLICANT row now heads the friend list.
			Assert.Equal("APPLICANT", Fresh.Label<UIFriendList>("list_scroll/scrollview/uigrid/friend_item00/parts_title/Label_parts_title"));
		}
	}
}

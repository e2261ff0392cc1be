using System.Linq;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>The gacha, from the home view's footer.</summary>
	public class GachaTests
	{
		/// <summary>Home -> gacha top -> the first category's single draw -> "yes".</summary>
		static void TapSingleDraw()
		{
			HomeSteps.HomeThenFooter(3);
			HomeSteps.WaitView<UIGachaTopView>();
			UIGachaButtonBase button = HomeSteps.WaitFor<UIGachaButtonBase>();
			Assert.True(Program.Tap(button.gameObject, "btn_set/btn_00"));
			HomeSteps.Answer("btn_dialog_r");
		}

		[Fact]
		public void DrawAddsTheDrawnUnitsAndSpendsTheCost()
		{
			TapSingleDraw();
			HomeSteps.WaitView<UIGachaAnimSingleView>();
			// The player skips each opening until the result comes up.
			UIGachaAnimUI anim = HomeSteps.WaitFor<UIGachaAnimUI>();
			Assert.True(StandIn.RunUntil(() => { Program.Tap(anim.gameObject, "btn/btn_skip"); return HomeSteps.Holder().Current is UIGachaResultView; }, 600));
			HomeSteps.WaitView<UIGachaResultView>();

			Assert.Equal(1, Server.Received.Count(r => r.Key == "GachaPlay"));
			long[] drawn = Object.FindObjectsOfType<UIUnitListIcon>().Select(i => i.CharaData.id).ToArray();
			Assert.Single(drawn);
			Assert.Contains(bsSingleton<gdUserData>.Instance.Character.CharacterList, c => c.id == drawn[0]);
			Assert.Equal(3, bsSingleton<gdUserData>.Instance.Character.CharacterList.Count);
			// The single draw of the first category costs 5 of the currency (data/gacha.json).
			Assert.Equal(45, gdUserData.Parameter.Property.Currency);
			Assert.Equal(45, (int)Server.State.User["property"]["free_currency"]);
		}

		[Fact]
		public void DrawWithTooLittleCurrencyStopsAtTheCurrencyCheck()
		{
			Fresh.StartTitle(Fresh.NewDir());
			Server.State.User["property"]["free_currency"] = 3;
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			Assert.True(Program.Tap(Object.FindObjectOfType<UIFooter>().gameObject, "footer_btn/btn_03"));
			HomeSteps.WaitView<UIGachaTopView>();
			Assert.True(Program.Tap(HomeSteps.WaitFor<UIGachaButtonBase>().gameObject, "btn_set/btn_00"));
			HomeSteps.Answer("btn_dialog_r");

			// gdOutGame.CurrencyCheck's shortage dialog: the player cancels; no draw is asked for.
			UIDialog shortage = HomeSteps.WaitFor<UIDialog>();
			Assert.Equal(Table.eDialogDataTable.SHOP_ITEM_SHORTAGE, shortage.DialogDataId);
			Assert.True(Program.Tap(shortage.gameObject, "dialog_00/btn_dialog_l"));
			StandIn.RunUntil(() => false, 60);
			Assert.DoesNotContain(Server.Received, r => r.Key == "GachaPlay");
			Assert.Equal(3, gdUserData.Parameter.Property.Currency);
			Assert.IsType<UIGachaTopView>(HomeSteps.Holder().Current);
		}
	}
}

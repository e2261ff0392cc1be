using System.Linq;
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>The shop (footer btn_04).</summary>
	public class ShopTests
	{
		[Fact]
		public void AStaminaRecoverySpendsCurrencyAndFillsStamina()
		{
			HomeSteps.StartAtHome(null, () => Server.State.User["vitality"] = new JsonObject { ["sp"] = 5, ["max_sp"] = 20, ["sp_last_recover_time"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") });
			int currency = gdUserData.Parameter.Property.Currency;
			HomeSteps.Footer("btn_04");
			HomeSteps.WaitView<UIShopTopView>();
			HomeSteps.MenuButton<UIShopTopList>(2);
			HomeSteps.Answer("btn_dialog_r");
			HomeSteps.Answer("btn_dialog_c");

			Assert.Single(Server.Received, r => r.Key == "StaminaRecover");
			Assert.True(gdUserData.Parameter.Property.Currency < currency);
			Assert.Equal("20/20", Fresh.Label<UIHeaderLabels>("Label_stamina_num_00"));
		}

		/// <summary>The shop's purchase list, from the footer: the age check (20 or over, then its confirmation) comes up on every visit.</summary>
		static void OpenPurchaseList()
		{
			HomeSteps.Footer("btn_04");
			HomeSteps.WaitView<UIShopTopView>();
			HomeSteps.MenuButton<UIShopTopList>(1);
			HomeSteps.Until(() => Object.FindObjectOfType<UIAgeDialog>() != null);
			StandIn.RunUntil(() => false, 10);
			HomeSteps.Tap<UIAgeDialog>("age_dialog_00/btn_verify_age/btn_verify_age_02");
			HomeSteps.Answer("btn_dialog_r");
			HomeSteps.WaitView<UIShopListView>();
		}

		[Fact]
		public void APurchaseWithTheBillingUnpaidAddsNothingAndASecondVisitReachesTheListAgain()
		{
			HomeSteps.StartAtHome();
			int currency = gdUserData.Parameter.Property.Currency;
			OpenPurchaseList();

			// The currency list's first pack, tapped: the billing stand-in answers unpaid.
			HomeSteps.Until(() => Object.FindObjectOfType<UIShopListButton>() != null);
			HomeSteps.Tap<UIShopList>("list_scroll/scrollview/uigrid/item_btn_parts00");
			StandIn.RunUntil(() => false, 60);
			Assert.DoesNotContain(Server.Received, r => r.Key == "CurrencyBuy");
			Assert.Equal(currency, gdUserData.Parameter.Property.Currency);

			// A second visit registers the age again and reaches the list.
			OpenPurchaseList();
			Assert.Equal(2, Server.Received.Count(r => r.Key == "RegistBirthday"));
		}

		/// <summary>An update of the currency list changes a known pack and adds one whose product key is new.</summary>
		[Fact]
		public void ACurrencyUpdateAddsAPackWithANewProductKey()
		{
			var list = new gdCurrencyList();
			list.Replace(new System.Collections.Generic.List<bsNetCurrency> { new bsNetCurrency { product_key = "currency_001", quantity = 10, price = 120 } });
			list.Update(new System.Collections.Generic.List<bsNetCurrency> {
				new bsNetCurrency { product_key = "currency_001", quantity = 12, price = 120 },
				new bsNetCurrency { product_key = "currency_002", quantity = 50, price = 480 },
			});

			Assert.Equal(2, list.Count);
			Assert.Equal(12, list.Single(c => c._productKey == "currency_001")._quantity);
			Assert.Equal(480, list.Single(c => c._productKey == "currency_002")._price);
		}
	}
}

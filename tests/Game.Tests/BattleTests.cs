using System.Linq;
using UnityEngine;
using Xunit;
using Server = GameServer.GameServer;

namespace Game.Tests
{
	/// <summary>A quest battle from the home view, its cards put as a player taps them.</summary>
	public class BattleTests
	{
		/// <summary>From the home view, the depart handler's own battle start (gdOutGame.GotoBattleScene) for the
		/// battle, with the first supporter of the support list as the friend select sets it.</summary>
		internal static void StartQuestBattle(int battleId)
		{
			UIHomeMain home = Object.FindObjectOfType<UIHomeMain>();
			gdFriend support = null;
			home.StartCoroutine(new netSeqSupportList((result) => { support = new gdFriend(result.data.support_list[0]); return true; }, battleId));
			Assert.True(StandIn.RunUntil(() => support != null, 300));
			gdOutGame.Instance.QuestList.SetBattle_PvE(bsSingleton<gdTable>.Instance.Battle.Item(battleId));
			gdOutGame.Instance.QuestList.SetFriend(support);
			gdOutGame.Instance.GotoBattleScene(home);
		}

		static Transform Cam2d(string path) { return GameObject.Find(cmnUIManager.HierarchyCam2d + "/" + path).transform; }

		/// <summary>At the player's turn to select, as a player: a selected card goes with the enter button, else the
		/// first card in hand that can be selected is tapped; with none, the enter button passes.</summary>
		internal static void PlayerTaps()
		{
			battleMain btl = battleMain.Instance;
			if (btl == null || btl.ProgStage == null || btl.ProgTurn.Proc != btlProgTurn.ePROC.PROC_SelectPutCard
				|| !btl.OpeHolder.GetOpeBase(btl.ProgTurn.TurnOwner).IsLocalPlayer()) return;
			Transform enter = Cam2d("battle_ui/cmn_ui/enter_btn");
			CommonUIEnterButton enterBtn = enter.GetComponent<CommonUIEnterButton>();
			if (enterBtn.SelectedCnt > 0) { if (enterBtn.isDeterminable) UICamera.Tap(enter.gameObject); return; }
			UIPlayerCard card = Cam2d("battle_ui/card_pos/card_slot").GetComponentsInChildren<UIPlayerCard>()
				.FirstOrDefault(c => c.Card != null && c.Card.m_ePlace == cCARD_CTRL.ePLACE.PLACE_HAND && c.isEnabled && !c.Selected);
			UICamera.Tap(card != null ? card.gameObject : enter.gameObject);
		}

		[Fact]
		public void QuestBattleDealsAndTakesTheTappedCard()
		{
			Fresh.StartTitle(Fresh.NewDir());
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			StartQuestBattle(1);

			// The battle scene starts, commits the start, deals nine cards each; the player's first card goes to the field.
			Assert.True(StandIn.RunUntil(() => { if (Time.frameCount % 5 == 0) PlayerTaps(); GameObject field = GameObject.Find(cmnUIManager.HierarchyCam2d + "/PutField/PutGrid"); return field != null && field.transform.childCount > 0; }, 1500));
			string[] apis = Server.Received.Select(r => r.Key).ToArray();
			Assert.Contains("BattleStartBegin", apis);
			Assert.Contains("BattleStartCommit", apis);
			Assert.Equal(1, (int)Server.Received.Last(r => r.Key == "BattleStartBegin").Value["battle_id"]);
			Assert.Equal(8, Cam2d("battle_ui/card_pos/card_slot").childCount);
			Assert.Equal(cCARD_CTRL.eOWNER.OWNER_P1, Cam2d("PutField/PutGrid").GetChild(0).GetComponent<UICard>().Card.m_eOwner);
		}

		/// <summary>The player puts cards as tapped, the enemy's AI answers, rounds and turns go on until the
		/// stage is cleared: one of battle 1's two enemies falls, the other attacks on, then falls too; the battle end request
		/// goes out with the beaten enemies and the result screen shows the gold they gave.</summary>
		[Fact]
		public void QuestBattleWonShowsTheRewards()
		{
			Fresh.StartTitle(Fresh.NewDir());
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			int expBefore = (int)Server.State.User["user_exp"], cpBefore = (int)Server.State.User["property"]["cp"];
			StartQuestBattle(1);

			bool attackedAfterAFall = false;
			Assert.True(StandIn.RunUntil(() =>
			{
				if (Time.frameCount % 5 == 0) PlayerTaps();
				btlOpeEnemy enemy = battleMain.Instance != null && battleMain.Instance.OpeHolder != null ? battleMain.Instance.OpeHolder.OpeEnemy : null;
				attackedAfterAFall |= enemy != null && enemy.GetCharaNumExist() == 1 && enemy.m_charaEnemy.Any(c => c.GetState() == battleCommon.eCHARA_STATE.CHARA_STATE_ATK_ANIM);
				return Object.FindObjectOfType<UIBattleResultMain>() != null;
			}, 4000));
			Assert.True(attackedAfterAFall);
			// The end request tells the enemies beaten in each wave; the server gave the battle's exp.
			var end = Server.Received.Last(r => r.Key == "BattleEnd").Value;
			Assert.Equal(1, end["battle_info"].AsArray().Count);
			Assert.Equal(new[] { 1, 11 }, end["battle_info"][0]["enemy"].AsArray().Select(e => (int)e["enemy_id"]).OrderBy(i => i));
			Assert.True((int)Server.State.User["user_exp"] > expBefore);

			// The result pages, as a player goes through them: the exp gauges (the deck disk's level-up dialog
			// closed), then the next button, then the gold the beaten enemies gave.
			GameObject next = Object.FindObjectOfType<UIBattleResultMain>().transform.Find("btn_battle_result").gameObject;
			UIBattleResult_Gold gold = Object.FindObjectOfType<UIBattleResult_Gold>();
			UILabel goldLabel = gold.transform.Find("gold_txt_win/Label_get_gold_num").GetComponent<UILabel>();
			Assert.True(StandIn.RunUntil(() =>
			{
				UIStatusUpdateDialog levelUp = Object.FindObjectOfType<UIStatusUpdateDialog>();
				if (Time.frameCount % 20 == 0 && levelUp != null) UICamera.Tap(levelUp.transform.Find("dialog_00/btn_dialog_c").gameObject);
				else if (Time.frameCount % 20 == 10 && next.activeInHierarchy) UICamera.Tap(next);
				return goldLabel.text.Length > 0;
			}, 600));
			Assert.Equal(((int)Server.State.User["property"]["cp"] - cpBefore) + "G", goldLabel.text);

			// The next pages as the player taps on: the items the waves dropped, the friend request, and the end,
			// where the result leaves for the quest list.
			Assert.True(StandIn.RunUntil(() =>
			{
				if (Time.frameCount % 20 == 10 && next.activeInHierarchy) UICamera.Tap(next);
				return HomeSteps.Holder().Current is UIQuestListView;
			}, 900));
			HomeSteps.WaitView<UIQuestListView>();
		}

		static string Hand(cCARD_CTRL ctrl)
		{
			return string.Join(",", ctrl.GetHandCardUniqueIdList(cCARD_CTRL.eOWNER.OWNER_P1));
		}

		/// <summary>The cards shown on the table (its last put), by their unique index.</summary>
		static string Table()
		{
			return string.Join(",", Cam2d("PutField/PutGrid").GetComponentsInChildren<UICard>().Select(c => (int)c.Card.m_nIdx).OrderBy(i => i));
		}

		static bool AtSelect(battleMain btl)
		{
			return btl != null && btl.ProgStage != null && btl.ProgTurn.Proc == btlProgTurn.ePROC.PROC_SelectPutCard;
		}

		static bool AtPlayerSelect(battleMain btl)
		{
			return AtSelect(btl) && btl.OpeHolder.GetOpeBase(btl.ProgTurn.TurnOwner).IsLocalPlayer();
		}

		/// <summary>A battle cut off in its second deal, at the enemy's turn after the player put cards, resumes from the
		/// title: the title's own restore commits the saved battle's start again and, the player agreeing, the battle comes
		/// back at the same round and turn with the same hand and table; the player's next put reaches the table and the
		/// battle is played on to its result.</summary>
		[Fact]
		public void CutOffBattleResumesFromTheTitleAtTheSameTurn()
		{
			string dir = Fresh.NewDir();
			Fresh.StartTitle(dir);
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			StartQuestBattle(1);
			Assert.True(StandIn.RunUntil(() =>
			{
				if (AtSelect(battleMain.Instance) && !AtPlayerSelect(battleMain.Instance) && battleMain.Instance.ProgGame.DealNow >= 1 && Table().Length > 0) return true;
				if (Time.frameCount % 5 == 0) PlayerTaps();
				return false;
			}, 3000));
			int round = battleMain.Instance.ProgRound.RoundNow, turn = battleMain.Instance.ProgTurn.TurnNow;
			string hand = Hand(battleMain.Instance.GetCardCtrl()), table = Table();
			long token = gdUserData.Battle.BattleToken;

			// The app is cut off here and started again against the same server.
			Fresh.StartTitle(dir, true);
			int sent = Server.Received.Count;
			Assert.False(Fresh.RunToHome(300));
			Assert.True(StandIn.RunUntil(() =>
			{
				UIDialog ask = Object.FindObjectOfType<UIDialog>();
				if (ask != null && Time.frameCount % 10 == 0) Program.Tap(ask.gameObject, "dialog_00/btn_dialog_r");
				return AtSelect(battleMain.Instance);
			}, 1500));
			var commit = Server.Received.Skip(sent).Last(r => r.Key == "BattleStartCommit").Value;
			Assert.Equal(token, (long)commit["battle_token"]);
			Assert.Equal(round, battleMain.Instance.ProgRound.RoundNow);
			Assert.Equal(turn, battleMain.Instance.ProgTurn.TurnNow);
			Assert.Equal(hand, Hand(battleMain.Instance.GetCardCtrl()));
			Assert.Equal(table, Table());

			// The player's next put leaves the hand for the table, and the battle is played on to its result.
			cCARD_CTRL ctrl = battleMain.Instance.GetCardCtrl();
			int puts = ctrl.GetPutCardCount();
			Assert.True(StandIn.RunUntil(() =>
			{
				if (Time.frameCount % 5 == 0) PlayerTaps();
				var put = ctrl.GetLastPutCard();
				return ctrl.GetPutCardCount() > puts && put.m_eOwner == cCARD_CTRL.eOWNER.OWNER_P1 && put.m_nPutCardNum > 0
					&& Table() == string.Join(",", put.m_nPutCardIdx.Take(put.m_nPutCardNum).Select(i => (int)ctrl.GetCard(i).m_nIdx).OrderBy(i => i));
			}, 1500));
			Assert.True(StandIn.RunUntil(() => { if (Time.frameCount % 5 == 0) PlayerTaps(); return Object.FindObjectOfType<UIBattleResultMain>() != null; }, 4000));
		}

		/// <summary>A GvE event battle begun from the quest list's event battle (EvBattleStartBegin: this player
		/// hosts the room). The battle's socket enters the room, the host starts the battle and its syncs go out, a chat
		/// phrase tapped is relayed to the room; the room fallen, the retired battle's socket leaves the room.</summary>
		[Fact]
		public void EventBattleRoomIsEnteredSyncedAndLeft()
		{
			Fresh.StartTitle(Fresh.NewDir());
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			HomeSteps.Footer("btn_01");
			HomeSteps.WaitView<UIQuestListView>();
			gdOutGame.Instance.QuestList.SetBattle_FriendStart(new gdOutGameEventBattle(bsSingleton<gdTable>.Instance.EventBattle.Item(1)));
			gdOutGame.Instance.GotoBattleScene(Object.FindObjectOfType<UIQuestList>());
			Assert.True(StandIn.RunUntil(() => GameServer.BattleSocket.Members(gdUserData.Battle.RoomId).Contains(gdUserData.General.UserId), 900));
			Assert.Contains("EvBattleStartBegin", Server.Received.Select(r => r.Key));

			// The host taps the battle start; the player puts cards and, at a turn of theirs, taps the first chat phrase.
			const int SYNC_BTL = 10, CHAT = 17;
			bool chatTapped = false;
			Assert.True(StandIn.RunUntil(() =>
			{
				GameObject gve = GameObject.Find(cmnUIManager.HierarchyCam2d + "/battle_ui/battle_ui_GvE");
				if (gve == null) return false;
				Transform start = gve.transform.Find("battle_start/btn_dialog_c");
				if (start.gameObject.activeInHierarchy && Time.frameCount % 10 == 0) UICamera.Tap(start.gameObject);
				Transform chat = gve.transform.Find("chat_btn00");
				if (!chatTapped && chat.GetComponent<BattleUIGvE_ChatButton>() != null && AtPlayerSelect(battleMain.Instance)) chatTapped = UICamera.Tap(chat.gameObject);
				else if (Time.frameCount % 5 == 0) PlayerTaps();
				return Relayed(CHAT) && Relayed(SYNC_BTL);
			}, 1500));

			// The event battle's enemies hit hard: every player in the room falls, the game retires the battle
			// (EvBattleRetire) and its socket leaves the room.
			Assert.True(StandIn.RunUntil(() =>
			{
				if (Time.frameCount % 5 == 0) PlayerTaps();
				return GameServer.BattleSocket.Members(gdUserData.Battle.RoomId).Length == 0 && Server.Received.Any(r => r.Key == "EvBattleRetire");
			}, 1500));
		}

		static bool Relayed(int type)
		{
			return GameServer.BattleSocket.Relayed.ToArray().Any(r => (int)r.Value["Type"] == type && (long)r.Value["SendUserId"] == gdUserData.General.UserId);
		}

		/// <summary>A lost battle (battle 5's first wave hits hard) offers continue and retire. The player
		/// continues for currency (BattleContinue; the HP comes back full), loses again and retires (BattleRetire).</summary>
		[Fact]
		public void LostBattleOffersContinueAndRetire()
		{
			Fresh.StartTitle(Fresh.NewDir());
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			StartQuestBattle(5);
			Assert.True(StandIn.RunUntil(() => { if (Time.frameCount % 5 == 0) PlayerTaps(); return Object.FindObjectOfType<BattleUIContinueDialog>() != null; }, 1500));
			btlOpePlayer player = battleMain.Instance.OpeHolder.OpeLocalPlayer;
			Assert.Equal(0, player.GetHP());

			// Continue with one card exchange, confirmed.
			ChooseOnContinueDialog("dialog/list_button/btn_help01", () => Server.Received.Any(r => r.Key == "BattleContinue") && Object.FindObjectOfType<BattleUIContinueDialog>() == null);
			Assert.True(StandIn.RunUntil(() => player.GetHP() == player.GetHPMax(), 300));

			// Lost again: retire, confirmed.
			Assert.True(StandIn.RunUntil(() => { if (Time.frameCount % 5 == 0) PlayerTaps(); return Object.FindObjectOfType<BattleUIContinueDialog>() != null; }, 1500));
			ChooseOnContinueDialog("dialog/list_button/btn_help00", () => Server.Received.Any(r => r.Key == "BattleRetire"));
			Assert.DoesNotContain("BattleEnd", Server.Received.Select(r => r.Key));
		}

		static void ChooseOnContinueDialog(string button, System.Func<bool> done)
		{
			bool tapped = false;
			Assert.True(StandIn.RunUntil(() =>
			{
				UIDialog ask = Object.FindObjectOfType<UIDialog>();
				BattleUIContinueDialog dialog = Object.FindObjectOfType<BattleUIContinueDialog>();
				if (Time.frameCount % 10 != 0) { }
				else if (ask != null) Program.Tap(ask.gameObject, "dialog_00/btn_dialog_r");
				else if (!tapped && dialog != null) tapped = Program.Tap(dialog.gameObject, button);
				return done();
			}, 600));
		}
	}
}

using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>The game's own UI parts on NGUI, on a blank object: path binding and taps, tween groups, grids.</summary>
	public class UiTests
	{
		[Fact]
		public void ButtonTweenGroupAndGridWork()
		{
			Fresh.StartTitle(Fresh.NewDir());
			StandIn.Frame();

			// UICommonButton binds its button by path (UIComponentBase) and a tap runs the callback set on it.
			GameObject btnObj = new GameObject("btn");
			btnObj.AddComponent<UIButtonEx>();	// as the button's prefab has it
			UICommonButton button = btnObj.AddComponent<UICommonButton>();
			int taps = 0;
			button.SetCallback(() => taps++);
			StandIn.Frame();
			Assert.True(UICamera.Tap(btnObj));
			Assert.Equal(1, taps);

			// A tween group played by UITweenManager ends in game time and runs its completion.
			GameObject tweenObj = new GameObject("tween");
			TweenAlpha alpha = tweenObj.AddComponent<TweenAlpha>();
			alpha.from = 0f; alpha.to = 1f; alpha.duration = 0.5f;
			UITweenManager tm = UITweenManager.FromObject(tweenObj);
			bool done = false;
			tm.Queue.AddCompletion(0, new EventDelegate(() => done = true));
			tm.Play(0, UITweenManager.Dir.Forward, UITweenManager.ResetType.BeforePlay);
			Assert.False(done);
			Assert.True(StandIn.RunUntil(() => done, 60));
			Assert.InRange(Time.frameCount, 15, 200);

			// The grid lays its children out by its cells.
			GameObject gridObj = new GameObject("grid");
			UIGridEx grid = gridObj.AddComponent<UIGridEx>();
			grid.cellWidth = 100f;
			var children = new List<Transform>();
			for (int i = 0; i < 3; i++) { Transform c = new GameObject("c" + i).transform; c.SetParent(gridObj.transform, false); children.Add(c); }
			grid.Reposition(true);
			StandIn.RunUntil(() => false, 30);
			Assert.Equal(new[] { 0f, 100f, 200f }, children.ConvertAll(c => c.localPosition.x).ToArray());
		}

		[Fact]
		public void DialogFormatParametersAddedOneAtATimeFillTheMessage()
		{
			Fresh.StartTitle(Fresh.NewDir());
			HomeSteps.WaitFor<UITitleMain>();
			// A dialog whose message has two placeholders.
			bsSingleton<gdTable>.Instance.Description.Item(1).data.description = "Get {0} x{1}";
			bsSingleton<gdTable>.Instance.DialogData.Item(Table.eDialogDataTable.FRIENDPOINT_NOTICE).data.description_id = 1;
			UIDialogHolder.Open(Table.eDialogDataTable.FRIENDPOINT_NOTICE);
			UIDialog dialog = HomeSteps.WaitFor<UIDialog>();

			dialog.AddFormatParam("Potion");
			dialog.AddFormatParam("3");
			Assert.Equal("Get Potion x3", Fresh.Label<UIDialog>("dialog_00/dialog_win/Label_dialog"));
		}

		[Fact]
		public void AnEffectIsScaledOnceByItsTableScale()
		{
			Fresh.StartTitle(Fresh.NewDir());
			HomeSteps.WaitFor<UITitleMain>();
			// The heal effect's art holds a particle system (size 1, speed 5); its table row gives half size.
			Table.EffUiTable.Param heal = bsSingleton<gdTable>.Instance.EffUi.Item(Table.eEffUiTable.heal);
			Resources.Load<GameObject>(bsSingleton<gdTable>.Instance.Resource.Item(heal.resource_id).path).AddComponent<ParticleSystem>();
			heal.data.scale = 50;

			bsEffectHandle handle = bsSingleton<bsEffectUiManager>.Instance.PutEffect(Table.eEffUiTable.heal, new GameObject("parent"));
			ParticleSystem ps = handle.GetComponentInChildren<ParticleSystem>();
			Assert.Equal(0.5f, ps.startSize, 3);
			Assert.Equal(2.5f, ps.startSpeed, 3);
			Assert.Equal(0.5f, ps.transform.localScale.x, 3);
		}

		[Fact]
		public void AButtonWithAPresetWakesWhenThePresetsFailToLoad()
		{
			StandIn.Reset();
			UIButtonEx.presetData.Clear();
			System.Environment.SetEnvironmentVariable("UNITY_RESOURCES_DIR", Fresh.NewDir());
			try
			{
				// A button set to preset 1 with its own colours wakes while no preset can be loaded.
				GameObject btnObj = new GameObject("btn");
				btnObj.SetActive(false);
				UIButtonEx button = btnObj.AddComponent<UIButtonEx>();
				button.preset = 1;
				button.normalGradientTop = Color.red;
				btnObj.SetActive(true);
				Assert.Empty(UIButtonEx.presetData);
				Assert.Equal(Color.red, button.normalColorSet._gradientTop);
			}
			finally
			{
				System.Environment.SetEnvironmentVariable("UNITY_RESOURCES_DIR", null);
				UIButtonEx.presetData.Clear();
			}
		}
	}
}

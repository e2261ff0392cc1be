using System;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>A player's steps from the home view: footer and menu buttons, views and parts coming up, dialogs answered.</summary>
	static class HomeSteps
	{
		/// <summary>A new start up to the home view (with sameServer, a restart against the server that is up).</summary>
		public static void StartAtHome(string dir = null, Action atServer = null, bool sameServer = false)
		{
			Fresh.StartTitle(dir ?? Fresh.NewDir(), sameServer);
			// The server's state as the test needs it before the login.
			if (atServer != null) atServer();
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			// The footer works once the holder takes view changes again (the home view's fade-in is over).
			Until(() => !Holder().IsDisableChange);
			// The home view's top buttons work once its lists and the login bonus are through.
			UIHomeMain home = UnityEngine.Object.FindObjectOfType<UIHomeMain>();
			System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
			UICommonButton info = (UICommonButton)typeof(UIHomeMain).GetField("informationBtn", flags).GetValue(home);
			Until(() => typeof(UICommonButton).GetField("onTapButton", flags).GetValue(info) != null);
		}

		public static UIViewHolder Holder() { return GameObject.Find("/" + bs.exe).GetComponent<UIViewHolder>(); }

		/// <summary>Waits until the holder's current view is T, loaded and faded in; returns it.</summary>
		public static T WaitView<T>(int frames = 600) where T : UIView
		{
			T view = null;
			StandIn.RunUntil(() =>
			{
				view = Holder().Current as T;
				return view != null && view.isLoaded && bsSingleton<bsFadeManager>.Instance.IsFinish() && !Holder().IsDisableChange;
			}, frames);
			Assert.True(view != null, typeof(T).Name + " did not come up");
			StandIn.RunUntil(() => false, 5);
			return view;
		}

		/// <summary>Taps the child at path under the first live T.</summary>
		public static void Tap<T>(string path) where T : Component
		{
			T owner = UnityEngine.Object.FindObjectOfType<T>();
			Assert.True(owner != null, typeof(T).Name + " is not up");
			Assert.True(Program.Tap(owner.gameObject, path), path + " is not under " + typeof(T).Name);
		}

		/// <summary>Types text into the input at path under the first live T (its label, path/Label, shows it).</summary>
		public static void Type<T>(string path, string text) where T : Component
		{
			Transform input = UnityEngine.Object.FindObjectOfType<T>().transform.Find(path);
			UIInput field = input.GetComponent<UIInput>();
			// As the prefab wires it: the input shows its text in its child Label.
			if (input.Find("Label") != null) field.label = input.Find("Label").GetComponent<UILabel>();
			field.value = text;
		}

		/// <summary>Taps a footer button (btn_00 home .. btn_04 shop, btn_05 menu).</summary>
		public static void Footer(string button) { Tap<UIFooter>("footer_btn/" + button); }

		/// <summary>Taps the menu list's button of the given ButtonMenu sort number under the first live T.</summary>
		public static void MenuButton<T>(int sort) where T : Component
		{
			Tap<T>(string.Format("list_scroll/scrollview/uigrid/menu_btn_parts{0:D2}", sort));
		}

		/// <summary>Waits for a dialog and taps its button (btn_dialog_r yes, _l no, _c ok); returns the dialog's caption row.</summary>
		public static void Answer(string button, int frames = 300)
		{
			UIDialog dialog = null;
			StandIn.RunUntil(() => (dialog = UnityEngine.Object.FindObjectOfType<UIDialog>()) != null, frames);
			Assert.True(dialog != null, "no dialog came up");
			StandIn.RunUntil(() => false, 10);
			Assert.True(Program.Tap(dialog.gameObject, "dialog_00/" + button));
			StandIn.RunUntil(() => dialog == null, frames);
		}

		/// <summary>Starts a new user, reaches the home view and taps the footer button (footer_btn/btn_0N).</summary>
		public static void HomeThenFooter(int button)
		{
			Fresh.StartTitle(Fresh.NewDir());
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			Footer("btn_0" + button);
		}

		/// <summary>Runs until a component T is live and has had its Start (a frame after it appeared), then returns it.</summary>
		public static T WaitFor<T>(Func<T, bool> which = null, int frames = 600) where T : Component
		{
			T found = null;
			int seen = -1;
			Assert.True(StandIn.RunUntil(() =>
			{
				found = null;
				foreach (T c in UnityEngine.Object.FindObjectsOfType<T>()) if (which == null || which(c)) { found = c; break; }
				if (found == null) { seen = -1; return false; }
				if (seen < 0) seen = Time.frameCount;
				return Time.frameCount > seen + 1;
			}, frames), typeof(T).Name + " did not come up");
			return found;
		}

		/// <summary>Runs frames until cond holds.</summary>
		public static void Until(Func<bool> cond, int frames = 600)
		{
			Assert.True(StandIn.RunUntil(cond, frames));
		}
	}
}

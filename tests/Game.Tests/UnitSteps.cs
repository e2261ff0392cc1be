using System;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
	/// <summary>What a player does on the unit, gacha and deck screens: footer taps, waiting for a view, answering dialogs.</summary>
	static class UnitSteps
	{
		public static UIViewHolder Holder { get { return GameObject.Find("/" + bs.exe).GetComponent<UIViewHolder>(); } }

		/// <summary>Starts a new user, reaches the home view and taps the footer button (footer_btn/btn_0N).</summary>
		public static void HomeThenFooter(int button)
		{
			Fresh.StartTitle(Fresh.NewDir());
			Assert.True(Fresh.RunToHome(Program.FrameBudget));
			Assert.True(Program.Tap(UnityEngine.Object.FindObjectOfType<UIFooter>().gameObject, "footer_btn/btn_0" + button));
		}

		/// <summary>Runs until the view of type T is the current one, loaded, shown and taking taps.</summary>
		public static T WaitView<T>(int frames = 600) where T : UIView
		{
			Assert.True(StandIn.RunUntil(() => Ready() is T, frames), "view " + typeof(T).Name + " did not come up; current " + Holder.Current);
			return (T)Holder.Current;
		}

		static UIView Ready()
		{
			UIViewHolder h = Holder;
			return h.Current != null && h.Current.isLoaded && !h.IsDisableChange && bsSingleton<bsFadeManager>.Instance.IsFinish() ? h.Current : null;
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

		/// <summary>Taps a button of the dialog that is up (btn_dialog_c / _l / _r) once it is shown.</summary>
		public static void Answer(string button)
		{
			UIDialog d = WaitFor<UIDialog>();
			Assert.True(Program.Tap(d.gameObject, "dialog_00/" + button), "no " + button);
		}
	}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

// The tests share one application, one current directory and the screen: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>Answers the windows a run opens, as a person would: a timer on the running thread looks at
	/// the open forms and hands each one to the answer, which returns true once it has acted on it.</summary>
	public static class Ui
	{
		public static List<string> Run(Action action, Func<Form, bool> answer)
		{
			var seen = new List<string>();
			var handled = new HashSet<Form>();
			using (var timer = new Timer { Interval = 100 })
			{
				timer.Tick += (s, e) =>
				{
					foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					{
						if (f.IsDisposed || !f.Visible || !handled.Add(f)) continue;
						// Answered from the message loop, not inside the tick, so that a modal window it
						// opens is answered in turn.
						f.BeginInvoke((Action)(() =>
						{
							if (answer(f)) seen.Add(f.GetType().Name + ":" + f.Text);
							else handled.Remove(f);
						}));
					}
				};
				timer.Start();
				action();
			}
			return seen;
		}

		/// <summary>True for a message box; it is closed (OK).</summary>
		public static bool CloseMessageBox(Form f)
		{
			if (!f.GetType().Name.Contains("MessageBox")) return false;
			f.Close();
			return true;
		}
	}
}

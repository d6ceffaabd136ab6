using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.UI.Blinking
{
	/// <summary>
	/// A button that draws attention to itself: StartBlinking alternates its back colour, and that
	/// of the FollowingBlinkControls, on a timer.
	/// </summary>
	public class BlinkButton : Button
	{
		private readonly Timer timer = new Timer();
		private Color blinkColor;
		private Color normalColor;

		public List<Control> FollowingBlinkControls { get; set; }

		public BlinkButton()
		{
			timer.Tick += (s, e) =>
			{
				Color next = BackColor == blinkColor ? normalColor : blinkColor;
				BackColor = next;
				FollowingBlinkControls?.ForEach(c => c.BackColor = next);
			};
		}

		public void StartBlinking(int interval, Color blinkColor)
		{
			this.blinkColor = blinkColor;
			normalColor = BackColor;
			timer.Interval = interval;
			timer.Start();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				timer.Dispose();
			base.Dispose(disposing);
		}
	}
}

using de.solleNix.paperCMD.Api.Setting;
using de.solleNix.paperCMD.UI;
using NLog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
	/// <summary>
	/// Class <c>ZoneChanger</c> is a Delegate class, which delegates SeparationTemplate properties and methods to Winforms buttons to display the Separation Template
	/// Specific boder size and corner.
	/// </summary>

	public class ZoneChanger
	{
		#region Attributes (1) 

		private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
		private Action<object, EventArgs> originalClickHandler;

        #endregion Attributes 
        #region Constructors (2) 

        /// <summary>
        /// Initialize a <c>ZoneChanger</c> with its Underlying Panel, <see cref="SeparationTemplateSetting"/> and an optional Event handler
        /// </summary>
        /// <param name="templateSetting">The <see cref="SeparationTemplateSetting"/>, which whom the <c>ZoneChanger</c> is charge of.</param>
        /// <param name="panel">The <see cref="System.Windows.Forms.Panel"/>, in which the <c>ZoneChanger</c> should display the Separation Template and its borders</param>
        /// <param name="originalHandler">The optional Event Handler, which is attached to the SeparationTemplate border, and which is called if a Border is selected.</param>
        public ZoneChanger(SeparationTemplateSetting templateSetting, System.Windows.Forms.Panel panel, Action<object, EventArgs> originalHandler)
		{
			Panel = panel;
			// This panel is configured but never added or kept, so only the passed-in panel is
			// drawn into.
			Panel containerPanel = new Panel();
			containerPanel.Location = new Point(10, 19);
			containerPanel.Size = new Size(120, 200);
			containerPanel.BorderStyle = BorderStyle.FixedSingle;
			containerPanel.BackColor = Color.White;
			// A null handler is allowed. Buttons are then created without a click handler.
			originalClickHandler = originalHandler;
			SeparationTemplateSetting = templateSetting;
		}
		/// <summary>
		/// Creates its own 120x200 panel with no click handler, and the caller must place the panel
		/// on a form itself.
		/// </summary>
		public ZoneChanger(SeparationTemplateSetting templateSetting)
		{
			Panel = new Panel();
			Panel.Location = new Point(10, 19);
			Panel.Size = new Size(120, 200);
			Panel.BorderStyle = BorderStyle.FixedSingle;
			Panel.BackColor = Color.White;
			SeparationTemplateSetting = templateSetting;
		}

		#endregion Constructors 
		#region Properties (2) 

		public Panel Panel { get; }
		public SeparationTemplateSetting SeparationTemplateSetting { get; }

		#endregion Properties 

        #region Methods (8) 

        // Public Methods (3) 

        /// <summary>
        /// Shows the SeparationTemplate and the Related Borders for the specified Settings
        /// </summary>
        /// <param name="top">how many borders should be shown in the top of the Template</param>
        /// <param name="right">how many borders should be shown in the right of the Template</param>
        /// <param name="bottom">how many borders should be shown in the bottom of the Template</param>
        /// <param name="left">how many borders should be shown in the left of the Template</param>
        public void ShowZoneButtons(int top, int right, int bottom, int left)
		{
			// Redraws first, then stores the counts, so the setting keeps whatever values were
			// passed, including out-of-range ones.
			ShowZoneButtons(Panel, top, right, bottom, left);
			SeparationTemplateSetting.NumberOfRegionsTop = top;
			SeparationTemplateSetting.NumberOfRegionsRight = right;
			SeparationTemplateSetting.NumberOfRegionsBottom = bottom;
			SeparationTemplateSetting.NumberOfRegionsLeft = left;

		}
		/// <summary>
		/// Shows the SeparationTemplate and the Related Borders for the underlying Settings
		/// Does not update the Underlying <see cref="SeparationTemplateSetting"/>
		/// </summary>
		internal void ApplyTemplateSetting()
		{
			ShowZoneButtons(Panel,
				SeparationTemplateSetting.NumberOfRegionsTop,
				SeparationTemplateSetting.NumberOfRegionsRight,
				SeparationTemplateSetting.NumberOfRegionsBottom,
				SeparationTemplateSetting.NumberOfRegionsLeft
			);
		}
		#region Private Methods (2) 

		// Private Methods (2) 

		private void HideZoneButtons(Panel panel)
		{
			// Copied to a list so removal does not change the collection being iterated.
			List<Button> buttons = new List<Button>(panel.Controls.OfType<Button>());
			for (int i = 0; i < buttons.Count; i++)
			{
				Control button = buttons[i];
				if (originalClickHandler != null)
				{
					// A new delegate over the same method and target compares equal, so this
					// detaches the handler added in GenerateZoneButton.
					button.Click -= new EventHandler(originalClickHandler);
				}
				button.Dispose();
				button = null;
				panel.Controls.Remove(button);
			}
			buttons.Clear(); 
		}

		/// <summary>
		/// Rebuilds every button in the panel. Only 1 selects a single top or bottom zone, and any
		/// other value gives two. Right and left give one for 1, two for 2, and three otherwise, so
		/// 0 or 5 behave like 3.
		/// </summary>
		private void ShowZoneButtons(Panel panel, int top, int right, int bottom, int left)
		{
			panel.SuspendLayout();

			HideZoneButtons(panel);

			Control.ControlCollection cc = panel.Controls;

			int horizontalButtonLength = 120;
			// Two halves of 61 pixels at x = -1 and x = 58 overlap by 2 pixels, so together they
			// span the 120-pixel width.
			int doubleHorizontalButtonLength = horizontalButtonLength / 2 + 1;
			int horizontalButtonHeight = 22;


			int verticalShortButtonlength = 54;
			int verticalMediumButtonlength = verticalShortButtonlength + 26;
			// The lengths are 54, 80 and 158. The long side button runs from y = 20 to 178,
			// meeting the bottom row at y = 177.
			int verticalLongButtonlength = verticalMediumButtonlength + 78;
			int verticalButtonWidth = 22;

			int largestVerticalLength = verticalLongButtonlength;
			// Numbers run clockwise from top through right, bottom and left. The bottom and left
			// rows add their last button first, so numbering continues around the frame.
			int i = 1;
			#region Draw top
			if (top == 1)
			{
				cc.Add(GenerateZoneButton(panel, -1, -1, horizontalButtonHeight, horizontalButtonLength, i++));
			}
			else
			{
				cc.Add(GenerateZoneButton(panel, -1, -1, horizontalButtonHeight, doubleHorizontalButtonLength, i++));
				cc.Add(GenerateZoneButton(panel, 58, -1, horizontalButtonHeight, doubleHorizontalButtonLength, i++));
			}
			#endregion Draw Top
			#region Draw right
			if (right == 1)
			{
				cc.Add(GenerateZoneButton(panel, 97, 20, largestVerticalLength, verticalButtonWidth, i++));
			}
			else if (right == 2)
			{
				cc.Add(GenerateZoneButton(panel, 97, 20, verticalMediumButtonlength, verticalButtonWidth, i++));
				cc.Add(GenerateZoneButton(panel, 97, 99, verticalMediumButtonlength - 1, verticalButtonWidth, i++));
			}
			else
			{
				cc.Add(GenerateZoneButton(panel, 97, 20, verticalShortButtonlength, verticalButtonWidth, i++));
				cc.Add(GenerateZoneButton(panel, 97, 73, verticalShortButtonlength - 1, verticalButtonWidth, i++));
				cc.Add(GenerateZoneButton(panel, 97, 125, verticalShortButtonlength - 1, verticalButtonWidth, i++));
			}
			#endregion Draw right
			#region Draw bottom
			if (bottom == 1)
			{
				cc.Add(GenerateZoneButton(panel, -1, 177, horizontalButtonHeight, horizontalButtonLength, i++));
			}
			else
			{
				cc.Add(GenerateZoneButton(panel, 58, 177, horizontalButtonHeight, doubleHorizontalButtonLength, i++));
				cc.Add(GenerateZoneButton(panel, -1, 177, horizontalButtonHeight, doubleHorizontalButtonLength, i++));
			}
			#endregion Draw bottom
			#region Draw left
			if (left == 1)
			{
				cc.Add(GenerateZoneButton(panel, -1, 20, largestVerticalLength, verticalButtonWidth, i++));
			}
			else if (left == 2)
			{
				cc.Add(GenerateZoneButton(panel, -1, 99, verticalMediumButtonlength - 1, verticalButtonWidth, i++));
				cc.Add(GenerateZoneButton(panel, -1, 20, verticalMediumButtonlength, verticalButtonWidth, i++));
			}
			else
			{
				cc.Add(GenerateZoneButton(panel, -1, 125, verticalShortButtonlength, verticalButtonWidth, i++));
				cc.Add(GenerateZoneButton(panel, -1, 73, verticalShortButtonlength, verticalButtonWidth, i++));
				cc.Add(GenerateZoneButton(panel, -1, 20, verticalShortButtonlength, verticalButtonWidth, i++));
			}
			#endregion Draw left
			// The centre area is 78x158, the panel size minus 42 on each axis, and it always takes
			// the highest number.
			cc.Add(GenerateZoneButton(panel, 20, 20, 200 - 42, 120 - 42, i));
			panel.ResumeLayout();
		}

		/// <summary>
		/// Height comes before width in the parameters, unlike Size(width, height).
		/// </summary>
		private Control GenerateZoneButton(Panel panel, int x, int y, int height, int width, int number)
		{
			Button zoneButton = new Button()
			{
				Location = new Point(x, y),
				Size = new Size(width, height),
				Text = number.ToString(),
				BackColor = Color.White,
				FlatStyle = FlatStyle.Flat,
				UseVisualStyleBackColor = false
			};
			zoneButton.FlatAppearance.MouseOverBackColor = Color.LightGray;
			zoneButton.FlatAppearance.MouseDownBackColor = Color.White;
			zoneButton.FlatAppearance.BorderColor = Color.Black;
			if (originalClickHandler != null)
			{
				zoneButton.Click += new EventHandler(originalClickHandler);
			}
			return zoneButton;
		}

		#endregion Private Methods 
        #endregion Methods 
    }
}

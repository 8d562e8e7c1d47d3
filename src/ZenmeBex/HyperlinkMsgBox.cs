/*
 * Builds a modal box at run time and returns the DialogResult of the button pressed. The box holds
 * an optional system icon, a wrapping LinkLabel whose tail carries the link, and a row of buttons
 * taken from a table. Clicking the link hands its URL to Process.Start.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ZenmeBex
{
	/// <summary>
	/// A message box whose text ends with a link that opens a web address.
	/// </summary>
	public class HyperlinkMsgBox : Form
	{
		/// <summary>
		/// One row per MessageBoxButtons value, in that enum's order from OK to RetryCancel,
		/// because the row is picked by casting buttons to int.
		/// </summary>
		private static readonly DialogResult[][] ButtonResults = {
			new DialogResult[] { DialogResult.OK },
			new DialogResult[] { DialogResult.OK, DialogResult.Cancel },
			new DialogResult[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore },
			new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel },
			new DialogResult[] { DialogResult.Yes, DialogResult.No },
			new DialogResult[] { DialogResult.Retry, DialogResult.Cancel }
		};

		/// <summary>
		/// Shows text with linkText after it. The link opens linkUrl; with an empty linkUrl,
		/// linkText is plain text.
		/// </summary>
		public static DialogResult Show(string text, string caption, string linkText, string linkUrl, MessageBoxButtons buttons, MessageBoxIcon icon)
		{
			using (HyperlinkMsgBox box = new HyperlinkMsgBox())
			{
				box.Text = caption;
				box.FormBorderStyle = FormBorderStyle.FixedDialog;
				box.MaximizeBox = false;
				box.MinimizeBox = false;
				box.ShowInTaskbar = false;
				box.StartPosition = FormStartPosition.CenterScreen;
				box.AutoSize = true;
				box.AutoSizeMode = AutoSizeMode.GrowAndShrink;
				box.Padding = new Padding(12);

				Icon image = null;
				// Every named MessageBoxIcon shares its value with one of these four, so only None
				// leaves image null.
				switch (icon)
				{
					case MessageBoxIcon.Error: image = SystemIcons.Error; break;
					case MessageBoxIcon.Question: image = SystemIcons.Question; break;
					case MessageBoxIcon.Warning: image = SystemIcons.Warning; break;
					case MessageBoxIcon.Information: image = SystemIcons.Information; break;
				}
				int left = 12;
				if (image != null)
				{
					PictureBox picture = new PictureBox();
					picture.Image = image.ToBitmap();
					picture.SizeMode = PictureBoxSizeMode.AutoSize;
					picture.Location = new Point(12, 12);
					box.Controls.Add(picture);
					// Moves the text to the right of the icon placed at x 12.
					left = 60;
				}

				LinkLabel label = new LinkLabel();
				label.AutoSize = true;
				label.MaximumSize = new Size(480, 0);
				label.Location = new Point(left, 12);
				label.Text = text + " " + linkText;
				// Drops the link that LinkLabel makes over its whole text, so only the part added
				// below can be clicked.
				label.Links.Clear();
				if (linkUrl.Length > 0 && linkText.Length > 0)
				{
					// The link starts after text and the joining space: for text "Call us" (7
					// characters) it begins at 8.
					label.Links.Add(text.Length + 1, linkText.Length, linkUrl);
				}
				label.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs e)
				{
					Process.Start((string)e.Link.LinkData);
				};
				box.Controls.Add(label);

				FlowLayoutPanel panel = new FlowLayoutPanel();
				panel.AutoSize = true;
				panel.Location = new Point(left, label.Bottom + 16);
				foreach (DialogResult result in ButtonResults[(int)buttons])
				{
					Button button = new Button();
					button.Text = result.ToString();
					button.DialogResult = result;
					panel.Controls.Add(button);
				}
				box.Controls.Add(panel);
				// Enter picks the first button of the row, which is OK, Abort, Yes or Retry.
				box.AcceptButton = (Button)panel.Controls[0];
				return box.ShowDialog();
			}
		}
	}
}

/*
 * Button that shows a pressed image while the mouse is held down and, when WetherRecover is true,
 * restores the saved background on release. Any non-null background makes it borderless, flat and
 * stretched, and the cursor turns to a hand on hover.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace ZenmeBex
{
	/// <remarks>
	/// Summary description for LorvirelButton.
	/// </remarks>
	public class LorvirelButton : Button
	{
               
		private Image _BackgroundImagePressed;
		/// <summary>
		/// Captured at mouse down only when a background exists; mouse up restores this value.
		/// </summary>
		private Image _BackgroundImageNormal;
        /// <summary>
        /// True by default, so release undoes the pressed image.
        /// </summary>
        private bool _WetherRecover = true;
		[System.ComponentModel.Description("Image to be displayed while the button has focus")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Browsable(true)]
		public Image BackgroundImagePressed
		{
			set
			{
				_BackgroundImagePressed =  value; 
                
			}
			get
			{
				return _BackgroundImagePressed;
			}
                    
		}
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Category("Appearance")]
		[System.ComponentModel.Description("Decide wether recover the former image")]
		[System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.Repaint)]
		public bool WetherRecover
		{
			set{_WetherRecover=value;}
			get{return _WetherRecover;}
		}
		protected override void OnMouseDown(MouseEventArgs mevent) 
		{
			base.OnMouseDown (mevent);
			if(this.BackgroundImage != null)
			{
				_BackgroundImageNormal = this.BackgroundImage;
				// This assignment raises OnBackgroundImageChanged, restyling the button if the
				// pressed image is non-null.
				this.BackgroundImage = _BackgroundImagePressed;
			}
		}
		protected override void OnMouseUp(MouseEventArgs mevent) 
		{
			base.OnMouseUp (mevent);
			// When false, the pressed image stays after release.
			if(_WetherRecover)
				this.BackgroundImage = _BackgroundImageNormal;
			
		}
		protected override void OnBackgroundImageChanged(EventArgs e)
		{
			base.OnBackgroundImageChanged(e);
			// A null background leaves the earlier styling in place.
			if(this.BackgroundImage!= null)
			{
				FlatStyle = FlatStyle.Flat;
				FlatAppearance.BorderSize = 0;
				BackgroundImageLayout= ImageLayout.Stretch;
			}
		}

		protected override void OnMouseHover(EventArgs e)
		{
			base.OnMouseHover(e);
			Cursor = Cursors.Hand;
		}
		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			Cursor= Cursors.Default;
		}
	}
}

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace OSHAMgr
{
	/// <summary>
	/// A MenuStrip that draws white lines along its lower part.
	/// </summary>
	public class LorvirelMenuStrip : System.Windows.Forms.MenuStrip
	{
		#region Fields

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion

		#region Methods

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			
		}

		#endregion
		#region Constructors

		public LorvirelMenuStrip()
		{
			InitializeComponent();
		}

		public LorvirelMenuStrip(IContainer container)
		{
			///
			/// This is required for Windows.Forms Designer support.
			///
			container.Add(this);

			InitializeComponent();
			
		}
		#endregion
		#region OnPaint

		protected override void OnPaint(PaintEventArgs e)
		{
			Brush myBrush=Brushes.White;
			// A 10 pixel pen at y=24 covers rows 19 to 29, drawn before the base paint so the
			// items stay on top.
			Pen myPen=new Pen(myBrush,10);
			Point point1=new Point(0,24);
			// The 1500 pixel length is fixed, so menus wider than that are not fully underlined.
			Point point2=new Point(1500,24);
			
			e.Graphics.DrawLine(myPen, point1, point2); 
			myPen.Dispose();
			
			base.OnPaint(e);
			 // This second line is drawn after the base paint, so it covers whatever the items
			 // drew from rows 25 to 35.
			 myBrush=Brushes.White;
			myPen=new Pen(myBrush,10);
			 point1=new Point(0,30);
			 point2=new Point(1500,30);
			
			e.Graphics.DrawLine(myPen, point1, point2); 
			myPen.Dispose();
		}
		
		#endregion
	}
}

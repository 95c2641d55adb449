using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;

namespace obvaRel.Controls
{
	/// <summary>
	/// ListView subclass that supports changing the horizontal spacing between
	/// icons in Tile view.
	/// </summary>
	internal class TileView : ListView
	{
		/// <summary>
		/// Creates a new TileView control.
		/// </summary>
		public TileView() : base()
		{
            
			// 48x48 is the default spacing until IconSpacing is set.
			mSpacing = new System.Drawing.Size(48, 48);
		}

		/// <summary>
		/// Gets or sets the size of the spacing between icons in Tile view.
		/// </summary>
		public Size IconSpacing
		{
			set {
				mSpacing = value;
				// Applied right away only if the handle exists; otherwise OnHandleCreated applies
				// it.
				updateSpacing();
			}

			get { return mSpacing; }
		}

		/// <summary>
		/// Overrides to initialize tile view spacing properly.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated (e);
			// Reapplies the spacing whenever the handle is recreated, since the native control
			// does not keep it.
			updateSpacing();
		}

		/// <summary>
		/// Sets the size of the spacings between tiles based on the current
		/// value of IconSpacing.
		/// </summary>
		private void updateSpacing()
		{
			// LVM_SETICONSPACING takes the height in the high word and the width in the low word;
			// 48x48 gives 0x00300030.
			if (this.IsHandleCreated)
				SendMessage(Handle, LVM_SETICONSPACING, IntPtr.Zero,
					(IntPtr) (mSpacing.Height << 16 | mSpacing.Width));
		}

		private Size mSpacing;

		[DllImport("user32.dll")]
		private static extern IntPtr SendMessage(IntPtr hWnd,
			int msg, IntPtr wp, IntPtr lp);

		const int LVM_FIRST = 0x1000;
		const int LVM_SETICONSPACING = (LVM_FIRST + 53);
	}
}

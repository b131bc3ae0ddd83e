/*
 * Shows one check box per TRACE.ACTION value and reads back the checked ones. Set rebuilds the
 * boxes from a set of selected actions, treating null as none, and Get collects each checked box's
 * Tag into a new set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using TSLog21Data;

namespace TSLog21
{
	public partial class ucTraceActionsFilter : UserControl
	{
		public ucTraceActionsFilter()
		{
			InitializeComponent();
		}

		public void Set( ResourceManager locRM, HashSet<TRACE.ACTION> actions )
		{
			if ( actions == null ) actions = new HashSet<TRACE.ACTION>();

			flpActions.Controls.Clear();

			// All boxes share one width: the widest localized label, at least 100 pixels, plus a
			// fifth; a widest label of 150 gives 180.
			int width = 100;
			foreach ( TRACE.ACTION a in ( TRACE.ACTION[] ) Enum.GetValues( typeof( TRACE.ACTION ) ) )
			{
				int aWidth = TextRenderer.MeasureText( TRACE.ActionString( locRM, a ), this.Font ).Width;
				if ( aWidth > width ) width = aWidth;
			}
			width += width / 5;

			foreach ( TRACE.ACTION a in ( TRACE.ACTION[] ) Enum.GetValues( typeof( TRACE.ACTION ) ) )
			{
				// Value 0 is never offered, so Get never returns it.
				if ( a == 0 )
				{
					continue;
				}
				CheckBox cb = new CheckBox();
				cb.Text = TRACE.ActionString( locRM, a );
				cb.Checked = actions.Contains( a );
				cb.Tag = a;
				cb.AutoSize = false;
				cb.Size = new Size( width, cb.Font.Height * 2 );
                flpActions.Controls.Add( cb );
			}
		}

		public HashSet<TRACE.ACTION> Get()
		{
			HashSet<TRACE.ACTION> actions = new HashSet<TRACE.ACTION>();
			foreach ( Control c in flpActions.Controls )
			{
				if ( c is CheckBox && ( (CheckBox)c ).Checked )
				{
					actions.Add( (TRACE.ACTION)c.Tag );
				}
			}
			return actions;
		}
	}
}

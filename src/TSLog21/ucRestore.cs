/*
 * Restores the database from a chosen .sql file. The parameterless constructor leaves locRM and
 * data null, so Set must run before Restore is clicked. Restore checks the path, asks for two
 * confirmations, then calls data.Restore with BackupRestoreProgress as its callback and exits the
 * application on success.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using TSLog21Data;
using AlreDex;

namespace TSLog21
{
	public partial class ucRestore : UserControl
	{
		private ResourceManager locRM;				// access to localized strings
		private Database data;							// the database access class

        private void Init()
		{
			locRM = null;
			data = null;
		}

		public ucRestore()
		{
			InitializeComponent();

			Init();
		}
      
		public void Set( ResourceManager locRM, Database data )
		{
			this.locRM = locRM;
			this.data = data;
		}

		public ucRestore( ResourceManager locRM, Database data )
		{
			InitializeComponent();

			Init();
			Set( locRM, data );
		}

		/// <summary>
		/// May be called off the UI thread, so each control is updated through Invoke when
		/// required. p is truncated and applied only when it changes and stays below Maximum: with
		/// the default Maximum of 100, p = 99.7 sets 99, but p = 100 leaves the bar as it is.
		/// </summary>
		private void BackupRestoreProgress( double p, string s )
		{
			if ( lBRProcess.InvokeRequired )
			{
				lBRProcess.Invoke( new MethodInvoker( 
					delegate ()
					{
						lBRProcess.Text = s;
					} ) );
			}
			else
			{
				lBRProcess.Text = s;
			}

			if ( pbBRProgress.InvokeRequired )
			{
				pbBRProgress.Invoke( new MethodInvoker( 
					delegate ()
					{ 
						if ( pbBRProgress.Value != (int)p && (int)p < pbBRProgress.Maximum ) pbBRProgress.Value = (int)p;
					} ) );
			}
			else
			{
				if ( pbBRProgress.Value != (int)p && (int)p < pbBRProgress.Maximum ) pbBRProgress.Value = (int)p;
			}
		}

		private void bRestore_Click( object sender, EventArgs e )
		{
			epError.Clear();
			lBRProcess.Text = "";
			pbBRProgress.Value = 0;
            // An empty or missing path marks the text box and stops before any confirmation is
            // asked.
            if ( tbRestoreSQL.Text.Length == 0 || !File.Exists( tbRestoreSQL.Text ) )
			{
				epError.SetError( tbRestoreSQL, locRM.GetString( "strInvalidSource" ) );
				return;
			}

			if ( MessageBox.Show( this, locRM.GetString( "strRestoreMessage" ), locRM.GetString( "strWarning" ), MessageBoxButtons.YesNo, MessageBoxIcon.Question ) != DialogResult.Yes ) return;

			CriticalActionConfirmation f = new CriticalActionConfirmation( locRM, CriticalActionConfirmation.TYPE.RESTORE_DATABASE );
			if ( f.ShowDialog() != System.Windows.Forms.DialogResult.OK )
				return;

            try
			{
				data.Restore( tbRestoreSQL.Text, BackupRestoreProgress );
			}
			catch ( Exception exc )
			{
				// A failed restore is logged and shown next to the Restore button, and the
				// application keeps running.
				Console.WriteLine( "Exception during processing {0}", exc );
				epError.SetError( bRestore, exc.Message );

				Cursor = Cursors.Default;
				return;
			}
			lBRProcess.Text = "";
			pbBRProgress.Value = 0;

			Cursor = Cursors.Default;

			MessageBox.Show( this, locRM.GetString( "strRestoreExecuted" ), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
            
            Application.Exit();
        }

		private void bRBrowseSQL_Click( object sender, EventArgs e )
		{
			OpenFileDialog browseDialog = new OpenFileDialog();
			try
			{
				browseDialog.CheckFileExists = true;
				browseDialog.CheckPathExists = true;
				browseDialog.DefaultExt = "sql";
				browseDialog.Filter = "SQL Files (*.sql)|*.sql";
				browseDialog.FilterIndex = 0;
				browseDialog.Multiselect = false;
				browseDialog.RestoreDirectory = true;
				// These calls can throw for an empty or malformed path; the empty catch then opens
				// the dialog with only the settings made so far.
				browseDialog.InitialDirectory = Path.GetDirectoryName( tbRestoreSQL.Text );
				browseDialog.FileName = Path.GetFileName( tbRestoreSQL.Text );
			}
			catch ( Exception )
			{
			}
			if ( browseDialog.ShowDialog() == DialogResult.OK ) tbRestoreSQL.Text = browseDialog.FileName;
		}
	}
}

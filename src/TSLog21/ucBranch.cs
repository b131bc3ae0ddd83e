/*
 * Set loads one BRANCH into the text boxes, Get copies the box values back into that same object,
 * and Check validates the name. Call Set first, since Get and Check rely on the fields it fills.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using TSLog21Data;


namespace TSLog21
{
	public partial class ucBranch : UserControl
	{
		private ResourceManager locRM;
		private List<string> usedNames;
		private BRANCH branch;


		public ucBranch()
		{
			InitializeComponent();
		}

		public void Set(BRANCH B, ResourceManager locRM, List<string> usedNames)
		{
			branch = B;
			if (branch == null) branch = new BRANCH();

			this.locRM = locRM;
			this.usedNames = usedNames;

			tbName.Text = branch.Name;
			// The name can only be typed in when the loaded name is blank or whitespace.
			tbName.Enabled = tbName.Text.Trim().Equals(string.Empty);
			tbLabel.Text = branch.Label;
			tbReference.Text = branch.Reference;
		}
		public BRANCH Get()
		{
			branch.Name = tbName.Text;
			branch.Label = tbLabel.Text;
			branch.Reference = tbReference.Text;
			return branch;
		}

		public bool Check()
		{
			epError.Clear();
			
			// Only exact empty text fails here, so a name of spaces passes.
			if (tbName.Text.Equals(string.Empty))
			{
				epError.SetError(tbName, locRM.GetString("strBranchNameNotValid"));
				return false;
			}

			if (usedNames != null)
			{
				foreach (string N in usedNames)
				{
					// Case-insensitive match, so "Main" counts as a duplicate of "MAIN".
					if (N.ToUpper().Equals(tbName.Text.ToUpper()))
					{
						epError.SetError(tbName, locRM.GetString("strBranchDuplicated"));
						return false;
					}
				}
			}
			return true;
		}
	}
}

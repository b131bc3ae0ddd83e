using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TSLog21
{
	partial class ucBranch
	{
		private IContainer components = null;
		private ErrorProvider epError;
		private TextBox tbReference;
		private TextBox tbName;
		private Label lReference;
		private Label lName;
		private TextBox tbLabel;
		private Label lTitle;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void SetErrorResources(ComponentResourceManager resources, Control control, string key)
		{
			epError.SetError(control, resources.GetString(key + ".Error"));
			epError.SetIconAlignment(control, (ErrorIconAlignment)resources.GetObject(key + ".IconAlignment"));
			epError.SetIconPadding(control, (int)resources.GetObject(key + ".IconPadding"));
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ucBranch));
			this.epError = new ErrorProvider(this.components);
			this.lName = new Label();
			this.lReference = new Label();
			this.tbName = new TextBox();
			this.tbReference = new TextBox();
			this.tbLabel = new TextBox();
			this.lTitle = new Label();
			((ISupportInitialize)(this.epError)).BeginInit();
			this.SuspendLayout();
			// 
			// epError
			// 
			this.epError.ContainerControl = this;
			resources.ApplyResources(this.epError, "epError");
			// 
			// lName
			// 
			resources.ApplyResources(this.lName, "lName");
			SetErrorResources(resources, this.lName, "lName");
			this.lName.Name = "lName";
			// 
			// lReference
			// 
			resources.ApplyResources(this.lReference, "lReference");
			SetErrorResources(resources, this.lReference, "lReference");
			this.lReference.Name = "lReference";
			// 
			// tbName
			// 
			resources.ApplyResources(this.tbName, "tbName");
			SetErrorResources(resources, this.tbName, "tbName");
			this.tbName.Name = "tbName";
			// 
			// tbReference
			// 
			resources.ApplyResources(this.tbReference, "tbReference");
			SetErrorResources(resources, this.tbReference, "tbReference");
			this.tbReference.Name = "tbReference";
			// 
			// tbLabel
			// 
			resources.ApplyResources(this.tbLabel, "tbLabel");
			SetErrorResources(resources, this.tbLabel, "tbLabel");
			this.tbLabel.Name = "tbLabel";
			// 
			// lTitle
			// 
			resources.ApplyResources(this.lTitle, "lTitle");
			SetErrorResources(resources, this.lTitle, "lTitle");
			this.lTitle.Name = "lTitle";
			// 
			// ucBranch
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Transparent;
			this.Controls.Add(this.tbLabel);
			this.Controls.Add(this.lTitle);
			this.Controls.Add(this.tbReference);
			this.Controls.Add(this.tbName);
			this.Controls.Add(this.lReference);
			this.Controls.Add(this.lName);
			SetErrorResources(resources, this, "$this");
			this.Name = "ucBranch";
			((ISupportInitialize)(this.epError)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

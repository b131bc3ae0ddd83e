using System;
using System.Windows.Forms;

namespace TSLog21
{
    public class ChartProperties : Form
    {
        public ChartProperties()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands any object to the property grid, which edits its public properties in place.
        /// Passing null empties the grid.
        /// </summary>
        public void SetObject(Object O)
        {
            this.pgProperties.SelectedObject = O;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never creates a container here, so components stays null and
            // only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartProperties));
            this.pgProperties = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            //
            // pgProperties
            //
            resources.ApplyResources(this.pgProperties, "pgProperties");
            this.pgProperties.Name = "pgProperties";
            //
            // ChartProperties
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.pgProperties);
            this.Name = "ChartProperties";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PropertyGrid pgProperties;
        private System.ComponentModel.IContainer components = null;
    }
}

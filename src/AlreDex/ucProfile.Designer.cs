namespace AlreDex
{
    partial class ucProfile
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void Init()
        {
            locRM = null;
            usedNames = null;
            profile = null;
        }
        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucProfile));
            this.lName = new System.Windows.Forms.Label();
            this.lRate = new System.Windows.Forms.Label();
            this.lAMax = new System.Windows.Forms.Label();
            this.lMax = new System.Windows.Forms.Label();
            this.lMin = new System.Windows.Forms.Label();
            this.lAMin = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.tbRate = new System.Windows.Forms.TextBox();
            this.tbMax = new System.Windows.Forms.TextBox();
            this.tbMin = new System.Windows.Forms.TextBox();
            this.tbEnergy = new System.Windows.Forms.TextBox();
            this.tbAMax = new System.Windows.Forms.TextBox();
            this.lEnergy = new System.Windows.Forms.Label();
            this.tbAMin = new System.Windows.Forms.TextBox();
            this.epError = new TSLog21.Library.TabPageErrorProvider(this.components);
            this.tbHMin = new System.Windows.Forms.TextBox();
            this.tbHMax = new System.Windows.Forms.TextBox();
            this.lHMin = new System.Windows.Forms.Label();
            this.lHMax = new System.Windows.Forms.Label();
            this.tbSample = new System.Windows.Forms.TextBox();
            this.lSample = new System.Windows.Forms.Label();
            this.gbMKT = new System.Windows.Forms.GroupBox();
            this.tbMaxHyst = new System.Windows.Forms.TextBox();
            this.lHysteresys = new System.Windows.Forms.Label();
            this.tbMinHyst = new System.Windows.Forms.TextBox();
            this.tbHMinHyst = new System.Windows.Forms.TextBox();
            this.tbHMaxHyst = new System.Windows.Forms.TextBox();
            this.tbLabel = new System.Windows.Forms.TextBox();
            this.lLabel = new System.Windows.Forms.Label();
            this.tcUnits = new System.Windows.Forms.TabControl();
            this.tpTemperature = new System.Windows.Forms.TabPage();
            this.tpHumidity = new System.Windows.Forms.TabPage();
            this.lHHysteresys = new System.Windows.Forms.Label();
            this.tpPressure = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.tbPMax = new System.Windows.Forms.TextBox();
            this.lPMax = new System.Windows.Forms.Label();
            this.lPMin = new System.Windows.Forms.Label();
            this.tbPMinHyst = new System.Windows.Forms.TextBox();
            this.tbPMin = new System.Windows.Forms.TextBox();
            this.tbPMaxHyst = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.epError)).BeginInit();
            this.gbMKT.SuspendLayout();
            this.tcUnits.SuspendLayout();
            this.tpTemperature.SuspendLayout();
            this.tpHumidity.SuspendLayout();
            this.tpPressure.SuspendLayout();
            this.SuspendLayout();
            // 
            // lName
            // 
            resources.ApplyResources(this.lName, "lName");
            this.epError.SetError(this.lName, resources.GetString("lName.Error"));
            this.epError.SetIconAlignment(this.lName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lName.IconAlignment"))));
            this.epError.SetIconPadding(this.lName, ((int)(resources.GetObject("lName.IconPadding"))));
            this.lName.Name = "lName";
            // 
            // lRate
            // 
            resources.ApplyResources(this.lRate, "lRate");
            this.epError.SetError(this.lRate, resources.GetString("lRate.Error"));
            this.epError.SetIconAlignment(this.lRate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lRate.IconAlignment"))));
            this.epError.SetIconPadding(this.lRate, ((int)(resources.GetObject("lRate.IconPadding"))));
            this.lRate.Name = "lRate";
            // 
            // lAMax
            // 
            resources.ApplyResources(this.lAMax, "lAMax");
            this.epError.SetError(this.lAMax, resources.GetString("lAMax.Error"));
            this.epError.SetIconAlignment(this.lAMax, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAMax.IconAlignment"))));
            this.epError.SetIconPadding(this.lAMax, ((int)(resources.GetObject("lAMax.IconPadding"))));
            this.lAMax.Name = "lAMax";
            // 
            // lMax
            // 
            resources.ApplyResources(this.lMax, "lMax");
            this.epError.SetError(this.lMax, resources.GetString("lMax.Error"));
            this.epError.SetIconAlignment(this.lMax, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lMax.IconAlignment"))));
            this.epError.SetIconPadding(this.lMax, ((int)(resources.GetObject("lMax.IconPadding"))));
            this.lMax.Name = "lMax";
            // 
            // lMin
            // 
            resources.ApplyResources(this.lMin, "lMin");
            this.epError.SetError(this.lMin, resources.GetString("lMin.Error"));
            this.epError.SetIconAlignment(this.lMin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lMin.IconAlignment"))));
            this.epError.SetIconPadding(this.lMin, ((int)(resources.GetObject("lMin.IconPadding"))));
            this.lMin.Name = "lMin";
            // 
            // lAMin
            // 
            resources.ApplyResources(this.lAMin, "lAMin");
            this.epError.SetError(this.lAMin, resources.GetString("lAMin.Error"));
            this.epError.SetIconAlignment(this.lAMin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lAMin.IconAlignment"))));
            this.epError.SetIconPadding(this.lAMin, ((int)(resources.GetObject("lAMin.IconPadding"))));
            this.lAMin.Name = "lAMin";
            // 
            // tbName
            // 
            resources.ApplyResources(this.tbName, "tbName");
            this.epError.SetError(this.tbName, resources.GetString("tbName.Error"));
            this.epError.SetIconAlignment(this.tbName, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbName.IconAlignment"))));
            this.epError.SetIconPadding(this.tbName, ((int)(resources.GetObject("tbName.IconPadding"))));
            this.tbName.Name = "tbName";
            // 
            // tbRate
            // 
            resources.ApplyResources(this.tbRate, "tbRate");
            this.epError.SetError(this.tbRate, resources.GetString("tbRate.Error"));
            this.epError.SetIconAlignment(this.tbRate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbRate.IconAlignment"))));
            this.epError.SetIconPadding(this.tbRate, ((int)(resources.GetObject("tbRate.IconPadding"))));
            this.tbRate.Name = "tbRate";
            // 
            // tbMax
            // 
            resources.ApplyResources(this.tbMax, "tbMax");
            this.epError.SetError(this.tbMax, resources.GetString("tbMax.Error"));
            this.epError.SetIconAlignment(this.tbMax, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbMax.IconAlignment"))));
            this.epError.SetIconPadding(this.tbMax, ((int)(resources.GetObject("tbMax.IconPadding"))));
            this.tbMax.Name = "tbMax";
            // 
            // tbMin
            // 
            resources.ApplyResources(this.tbMin, "tbMin");
            this.epError.SetError(this.tbMin, resources.GetString("tbMin.Error"));
            this.epError.SetIconAlignment(this.tbMin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbMin.IconAlignment"))));
            this.epError.SetIconPadding(this.tbMin, ((int)(resources.GetObject("tbMin.IconPadding"))));
            this.tbMin.Name = "tbMin";
            // 
            // tbEnergy
            // 
            resources.ApplyResources(this.tbEnergy, "tbEnergy");
            this.epError.SetError(this.tbEnergy, resources.GetString("tbEnergy.Error"));
            this.epError.SetIconAlignment(this.tbEnergy, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbEnergy.IconAlignment"))));
            this.epError.SetIconPadding(this.tbEnergy, ((int)(resources.GetObject("tbEnergy.IconPadding"))));
            this.tbEnergy.Name = "tbEnergy";
            // 
            // tbAMax
            // 
            resources.ApplyResources(this.tbAMax, "tbAMax");
            this.epError.SetError(this.tbAMax, resources.GetString("tbAMax.Error"));
            this.epError.SetIconAlignment(this.tbAMax, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbAMax.IconAlignment"))));
            this.epError.SetIconPadding(this.tbAMax, ((int)(resources.GetObject("tbAMax.IconPadding"))));
            this.tbAMax.Name = "tbAMax";
            // 
            // lEnergy
            // 
            resources.ApplyResources(this.lEnergy, "lEnergy");
            this.epError.SetError(this.lEnergy, resources.GetString("lEnergy.Error"));
            this.epError.SetIconAlignment(this.lEnergy, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lEnergy.IconAlignment"))));
            this.epError.SetIconPadding(this.lEnergy, ((int)(resources.GetObject("lEnergy.IconPadding"))));
            this.lEnergy.Name = "lEnergy";
            // 
            // tbAMin
            // 
            resources.ApplyResources(this.tbAMin, "tbAMin");
            this.epError.SetError(this.tbAMin, resources.GetString("tbAMin.Error"));
            this.epError.SetIconAlignment(this.tbAMin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbAMin.IconAlignment"))));
            this.epError.SetIconPadding(this.tbAMin, ((int)(resources.GetObject("tbAMin.IconPadding"))));
            this.tbAMin.Name = "tbAMin";
            // 
            // epError
            // 
            this.epError.ContainerControl = this;
            resources.ApplyResources(this.epError, "epError");
            // 
            // tbHMin
            // 
            resources.ApplyResources(this.tbHMin, "tbHMin");
            this.epError.SetError(this.tbHMin, resources.GetString("tbHMin.Error"));
            this.epError.SetIconAlignment(this.tbHMin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbHMin.IconAlignment"))));
            this.epError.SetIconPadding(this.tbHMin, ((int)(resources.GetObject("tbHMin.IconPadding"))));
            this.tbHMin.Name = "tbHMin";
            // 
            // tbHMax
            // 
            resources.ApplyResources(this.tbHMax, "tbHMax");
            this.epError.SetError(this.tbHMax, resources.GetString("tbHMax.Error"));
            this.epError.SetIconAlignment(this.tbHMax, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbHMax.IconAlignment"))));
            this.epError.SetIconPadding(this.tbHMax, ((int)(resources.GetObject("tbHMax.IconPadding"))));
            this.tbHMax.Name = "tbHMax";
            // 
            // lHMin
            // 
            resources.ApplyResources(this.lHMin, "lHMin");
            this.epError.SetError(this.lHMin, resources.GetString("lHMin.Error"));
            this.epError.SetIconAlignment(this.lHMin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lHMin.IconAlignment"))));
            this.epError.SetIconPadding(this.lHMin, ((int)(resources.GetObject("lHMin.IconPadding"))));
            this.lHMin.Name = "lHMin";
            // 
            // lHMax
            // 
            resources.ApplyResources(this.lHMax, "lHMax");
            this.epError.SetError(this.lHMax, resources.GetString("lHMax.Error"));
            this.epError.SetIconAlignment(this.lHMax, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lHMax.IconAlignment"))));
            this.epError.SetIconPadding(this.lHMax, ((int)(resources.GetObject("lHMax.IconPadding"))));
            this.lHMax.Name = "lHMax";
            // 
            // tbSample
            // 
            resources.ApplyResources(this.tbSample, "tbSample");
            this.epError.SetError(this.tbSample, resources.GetString("tbSample.Error"));
            this.epError.SetIconAlignment(this.tbSample, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbSample.IconAlignment"))));
            this.epError.SetIconPadding(this.tbSample, ((int)(resources.GetObject("tbSample.IconPadding"))));
            this.tbSample.Name = "tbSample";
            // 
            // lSample
            // 
            resources.ApplyResources(this.lSample, "lSample");
            this.epError.SetError(this.lSample, resources.GetString("lSample.Error"));
            this.epError.SetIconAlignment(this.lSample, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lSample.IconAlignment"))));
            this.epError.SetIconPadding(this.lSample, ((int)(resources.GetObject("lSample.IconPadding"))));
            this.lSample.Name = "lSample";
            // 
            // gbMKT
            // 
            resources.ApplyResources(this.gbMKT, "gbMKT");
            this.gbMKT.Controls.Add(this.tbMax);
            this.gbMKT.Controls.Add(this.tbMin);
            this.gbMKT.Controls.Add(this.tbEnergy);
            this.gbMKT.Controls.Add(this.lMax);
            this.gbMKT.Controls.Add(this.lMin);
            this.gbMKT.Controls.Add(this.lEnergy);
            this.epError.SetError(this.gbMKT, resources.GetString("gbMKT.Error"));
            this.epError.SetIconAlignment(this.gbMKT, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("gbMKT.IconAlignment"))));
            this.epError.SetIconPadding(this.gbMKT, ((int)(resources.GetObject("gbMKT.IconPadding"))));
            this.gbMKT.Name = "gbMKT";
            this.gbMKT.TabStop = false;
            // 
            // tbMaxHyst
            // 
            resources.ApplyResources(this.tbMaxHyst, "tbMaxHyst");
            this.epError.SetError(this.tbMaxHyst, resources.GetString("tbMaxHyst.Error"));
            this.epError.SetIconAlignment(this.tbMaxHyst, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbMaxHyst.IconAlignment"))));
            this.epError.SetIconPadding(this.tbMaxHyst, ((int)(resources.GetObject("tbMaxHyst.IconPadding"))));
            this.tbMaxHyst.Name = "tbMaxHyst";
            // 
            // lHysteresys
            // 
            resources.ApplyResources(this.lHysteresys, "lHysteresys");
            this.epError.SetError(this.lHysteresys, resources.GetString("lHysteresys.Error"));
            this.epError.SetIconAlignment(this.lHysteresys, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lHysteresys.IconAlignment"))));
            this.epError.SetIconPadding(this.lHysteresys, ((int)(resources.GetObject("lHysteresys.IconPadding"))));
            this.lHysteresys.Name = "lHysteresys";
            // 
            // tbMinHyst
            // 
            resources.ApplyResources(this.tbMinHyst, "tbMinHyst");
            this.epError.SetError(this.tbMinHyst, resources.GetString("tbMinHyst.Error"));
            this.epError.SetIconAlignment(this.tbMinHyst, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbMinHyst.IconAlignment"))));
            this.epError.SetIconPadding(this.tbMinHyst, ((int)(resources.GetObject("tbMinHyst.IconPadding"))));
            this.tbMinHyst.Name = "tbMinHyst";
            // 
            // tbHMinHyst
            // 
            resources.ApplyResources(this.tbHMinHyst, "tbHMinHyst");
            this.epError.SetError(this.tbHMinHyst, resources.GetString("tbHMinHyst.Error"));
            this.epError.SetIconAlignment(this.tbHMinHyst, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbHMinHyst.IconAlignment"))));
            this.epError.SetIconPadding(this.tbHMinHyst, ((int)(resources.GetObject("tbHMinHyst.IconPadding"))));
            this.tbHMinHyst.Name = "tbHMinHyst";
            // 
            // tbHMaxHyst
            // 
            resources.ApplyResources(this.tbHMaxHyst, "tbHMaxHyst");
            this.epError.SetError(this.tbHMaxHyst, resources.GetString("tbHMaxHyst.Error"));
            this.epError.SetIconAlignment(this.tbHMaxHyst, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbHMaxHyst.IconAlignment"))));
            this.epError.SetIconPadding(this.tbHMaxHyst, ((int)(resources.GetObject("tbHMaxHyst.IconPadding"))));
            this.tbHMaxHyst.Name = "tbHMaxHyst";
            // 
            // tbLabel
            // 
            resources.ApplyResources(this.tbLabel, "tbLabel");
            this.epError.SetError(this.tbLabel, resources.GetString("tbLabel.Error"));
            this.epError.SetIconAlignment(this.tbLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbLabel.IconAlignment"))));
            this.epError.SetIconPadding(this.tbLabel, ((int)(resources.GetObject("tbLabel.IconPadding"))));
            this.tbLabel.Name = "tbLabel";
            // 
            // lLabel
            // 
            resources.ApplyResources(this.lLabel, "lLabel");
            this.epError.SetError(this.lLabel, resources.GetString("lLabel.Error"));
            this.epError.SetIconAlignment(this.lLabel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lLabel.IconAlignment"))));
            this.epError.SetIconPadding(this.lLabel, ((int)(resources.GetObject("lLabel.IconPadding"))));
            this.lLabel.Name = "lLabel";
            // 
            // tcUnits
            // 
            resources.ApplyResources(this.tcUnits, "tcUnits");
            this.tcUnits.Controls.Add(this.tpTemperature);
            this.tcUnits.Controls.Add(this.tpHumidity);
            this.tcUnits.Controls.Add(this.tpPressure);
            this.epError.SetError(this.tcUnits, resources.GetString("tcUnits.Error"));
            this.epError.SetIconAlignment(this.tcUnits, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tcUnits.IconAlignment"))));
            this.epError.SetIconPadding(this.tcUnits, ((int)(resources.GetObject("tcUnits.IconPadding"))));
            this.tcUnits.Name = "tcUnits";
            this.tcUnits.SelectedIndex = 0;
            // 
            // tpTemperature
            // 
            resources.ApplyResources(this.tpTemperature, "tpTemperature");
            this.tpTemperature.Controls.Add(this.tbAMax);
            this.tpTemperature.Controls.Add(this.lAMax);
            this.tpTemperature.Controls.Add(this.lAMin);
            this.tpTemperature.Controls.Add(this.tbAMin);
            this.tpTemperature.Controls.Add(this.tbMaxHyst);
            this.tpTemperature.Controls.Add(this.gbMKT);
            this.tpTemperature.Controls.Add(this.lHysteresys);
            this.tpTemperature.Controls.Add(this.tbMinHyst);
            this.epError.SetError(this.tpTemperature, resources.GetString("tpTemperature.Error"));
            this.epError.SetIconAlignment(this.tpTemperature, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpTemperature.IconAlignment"))));
            this.epError.SetIconPadding(this.tpTemperature, ((int)(resources.GetObject("tpTemperature.IconPadding"))));
            this.tpTemperature.Name = "tpTemperature";
            this.tpTemperature.UseVisualStyleBackColor = true;
            // 
            // tpHumidity
            // 
            resources.ApplyResources(this.tpHumidity, "tpHumidity");
            this.tpHumidity.Controls.Add(this.lHHysteresys);
            this.tpHumidity.Controls.Add(this.tbHMax);
            this.tpHumidity.Controls.Add(this.lHMax);
            this.tpHumidity.Controls.Add(this.lHMin);
            this.tpHumidity.Controls.Add(this.tbHMinHyst);
            this.tpHumidity.Controls.Add(this.tbHMin);
            this.tpHumidity.Controls.Add(this.tbHMaxHyst);
            this.epError.SetError(this.tpHumidity, resources.GetString("tpHumidity.Error"));
            this.epError.SetIconAlignment(this.tpHumidity, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpHumidity.IconAlignment"))));
            this.epError.SetIconPadding(this.tpHumidity, ((int)(resources.GetObject("tpHumidity.IconPadding"))));
            this.tpHumidity.Name = "tpHumidity";
            this.tpHumidity.UseVisualStyleBackColor = true;
            // 
            // lHHysteresys
            // 
            resources.ApplyResources(this.lHHysteresys, "lHHysteresys");
            this.epError.SetError(this.lHHysteresys, resources.GetString("lHHysteresys.Error"));
            this.epError.SetIconAlignment(this.lHHysteresys, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lHHysteresys.IconAlignment"))));
            this.epError.SetIconPadding(this.lHHysteresys, ((int)(resources.GetObject("lHHysteresys.IconPadding"))));
            this.lHHysteresys.Name = "lHHysteresys";
            // 
            // tpPressure
            // 
            resources.ApplyResources(this.tpPressure, "tpPressure");
            this.tpPressure.Controls.Add(this.label1);
            this.tpPressure.Controls.Add(this.tbPMax);
            this.tpPressure.Controls.Add(this.lPMax);
            this.tpPressure.Controls.Add(this.lPMin);
            this.tpPressure.Controls.Add(this.tbPMinHyst);
            this.tpPressure.Controls.Add(this.tbPMin);
            this.tpPressure.Controls.Add(this.tbPMaxHyst);
            this.epError.SetError(this.tpPressure, resources.GetString("tpPressure.Error"));
            this.epError.SetIconAlignment(this.tpPressure, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tpPressure.IconAlignment"))));
            this.epError.SetIconPadding(this.tpPressure, ((int)(resources.GetObject("tpPressure.IconPadding"))));
            this.tpPressure.Name = "tpPressure";
            this.tpPressure.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.epError.SetError(this.label1, resources.GetString("label1.Error"));
            this.epError.SetIconAlignment(this.label1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label1.IconAlignment"))));
            this.epError.SetIconPadding(this.label1, ((int)(resources.GetObject("label1.IconPadding"))));
            this.label1.Name = "label1";
            // 
            // tbPMax
            // 
            resources.ApplyResources(this.tbPMax, "tbPMax");
            this.epError.SetError(this.tbPMax, resources.GetString("tbPMax.Error"));
            this.epError.SetIconAlignment(this.tbPMax, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbPMax.IconAlignment"))));
            this.epError.SetIconPadding(this.tbPMax, ((int)(resources.GetObject("tbPMax.IconPadding"))));
            this.tbPMax.Name = "tbPMax";
            // 
            // lPMax
            // 
            resources.ApplyResources(this.lPMax, "lPMax");
            this.epError.SetError(this.lPMax, resources.GetString("lPMax.Error"));
            this.epError.SetIconAlignment(this.lPMax, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lPMax.IconAlignment"))));
            this.epError.SetIconPadding(this.lPMax, ((int)(resources.GetObject("lPMax.IconPadding"))));
            this.lPMax.Name = "lPMax";
            // 
            // lPMin
            // 
            resources.ApplyResources(this.lPMin, "lPMin");
            this.epError.SetError(this.lPMin, resources.GetString("lPMin.Error"));
            this.epError.SetIconAlignment(this.lPMin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("lPMin.IconAlignment"))));
            this.epError.SetIconPadding(this.lPMin, ((int)(resources.GetObject("lPMin.IconPadding"))));
            this.lPMin.Name = "lPMin";
            // 
            // tbPMinHyst
            // 
            resources.ApplyResources(this.tbPMinHyst, "tbPMinHyst");
            this.epError.SetError(this.tbPMinHyst, resources.GetString("tbPMinHyst.Error"));
            this.epError.SetIconAlignment(this.tbPMinHyst, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbPMinHyst.IconAlignment"))));
            this.epError.SetIconPadding(this.tbPMinHyst, ((int)(resources.GetObject("tbPMinHyst.IconPadding"))));
            this.tbPMinHyst.Name = "tbPMinHyst";
            // 
            // tbPMin
            // 
            resources.ApplyResources(this.tbPMin, "tbPMin");
            this.epError.SetError(this.tbPMin, resources.GetString("tbPMin.Error"));
            this.epError.SetIconAlignment(this.tbPMin, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbPMin.IconAlignment"))));
            this.epError.SetIconPadding(this.tbPMin, ((int)(resources.GetObject("tbPMin.IconPadding"))));
            this.tbPMin.Name = "tbPMin";
            // 
            // tbPMaxHyst
            // 
            resources.ApplyResources(this.tbPMaxHyst, "tbPMaxHyst");
            this.epError.SetError(this.tbPMaxHyst, resources.GetString("tbPMaxHyst.Error"));
            this.epError.SetIconAlignment(this.tbPMaxHyst, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("tbPMaxHyst.IconAlignment"))));
            this.epError.SetIconPadding(this.tbPMaxHyst, ((int)(resources.GetObject("tbPMaxHyst.IconPadding"))));
            this.tbPMaxHyst.Name = "tbPMaxHyst";
            // 
            // ucProfile
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tcUnits);
            this.Controls.Add(this.tbLabel);
            this.Controls.Add(this.lLabel);
            this.Controls.Add(this.tbSample);
            this.Controls.Add(this.lSample);
            this.Controls.Add(this.tbRate);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.lRate);
            this.Controls.Add(this.lName);
            this.epError.SetError(this, resources.GetString("$this.Error"));
            this.epError.SetIconAlignment(this, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("$this.IconAlignment"))));
            this.epError.SetIconPadding(this, ((int)(resources.GetObject("$this.IconPadding"))));
            this.Name = "ucProfile";
            ((System.ComponentModel.ISupportInitialize)(this.epError)).EndInit();
            this.gbMKT.ResumeLayout(false);
            this.gbMKT.PerformLayout();
            this.tcUnits.ResumeLayout(false);
            this.tpTemperature.ResumeLayout(false);
            this.tpTemperature.PerformLayout();
            this.tpHumidity.ResumeLayout(false);
            this.tpHumidity.PerformLayout();
            this.tpPressure.ResumeLayout(false);
            this.tpPressure.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lName;
        private System.Windows.Forms.Label lRate;
        private System.Windows.Forms.Label lAMax;
        private System.Windows.Forms.Label lMax;
        private System.Windows.Forms.Label lMin;
        private System.Windows.Forms.Label lAMin;
        private TSLog21.Library.TabPageErrorProvider epError;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.TextBox tbRate;
        private System.Windows.Forms.TextBox tbMax;
        private System.Windows.Forms.TextBox tbMin;
        private System.Windows.Forms.TextBox tbEnergy;
        private System.Windows.Forms.TextBox tbAMax;
        private System.Windows.Forms.Label lEnergy;
        private System.Windows.Forms.TextBox tbAMin;
        private System.Windows.Forms.TextBox tbHMin;
        private System.Windows.Forms.TextBox tbHMax;
        private System.Windows.Forms.Label lHMin;
        private System.Windows.Forms.Label lHMax;
        private System.Windows.Forms.TextBox tbSample;
        private System.Windows.Forms.Label lSample;
        private System.Windows.Forms.GroupBox gbMKT;
        private System.Windows.Forms.TextBox tbHMinHyst;
        private System.Windows.Forms.TextBox tbHMaxHyst;
        private System.Windows.Forms.TextBox tbMinHyst;
        private System.Windows.Forms.Label lHysteresys;
        private System.Windows.Forms.TextBox tbMaxHyst;
        private System.Windows.Forms.TextBox tbLabel;
        private System.Windows.Forms.Label lLabel;
        private System.Windows.Forms.TabControl tcUnits;
        private System.Windows.Forms.TabPage tpTemperature;
        private System.Windows.Forms.TabPage tpHumidity;
        private System.Windows.Forms.Label lHHysteresys;
        private System.Windows.Forms.TabPage tpPressure;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbPMax;
        private System.Windows.Forms.Label lPMax;
        private System.Windows.Forms.Label lPMin;
        private System.Windows.Forms.TextBox tbPMinHyst;
        private System.Windows.Forms.TextBox tbPMin;
        private System.Windows.Forms.TextBox tbPMaxHyst;
    }
}

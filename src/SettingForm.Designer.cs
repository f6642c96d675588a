using System.ComponentModel;
using System.Windows.Forms;
using YulgangLogin.Properties;

namespace YulgangLogin
{
    partial class SettingForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private ComboBox cbx_Resolution;
        private Label label2;
        private GroupBox groupBox2;
        private Button btn_Stop;
        private Button btn_Start;
        private TrackBar trackBar_giamcpu;
        private Label tilegiamlag;
        private Button btn_Save;
        private Button btn_Cancel;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            this.cbx_Resolution = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tilegiamlag = new System.Windows.Forms.Label();
            this.btn_Stop = new System.Windows.Forms.Button();
            this.btn_Start = new System.Windows.Forms.Button();
            this.trackBar_giamcpu = new System.Windows.Forms.TrackBar();
            this.btn_Save = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_giamcpu)).BeginInit();
            this.SuspendLayout();
            // 
            // cbx_Resolution
            // 
            this.cbx_Resolution.FormattingEnabled = true;
            this.cbx_Resolution.Items.AddRange(new object[] {
            resources.GetString("cbx_Resolution.Items"),
            resources.GetString("cbx_Resolution.Items1"),
            resources.GetString("cbx_Resolution.Items2"),
            resources.GetString("cbx_Resolution.Items3"),
            resources.GetString("cbx_Resolution.Items4"),
            resources.GetString("cbx_Resolution.Items5"),
            resources.GetString("cbx_Resolution.Items6"),
            resources.GetString("cbx_Resolution.Items7"),
            resources.GetString("cbx_Resolution.Items8"),
            resources.GetString("cbx_Resolution.Items9"),
            resources.GetString("cbx_Resolution.Items10"),
            resources.GetString("cbx_Resolution.Items11")});
            resources.ApplyResources(this.cbx_Resolution, "cbx_Resolution");
            this.cbx_Resolution.Name = "cbx_Resolution";
            this.cbx_Resolution.SelectedIndexChanged += new System.EventHandler(this.cbx_Resolution_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.tilegiamlag);
            this.groupBox2.Controls.Add(this.btn_Stop);
            this.groupBox2.Controls.Add(this.btn_Start);
            this.groupBox2.Controls.Add(this.trackBar_giamcpu);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // tilegiamlag
            // 
            resources.ApplyResources(this.tilegiamlag, "tilegiamlag");
            this.tilegiamlag.Name = "tilegiamlag";
            // 
            // btn_Stop
            // 
            resources.ApplyResources(this.btn_Stop, "btn_Stop");
            this.btn_Stop.Name = "btn_Stop";
            this.btn_Stop.UseVisualStyleBackColor = true;
            this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
            // 
            // btn_Start
            // 
            resources.ApplyResources(this.btn_Start, "btn_Start");
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.UseVisualStyleBackColor = true;
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // trackBar_giamcpu
            // 
            this.trackBar_giamcpu.LargeChange = 1;
            resources.ApplyResources(this.trackBar_giamcpu, "trackBar_giamcpu");
            this.trackBar_giamcpu.Maximum = 8;
            this.trackBar_giamcpu.Minimum = 1;
            this.trackBar_giamcpu.Name = "trackBar_giamcpu";
            this.trackBar_giamcpu.Value = 5;
            this.trackBar_giamcpu.ValueChanged += new System.EventHandler(this.trackBar_giamcpu_ValueChanged);
            // 
            // btn_Save
            // 
            this.btn_Save.BackColor = System.Drawing.Color.Transparent;
            this.btn_Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btn_Save, "btn_Save");
            this.btn_Save.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.UseVisualStyleBackColor = false;
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            this.btn_Save.MouseLeave += new System.EventHandler(this.btn_Save_MouseLeave);
            this.btn_Save.MouseHover += new System.EventHandler(this.btn_Save_MouseHover);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            this.btn_Cancel.MouseLeave += new System.EventHandler(this.btn_Cancel_MouseLeave);
            this.btn_Cancel.MouseHover += new System.EventHandler(this.btn_Cancel_MouseHover);
            // 
            // SettingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::YulgangLogin.Properties.Resources.Option_Box;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.cbx_Resolution);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.SettingForm_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SettingForm_MouseDown);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_giamcpu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

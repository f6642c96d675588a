/*
 * Lets the user pick a resolution, kept as one byte of YBopt.cfg in the Client folder, and start
 * or stop a Yulgang_LowCPU process aimed at YGOnline.exe with a chosen percentage. The constructor
 * switches the working directory to Client, and the config read, Save and Start all resolve paths
 * from it. The Start, Stop and slider enabled states always mirror whether a Yulgang_LowCPU
 * process is believed to be running. The form has no border, so it is dragged by pressing anywhere
 * on it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Timers;
using System.Diagnostics;
using SharpConfig;

namespace YulgangLogin
{
    public partial class SettingForm : Form
    {
        /// <summary>
        /// Win32 WM_NCLBUTTONDOWN and HTCAPTION values, used by the mouse-down handler.
        /// </summary>
        public const int WmNclbuttondown = 161;
        public const int Htcaption = 2;

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern bool ReleaseCapture();

        [System.Runtime.InteropServices.DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
        public SettingForm()
        {
            InitializeComponent();
            // Must run before the config read below; the current directory is process-wide.
            System.IO.Directory.SetCurrentDirectory(Application.StartupPath + @"\Client");
            // Any running process with this name counts, so only Stop is enabled; otherwise Start
            // and the slider are.
            if (Process.GetProcessesByName("Yulgang_LowCPU").Length == 0)
            {
                btn_Start.Enabled = true;
                trackBar_giamcpu.Enabled = true;
                btn_Stop.Enabled = false;

            }
            else
            {
                btn_Start.Enabled = false;
                trackBar_giamcpu.Enabled = false;
                btn_Stop.Enabled = true;
            }

            // Throws if the file is missing or shorter than 15 bytes; the byte becomes the combo
            // index, and a value above 11 (12 items) makes SelectedIndex throw.
            var bopt_byte = File.ReadAllBytes(Directory.GetCurrentDirectory() + @"\YBopt.cfg");
            cbx_Resolution.SelectedIndex = bopt_byte[0x0E];
            cbx_Resolution.DropDownStyle = ComboBoxStyle.DropDownList;

        }
        private void trackBar_giamcpu_ValueChanged(object sender, EventArgs e)
        {
            // The slider runs 1 to 8 and shows tens of percent, e.g. 5 shows "50%".
            tilegiamlag.Text = trackBar_giamcpu.Value.ToString() + "0%";
        }

        private void btn_Start_Click(object sender, EventArgs e)
        {
            System.IO.Directory.SetCurrentDirectory(Application.StartupPath + @"\Client");

            // The percent is value times ten, e.g. value 5 with directory D gives arguments -J -m
            // "D\YGOnline.exe" 50;100.
            Process.Start(@"Yulgang_LowCPU.exe", string.Format("-J -m \"{0}\\YGOnline.exe\" {1};100", Directory.GetCurrentDirectory(), trackBar_giamcpu.Value * 10));
            MessageBox.Show(@"Khi sử dụng giảm cpu, nóng máy thì game sẽ load chậm hơn bình thường." + Environment.NewLine + "Chỉ nên sử dụng khi treo máy hoặc đã loading xong!", "Yulgang Login", MessageBoxButtons.OK, MessageBoxIcon.Information);


            // The buttons flip without checking that the process actually started.
            btn_Start.Enabled = false;
            trackBar_giamcpu.Enabled = false;
            btn_Stop.Enabled = true;
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            // Kills every process of that name, not just one started here.
            Process[] Localyul = Process.GetProcessesByName("Yulgang_LowCPU");
            foreach (Process p in Localyul)
            {
                p.Kill();
            }
            btn_Start.Enabled = true;
            trackBar_giamcpu.Enabled = true;
            btn_Stop.Enabled = false;
        }

        private void cbx_Resolution_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            // FileMode.Open needs the file to exist and does not truncate, so the other bytes stay
            // as they were.
            BinaryWriter bw = new BinaryWriter(File.Open(Directory.GetCurrentDirectory() + "\\YBopt.cfg", FileMode.Open));
            bw.BaseStream.Seek(0x0E, SeekOrigin.Begin);
            // Only the byte at 0x0E, the one the constructor reads back, is written.
            bw.Write((byte)cbx_Resolution.SelectedIndex);
            bw.Close();
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hover turns the text yellow; leave restores the designer's AppWorkspace color.
        /// </summary>
        private void btn_Save_MouseHover(object sender, EventArgs e)
        {
            btn_Save.ForeColor = System.Drawing.Color.Yellow;
        }

        private void btn_Save_MouseLeave(object sender, EventArgs e)
        {
            btn_Save.ForeColor = SystemColors.AppWorkspace;
        }

        private void btn_Cancel_MouseHover(object sender, EventArgs e)
        {
            btn_Cancel.ForeColor = System.Drawing.Color.Yellow;
        }

        private void btn_Cancel_MouseLeave(object sender, EventArgs e)
        {
            btn_Cancel.ForeColor = SystemColors.AppWorkspace;
        }

        private void SettingForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releasing capture and sending a caption hit lets Windows drag the borderless form like a
        /// title bar.
        /// </summary>
        private void SettingForm_MouseDown(object sender, MouseEventArgs mouse)
        {
            if (mouse.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(Handle, WmNclbuttondown, Htcaption, 0);
            }
        }
    }
}

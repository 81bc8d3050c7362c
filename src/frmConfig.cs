using System;
using System.Windows.Forms;

namespace URA_232_Programmer
{
    /// <summary>
    /// Read-only view of the four condition strings, the serial mode and the discrete input type.
    /// </summary>
    public partial class frmConfig : Form
    {
        /// <summary>
        /// Condition names in the order of frmMain's cboFunctionConfig.
        /// </summary>
        private string[] ConditionList = new string[] { "Discrete Input High", "Discrete Input Low", "Remote Trigger On", "Remote Trigger Off" };

        public string[] ConfigString = new string[4];
        public string SerialMode;
        public string DiscreteInputType;

        public frmConfig()
        {
            InitializeComponent();
        }

        private void frmConfig_Load(object sender, EventArgs e)
        {
            txtConfig.Clear();

            for (int i = 0; i < ConditionList.Length; i++)
                txtConfig.AppendText(ConditionList[i] + ":\r\n" + ConfigString[i] + "\r\n\r\n");

            txtConfig.AppendText("Serial Mode: " + SerialMode + "\r\n");
            txtConfig.AppendText("Discrete Input Type: " + DiscreteInputType);
        }
    }
}

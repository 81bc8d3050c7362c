using System;
using System.Windows.Forms;

namespace URA_232_Programmer
{
    /// <summary>
    /// The "One Moment ..." progress window of a single upload or download.
    /// </summary>
    public partial class frmMessage : Form
    {
        /// <summary>
        /// Set by the Cancel button; frmMain's timer_Tick reads and clears it and resets the unit.
        /// </summary>
        public bool isCancelled;

        public frmMessage()
        {
            InitializeComponent();
        }

        public string MessageText
        {
            get { return lblMessage.Text; }
            set { lblMessage.Text = value; }
        }

        public int pbByteCountMax
        {
            get { return pbByteCount.Maximum; }
            set { pbByteCount.Maximum = value; }
        }

        public int pbByteCountValue
        {
            get { return pbByteCount.Value; }
            set { pbByteCount.Value = value; }
        }

        public int pbLoadCountMax
        {
            get { return pbLoadCount.Maximum; }
            set { pbLoadCount.Maximum = value; }
        }

        public int pbLoadCountValue
        {
            get { return pbLoadCount.Value; }
            set { pbLoadCount.Value = value; }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            isCancelled = true;
        }
    }
}

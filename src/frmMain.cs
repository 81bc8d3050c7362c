/*
 * Drives a serial programmer for a device with four user string slots. It opens a COM port, runs a
 * command-and-acknowledge exchange, and moves the slots and a packed settings record between
 * device memory, the editor controls and .hrt files. Each exchange sets rdType and the flags, then
 * sends through SendCommand/SendSerialData. DisplaySerialData runs on the UI thread when com
 * raises ReceivedSerialData and advances the sequence one reply at a time. Outgoing bytes are
 * staged in UpdateString/UpdateByte and sent one per acknowledgement. A one-second timer runs the
 * reply watchdog, uptime display, busy timeout and progress window.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using Microsoft.Win32;

namespace URA_232_Programmer
{
    public partial class frmMain : Form
    {
        private Color[] MessageColor = { Color.Blue, Color.Green, Color.Black, Color.Orange, Color.Red };

        /// <summary>
        /// Used by DelayForResponse both as the loop count and as the sleep in milliseconds, so at
        /// 1 each call makes one DoEvents pass and one 1 ms sleep.
        /// </summary>
        private const int GUIDELAYTIME = 1;
        /// <summary>
        /// Largest user string in bytes, its length byte included; also the spacing between string
        /// slots in device memory and, reused, the 0-250 limit of the delay fields.
        /// </summary>
        private const int USERSTR_MAXSIZE = 250;        
        /// <summary>
        /// Also the length of StartupString and StartupList and the number of slots a full download
        /// or upload walks; the four entries added to cboFunctionConfig use indices 0 to 3 of these
        /// arrays.
        /// </summary>
        private const int USERSTR_COUNT = 4;            //Max of 4 strings are availale to the user
        /// <summary>
        /// Device address of user string slot 0; slot n starts at 11 + n * 250 and is sent as four
        /// hex digits, e.g. slot 1 gives 261 = "0105" and slot 3 gives 761 = "02F9".
        /// </summary>
        private const int USERSTRMEMSTART = 11;

        /// <summary>
        /// Names the reply DisplaySerialData is waiting for; rdType holds the current value, and
        /// None means no exchange is pending, which ConnectionReady requires.
        /// </summary>
        public enum DataReadType : int
        {
           None = 0,
           Connect,
           Disconnect,
           Download,
           FactoryDefault,
           Upload,
           ReadSettings,
           SaveSettings,
           Reset
        }
        
        /// <summary>
        /// Selects the com transmission type in SendSerialData: Hex for the handshake, download,
        /// upload and settings commands and their staged bytes, Text for everything else.
        /// </summary>
        private enum DataType
        {
            Text,
            Hex
        }

        private enum MessageType
        {
            Incoming,
            Outgoing,
            Normal,
            Warning,
            Error
        }

        /// <summary>
        /// Signature used to marshal DisplaySerialData onto the UI thread from GetSerialData.
        /// </summary>
        public delegate void UpdateSerialData(string RxString);
        /// <summary>
        /// Editable text of each slot, indexed like cboFunctionConfig, in the tagged form produced
        /// by ConvertUserStringToText and read by ConvertUserStringToHex. Entries stay null until
        /// New, a download, a file open or Save_String_Setting sets them.
        /// </summary>
        private string[] StartupString = new string [USERSTR_COUNT];
        /// <summary>
        /// Slot names written as header lines in .hrt files and matched when reading them back;
        /// their order must match the cboFunctionConfig items.
        /// </summary>
        private string[] StartupList = new string[USERSTR_COUNT];

        /// <summary>
        /// The one port object for the form: opened and closed by the connection handlers, written
        /// by SendSerialData, and also used for hex/byte conversions.
        /// </summary>
        private COMPort com = new COMPort();
        private URA_Mod MainMod = new URA_Mod();
        /// <summary>
        /// ASCII encoder that turns literal text in Serial entries into bytes before hex
        /// formatting.
        /// </summary>
        private System.Text.ASCIIEncoding AE = new System.Text.ASCIIEncoding();
        /// <summary>
        /// One progress window reused across operations. ShowOneMoment positions and shows it,
        /// timer_Tick feeds its progress bars and polls its cancel flag, and HideOneMoment hides
        /// it.
        /// </summary>
        private frmMessage frmMsg = new frmMessage();

        /// <summary>
        /// Slot currently shown in rtbConfig. It is -1 only until the first cboFunctionConfig
        /// selection, which happens inside InitializeConfiguration. Several handlers save rtbConfig
        /// into this slot before acting.
        /// </summary>
        private int prevFunctionIndex = -1;

        /// <summary>
        /// Connection uptime shown in the status bar; timer_Tick advances it once per tick and
        /// ConnectionOn zeroes it.
        /// </summary>
        private int Day, Hour, Minute, Second;
        /// <summary>
        /// Tick counters for timer_Tick. BusyCount clears a stuck BusyFlag after 5 ticks,
        /// MsgDspCount clears the message area every 2 ticks while disconnected, and
        /// ConnectionTimer counts ticks without a reply for the watchdog.
        /// </summary>
        private int BusyCount, MsgDspCount, ConnectionTimer;
        private string szTime;
        /// <summary>
        /// UpdateString holds the hex address, length and data staged for UpdateByte. RetryString
        /// keeps the last data handed to com.WriteData so timer_Tick can resend it.
        /// </summary>
        private string UpdateString, RetryString;

        /// <summary>
        /// True between a successful port open and ConnectionOff; SendCommand and SendSerialData do
        /// nothing while it is false.
        /// </summary>
        private bool SerialConnect;
        /// <summary>
        /// Set when SendSerialData writes and cleared by ResetFlags or after 5 timer ticks; a
        /// second write while it is set is refused with a Busy message.
        /// </summary>
        private bool BusyFlag;
        /// <summary>
        /// While InitializeComm applies the stored port, this stops cboPort_SelectedIndexChanged
        /// from writing the settings file.
        /// </summary>
        private bool InitFlag;
        /// <summary>
        /// True while no reply is outstanding; while it is false, timer_Tick counts ticks and
        /// closes the port at every fifth one. ConnectedOk(false) also zeroes that count.
        /// </summary>
        private bool ConnectedOkFlag;

        private DataType txMode;
        /// <summary>
        /// Expectation for the next received data. It is set before each SendCommand so the reply
        /// reaches the matching case in DisplaySerialData.
        /// </summary>
        private DataReadType rdType;

        /// <summary>
        /// ReadCount indexes the next byte of UpdateByte to send and byteCount is its length.
        /// LoadCount is the slot being transferred; LoadMaxCount is 4 for whole transfers and 1 for
        /// single-slot ones.
        /// </summary>
        private int ReadCount, LoadCount, LoadMaxCount, byteCount;

        /// <summary>
        /// Last recorded position and size of the active form, kept by frmMain_LocationChanged and
        /// used by ShowOneMoment to place the progress window.
        /// </summary>
        private System.Drawing.Point MainWindowLocation;
        private System.Drawing.Point MainWindowSize;

        /// <summary>
        /// Bytes sent one per acknowledgement during Download, Upload and SaveSettings, built from
        /// UpdateString with com.HexToByte.
        /// </summary>
        private byte[] UpdateByte;

        private int CharDelayValue;
        /// <summary>
        /// While it is above zero, each timer tick decrements it and resends RetryString under the
        /// current rdType; this form only ever assigns it zero.
        /// </summary>
        private int Retry;

        /// <summary>
        /// Path of the text file in the startup folder whose first line is the last selected COM
        /// port name.
        /// </summary>
        private string URAConfigSettings;
        private string URAConfig;
        private string LineRead;

        /// <summary>
        /// Tag texts for the editor. Their 1-based positions are the record codes 01 (Serial) and
        /// 02 (Delay) that ConvertUserStringToHex writes and ConvertUserStringToText matches, so
        /// order and spelling must agree with both.
        /// </summary>
        private string[] TagArray = new string[] { " Serial - ", " Delay - " };
        /// <summary>
        /// Records which delay field (min, sec, msec) last took focus; the arrow buttons and Leave
        /// validators act only on the flagged field.
        /// </summary>
        private bool MinFlag, SecFlag, MSecFlag;

        /// <summary>
        /// When true, timer_Tick leaves the message area text in place while disconnected; the
        /// command handlers set it false.
        /// </summary>
        private bool ConnectBtnFlag;        
        /// <summary>
        /// The Exit menu sets this before disconnecting, so the Disconnect acknowledgement ends the
        /// application.
        /// </summary>
        private bool ExitProgramFlag;

        public frmMain()
        {
            InitializeComponent();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (frmAbout AboutBox = new frmAbout())
            {
                AboutBox.ShowDialog();            
            }
        }

        /// <summary>
        /// Sets the title from the executable's version info, fills the configuration lists and
        /// restores the port settings. It subscribes to received data last, after the controls that
        /// the handler writes have been filled.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {            
            //Title Bar showing Program & File Version
            this.Text = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Windows.Forms.Application.ExecutablePath).ProductName;
            this.Text += " - Version " + System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Windows.Forms.Application.ExecutablePath).FileVersion;

            InitializeConfiguration();

            InitializeComm();

            com.ReceivedSerialData += GetSerialData;
        }

        /// <summary>
        /// Fills the condition, baud, parity and mode lists and resets the exchange flags. The
        /// baud, parity and mode indices are packed into the device settings byte, so reordering
        /// those items changes what is written.
        /// </summary>
        private void InitializeConfiguration()
        {
            //Function(Condition) Combo box
            cboFunctionConfig.Items.Clear();
            cboFunctionConfig.Items.Add("Discrete Input High");
            cboFunctionConfig.Items.Add("Discrete Input Low");
            cboFunctionConfig.Items.Add("Remote Trigger On");
            cboFunctionConfig.Items.Add("Remote Trigger Off");      
                        
            // Raises cboFunctionConfig_SelectedIndexChanged, which sets prevFunctionIndex to 0 and
            // displays slot 0; that slot is still null here, which DisplayUserString treats as
            // empty.
            cboFunctionConfig.SelectedIndex = 0;

            StartupList[0] = "Discrete Input High";
            StartupList[1] = "Discrete Input Low";
            StartupList[2] = "Remote Trigger On";
            StartupList[3] = "Remote Trigger Off";

            //Serial Configuration Baud
            cboBaudConfig.Items.Clear();
            // The index in this list is the low nibble of the device settings byte, e.g. index 3
            // is 9600 and index 7 is 115200.
            cboBaudConfig.Items.Add("1200");            
            cboBaudConfig.Items.Add("2400");
            cboBaudConfig.Items.Add("4800");
            cboBaudConfig.Items.Add("9600");
            cboBaudConfig.Items.Add("19200");
            cboBaudConfig.Items.Add("38400");
            cboBaudConfig.Items.Add("57600");
            cboBaudConfig.Items.Add("115200");            

            cboBaudConfig.SelectedIndex = 3;

            //Serial Configuration Parity
            cboParityConfig.Items.Clear();
            // The index here is stored in bits 4-5 of the settings byte: None 0, Odd 1, Even 2.
            // This order differs from the cboParity list used to open the port (None, Even, Odd).
            cboParityConfig.Items.Add("None");
            cboParityConfig.Items.Add("Odd");
            cboParityConfig.Items.Add("Even");
        
            cboParityConfig.SelectedIndex = 0;

            //Serial Configuration Mode
            cboModeConfig.Items.Clear();
            // Index 1 (Hex) sets bit 0x40 of the settings byte. The text "Text" also decides how
            // Serial entries are converted, because several methods compare cboModeConfig.Text
            // with it.
            cboModeConfig.Items.Add("Text");
            cboModeConfig.Items.Add("Hex");
        
            cboModeConfig.SelectedIndex = 0;
                        
            ExitProgramFlag = false;

            Global_Var.PortClosingFlag = false;

            Retry = 0;

            ResetFlags();
        }

        /// <summary>
        /// Restores the last used COM port from URAConfigSettings, creating the file with COM1 when
        /// it is missing. Then it applies the default port parameters and the disconnected button
        /// states.
        /// </summary>
        private void InitializeComm()
        {
            //Default URAConfigSettings stores on startup folder
            URAConfigSettings = Application.StartupPath + "\\URAConfigSettings.txt";
            LineRead = "";
                    
            // The five port combos are handed to com before the stored port name and the default
            // indices are applied below.
            com.SetPort(cboPort);            
            com.SetBaudRate(cboBaud);
            com.SetParity(cboParity);
            com.SetStopBits(cboStopBits);
            com.SetDataBits(cboDataBits);
                                
            //Create empty if not existing
            if (!File.Exists(URAConfigSettings))
            {
                // On first run the settings file is created holding COM1, and LineRead also gets
                // COM1 in case the read below fails.
                StreamWriter sw = null;
                try
                {
                    sw = File.CreateText(URAConfigSettings);                
                    sw.WriteLine("COM1");
                    LineRead = "COM1";
                }
                catch (Exception)
                {
                    MessageBox.Show("Error Creating Default File", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if(sw != null)
                        sw.Close();
                }
            }
                        
            // Only the first line is read, so an empty file leaves LineRead null.
            if (File.Exists(URAConfigSettings))
            {
                try
                {
                    using (StreamReader sr = new StreamReader(URAConfigSettings))
                    {
                        LineRead = sr.ReadLine();          
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Error Reading File", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
                    
            //Port Number
            InitFlag = true;
            // Setting Text may select a matching item and raise cboPort_SelectedIndexChanged,
            // which updates com.PortName. InitFlag keeps that handler from rewriting the file with
            // the value just read.
            cboPort.Text = LineRead;

            // A stored port not present in the list leaves the text empty; the first port is used.
            // With no ports listed none is picked.
            if (cboPort.Text == "" && cboPort.Items.Count > 0)
                cboPort.SelectedIndex = 0;

            // Keeps the watchdog idle while no port is open.
            ConnectedOk(true);

            //Set ON/OFF Button
            this.btnConnect.Enabled = true;
            this.btnDisconnect.Enabled = false;

            //Set Port Setting
            cboParity.SelectedIndex = 0;            
            cboStopBits.SelectedIndex = 0;            
            cboDataBits.SelectedIndex = 0;            
            // Parity None, one stop bit and 8 data bits come from the designer lists; the baud
            // index picks the fifth entry of cboBaud.
            cboBaud.SelectedIndex = 4;
            
            // From here on a change of port selection is written back to URAConfigSettings.
            InitFlag = false;
            ConnectBtnFlag = false;            
        }

        /// <summary>
        /// Sets the watchdog flag. Passing false also restarts the tick count, so the device gets a
        /// full five ticks from this call.
        /// </summary>
        private void ConnectedOk(Boolean value)
        {
            ConnectedOkFlag = value;

            if (!value)
                ConnectionTimer = 0;            
        }

        //Manipulate the elements on the user interface to display as connected
        private void ConnectionOn()
        {
            // Yellow marks a connection that is still waiting for the handshake; the Connect reply
            // handler restores the default colour.
            this.statusStripConnection.BackColor = System.Drawing.Color.Yellow;

            // Starts the watchdog: if no acknowledged handshake arrives within five ticks,
            // timer_Tick closes the port.
            ConnectedOk(false);

            // Enables SendCommand and SendSerialData, and clears the flags so no earlier exchange
            // state carries into the new session.
            SerialConnect = true;
            ResetFlags();

            this.cboPort.Enabled = false;
            this.btnConnect.Enabled = false;
            this.btnDisconnect.Enabled = true;
                       
            this.btnConnection.Text = "Disconnect";
            this.btnConnection.BackgroundImage = Properties.Resources.Disconnect;            

            btnSingleUpload.Enabled = true;
            btnSingleDownload.Enabled = true;
            btnUpload.Enabled = true;
            btnDownload.Enabled = true;
            mnuItemFactoryDefault.Enabled = true;
            mnuItemReset.Enabled = true;
            
            radBtnBypassMode.Enabled = true;
            radBtnTrigBtnMode.Enabled = true;
            radBtnTrigCmdMode.Enabled = true;
            radBtnContactInput.Enabled = true;
            radBtnVoltageInput.Enabled = true;
            radBtnInputNotUsed.Enabled = true;

            // Restarts the uptime counter shown as "Connected h:mm:ss".
            Day = 0; Hour = 0; Minute = 0; Second = 0;

            // Shows the settings com is using, as btnConnection_Click assigned them before
            // OpenPort.
            statusStripConnectionType.Text = com.PortName + "   " + com.BaudRate + " " + com.DataBits + "-" + com.Parity + "-" + com.StopBits;
            statusStripMessageArea.BackColor = Control.DefaultBackColor;
        }
        
        //Manipulate the elements on the user interface to display as disconnected
        private void ConnectionOff()
        {
            // Mirror of ConnectionOn: stops the watchdog, blocks further sends, hides the progress
            // window and disables every device action until the next connect.
            ConnectedOk(true);

            SerialConnect = false;
            ResetFlags();
            
            HideOneMoment();
            
            this.cboPort.Enabled = true;
            this.btnConnect.Enabled = true;
            this.btnDisconnect.Enabled = false;

            this.btnConnection.Text = "Connect";

            this.btnConnection.BackgroundImage = Properties.Resources.Connect;

            this.btnSingleUpload.Enabled = false;
            this.btnSingleDownload.Enabled = false;
            this.btnUpload.Enabled = false;
            this.btnDownload.Enabled = false;
            this.mnuItemFactoryDefault.Enabled = false;
            this.mnuItemReset.Enabled = false;
            
            this.radBtnBypassMode.Enabled = false;
            this.radBtnTrigBtnMode.Enabled = false;
            this.radBtnTrigCmdMode.Enabled = false;
            this.radBtnContactInput.Enabled = false;
            this.radBtnVoltageInput.Enabled = false;
            this.radBtnInputNotUsed.Enabled = false;
                      
            statusStripMessageArea.BackColor = Control.DefaultBackColor;
            statusStripMessageArea.Text = "";

            statusStripConnection.BackColor = Control.DefaultBackColor;
            statusStripConnection.Text = "Disconnected";            
        }

        //force response delay to not block other windows on dual screen
        //but halt message processing as needed to make sure we don't overrun serial buffers and loose messages to cut down response time
        public void DelayForResponse()
        {
            // With GUIDELAYTIME at 1 this runs once: one DoEvents pass and one 1 ms sleep.
            for (int i = 0; i < GUIDELAYTIME; i++)
            {
                Application.DoEvents();
                Thread.Sleep(GUIDELAYTIME);
            }
        }

        /// <summary>
        /// True only when no write is pending, no reply type is awaited and RxDataDelay is clear;
        /// btnDownload_Click uses it to refuse a start during another exchange.
        /// </summary>
        public Boolean ConnectionReady()
        {
            if ((!BusyFlag)
            && (rdType == DataReadType.None)
            && (!Global_Var.RxDataDelay))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Returns to idle: no busy write and no awaited reply. Handlers call it before assigning
        /// rdType for the next step, so reset-then-assign is the required order.
        /// </summary>
        public void ResetFlags()
        {
            BusyFlag = false;
            Global_Var.RxDataDelay = false;
            rdType = DataReadType.None;            
        }
        
        /// <summary>
        /// Shows the progress window only while connected and not already visible, sized to the
        /// current byteCount and LoadMaxCount; any exception is ignored.
        /// </summary>
        public void ShowOneMoment()
        {
            try
            {
                if (SerialConnect)
                    if (!frmMsg.Visible)
                    {
                        frmMsg.MessageText = "One Moment ...";
                        frmMsg.isCancelled = false;

                        frmMsg.pbByteCountMax = byteCount;
                        frmMsg.pbLoadCountMax = LoadMaxCount;

                        frmMsg.pbByteCountValue = 0;
                        frmMsg.pbLoadCountValue = 0;

                        //frmMessage Positioner
                        frmMsg.Left = MainWindowLocation.X + MainWindowSize.X - frmMsg.Size.Width - (int)(frmMsg.Size.Width * 0.0175);
                        // Left puts the window's right edge 1.75% of its own width inside the main
                        // window's right edge, and Top puts it height/2.25 below the main window's
                        // top. E.g. main X 100, width 917, message width 300: Left = 100 + 917 -
                        // 300 - 5 = 712.
                        frmMsg.Top = MainWindowLocation.Y + (int)(frmMsg.Size.Height / 2.25);

                        frmMsg.Visible = true;
                    }
            }
            catch
            {}
        }

        public void HideOneMoment()
        { frmMsg.Visible = false; }

        /// <summary>
        /// Sends a device command and records which reply to expect. If a write is still busy it
        /// polls up to 51 times with DoEvents and 1 ms sleeps, then goes on; SendSerialData refuses
        /// the write if BusyFlag is still set.
        /// </summary>
        public void SendCommand(string TxString, DataReadType Type)
        {
            if (SerialConnect)
            {
                int timeOutCount = 0;

                if (BusyFlag)
                    do
                    {
                        Application.DoEvents();
                        Thread.Sleep(1);
                    } while ((timeOutCount++ <= 50) && BusyFlag);
                        
                // Arms the watchdog without resetting its counter; the counter is zeroed after the
                // send below.
                ConnectedOkFlag = false;
            
                rdType = Type;
                Global_Var.RxDataDelay = true;
            
                // The protocol commands in this group go out as hex with a carriage return
                // appended. FactoryDefault, Reset and None fall to the default branch and are sent
                // as plain text without one.
                switch (Type)
                {
                    case DataReadType.Connect:
                    case DataReadType.Disconnect:
                    case DataReadType.Download:                    
                    case DataReadType.Upload:
                    case DataReadType.ReadSettings:
                    case DataReadType.SaveSettings:

                        string TxHexString = "";
                        TxString = TxString + "\r";

                        foreach (char c in TxString)
                        {
                            // Each character becomes two lowercase hex digits, e.g. "RDUS" plus
                            // the carriage return gives "524455530d".
                            TxHexString += string.Format("{0:x2}", (int)c);
                        }

                        SendSerialData(TxHexString, DataType.Hex);
                        DelayForResponse();
                        
                        ConnectionTimer = 0;
                        break;

                    default:
                        SendSerialData(TxString, DataType.Text);
                        DelayForResponse();

                        ConnectionTimer = 0;
                    break;
                }
            }
        }

        //Routine to get data from the serial port
        private void GetSerialData()
        {
            // Handler for com.ReceivedSerialData. When it is raised off the UI thread, it invokes
            // DisplaySerialData synchronously with com.RxData, because that method touches
            // controls. Only FormatException is caught here.
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new UpdateSerialData(DisplaySerialData), new object[] { com.RxData });
                }
                catch (FormatException fe)
                {                    
                    MessageBox.Show(fe.Message, "Serial communication", MessageBoxButtons.OK);
                }
            }
            else
                DisplaySerialData(com.RxData);
        }

        //Process the received data
        private void DisplaySerialData(string RxString)
        {
            // State machine for device replies, keyed on rdType. Acknowledgement checks remove
            // spaces and compare with "060D0A"; prompts and error lines are compared as whole
            // text. Multi-step exchanges re-arm rdType and RxDataDelay after ResetFlags, so each
            // reply drives at most one next send. Any exception resets the flags and shows a
            // communication error.
            int i, LenChar;
            bool FindStartFlag = false;

            string ShowString;
                        
            try
            {
                switch (rdType)
                {
                    // Unsolicited data: an error line is reported, and anything else just returns
                    // to idle.
                    case DataReadType.None:
                        if (RxString != "" && RxString == "Err\r\n")
                            statusStripMessageArea.Text = "Error Received from Unit";

                        ResetFlags();
                        HideOneMoment();
                        break;

                    case DataReadType.Connect:
                        // Spaces are removed so the hex reply matches the compact acknowledgement
                        // string.
                        RxString = RxString.Replace(" ", "");
                        
                        if (RxString == "060D0A") //Handshake for Word(USERSTR) Mode
                        {
                            this.statusStripConnection.BackColor = Control.DefaultBackColor;
                            this.statusStripMessageArea.BackColor = Control.DefaultBackColor;
                            this.statusStripMessageArea.Text = "Connecting";
                            ConnectedOk(true);
                            ResetFlags();
                            HideOneMoment();

                            // A connect goes straight on to read the settings record. The
                            // "Connecting" text set above lets the ReadSettings case clear the
                            // message instead of reporting a completed download.
                            rdType = DataReadType.ReadSettings;
                            Global_Var.RxDataDelay = true;
                            SendCommand("RDUS", DataReadType.ReadSettings);

                            // Blocks the UI thread for 250 ms after sending the settings read.
                            Thread.Sleep(250);
                        }
                        else
                        {
                            // Not the acknowledgement: the reply is decoded two hex digits per
                            // character, e.g. "4142" becomes "AB", to detect the device's
                            // invalid-command text. A reply that is not valid hex throws and lands
                            // in the outer catch.
                            ShowString = RxString.Replace(" ", "");
                            LenChar = ShowString.Length;
                            UpdateString = "";
                            FindStartFlag = false;

                            for (i = 0; i < (LenChar / 2); i++)
                            {
                                UpdateString += Convert.ToChar(Convert.ToUInt32(ShowString.Substring(0, 2), 16));
                                ShowString = ShowString.Substring(2);
                            }

                            // Only the invalid-command reply is reported. Other replies just
                            // return to idle, and with ConnectedOkFlag still false the watchdog
                            // closes the port later.
                            if (UpdateString == "Invalid command\r\n")
                            {
                                statusStripMessageArea.BackColor = Color.Yellow;
                                statusStripMessageArea.Text = "Error: Press the Select Button to Enter Adjustment Mode";
                            }
                            
                            ResetFlags();
                            HideOneMoment();                            
                        }
                        break;

                    // An acknowledged disconnect closes out the session through CloseSerialPort
                    // and ends the application when the Exit menu started it; any other reply
                    // leaves the port open.
                    case DataReadType.Disconnect:
                        RxString = RxString.Replace(" ", "");
                        if (RxString == "060D0A")
                        {
                            statusStripMessageArea.Text = "";
                            ConnectedOk(true);
                            ResetFlags();
                            HideOneMoment();

                            CloseSerialPort();
                           
                            if (ExitProgramFlag)
                                Application.Exit();
                        }
                        else
                        {
                            statusStripMessageArea.BackColor = Color.Yellow;
                            statusStripMessageArea.Text = "Error: Press the Select Button to Exit Program Mode";
                            ResetFlags();
                            HideOneMoment();
                        }
                        break;

                    // Reading a slot: after "re", each acknowledgement sends the next address byte
                    // from UpdateByte. Once every address byte is out, an acknowledgement sends
                    // nothing, and the next reply that is not an acknowledgement is the slot data,
                    // handled in the else branch.
                    case DataReadType.Download:
                        RxString = RxString.Replace(" ", "");

                        if (RxString == "060D0A")
                        {
                            ConnectedOk(true);
                            ResetFlags();

                            Global_Var.RxDataDelay = true;                            
                            rdType = DataReadType.Download;

                            Cursor.Current = Cursors.WaitCursor;
                            RxString = "";

                            if (ReadCount < byteCount)
                            {
                                SendSerialData(UpdateByte[ReadCount].ToString("X2"), DataType.Hex);                                
                                ReadCount++;
                            }
                        }
                        else
                        {
                            // This reply is the slot's hex record (total length byte, then
                            // entries), decoded into StartupString.
                            ConnectedOk(true);
                            ResetFlags();
                            rdType = DataReadType.Download;

                            Global_Var.RxDataDelay = true;

                            // A single-slot download (LoadMaxCount 1) stores into the selected
                            // slot; a full download stores into slot LoadCount.
                            if (LoadMaxCount == 1)
                            {
                                if (prevFunctionIndex >= 0)
                                    ConvertUserStringToText(RxString, prevFunctionIndex);
                            }
                            else
                                ConvertUserStringToText(RxString, LoadCount);
                                                        
                            // A full download reads slots 0-3 and then the settings record; a
                            // single download goes straight to the settings record.
                            LoadCount++;

                            if (LoadCount < LoadMaxCount)
                            {
                                ReadCount = 0;
                                                      
                                // Address of the next slot, e.g. LoadCount 2: 11 + 2 * 250 = 511 =
                                // "01FF", giving byteCount 2.
                                UpdateString = (USERSTRMEMSTART + (LoadCount * USERSTR_MAXSIZE)).ToString("X4");
                                byteCount = UpdateString.Length / 2;
                                UpdateByte = com.HexToByte(UpdateString);

                                ConnectedOk(false);
                                SendCommand("re", DataReadType.Download);
                            }
                            else
                            {
                                // All slots read: fetch the settings record, which the
                                // ReadSettings case decodes and reports as "Download Completed".
                                ConnectedOk(false);
                                rdType = DataReadType.ReadSettings;
                                SendCommand("RDUS", DataReadType.ReadSettings);
                            }
                        }
                       break;

                    // Writing slots: after "we", each acknowledgement sends the next byte of
                    // address, length and data. After the last byte, the next acknowledgement
                    // moves to the following slot, and after the last slot
                    // UploadSerialConfigSettings writes the settings record.
                    case DataReadType.Upload:
                        RxString = RxString.Replace(" ", "");
                        
                        if (RxString == "060D0A")
                        {
                            ConnectedOk(true);
                            ResetFlags();
                            HideOneMoment();

                            Global_Var.RxDataDelay = true;
                            Cursor.Current = Cursors.WaitCursor;
                            RxString = "";

                            // A 10-byte record stages 2 address bytes + 1 length byte + 10 data
                            // bytes = 13 bytes, each sent on its own acknowledgement.
                            if (ReadCount < byteCount)
                            {
                                rdType = DataReadType.Upload;
                                SendSerialData(UpdateByte[ReadCount].ToString("X2"), DataType.Hex);
                                ReadCount++;
                            }
                            else
                            {
                                // Current slot finished. With LoadMaxCount 1 this is already the
                                // end, so a single-slot upload always goes on to write the
                                // settings record.
                                LoadCount++;
                                string TxString;

                                if (LoadCount < LoadMaxCount)
                                {
                                    ReadCount = 0;

                                    // Builds the next slot's address, length and data and sends
                                    // "we". A record of 250 bytes or more stops the upload with an
                                    // error instead.
                                    while (!FindStartFlag)
                                    {
                                        UpdateString = (USERSTRMEMSTART + (LoadCount * USERSTR_MAXSIZE)).ToString("X4");
                                        TxString = ConvertUserStringToHex(StartupString[LoadCount]);

                                        if (TxString != "")
                                        {
                                            int StringLength = TxString.Length / 2;

                                            if (StringLength < USERSTR_MAXSIZE)
                                            {
                                                // Staged bytes: four hex digits of address, one
                                                // length byte, then the record; the write then
                                                // proceeds as in the acknowledgement branch above.
                                                UpdateString += StringLength.ToString("X2") + TxString;
                                                byteCount = UpdateString.Length / 2;
                                                UpdateByte = com.HexToByte(UpdateString);

                                                rdType = DataReadType.Upload;
                                                SendCommand("we", DataReadType.Upload);                                                
                                            }
                                            else
                                            {
                                                statusStrip.BackColor = Color.Red;
                                                statusStripMessageArea.Text = "Error: String Exceeds 250 Byte Limit";
                                                ResetFlags();                                                
                                            }

                                            FindStartFlag = true;
                                        }
                                        else
                                        {
                                            LoadCount++;

                                            if (LoadCount == LoadMaxCount)
                                                FindStartFlag = true;
                                        }
                                    }
                                }
                                else
                                    UploadSerialConfigSettings();                                
                            }                           
                        }
                        else
                        {
                            // Any reply that is not an acknowledgement aborts the upload and stops
                            // the watchdog.
                            ConnectedOk(true);
                            statusStrip.BackColor = Color.Red;
                            statusStripMessageArea.Text = "Error During Upload!";
                            Cursor.Current = Cursors.Default;
                            ResetFlags();
                            HideOneMoment();
                        }
                        break;

                    // Settings reply that follows a download or a connect, decoded into the
                    // settings controls.
                    case DataReadType.ReadSettings:
                        ResetFlags();
                        ConnectedOk(true);

                        DisplaySerialConfigSettings(RxString);

                        // "Connecting" is the text set by the Connect handshake; after a connect
                        // the message is cleared rather than reporting a download.
                        if (statusStripMessageArea.Text != "Connecting")
                            statusStripMessageArea.Text = "Download Completed";
                        else
                            statusStripMessageArea.Text = "";

                        Cursor.Current = Cursors.Default;
                        HideOneMoment();                     
                        break;

                    // Writing the settings record: each acknowledgement sends the next staged
                    // byte. After the last one, the unit is reset with RSTU and the Reset case
                    // reports the result.
                    case DataReadType.SaveSettings:
                        RxString = RxString.Replace(" ", "");
                        if (RxString == "060D0A")
                        {
                            ConnectedOk(true);
                            ResetFlags();
                            HideOneMoment();
                            RxString = "";

                            if (ReadCount < byteCount)
                            {
                                rdType = DataReadType.SaveSettings;
                                // RxDataDelay is cleared for each settings byte, whereas the slot
                                // write steps set it.
                                Global_Var.RxDataDelay = false;

                                SendSerialData(UpdateByte[ReadCount].ToString("X2"), DataType.Hex);
                                ReadCount++;
                            }
                            else
                            {
                                statusStripMessageArea.Text = "Upload Completed";

                                rdType = DataReadType.Reset;
                                Global_Var.RxDataDelay = true;
                                SendCommand("RSTU", DataReadType.Reset);
                            }
                        }
                        else
                        {
                            statusStripMessageArea.Text = "Error During Upload!";
                            ResetFlags();
                            HideOneMoment();
                        }
                        break;

                    // Factory defaults are a two-step text exchange. The device's confirmation
                    // prompt is answered with Y, then its completion line triggers a full download
                    // so the editor shows the new contents.
                    case DataReadType.FactoryDefault:
                        if (RxString == "Are you sure (Y,N)?\r\n")
                        {
                            ResetFlags();                            
                            rdType = DataReadType.FactoryDefault;

                            Global_Var.RxDataDelay = true;
                            SendCommand("Y", DataReadType.FactoryDefault);
                        }
                        else if (RxString == "Factory Defaults\r\n")
                        {
                            ConnectedOk(true);
                            statusStrip.BackColor = Control.DefaultBackColor;
                            statusStripMessageArea.Text = "Factory Defaults Completed.";
                            ResetFlags();
                            HideOneMoment();                                   

                            // Runs btnDownload_Click, which only proceeds because ResetFlags above
                            // has made ConnectionReady true.
                            btnDownload.PerformClick();
                        }
                        else
                        {
                            ConnectedOk(true);
                            statusStrip.BackColor = Color.Red;
                            statusStripMessageArea.Text = "Error Setting Factory Defaults.";
                            ResetFlags();
                            HideOneMoment();
                        }
                        break;

                    // Compared with the exact reset reply text, line ending included.
                    case DataReadType.Reset:
                        if (RxString == "Reset URA\r\n")
                        {
                            statusStripMessageArea.Text = "Reset Completed.";
                            ConnectedOk(true);
                            ResetFlags();

                            Cursor.Current = Cursors.Default;
                            HideOneMoment();
                        }
                        else
                        {
                            ConnectedOk(true);
                            ResetFlags();
                            statusStripMessageArea.BackColor = Color.Red;
                            statusStripMessageArea.Text = "Error Resetting Unit.";
                            HideOneMoment();
                        }
                        break;
                }
            }
            catch (Exception)
            {
                // Malformed replies, such as bad hex or strings too short for a Substring, end
                // here: the exchange is abandoned and the user is told.
                ResetFlags();
                MessageBox.Show("Error Communicating with Unit.", "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Writes one chunk while connected: marks the port busy, sets com's transmission type from
        /// TxType and keeps the data for resending. Nothing here clears BusyFlag; a reply handler's
        /// ResetFlags or the 5-tick timeout does.
        /// </summary>
        private void SendSerialData(string TxData, DataType TxType)
        {
            if (SerialConnect)
            {
                if (!BusyFlag)
                {
                    BusyFlag = true;

                    if (TxType == DataType.Text)
                        com.CurrentTransmissionType = COMPort.TransmissionType.Text;
                    else
                        com.CurrentTransmissionType = COMPort.TransmissionType.Hex;

                    com.WriteData(TxData, true);
                    RetryString = TxData;
                    txMode = TxType;
                }
                else
                    MessageBox.Show("Busy", "Communications Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Convert the hex serial settings string to a position index value
        //Hex string is received from the device
        private void DisplaySerialConfigSettings(string Input)
        {
            // Decodes the settings reply: hex lines separated by "0D0A", of which only the first
            // is used. Byte [0] holds baud, parity and format bits, [1] the char delay in ms, [2]
            // input type and serial mode bits, [3] and [4] the firmware version. Parsing stops at
            // a line that starts with the separator, or when no separator is left.
            int SepPosition;
            int LineNo = 0;
            byte tmp;
            
            Input = Input.Replace(" ", "");
            
            while (Input != "")
            {
                SepPosition = Input.IndexOf("0D0A");

                if (SepPosition > 0)
                {
                    string TmpStr = Input.Substring(0, SepPosition);
                    Input = Input.Substring(SepPosition + 4);

                    ++LineNo;

                    switch (LineNo)
                    {
                        case 1:
                            byte[] config = com.HexToByte(TmpStr);
                            // The low nibble is the baud list index, e.g. 0x63 gives 3 (9600).
                            tmp = (byte)(config[0] & 0x0F);
                            cboBaudConfig.SelectedIndex = tmp;                      //Baud Rate

                            // Bits 4-5 are the parity index, e.g. 0x63 & 0x30 = 0x20, shifted to 2
                            // (Even).
                            tmp = (byte)(config[0] &  0x30);
                            tmp = (byte)(tmp >> 4);
                            cboParityConfig.SelectedIndex = tmp;                    //Parity

                            if ((config[0] & 0x40) != 0)
                                cboModeConfig.SelectedIndex = 1;                    //Hex
                            else
                                cboModeConfig.SelectedIndex = 0;                    //Text

                            // The control is set to 0 first and then to the byte, so a zero byte
                            // leaves 0. numCharDelay allows 0-5, and a larger value throws into
                            // DisplaySerialData's catch.
                            tmp = config[1];                                        //Char Msec Delay
                            this.numCharDelay.Value = 0;
                            
                            if(tmp != 0)
                                this.numCharDelay.Value = tmp;
                        
                            // Bit 0x01 wins over 0x02; with neither set, the input is contact
                            // closure.
                            if ((config[2] & 0x01) != 0)
                                radBtnInputNotUsed.Checked = true;
                            else if ((config[2] & 0x02) != 0)
                                radBtnVoltageInput.Checked = true;
                            else
                                radBtnContactInput.Checked = true;              //Mode

                            // Bit 0x04 set means a trigger mode, and 0x08 then chooses command
                            // over button; with 0x04 clear the mode is pass-through. These are the
                            // bits UploadSerialConfigSettings writes.
                            if ((config[2] & 0x04) != 0)
                            {
                                if ((config[2] & 0x08) != 0)
                                    radBtnTrigCmdMode.Checked = true;           //Mode
                                else
                                    radBtnTrigBtnMode.Checked = true;           //Mode
                            }
                            else
                                radBtnBypassMode.Checked = true;                //Mode

                            // Decimal major.minor, e.g. bytes 2 and 10 show "2.10".
                            lblFirmwareVersion.Text = config[3].ToString() + "." + config[4].ToString();
                            break;
                    }
                }
                else
                    Input = "";
            }
        }


        //Convert the hex configuration string back to a URA-232 word mode string            
        private void ConvertUserStringToText(string Input, int RdCnt)
        {
            // Turns a slot's hex record into editor text in StartupString[RdCnt]. The first byte
            // must equal the number of bytes that follow, or the download is reported as failed.
            // Entry codes: 00 clears the text built so far, 01 is Serial (length byte, then
            // bytes), 02 is Delay (one skipped byte, then min, sec, msec). Example:
            // "0A010341420D0203000564" becomes " Serial - AB&H0D Delay - 0:5:100" in Text mode.
            string TmpStr1;
            string TmpStr;
            string ConfigStr = "";
            uint tmp;

            Input = Input.Replace(" ", "");

            // Fewer than two hex digits means an empty slot, stored as an empty string.
            if (Input.Length > 1)
            {
                TmpStr1 = Input.Substring(0, 2);
                UInt16 TmpLen = Convert.ToUInt16(TmpStr1, 16);             //length      
                Input = Input.Substring(2);

                if (TmpLen == Input.Length / 2)
                {
                    while (Input != "")
                    {                     
                        TmpStr1 = Input.Substring(0, 2);
                        Input = Input.Substring(2);

                        switch (TmpStr1)
                        {
                            case "00":
                                ConfigStr = "";
                                break;

                            case "01":
                                ConfigStr += " Serial - ";

                                TmpStr1 = Input.Substring(0, 2);                                
                                TmpLen = Convert.ToUInt16(TmpStr1, 16);

                                TmpStr1 = Input.Substring(2, TmpLen * 2);
                                Input = Input.Substring(2 + (TmpLen * 2));

                                for (int i = 0; i < TmpLen; i++)
                                {
                                    // Text mode keeps bytes 32-126 as characters, shows 13 as
                                    // "&H0D", and shows any other byte as "&h" plus its two hex
                                    // digits, which is the escape syntax ConvertUserStringToHex
                                    // reads back.
                                    if (cboModeConfig.Text == "Text")
                                    {
                                        tmp = Convert.ToUInt32(TmpStr1.Substring(0, 2), 16);

                                        if (tmp == 13 || (tmp >= 32 && tmp < 127))
                                        {                                                                                           
                                            TmpStr = Convert.ToChar(tmp).ToString();
                                            if (TmpStr == "\x0D")   //Carriage Return
                                                TmpStr = "&H0D";
                                        }
                                        else
                                            TmpStr = "&h" + TmpStr1.Substring(0, 2);

                                        ConfigStr += TmpStr;
                                        TmpStr1 = TmpStr1.Substring(2);                                        
                                    }
                                    else
                                    {                                        
                                        // Hex mode lists each byte as two hex digits followed by a
                                        // space.
                                        ConfigStr = ConfigStr + TmpStr1.Substring(0,2) + " ";
                                        TmpStr1 = TmpStr1.Substring(2);                                                                                        
                                    }
                                }
                                break;

                            case "02":
                                ConfigStr += " Delay - ";

                                // Skips the byte after the code, the fixed 03 length that
                                // ConvertUserStringToHex writes, then reads three bytes printed as
                                // decimals joined by colons.
                                TmpStr1 = Input.Substring(2, 6);
                                Input = Input.Substring(8);

                                for (int i = 0; i < 3; i++)
                                {
                                    ConfigStr += Convert.ToUInt32(TmpStr1.Substring(0, 2), 16);

                                    if (i < 2)
                                        ConfigStr += ":";

                                    TmpStr1 = TmpStr1.Substring(2);
                                }
                                break;

                            // An unknown code is reported, but the loop carries on with the next
                            // two digits.
                            default:
                                statusStripMessageArea.BackColor = Color.Red;
                                statusStripMessageArea.Text = "Error: Unknown Command Code " + TmpStr1;
                                break;
                        }
                    }

                    // The selected slot is also redrawn, which is how downloads and file opens
                    // refresh the editor.
                    StartupString[RdCnt] = ConfigStr;

                    if (RdCnt == prevFunctionIndex)
                    {
                        DisplayUserString(StartupString[RdCnt]);
                    }
                }
                else
                {
                    ResetFlags();
                    
                    statusStripMessageArea.BackColor = Color.Red;
                    statusStripMessageArea.Text = "Error Downloading Configuration!";
                }
            }
            else
                StartupString[RdCnt] = "";
        }

        /// <summary>
        /// Redraws rtbConfig from tagged text. Each tag, up to and including " - ", is appended
        /// blue on light steel blue, then the content from MainMod.GetStringContent in black on
        /// white. ConfigAdd_Click uses the same colours and rtbConfig_KeyDown checks them. The loop
        /// ends when no content follows a tag.
        /// </summary>
        private void DisplayUserString(string Input)
        {
            string tmp = "";
            
            rtbConfig.Clear();

            while (Input != "" && Input != null)
            {                
                int SepPosition = Input.IndexOf(" - ");

                tmp = Input.Substring(0, SepPosition + 3);

                rtbConfig.SelectionBackColor = Color.LightSteelBlue;
                rtbConfig.SelectionColor = Color.Blue;
                rtbConfig.AppendText(tmp);

                rtbConfig.SelectionBackColor = Color.White;
                rtbConfig.SelectionColor = Color.Black;

                tmp = Input.Substring(tmp.Length);

                string tmp1 = MainMod.GetStringContent(tmp);

                if (tmp1 != "")
                {
                    Input = tmp.Substring(tmp1.Length);
                    rtbConfig.AppendText(tmp1);                    
                }
                else
                    Input = "";
            }
        }

        /// <summary>
        /// Builds a slot's device record from its tagged text, without the total length byte that
        /// callers prepend. Each entry becomes its TagArray code plus a payload: Serial is a length
        /// byte and the bytes, Delay is 03 and three bytes. Example: " Serial - AB&amp;H0D Delay -
        /// 0:5:100" gives "010341420D" + "0203000564". Null or empty input gives "00".
        /// </summary>
        private string ConvertUserStringToHex(string Input)
        {
            int SepPosition;
            byte[] ConvByte;
            string TmpStr1, TmpStr2, TmpStr3;
            string ConvertStr = "";
            string tmp = "";

            string OutputString = "";

            while (Input != "" && Input != null)
            {
                SepPosition = Input.IndexOf(" - ");
                TmpStr1 = Input.Substring(0, SepPosition + 3);

                // The code byte is the 1-based position of the tag in TagArray; a tag not found
                // adds no code byte.
                for (int i = 0; i < TagArray.Length; i++)
                {
                    if (TmpStr1 == TagArray[i])            //Serial - , Delay - 
                    {
                        OutputString += (i + 1).ToString("X2");
                        break;
                    }
                }

                // GetStringContent yields the entry text after the tag, and the remaining input
                // continues after that text.
                TmpStr2 = Input.Substring(TmpStr1.Length);                
                TmpStr3 = MainMod.GetStringContent(TmpStr2);

                if (TmpStr3 != "")
                {
                    Input = TmpStr2.Substring(TmpStr3.Length);

                    switch (TmpStr1)
                    {
                        case " Serial - ":
                            // In Text mode, a "<CR>" marker after at least one character cuts the
                            // text there and adds a carriage return byte. "&h" or "&H" plus two
                            // hex digits adds that byte as given, and other characters go through
                            // as ASCII.
                            if (cboModeConfig.Text == "Text")   //Text
                            {
                                SepPosition = TmpStr3.IndexOf("<CR>");
                                if (SepPosition > 0)
                                    TmpStr2 = TmpStr3.Substring(0, SepPosition) + Char.ConvertFromUtf32(0xD);
                                else
                                    TmpStr2 = TmpStr3;

                                while (TmpStr2 != "")
                                {
                                    SepPosition = TmpStr2.IndexOf("&");

                                    if (SepPosition >= 0)
                                    {
                                        TmpStr3 = TmpStr2.Substring(SepPosition + 1, 1);

                                        if (TmpStr3 == "h" || TmpStr3 == "H")
                                        {
                                            TmpStr3 = TmpStr2.Substring(SepPosition + 2, 2);

                                            if (TmpStr2.Substring(0, SepPosition) != "")
                                            {
                                                //convert "abc"                                                
                                                ConvByte = AE.GetBytes(TmpStr2.Substring(0, SepPosition));
                                                ConvertStr = com.ByteToHex(ConvByte);
                                                ConvertStr = ConvertStr.Replace(" ", "");
                                                tmp += ConvertStr + TmpStr3;                                                                                                                                                                                
                                            }
                                            else
                                                tmp += TmpStr3;
                                            
                                            TmpStr2 = TmpStr2.Substring(SepPosition + 4);
                                        }
                                        else
                                        {
                                            // An "&" not followed by h or H is kept as a literal
                                            // character, together with the text before it.
                                            ConvByte = AE.GetBytes(TmpStr2.Substring(0, SepPosition + 1));
                                            ConvertStr = com.ByteToHex(ConvByte);
                                            ConvertStr = ConvertStr.Replace(" ", "");
                                            tmp += ConvertStr;
                                            TmpStr2 = TmpStr2.Substring(SepPosition + 1);
                                        }
                                    }                                    
                                    else
                                    {
                                        ConvByte = AE.GetBytes(TmpStr2);
                                        TmpStr2 = com.ByteToHex(ConvByte);
                                        TmpStr2 = TmpStr2.Replace(" ", "");
                                        tmp += TmpStr2;
                                        TmpStr2 = "";
                                    }
                                }

                                // The length byte counts the hex digits gathered, two per byte.
                                OutputString += (tmp.Length / 2).ToString("X2") + tmp;
                                tmp = "";
                            }
                            else
                            {
                                // Hex mode: the entry is already hex digits separated by spaces,
                                // e.g. "41 42 0D" gives "03" + "41420D".
                                TmpStr3 = TmpStr3.Replace(" ", "");
                                OutputString += (TmpStr3.Length / 2).ToString("X2") + TmpStr3;
                            }
                            break;

                        // The Delay payload is the fixed length 03, then minutes, seconds and
                        // milliseconds as one byte each, parsed from min:sec:msec; e.g. 0:5:100
                        // gives 03 00 05 64.
                        case " Delay - ":
                            OutputString += (3).ToString("X2");

                            SepPosition = TmpStr3.IndexOf(":");
                            TmpStr2 = TmpStr3.Substring(0, SepPosition);
                            OutputString += (Convert.ToInt16(TmpStr2)).ToString("X2");

                            TmpStr3 = TmpStr3.Substring(SepPosition + 1);
                            SepPosition = TmpStr3.IndexOf(":");
                            TmpStr2 = TmpStr3.Substring(0, SepPosition);
                            OutputString += (Convert.ToInt16(TmpStr2)).ToString("X2");

                            TmpStr2 = TmpStr3.Substring(SepPosition + 1);
                            OutputString += (Convert.ToInt16(TmpStr2)).ToString("X2");
                            break;                        
                    }
                }
                else                    
                    Input = "";
            }

            // An empty slot becomes the single byte 00, which callers prefix with length 01 and
            // which ConvertUserStringToText reads back as an empty string.
            if (OutputString == "")
                OutputString = "00";

            return OutputString;
        }

        //Write string to the device's EEPROM memory
        private void UploadSerialConfigSettings()
        {
            // Packs the settings controls into three bytes after the fixed prefix "000603", then
            // starts the SaveSettings exchange with WE. Byte 0 is parity index << 4 | baud index,
            // plus 0x40 for Hex; byte 1 is the char delay; byte 2 holds the input and serial mode
            // bits. Example: 9600 (3), Even (2), Text, delay 1, voltage input, button trigger
            // gives 23 01 06.
            byte[] TmpByte;
            byte[] ConfigByte = com.HexToByte("00");
          
            UpdateString = "000603";

            // An unselected baud becomes index 4, and an unselected parity becomes index 0 before
            // packing.
            if (cboBaudConfig.SelectedIndex == -1)              //Baud Rate
                cboBaudConfig.SelectedIndex = 4;

            TmpByte = com.HexToByte(cboBaudConfig.SelectedIndex.ToString("X2"));

            if (cboParityConfig.SelectedIndex == -1)            //Parity
                cboParityConfig.SelectedIndex = 0;

            ConfigByte = com.HexToByte(cboParityConfig.SelectedIndex.ToString("X2"));
            ConfigByte[0] = (byte)(ConfigByte[0] << 4);
            ConfigByte[0] = (byte)(ConfigByte[0] | TmpByte[0]);                        
            
            // 0xBF clears only the format bit.
            if (cboModeConfig.SelectedIndex == 1) //Hex vs Text
                ConfigByte[0] = (byte)(ConfigByte[0] | 0x40);       //x1xx xxxx Format bit
            else
                ConfigByte[0] = (byte)(ConfigByte[0] & 0xBF);       //x0xx xxxx Format bit
            
            UpdateString += com.ByteToHex(ConfigByte);
                                                
            UpdateString += Convert.ToInt16(numCharDelay.Value).ToString("X2");
            
            ConfigByte = com.HexToByte("00");
            
            if (radBtnInputNotUsed.Checked)
                ConfigByte[0] = (byte)(ConfigByte[0] | 0x01);                                    
            else if (radBtnVoltageInput.Checked)
                ConfigByte[0] = (byte)(ConfigByte[0] | 0x02);
                        
            // Pass-through leaves bits 0x04 and 0x08 clear; command trigger sets both (0x0C) and
            // button trigger sets only 0x04.
            if (!radBtnBypassMode.Checked)
            {
                if (radBtnTrigCmdMode.Checked)
                    ConfigByte[0] = (byte)(ConfigByte[0] | 0x0C);
                else
                    ConfigByte[0] = (byte)(ConfigByte[0] | 0x04);
            }            
                        
            UpdateString += com.ByteToHex(ConfigByte);
            UpdateString = UpdateString.Replace(" ", "");

            // Staged for the SaveSettings case to send one byte per acknowledgement: the prefix
            // plus three bytes makes byteCount 6.
            ReadCount = 0;
            byteCount = UpdateString.Length / 2;
            UpdateByte = com.HexToByte(UpdateString);

            ResetFlags();
            
            // RxDataDelay stays clear for this exchange, matching the SaveSettings case.
            Global_Var.RxDataDelay = false;
            rdType = DataReadType.SaveSettings;
            ConnectedOk(false);

            SendCommand("WE", DataReadType.SaveSettings);
        }

        /// <summary>
        /// Runs every 1000 ms, as the designer sets the timer, and does all periodic work: reply
        /// watchdog, clock and uptime text, retries, message clearing, busy timeout, progress
        /// updates and the cancel request.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {            
            if (!ConnectedOkFlag)
            {
                ConnectionTimer++;

                // Watchdog: at ticks 5, 10, 15 and so on without a reply, it closes the port and
                // shows the adjustment-mode hint. ConnectionOff sets ConnectedOkFlag true, which
                // stops further counting.
                if (((ConnectionTimer % 5) == 0) && (SerialConnect))
                {
                    if (com.ClosePort())
                    {
                        ConnectionOff();
                        statusStripConnection.BackColor = Color.Red;                        
                        statusStripMessageArea.BackColor = Color.Yellow;
                        statusStripMessageArea.Text = "Error: Press the Select Button to Enter Adjustment Mode";
                    }
                }
            }
            else
                ConnectionTimer = 0;
            
            statusStripDateTime.Text = System.Convert.ToString(DateTime.Now);
            
            //Connection Timer
            Second++;

            // Carries seconds into minutes, hours and days; at 365 days every counter wraps to
            // zero.
            if (Second == 60)
            {
                Second = 0;
                Minute++;

                if (Minute == 60)
                {
                    Minute = 0;
                    Hour++;

                    if (Hour == 24)
                    {
                        Hour = 0;
                        Day++;

                        if (Day >= 365)
                            Day = Hour = Minute = Second = 0;
                    }
                }
            }

            // E.g. 0 days, 1 h, 2 min, 3 s shows "1:02:03"; with 2 days it shows "2days:01:02:03".
            if (Day != 0)
            {
                if (Day == 1)                
                    szTime = Day + "day:" + Hour.ToString("00") + ":" + Minute.ToString("00") + ":" + Second.ToString("00");
                else
                    szTime = Day + "days:" + Hour.ToString("00") + ":" + Minute.ToString("00") + ":" + Second.ToString("00");                    
            }
            else
                szTime = Hour + ":" + Minute.ToString("00") + ":" + Second.ToString("00");
                        
            if (SerialConnect)     //already connected
            {
                statusStripConnection.Text = "Connected " + szTime;

                // The resend keeps the reply type that is still current, so DisplaySerialData
                // routes its reply like the original.
                if (Retry > 0)
                {
                    Retry--;
                    SendCommand(RetryString, rdType);
                }
            }
            else
            {                
                // While disconnected, the message area is cleared every second tick unless
                // ConnectBtnFlag is set.
                MsgDspCount++;

                if (MsgDspCount == 2)
                {
                    if (!ConnectBtnFlag)
                        statusStripMessageArea.Text = "";

                    MsgDspCount = 0;
                }
            }
            
            // A write whose reply never arrives stops blocking SendSerialData after 5 ticks.
            if (BusyFlag)
            {
                BusyCount++;

                if (BusyCount == 5)
                {
                   BusyCount = 0;
                   BusyFlag = false;
                }                
            }
            
            // The progress bars follow the staged byte count and the slot count; the maxima are
            // updated when a new slot is staged.
            if (frmMsg.Visible)
            {
                if (frmMsg.pbByteCountMax != byteCount)
                    frmMsg.pbByteCountMax = byteCount;

                if (frmMsg.pbLoadCountMax != LoadMaxCount)
                    frmMsg.pbLoadCountMax = LoadMaxCount;

                frmMsg.pbByteCountValue = ReadCount;
                frmMsg.pbLoadCountValue = LoadCount;
            }
            
            // Cancel in the progress window abandons the exchange and resets the unit with RSTU.
            if (frmMsg.isCancelled)
            {
                ResetFlags();
                frmMsg.isCancelled = false;

                rdType = DataReadType.Reset;
                SendCommand("RSTU", DataReadType.Reset);

                HideOneMoment();
            }
        }

        /// <summary>
        /// Toggles the connection. Connecting opens the port with the Communications tab settings
        /// and sends the connect command, whose reply reaches the Connect case. Disconnecting sends
        /// EXIT; the Disconnect case closes out the session on acknowledgement, otherwise the
        /// watchdog does so after five ticks.
        /// </summary>
        private void btnConnection_Click(object sender, EventArgs e)
        {
            if (!SerialConnect)
            {
                //Open and Configure Communication Port
                Global_Var.PortClosingFlag = false;
                // The port uses the values shown in the Communications combos; cboPort already set
                // com.PortName when it was selected.
                com.Parity = cboParity.Text;
                com.StopBits = cboStopBits.Text;
                com.DataBits = cboDataBits.Text;
                com.BaudRate = cboBaud.Text;

                // Nothing in the UI changes if the port fails to open.
                if (com.OpenPort())
                {                   
                    ConnectionOn();

                    ConnectBtnFlag = false;
                    rdType = DataReadType.Connect;
                    Global_Var.RxDataDelay = true;
                    
                    // The command begins with a carriage return, and SendCommand appends another
                    // at the end.
                    SendCommand("\rPass_Word", DataReadType.Connect);
                }
            }
            else
            {
                statusStripMessageArea.Text = "Closing a Serial Connection ...";
                ResetFlags();

                rdType = DataReadType.Disconnect;
                Global_Var.RxDataDelay = true;

                ConnectedOk(false);
                ConnectBtnFlag = false;

                SendCommand("EXIT", DataReadType.Disconnect);
            }
        }

        private void CloseSerialPort()
        {            
            ConnectionOff();
            Global_Var.PortClosingFlag = true;
        }

        /// <summary>
        /// Saves the slot being edited first so the dialog shows current text, then passes all four
        /// slots and the selected modes as labels; a radio group with nothing checked shows an
        /// empty label.
        /// </summary>
        private void btnShowConfig_Click(object sender, EventArgs e)
        {
            //save the string that was edited so it doesn't get lost
            if (prevFunctionIndex >= 0)
                Save_String_Setting();
            
            //show all the strings in a read only form based on the settings without having to download
            using (frmConfig FrmConfig = new frmConfig())
            {
                for (int i = 0; i < USERSTR_COUNT; i++)
                    FrmConfig.ConfigString[i] = StartupString[i];

                if (!radBtnBypassMode.Checked)
                {
                    if (radBtnTrigCmdMode.Checked)
                        FrmConfig.SerialMode = "Remote Command Trigger";
                    else if (radBtnTrigBtnMode.Checked)
                        FrmConfig.SerialMode = "Remote Button Trigger";
                    else
                        FrmConfig.SerialMode = "";
                }
                else
                    FrmConfig.SerialMode = "Pass-Thru";
                
                if(radBtnInputNotUsed.Checked)                    
                    FrmConfig.DiscreteInputType = "Not Used";
                else if(radBtnVoltageInput.Checked)
                    FrmConfig.DiscreteInputType = "Voltage";
                else if(radBtnContactInput.Checked)
                    FrmConfig.DiscreteInputType = "Contact Closure";
                else
                    FrmConfig.DiscreteInputType = "";

                FrmConfig.ShowDialog();
            }
        }

        //Read all configurations from device            
        private void btnDownload_Click(object sender, EventArgs e)
        {
            // Starts a full read of slots 0-3 followed by the settings record, only when no
            // exchange is in progress. Slot 0's address 11 is sent as "000B", two bytes.
            if (ConnectionReady())
            {
                statusStrip.BackColor = Control.DefaultBackColor;
                statusStripMessageArea.Text = "Downloading Configuration ...";

                LoadMaxCount = USERSTR_COUNT;
                LoadCount = 0;
                ReadCount = 0;

                ConnectBtnFlag = false;

                UpdateString = USERSTRMEMSTART.ToString("X4");
                byteCount = UpdateString.Length / 2;
                UpdateByte = com.HexToByte(UpdateString);

                ResetFlags();
                ConnectedOk(false);

                rdType = DataReadType.Download;
                Global_Var.RxDataDelay = true;

                SendCommand("re", DataReadType.Download);
            }
        }
                
        //Show all configurations and send to device
        private void btnUpload_Click(object sender, EventArgs e)
        {                        
            // Uploads every slot, then the settings record. It stages the first slot whose record
            // is not empty and the Upload case carries on with the rest. A record of 250 bytes or
            // more stops with an error before anything is sent.
            int StringLength;
            bool FindStartFlag = false;
            string TxString;

            //save the string that was edited so it doesn't get lost
            if (prevFunctionIndex >= 0)
                Save_String_Setting();

            statusStripMessageArea.BackColor = Control.DefaultBackColor;
            statusStripMessageArea.Text = "Uploading Configuration Strings && Settings ...";
            // Lets the status text paint before the conversion and send.
            Application.DoEvents();
            
            LoadMaxCount = USERSTR_COUNT;
            LoadCount = 0;
            ReadCount = 0;

            ConnectBtnFlag = false;

            while (!FindStartFlag)
            {
                UpdateString = (USERSTRMEMSTART + (LoadCount * USERSTR_MAXSIZE)).ToString("X4");
                TxString = ConvertUserStringToHex(StartupString[LoadCount]);

                if (TxString != "")
                {
                    StringLength = TxString.Length / 2;

                    if (StringLength < USERSTR_MAXSIZE)
                    {
                        UpdateString += StringLength.ToString("X2") + TxString;                        
                        byteCount = UpdateString.Length / 2;
                        UpdateByte = com.HexToByte(UpdateString);

                        ResetFlags();

                        rdType = DataReadType.Upload;
                        Global_Var.RxDataDelay = true;

                        ConnectedOk(false);
                        SendCommand("we", DataReadType.Upload);
                    }
                    else
                    {
                        statusStripMessageArea.BackColor = Color.Red;
                        statusStripMessageArea.Text = "Error: Uploading String exceeds " + USERSTR_MAXSIZE.ToString() + " byte limit";
                        ResetFlags();
                    }
                    
                    FindStartFlag = true;
                }
                else
                {                   
                    LoadCount++;

                    if (LoadCount == LoadMaxCount)
                    {
                        FindStartFlag = true;
                        statusStripMessageArea.Text = "";
                        ResetFlags();
                    }
                }
            }
        }
        
        //Save config
        private void Save_String_Setting()
        {
            // Copies the editor's plain text, tags included, into the slot currently shown;
            // callers must run it before prevFunctionIndex changes.
            StartupString[prevFunctionIndex] = rtbConfig.Text;
        }

        private void ConfigAdd_Click(object sender, EventArgs e)
        {
            // The button's Tag selects the entry kind. "1" adds a Serial entry from the command
            // box after validation, and "2" adds a Delay entry from the three time fields as
            // min:sec:msec. Tags are appended in the colours DisplayUserString uses.
            int ConfigMode = Convert.ToInt16(((Button)sender).Tag);

            switch (ConfigMode)
            {
                case 1:                    
                    if (CheckValidSerialString(txtBoxCmdConfig.Text))
                    {
                        rtbConfig.SelectionBackColor = Color.LightSteelBlue;
                        rtbConfig.SelectionColor = Color.Blue;
                        rtbConfig.AppendText(" Serial - ");
                        
                        rtbConfig.SelectionBackColor = Color.White;
                        rtbConfig.SelectionColor = Color.Black;                        
                        rtbConfig.AppendText(txtBoxCmdConfig.Text);                        
                    }
                    else
                        MessageBox.Show("Invalid entry. Please enter a hex number from 00 to FF", "Serial String", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;

                case 2:
                    rtbConfig.SelectionBackColor = Color.LightSteelBlue;
                    rtbConfig.SelectionColor = Color.Blue;
                    rtbConfig.AppendText(" Delay - ");

                    rtbConfig.SelectionBackColor = Color.White;
                    rtbConfig.SelectionColor = Color.Black;                    
                    rtbConfig.AppendText(txtBoxMin.Text); rtbConfig.AppendText(":");
                    rtbConfig.AppendText(txtBoxSec.Text); rtbConfig.AppendText(":");
                    rtbConfig.AppendText(txtBoxMSec.Text);
                    break;                                    
            }
        }

        //rtbConfig disable delete key
        private void rtbConfig_KeyDown(object sender, KeyEventArgs e)
        {
            // Blue text marks a tag, so Backspace is swallowed when the caret's colour is blue,
            // which keeps tags whole.
            if ((e.KeyCode == Keys.Back) && (rtbConfig.SelectionColor == Color.Blue))
                e.Handled = true;
        }

        /// <summary>
        /// Validates a Serial entry by attempting its conversion. In Text mode each
        /// "&amp;h"/"&amp;H" escape must be followed by two hex digits; in Hex mode com.HexToByte
        /// must accept the whole input. Any exception, as for "&amp;HZ", returns false;
        /// "AB&amp;H0D" passes.
        /// </summary>
        private Boolean CheckValidSerialString(string input)
        {
            Boolean flag = false;
            int pos; 
            string tmp;

            try
            {
                if (cboModeConfig.Text == "Text")   //just check for invalid & or if there is an & that it is proper
                {                    
                    while (input != "")
                    {
                        pos = input.IndexOf("&");

                        if (pos >= 0)
                        {
                            tmp = input.Substring(pos + 1, 1);

                            if (tmp == "h" || tmp == "H")
                            {
                                tmp = input.Substring(pos + 2, 2);

                                int ipos = Convert.ToInt16(tmp, 16);
                                if (ipos < 0 && ipos > 255)
                                {
                                    flag = true;
                                    break;
                                }
                                else
                                    input = input.Substring(pos + 4);
                            }
                            else
                                input = input.Substring(pos + 1);                            
                        }
                        else
                            input = "";
                    }
                }
                else
                {
                    byte[] convbyte = com.HexToByte(input);

                    for (int i = 0; i < convbyte.Length; i++)
                        if (convbyte[i] < 0 && convbyte[i] > 255)
                        {
                            flag = true;
                            break;                        
                        }
                }

                if (flag)  {
                    return false;                
                }
                else
                    return true;
            }
            catch
            {
                return false;
            }
        }

        private void txtBoxCmdConfig_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter inserts the carriage return escape instead of a line break.
            if (e.KeyCode == Keys.Enter)
                txtBoxCmdConfig.Text += "&H0D";   //carriage return            
        }

        /// <summary>
        /// Writes only the selected slot, then the settings record, because the Upload case calls
        /// UploadSerialConfigSettings once LoadCount reaches 1. The address comes from
        /// prevFunctionIndex, e.g. slot 2 gives "01FF".
        /// </summary>
        private void btnSingleUpload_Click(object sender, EventArgs e)
        {            
            if (prevFunctionIndex >= 0)
            {
                Save_String_Setting();
                
                int StringLength;
                
                statusStrip.BackColor = Control.DefaultBackColor;
                statusStripMessageArea.Text = "Uploading User String ...";

                LoadMaxCount = 1;
                LoadCount = 0;
                ReadCount = 0;
                
                ConnectBtnFlag = false;

                UpdateString = (USERSTRMEMSTART + (prevFunctionIndex * USERSTR_MAXSIZE)).ToString("X4");
                string TxString = ConvertUserStringToHex(StartupString[prevFunctionIndex]);
                
                if (TxString != "")
                {
                    StringLength = TxString.Length / 2;

                    if (StringLength < USERSTR_MAXSIZE)
                    {
                        UpdateString += StringLength.ToString("X2") + TxString;
                        byteCount = UpdateString.Length / 2;
                        UpdateByte = com.HexToByte(UpdateString);

                        ResetFlags();

                        rdType = DataReadType.Upload;
                        Global_Var.RxDataDelay = true;

                        ConnectedOk(false);
                        SendCommand("we", DataReadType.Upload);

                        ShowOneMoment();
                    }
                    else
                    {
                        ResetFlags();
                        
                        statusStrip.BackColor = Color.Red;
                        statusStripMessageArea.Text = "Error: String Exceeds 250 byte limit";
                    }
                }
                else
                {
                    statusStrip.BackColor = Control.DefaultBackColor;
                    statusStripMessageArea.Text = "";
                }
            }                        
        }

        private void btnSingleDownload_Click(object sender, EventArgs e)
        {
            // Reads only the selected slot. With LoadMaxCount 1, the Download case stores the
            // reply in prevFunctionIndex and then reads the settings record.
            if (prevFunctionIndex >= 0)
            {
                statusStrip.BackColor = Control.DefaultBackColor;
                statusStripMessageArea.Text = "Downloading String ...";

                LoadMaxCount = 1;
                LoadCount = 0;
                ReadCount = 0;
                
                ConnectBtnFlag = false;                

                UpdateString = (USERSTRMEMSTART + (prevFunctionIndex * USERSTR_MAXSIZE)).ToString("X4");
                byteCount = UpdateString.Length / 2;
                UpdateByte = com.HexToByte(UpdateString);

                ResetFlags();
           
                ConnectedOk(false);
                Global_Var.RxDataDelay = true;

                rdType = DataReadType.Download;
                SendCommand("re", DataReadType.Download);

                ShowOneMoment();
            }
        }

        /// <summary>
        /// Both tab buttons share btnConnection_Click, which uses SerialConnect to decide between
        /// connecting and disconnecting.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            btnConnection_Click(sender, e);
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            btnConnection_Click(sender, e);
        }

        private void mnuItemFactoryDefault_Click(object sender, EventArgs e)
        {
            // Starts the factory-defaults exchange; DisplaySerialData handles the device's prompt
            // and completion replies.
            DialogResult myResult = MessageBox.Show("Are you sure you want to set the Factory Defaults?", "Setting Factory Defaults", MessageBoxButtons.YesNo);

            if (myResult == DialogResult.Yes)
            {
                statusStripMessageArea.Text = "Setting Factory Defaults ...";
                ResetFlags();

                rdType = DataReadType.FactoryDefault;
                ConnectedOk(false);
                ConnectBtnFlag = false;
                Global_Var.RxDataDelay = true;

                SendCommand("FDFT", DataReadType.FactoryDefault);
            }
        }

        private void numCharDelay_ValueChanged(object sender, EventArgs e)
        {
            // CharDelayValue mirrors the control, while UploadSerialConfigSettings reads
            // numCharDelay directly.
            CharDelayValue = Convert.ToInt16(this.numCharDelay.Value);
        }

        private void mnuItemReset_Click(object sender, EventArgs e)
        {
            DialogResult myResult = MessageBox.Show("Are you sure you want to Reset the URA-232?", "Reset URA-232 Unit", MessageBoxButtons.YesNo);

            if (myResult == DialogResult.Yes)
            {                
                statusStripMessageArea.Text = "One Moment ... Resetting Unit";
                ConnectBtnFlag = false;

                ConnectedOk(false);

                rdType = DataReadType.Reset;
                Global_Var.RxDataDelay = true;

                SendCommand("RSTU", DataReadType.Reset);
            }            
        }

        private void NewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears every slot to an empty string, and clears the editor; the settings controls
            // keep their values.
            for (int i = 0; i < USERSTR_COUNT; i++)
            {
                StartupString[i] = "";
                rtbConfig.Clear();

                statusStripMessageArea.BackColor = Control.DefaultBackColor;
                statusStripMessageArea.Text = ""; 
            }
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Boolean FindFlag;
            int Index = 0;            

            // Loads an .hrt file. Six number lines come first (mode, baud, parity, char delay,
            // serial mode 0-2, input type 0-2), then each slot's StartupList name followed by its
            // hex record line. A non-numeric line throws and shows the open error, but settings
            // read before it stay applied.
            OpenFileDialog NewHrtFile = new OpenFileDialog();
            NewHrtFile.Filter = "Config Files(*.hrt)|*.hrt";

            if (NewHrtFile.ShowDialog() == DialogResult.OK)
            {
                URAConfig = NewHrtFile.FileName;

                if (File.Exists(URAConfig))
                {
                    try
                    {
                        using (StreamReader sr = new StreamReader(URAConfig))
                        {
                            if ((LineRead = sr.ReadLine()) != null)
                            {
                                if (Convert.ToInt16(LineRead) == 0 || Convert.ToInt16(LineRead) == 1)
                                    cboModeConfig.SelectedIndex = Convert.ToInt16(LineRead);
                                else
                                    cboModeConfig.SelectedIndex = 0;
                            }
                            
                            if ((LineRead = sr.ReadLine()) != null)
                            {
                                if (Convert.ToInt16(LineRead) >= 0 || Convert.ToInt16(LineRead) < 8)
                                    cboBaudConfig.SelectedIndex = Convert.ToInt16(LineRead);
                                else
                                    cboBaudConfig.SelectedIndex = 3;
                            }

                            if ((LineRead = sr.ReadLine()) != null)
                            {
                                if (Convert.ToInt16(LineRead) == 0 || Convert.ToInt16(LineRead) < 3)
                                    cboParityConfig.SelectedIndex = Convert.ToInt16(LineRead);
                                else
                                    cboParityConfig.SelectedIndex = 0;
                            }

                            if ((LineRead = sr.ReadLine()) != null)
                            {
                                if (Convert.ToInt16(LineRead) == 1 || Convert.ToInt16(LineRead) < 6)
                                    this.numCharDelay.Value = Convert.ToInt16(LineRead);
                                else
                                    this.numCharDelay.Value = 1;
                            }

                            // Serial mode line: 0 pass-through, 1 button trigger, 2 command
                            // trigger.
                            if ((LineRead = sr.ReadLine()) != null)
                            {
                                if (Convert.ToInt16(LineRead) == 0 || Convert.ToInt16(LineRead) <= 2)
                                {
                                    switch (LineRead)
                                    {
                                        case "0":    //bypass
                                            this.radBtnBypassMode.Checked = true;
                                            break;

                                        case "1":    //trigger btn
                                            this.radBtnTrigBtnMode.Checked = true;
                                            break;

                                        case "2":    //trigger cmd
                                            this.radBtnTrigCmdMode.Checked = true;
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                else
                                    LineRead = "0";                                
                            }

                            // Input type line: 0 contact closure, 1 voltage, 2 not used.
                            if ((LineRead = sr.ReadLine()) != null)
                            {
                                if (Convert.ToInt16(LineRead) == 0 || Convert.ToInt16(LineRead) <= 2)
                                {
                                    switch (LineRead)
                                    {
                                        case "0":    //Contact Closure
                                            this.radBtnContactInput.Checked = true;
                                            break;

                                        case "1":    //Voltage
                                            this.radBtnVoltageInput.Checked = true;
                                            break;

                                        case "2":    //Not Used
                                            this.radBtnInputNotUsed.Checked = true;
                                            break;

                                        default:
                                            break;
                                    }
                                }
                                else
                                    LineRead = "0";
                            }

                            // A name line selects the slot index, and any other line is decoded
                            // into the last named slot. Reading stops after the data line for slot
                            // 3, so anything after it is ignored.
                            while ((LineRead = sr.ReadLine()) != null)
                            {
                                FindFlag = true;

                                for (int i = 0; i < USERSTR_COUNT; i++)
                                    if (LineRead == StartupList[i])
                                    {
                                        Index = i;
                                        FindFlag = false;
                                        break;
                                    }

                                if (FindFlag)
                                {
                                    ConvertUserStringToText(LineRead, Index);

                                    if (Index == 3)      //3:Read All String
                                        break;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error Opening File", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    MessageBox.Show("Error openning file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);                    
                }

                statusStripMessageArea.Text = "";
            }
        }

        private void SaveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Writes the layout Open reads: six setting lines, then each slot name and its
            // length-prefixed hex record. A record over 250 bytes gets its name line but no data
            // line.
            if (prevFunctionIndex >= 0)
                Save_String_Setting();

            string TmpString;
            int StringLength;

            SaveFileDialog NewHrtFile = new SaveFileDialog();
            NewHrtFile.Filter = "Config Files(*.hrt)|*.hrt";

            if (NewHrtFile.ShowDialog() == DialogResult.OK)
            {
                URAConfig = NewHrtFile.FileName;

                if (File.Exists(URAConfig))
                {
                    try
                    {
                        using (StreamWriter sw = new StreamWriter(URAConfig))
                        {
                            sw.WriteLine(cboModeConfig.SelectedIndex);
                            sw.WriteLine(cboBaudConfig.SelectedIndex);
                            sw.WriteLine(cboParityConfig.SelectedIndex);
                            sw.WriteLine(this.numCharDelay.Value);

                            // Serial mode is written as 1 for button trigger, 2 for command
                            // trigger, otherwise 0; the input type below is 1 for voltage, 2 for
                            // not used, otherwise 0.
                            if (radBtnTrigBtnMode.Checked)
                                sw.WriteLine("1");
                            else if (radBtnTrigCmdMode.Checked)
                                sw.WriteLine("2");
                            else
                                sw.WriteLine("0");

                            if (radBtnVoltageInput.Checked)
                                sw.WriteLine("1");
                            else if (radBtnInputNotUsed.Checked)
                                sw.WriteLine("2");
                            else
                                sw.WriteLine("0");

                            for (int i = 0; i < USERSTR_COUNT; i++)
                            {
                                sw.WriteLine(StartupList[i]);

                                TmpString = ConvertUserStringToHex(StartupString[i]);

                                if (TmpString != "")
                                {
                                    StringLength = TmpString.Length / 2;

                                    if (StringLength <= USERSTR_MAXSIZE)
                                    {
                                        UpdateString = StringLength.ToString("X2") + TmpString;
                                        sw.WriteLine(UpdateString);
                                    }
                                    else
                                    {
                                        statusStripMessageArea.Text = "Error: Configuration string exceeds " + USERSTR_MAXSIZE.ToString() + " byte limit";
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error saving file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // New file: the same content as the branch above, written through
                    // File.CreateText.
                    StreamWriter sw = null;

                    try
                    {
                        sw = File.CreateText(URAConfig);

                        while (!File.Exists(URAConfig)) ;

                        sw.WriteLine(cboModeConfig.SelectedIndex);
                        sw.WriteLine(cboBaudConfig.SelectedIndex);
                        sw.WriteLine(cboParityConfig.SelectedIndex);
                        sw.WriteLine(this.numCharDelay.Value);

                        if (radBtnTrigBtnMode.Checked)
                            sw.WriteLine("1");
                        else if (radBtnTrigCmdMode.Checked)
                            sw.WriteLine("2");
                        else
                            sw.WriteLine("0");

                        if (radBtnVoltageInput.Checked)
                            sw.WriteLine("1");
                        else if (radBtnInputNotUsed.Checked)
                            sw.WriteLine("2");
                        else
                            sw.WriteLine("0");

                        for (int i = 0; i < USERSTR_COUNT; i++)
                        {
                            sw.WriteLine(StartupList[i]);

                            TmpString = ConvertUserStringToHex(StartupString[i]);

                            if (TmpString != "")
                            {
                                StringLength = TmpString.Length / 2;

                                if (StringLength <= USERSTR_MAXSIZE)
                                {
                                    UpdateString = StringLength.ToString("X2") + TmpString;
                                    sw.WriteLine(UpdateString);
                                }
                                else
                                {
                                    statusStripMessageArea.Text = "Error: Configuration string exceeds " + USERSTR_MAXSIZE.ToString() + " byte limit";
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("Error saving file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if(sw != null)
                            sw.Close();
                    }
                }

                statusStripMessageArea.Text = "";
            }
        }

        private void cboPort_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps com.PortName in step with the selection. Outside InitializeComm it also
            // rewrites URAConfigSettings with the new port as its only line.
            com.PortName = cboPort.Text;

            //Update Configuration
            if (!InitFlag)
            {
                try
                {
                    using (StreamWriter sw = new StreamWriter(URAConfigSettings))
                    {                      
                        sw.WriteLine(cboPort.Text);                        
                    }               
                }
                catch (Exception)
                {
                    MessageBox.Show("Error writing file", "File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        
        private void tabCtrlURA_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab change clears the message area.
            switch(tabCtrlURA.SelectedTab.Text)
            {
                case "Configuration":
                    statusStripMessageArea.Text = "";
                    break;

                case "Settings":
                    statusStripMessageArea.Text = "";
                    break;

                case "Communications":                
                    statusStripMessageArea.Text = "";
                    break;
            }  
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When connected, exiting waits for the device to acknowledge EXIT, and the Disconnect
            // case then calls Application.Exit. With no connection the application exits at once.
            if (SerialConnect)
            {
                ConnectedOk(false);

                ExitProgramFlag = true;
                btnConnection_Click(sender, e);
            }
            else
                Application.Exit();
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the window while connected sends EXIT. With ExitProgramFlag false, the
            // Disconnect case does not call Application.Exit when it handles the acknowledgement.
            if (SerialConnect)
            {
                ConnectedOk(false);

                ExitProgramFlag = false;

                btnConnection_Click(sender, e);
            }
        }

        private void cboFunctionConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves the editor into the old slot before prevFunctionIndex moves to the new one;
            // reversing these steps would copy the old text into the newly selected slot.
            if (prevFunctionIndex >= 0)
                Save_String_Setting();

            DisplayUserString(StartupString[cboFunctionConfig.SelectedIndex]);

            prevFunctionIndex = cboFunctionConfig.SelectedIndex;            
        }

        private void txtBoxMin_Enter(object sender, EventArgs e)
        {
            // Focus on a delay field flags it for the arrow buttons and highlights it.
            MinFlag = true;
            SecFlag = false;
            MSecFlag = false;

            txtBoxMin.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            txtBoxSec.ForeColor = System.Drawing.SystemColors.WindowText;
            txtBoxMSec.ForeColor = System.Drawing.SystemColors.WindowText;
        }

        private void txtBoxSec_Enter(object sender, EventArgs e)
        {
            MinFlag = false;
            SecFlag = true;
            MSecFlag = false;

            txtBoxMin.ForeColor = System.Drawing.SystemColors.WindowText;
            txtBoxSec.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            txtBoxMSec.ForeColor = System.Drawing.SystemColors.WindowText;
        }

        private void txtBoxMSec_Enter(object sender, EventArgs e)
        {
            MinFlag = false;
            SecFlag = false;
            MSecFlag = true;

            txtBoxMin.ForeColor = System.Drawing.SystemColors.WindowText;
            txtBoxSec.ForeColor = System.Drawing.SystemColors.WindowText;
            txtBoxMSec.ForeColor = System.Drawing.SystemColors.ActiveCaption;
        }

        private void btnUpArrow_MouseDown(object sender, MouseEventArgs e)
        {            
            int i;

            if (MinFlag)
            {
                i = Convert.ToInt16(txtBoxMin.Text);

                // Increments up to 250: 249 becomes 250 and 250 stays. The field text must be
                // numeric or Convert throws.
                if (i <= (USERSTR_MAXSIZE - 1))
                {
                    i = i + 1;
                    txtBoxMin.Text = Convert.ToString(i);
                }
            }
            else if (SecFlag)
            {
                i = Convert.ToInt16(txtBoxSec.Text);

                if (i <= (USERSTR_MAXSIZE - 1))
                {
                    i = i + 1;
                    txtBoxSec.Text = Convert.ToString(i);
                }
            }
            else if (MSecFlag)
            {
                i = Convert.ToInt16(txtBoxMSec.Text);

                if (i <= (USERSTR_MAXSIZE - 1))
                {
                    i = i + 1;
                    txtBoxMSec.Text = Convert.ToString(i);
                }
            }
        }
        
        private void btnDownArrow_MouseDown(object sender, MouseEventArgs e)
        {
            int i;

            if (MinFlag)
            {
                i = Convert.ToInt16(txtBoxMin.Text);

                // Decrements down to 0.
                if (i > 0)
                {
                    i = i - 1;
                    txtBoxMin.Text = Convert.ToString(i);
                }
            }
            else if (SecFlag)
            {
                i = Convert.ToInt16(txtBoxSec.Text);

                if (i > 0)
                {
                    i = i - 1;
                    txtBoxSec.Text = Convert.ToString(i);
                }
            }
            else if (MSecFlag)
            {
                i = Convert.ToInt16(txtBoxMSec.Text);

                if (i > 0)
                {
                    i = i - 1;
                    txtBoxMSec.Text = Convert.ToString(i);
                }
            }
        }
        
        private void txtBoxMin_Leave(object sender, EventArgs e)
        {
            // Validates only when this field is the flagged one. Text outside 0-250, or not
            // numeric, becomes "00" with an error; a valid number is rewritten without leading
            // zeros, e.g. "007" becomes "7".
            if (MinFlag)
            {
                try
                {
                    Int16 i = Convert.ToInt16(txtBoxMin.Text);

                    if (i < 0 || i > USERSTR_MAXSIZE)
                    {
                        txtBoxMin.Text = "00";
                        MessageBox.Show("Invalid entry. Please enter a number from 0 to 250", "Time Delay", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                        txtBoxMin.Text = i.ToString();
                }
                catch
                {
                    txtBoxMin.Text = "00";
                    MessageBox.Show("Invalid entry. Please enter a number from 0 to 250", "Time Delay", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }                        
        }

        private void txtBoxSec_Leave(object sender, EventArgs e)
        {
            if (SecFlag)
            {
                try
                {
                    Int16 i = Convert.ToInt16(txtBoxSec.Text);

                    if (i < 0 || i > USERSTR_MAXSIZE)
                    {
                        txtBoxSec.Text = "00";
                        MessageBox.Show("Invalid entry. Please enter a number from 0 to 250", "Time Delay", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                        txtBoxSec.Text = i.ToString();
                }
                catch
                {
                    txtBoxSec.Text = "00";
                    MessageBox.Show("Invalid entry. Please enter a number from 0 to 250", "Time Delay", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }     
        }

        private void txtBoxMSec_Leave(object sender, EventArgs e)
        {
            if (MSecFlag)
            {
                try
                {
                    Int16 i = Convert.ToInt16(txtBoxMSec.Text);

                    if (i < 0 || i > USERSTR_MAXSIZE)
                    {
                        txtBoxMSec.Text = "0";
                        MessageBox.Show("Invalid entry. Please enter a number from 0 to 250", "Time Delay", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                        txtBoxMSec.Text = i.ToString();
                }
                catch
                {
                    txtBoxMSec.Text = "00";
                    MessageBox.Show("Invalid entry. Please enter a number from 0 to 250", "Time Delay", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }     
        }

        private void btnUpload_MouseHover(object sender, EventArgs e)
        {
            // Tooltips are set on hover; the single-slot ones include the selected condition's
            // name.
            toolTip.SetToolTip(btnUpload, "Upload all Configuration strings & Settings");
        }

        private void btnDownload_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(btnDownload, "Download all Configuration strings & Settings");
        }

        private void btnShowConfig_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(btnShowConfig, "Show all Configuration strings & Settings");
        }

        private void btnConnection_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(btnConnection, btnConnection.Text + " serial communication");
        }

        private void btnSingleUpload_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(btnSingleUpload, "Upload '" + cboFunctionConfig.Text + "' string & settings");
        }

        private void btnSingleDownload_MouseHover(object sender, EventArgs e)
        {
            toolTip.SetToolTip(btnSingleDownload, "Download '" + cboFunctionConfig.Text + "' string & settings");
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the help PDF from the startup folder through explorer.exe; the path is
                // quoted because the file name contains spaces.
                System.Diagnostics.Process.Start("explorer.exe", "\"" + Application.StartupPath + "\\URA-232 Help.pdf\"");
            }
            catch (Exception)
            {
                MessageBox.Show("Error", "Help File Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }            
        }

        //Main window moves
        private void frmMain_LocationChanged(object sender, EventArgs e)
        {
            try
            {
                // Records the active form's position and size for ShowOneMoment; nothing is
                // updated while no form of the application is active.
                if (Form.ActiveForm != null)
                {
                    MainWindowLocation.X = Form.ActiveForm.Left;
                    MainWindowLocation.Y = Form.ActiveForm.Top;

                    MainWindowSize.X = Form.ActiveForm.Size.Width;
                    MainWindowSize.Y = Form.ActiveForm.Size.Height;                    
                }
            }
            catch { }
        }

        //Main window shown
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Takes the first measurement when the window appears, before any move.
            frmMain_LocationChanged(sender, e);
        }

        private void grpBoxIOConfig_Paint(object sender, PaintEventArgs e)
        {
            // Draws separator lines over the group box at fixed pixel positions that match its
            // 162x92 designer size, with the vertical line left of the radio buttons at x = 140;
            // moving the controls means changing these coordinates.
            Graphics g = this.grpBoxIOConfig.CreateGraphics();
            Pen p = new Pen(Color.LightGray, 1);
            g.DrawLine(p, 0, 41, 162, 41);
            g.DrawLine(p, 0, 65, 162, 65);
            g.DrawLine(p, 130, 7, 130, 92);
            p.Dispose();
            g.Dispose();
        }

        private void grpBoxSerialMode_Paint(object sender, PaintEventArgs e)
        {
            // Same grid for the 214x92 serial mode box, with the vertical line left of the radio
            // buttons at x = 192.
            Graphics g = this.grpBoxSerialMode.CreateGraphics();
            Pen p = new Pen(Color.LightGray, 1);
            g.DrawLine(p, 0, 41, 214, 41);
            g.DrawLine(p, 0, 65, 214, 65);
            g.DrawLine(p, 182, 7, 182, 92);
            p.Dispose();
            g.Dispose();
        }

        private void panelDelay_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel border around the 100x28 delay panel, whose text boxes have no
            // border of their own.
            Graphics g = this.panelDelay.CreateGraphics();
            Pen p = new Pen(Color.CornflowerBlue, 1);
            g.DrawLine(p, 0, 0, 100, 0);
            g.DrawLine(p, 0, 27, 100, 27);
            g.DrawLine(p, 0, 0, 0, 27);
            g.DrawLine(p, 99, 0, 99, 27);
            p.Dispose();
            g.Dispose();
        }

        private void btnSerialConfigClear_Click(object sender, EventArgs e)
        {
            // Clears only the editor; the slot's stored text changes when Save_String_Setting next
            // runs.
            this.rtbConfig.Text = "";
        }
    }
}

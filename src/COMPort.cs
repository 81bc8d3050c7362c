using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace URA_232_Programmer
{
    /// <summary>
    /// The serial port that frmMain talks to the unit through.
    /// </summary>
    class COMPort
    {
        public enum TransmissionType
        {
            Text,
            Hex
        }

        /// <summary>
        /// Quiet time in ms that ends a reply while Global_Var.RxDataDelay is set.
        /// </summary>
        private const int RXQUIETTIME = 50;

        private SerialPort comPort;

        public TransmissionType CurrentTransmissionType { get; set; }
        public string PortName { get; set; }
        public string BaudRate { get; set; }
        public string Parity { get; set; }
        public string StopBits { get; set; }
        public string DataBits { get; set; }

        /// <summary>
        /// Text of what was last received: hex pairs in Hex mode, ASCII in Text mode.
        /// </summary>
        public string RxData { get; private set; }

        public event Action ReceivedSerialData;

        public void SetPort(ComboBox Box)
        {
            Box.Items.Clear();
            Box.Items.AddRange(SerialPort.GetPortNames());
        }

        public void SetBaudRate(ComboBox Box)
        {
            Box.Items.Clear();
            Box.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
        }

        public void SetParity(ComboBox Box)
        {
            Box.Items.Clear();
            Box.Items.AddRange(new object[] { "None", "Even", "Odd", "Mark", "Space" });
        }

        public void SetStopBits(ComboBox Box)
        {
            Box.Items.Clear();
            Box.Items.AddRange(new object[] { "1", "1.5", "2" });
        }

        public void SetDataBits(ComboBox Box)
        {
            Box.Items.Clear();
            Box.Items.AddRange(new object[] { "8", "7", "6", "5" });
        }

        /// <summary>
        /// Opens the port with the chosen settings and starts the receive thread; tells the user
        /// why where it cannot.
        /// </summary>
        public bool OpenPort()
        {
            try
            {
                System.IO.Ports.StopBits Stop = System.IO.Ports.StopBits.One;

                if (StopBits == "1.5")
                    Stop = System.IO.Ports.StopBits.OnePointFive;
                else if (StopBits == "2")
                    Stop = System.IO.Ports.StopBits.Two;

                comPort = new SerialPort(PortName, Convert.ToInt32(BaudRate),
                    (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), Parity),
                    Convert.ToInt32(DataBits), Stop);
                comPort.Open();

                Thread RxThread = new Thread(ReceiveData);
                RxThread.IsBackground = true;
                RxThread.Start(comPort);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Serial Port Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public bool ClosePort()
        {
            if (comPort != null && comPort.IsOpen)
                comPort.Close();

            return comPort == null || !comPort.IsOpen;
        }

        /// <summary>
        /// Writes the bytes of the hex digits in Hex mode, else the ASCII text; ClearBuffer first
        /// empties the receive buffer so that what is read next answers this write.
        /// </summary>
        public void WriteData(string Data, bool ClearBuffer)
        {
            if (ClearBuffer)
                comPort.DiscardInBuffer();

            if (CurrentTransmissionType == TransmissionType.Hex)
            {
                byte[] Buffer = HexToByte(Data);
                comPort.Write(Buffer, 0, Buffer.Length);
            }
            else
                comPort.Write(Data);
        }

        public byte[] HexToByte(string Data)
        {
            Data = Data.Replace(" ", "");
            byte[] Buffer = new byte[Data.Length / 2];

            for (int i = 0; i < Buffer.Length; i++)
                Buffer[i] = Convert.ToByte(Data.Substring(i * 2, 2), 16);

            return Buffer;
        }

        public string ByteToHex(byte[] Data)
        {
            StringBuilder Builder = new StringBuilder(Data.Length * 3);

            foreach (byte b in Data)
                Builder.Append(b.ToString("X2") + " ");

            return Builder.ToString();
        }

        /// <summary>
        /// Mono never raises SerialPort.DataReceived, so this thread reads what arrives and hands
        /// it on; it ends when the port is closed under it or after the acknowledge of EXIT.
        /// </summary>
        private void ReceiveData(object PortObject)
        {
            SerialPort Port = (SerialPort)PortObject;

            try
            {
                while (true)
                {
                    if (Port.BytesToRead == 0)
                    {
                        Thread.Sleep(5);
                        continue;
                    }

                    // A reply of many bytes is handed on whole once no byte has come for a while.
                    if (Global_Var.RxDataDelay)
                    {
                        int Count;

                        do
                        {
                            Count = Port.BytesToRead;
                            Thread.Sleep(RXQUIETTIME);
                        } while (Port.BytesToRead != Count);
                    }

                    byte[] Buffer = new byte[Port.BytesToRead];
                    Array.Resize(ref Buffer, Port.Read(Buffer, 0, Buffer.Length));

                    if (CurrentTransmissionType == TransmissionType.Hex)
                        RxData = ByteToHex(Buffer);
                    else
                        RxData = Encoding.ASCII.GetString(Buffer);

                    if (ReceivedSerialData != null)
                        ReceivedSerialData();

                    if (Global_Var.PortClosingFlag)
                    {
                        Port.Close();
                        return;
                    }
                }
            }
            catch (Exception) when (!Port.IsOpen)
            {
            }
        }
    }
}

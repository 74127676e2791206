/*
 * A small handheld form drives a USB card reader through a native library. Each reader button
 * handler opens port 1, makes one or more GetReaderCaps, SetReaderCaps, ReadData or WriteData
 * calls, and then calls CloseReader on the same handle. Scan and Get Card query the card feature
 * for each of six card types and parse the same reply layout: a four-byte count followed by
 * length-prefixed identifiers. Read and Write first select a card by its combo position, then
 * select a data segment file, and only then move ten bytes at address 1, so that order of calls
 * must be kept.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace R_HH_M3O_LEG42_USB_SDK.NET_DEMO
{
    public partial class Main : Form
    {
        public Main()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every caller here passes port 1 and hands the returned handle to CloseReader at the end
        /// of the same handler.
        /// </summary>
        [DllImport("R-HH-M3O-LEG42-USB-SDK.dll")]
        public static extern IntPtr OpenReader(uint nPort);

        /// <summary>
        /// Status codes that the native calls return as uint; only ER_OK (zero) is tested here.
        /// Members count up from 0, so ER_EXEC_CMD is 0x14 and the explicit ER_RCV_DATA = 0x15
        /// continues the run; ER_UNKNOWN cast to uint becomes 0xFFFFFFFF.
        /// </summary>
        private enum EERROR
        {
            ER_OK = 0x00,
            ER_INVALID_POINTER,
            ER_NOT_IMPLEMENTED,
            ER_NO_PROTOCOL,
            ER_OPEN,
            ER_CLOSE,
            ER_WRITE,
            ER_READ,
            ER_SET_SPEED,
            ER_SET_TIMEOUT,
            ER_INVALID_DATA,
            ER_SIZE,
            ER_DATA,
            ER_DATA_SIZE,
            ER_MORE_DATA,
            ER_WRONG_APP,
            ER_CMD,
            ER_STATE,
            ER_NO_TRANSPORT,
            ER_CRC,
            ER_EXEC_CMD,
            ER_RCV_DATA = 0x15,
            ER_SAM_FOUND,
            ER_SAM63_FOUND,
            ER_SAM64_FOUND_DATADEL,
            ER_SAM64_FOUND_DATAMEM,
            ER_SAM64_FOUND_MEMFULL,
            ER_MT_NOTSUPPORTED,
            ER_NO_TAG,
            ER_FEATURE,
            ER_OTHER_ERROR,
            ER_UNKNOWN = -1
        }

        /// <summary>
        /// Feature selectors passed as nRdFeat. The values count up from 0, so ERD_READER_TYPE is
        /// 2, ERD_CARD is 8 and ERD_SELECT_FILE is 9; reordering the members would change the
        /// numbers the library receives.
        /// </summary>
        private enum EREADER_FEATURE
        {
            ERD_LEDS    = 0x0000,
            ERD_BUZZER,
            ERD_READER_TYPE,
            ERD_HARDWARE_REV,
            ERD_POWER,
            ERD_BOOT_LOADER,
            ERD_FIRMWARE,
            ERD_CRYPT_MODE,
            ERD_CARD,
            ERD_SELECT_FILE
        }

        /// <summary>
        /// dwCount is passed by reference: the handlers pass the buffer capacity in and afterwards
        /// decode only the first dwCount bytes.
        /// </summary>
        [DllImport("R-HH-M3O-LEG42-USB-SDK.dll")]
        public static extern uint GetReaderCaps(IntPtr hReader, uint nRdFeat, byte[] pData, ref uint dwCount);

        private void btnOk_Click(object sender, EventArgs e)
        {
            IntPtr hReader = OpenReader(1);            

            // One 200-byte buffer serves every query, and only the dwCount bytes each query reports
            // are decoded.
            byte[] Buffer = new byte[200];
            uint dwCount = 200;

            uint nError = (uint)EERROR.ER_OK;

            nError = GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_READER_TYPE, Buffer, ref dwCount);
            // Each reply is decoded as ASCII text of exactly dwCount bytes, so a reply of zero
            // bytes leaves the box empty.
            ASCIIEncoding ascii = new ASCIIEncoding();
            textInfoReaderType.Text = ascii.GetString(Buffer, 0, (int)dwCount);

            // The previous call may have shrunk dwCount to that reply's length, so it is reset to
            // the full capacity before each new query.
            dwCount = 200;
            nError = GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_HARDWARE_REV, Buffer, ref dwCount);
            textInfoHarwareRev.Text = ascii.GetString(Buffer, 0, (int)dwCount);

            dwCount = 200;
            nError = GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_POWER, Buffer, ref dwCount);
            textInfoPower.Text = ascii.GetString(Buffer, 0, (int)dwCount);


            dwCount = 200;
            nError = GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_BOOT_LOADER, Buffer, ref dwCount);
            textInfoBootLoader.Text = ascii.GetString(Buffer, 0, (int)dwCount);

            dwCount = 200;
            nError = GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_FIRMWARE, Buffer, ref dwCount);
            textInfoFirware.Text = ascii.GetString(Buffer, 0, (int)dwCount);

            dwCount = 200;
            nError = GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_CRYPT_MODE, Buffer, ref dwCount);
            textInfoCryptMode.Text = ascii.GetString(Buffer, 0, (int)dwCount);


            CloseReader(hReader);
        }

        /// <summary>
        /// Card type indices 0 to 5, in the same order as the strCard names in buttonScan_Click;
        /// both scan loops send the loop counter directly as this index.
        /// </summary>
        private enum ECARDTYPE
        {
            ECARD_LEGIC = 0x00,
            ECARD_ISO15693,
            ECARD_ISO14443A,
            ECARD_ISO14443B,
            ECARD_INSIDESECURE,
            ECARD_SONYFELICA
        }

        private void buttonScan_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the blocking loop runs, which prevents a second
            // click from starting an overlapping scan.
            buttonScan.Enabled = false;
            listViewScan.Items.Clear();
            IntPtr hReader = OpenReader(1);

            // Indexed by the loop counter j, so this order must match ECARDTYPE.
            string[] strCard = new string[] { "Legic", "Iso 15693", "Iso 14443A", "Iso 14443B", "Insidesecure", "Sony Felica" };
            for (uint j = 0; j <= 5; j++)
            {
                byte[] Buffer = new byte[200];
                uint dwCount = 200;
                uint dwIndex = 0;

                // The request and the reply share one buffer: the card type index is written as
                // four bytes at offset 0 before the call, and the reply then overwrites them.
                BitConverter.GetBytes (j).CopyTo (Buffer, 0); 
                // A card type that returns an error is skipped, so the remaining types are still
                // scanned.
                if (GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_CARD, Buffer, ref dwCount) != (uint)EERROR.ER_OK)
                    continue;

                UInt32[] arrValues = new uint[1];
                System.Buffer.BlockCopy(Buffer, 0, arrValues, 0, 1);
                dwIndex += 4;

                for (uint i = 0; i < arrValues[0]; i++)
                {                    
                    // Each record is a length byte followed by that many identifier bytes, shown
                    // as dash-separated hex. Example: with bytes 4 to 7 equal to 03 11 22 33, the
                    // text is "11-22-33" and dwIndex advances from 4 to 8.
                    ListViewItem newItem = new ListViewItem(new string[] { strCard[j], BitConverter.ToString(Buffer,(int)dwIndex + 1,Buffer[dwIndex])  });
                    listViewScan.Items.Add(newItem);
                    dwIndex += Buffer[dwIndex] + 1u;
                }
            }
            CloseReader(hReader);
            buttonScan.Enabled = true;
        }

        [DllImport("R-HH-M3O-LEG42-USB-SDK.dll")]
        public static extern void CloseReader(IntPtr hReader);

        [DllImport("R-HH-M3O-LEG42-USB-SDK.dll")]
        public static extern uint SetReaderCaps(IntPtr hReader, uint nRdFeat, byte[] pData, uint dwCount);

        private void buttonReadGetCard_Click(object sender, EventArgs e)
        {
            buttonReadGetCard.Enabled = false;
            comboReadCard.Items.Clear();
            IntPtr hReader = OpenReader(1);
            for (uint j = 0; j <= 5; j++)
            {
                byte[] Buffer = new byte[200];
                uint dwCount = 200;
                uint dwIndex = 0;

                BitConverter.GetBytes(j).CopyTo(Buffer, 0);
                if (GetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_CARD, Buffer, ref dwCount) == (uint)EERROR.ER_OK)
                {
                    // The first four bytes of the reply are read as the number of identifier
                    // records that follow.
                    uint nNbCards = BitConverter.ToUInt32(Buffer, 0);

                    dwIndex += 4;
                    for (uint i = 0; i < nNbCards; i++)
                    {
                        comboReadCard.Items.Add(BitConverter.ToString(Buffer, (int)dwIndex + 1, Buffer[dwIndex]));
                        dwIndex += Buffer[dwIndex] + 1u;
                    }
                }

            }
            CloseReader(hReader);
            // The first card is preselected so that Read and Write have a valid selection straight
            // away.
            if (comboReadCard.Items.Count > 0)
            {
                comboReadCard.SelectedIndex = 0;
            }
            buttonReadGetCard.Enabled = true;
        }

        private enum EFILETYPE
        {
            FILE_IGNORE_SEG = 0x00,
            FILE_MT         = 0x20,
            FILE_DATA_SEG   = 0x40,
            FILE_LEGIC_SEG  = 0x50,
            FILE_MT_PLUS    = 0xC0
        }

        [DllImport("R-HH-M3O-LEG42-USB-SDK.dll")]
        public static extern uint ReadData(IntPtr hReader, uint nAddress, byte[] pData, ref uint dwCount);

        [DllImport("R-HH-M3O-LEG42-USB-SDK.dll")]
        public static extern uint WriteData(IntPtr hReader, uint nAddress, byte[] pData, uint dwCount);

        private void buttonReadRead_Click(object sender, EventArgs e)
        {
            // With no card chosen, the handler does nothing and never opens the reader.
            if (comboReadCard.SelectedIndex != -1)
            {
                IntPtr hReader = OpenReader(1);

                // Three uint settings are sent as 12 bytes, the second being the combo position;
                // that position counts entries across all card types in the order Get Card added
                // them.
                uint[] SettingsValues = { 0, (uint)comboReadCard.SelectedIndex, 0 };
                byte[] Buffer = new byte[200];
                // Ten bytes are requested; on success, textReadData shows the dwCount bytes
                // returned, as hex.
                uint dwCount = 10;
                System.Buffer.BlockCopy(SettingsValues, 0, Buffer, 0, SettingsValues.Length * sizeof(UInt32));
                EERROR nError = (EERROR)SetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_CARD, Buffer, (uint)(SettingsValues.Length * sizeof(UInt32)));
                if (nError == EERROR.ER_OK)
                {
                    // The same buffer is reused, and only its first 12 bytes are overwritten with
                    // the file selection.
                    uint[] SettingsValues2 = { 0, (uint)EFILETYPE.FILE_DATA_SEG, 0 };
                    System.Buffer.BlockCopy(SettingsValues2, 0, Buffer, 0, SettingsValues2.Length * sizeof(UInt32));
                    nError = (EERROR)SetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_SELECT_FILE, Buffer, (uint)(SettingsValues2.Length * sizeof(UInt32)));
                    if (nError == EERROR.ER_OK)
                    {
                        nError = (EERROR)ReadData(hReader, 1, Buffer, ref dwCount);
                        if (nError == EERROR.ER_OK)
                        {
                            textReadData.Text = BitConverter.ToString(Buffer, 0, (int)dwCount);
                        }
                    }
                }
                CloseReader(hReader);
            }
        }

        private void buttonReadWrite_Click(object sender, EventArgs e)
        {
            if (comboReadCard.SelectedIndex != -1)
            {
                IntPtr hReader = OpenReader(1);

                uint[] SettingsValues = { 0, (uint)comboReadCard.SelectedIndex, 0 };
                byte[] Buffer = new byte[200];
                uint dwCount = 10;
                System.Buffer.BlockCopy(SettingsValues, 0, Buffer, 0, SettingsValues.Length * sizeof(UInt32));
                EERROR nError = (EERROR)SetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_CARD, Buffer, (uint)(SettingsValues.Length * sizeof(UInt32)));
                if (nError == EERROR.ER_OK)
                {
                    uint[] SettingsValues2 = { 0, (uint)EFILETYPE.FILE_DATA_SEG, 0 };
                    System.Buffer.BlockCopy(SettingsValues2, 0, Buffer, 0, SettingsValues2.Length * sizeof(UInt32));
                    nError = (EERROR)SetReaderCaps(hReader, (uint)EREADER_FEATURE.ERD_SELECT_FILE, Buffer, (uint)(SettingsValues2.Length * sizeof(UInt32)));
                    if (nError == EERROR.ER_OK)
                    {
                        // All ten bytes get the same value, parsed from the combo text as hex, so
                        // "A5" fills them with 0xA5. Convert.ToByte throws FormatException for
                        // text that is not hex and OverflowException for values above FF.
                        for (int i = 0; i < dwCount; i++)
                        {
                            Buffer[i] = Convert.ToByte(comboReadData.Text, 16);
                        }
                        // Writes at the same address and with the same ten-byte length that the
                        // Read handler uses.
                        nError = (EERROR)WriteData(hReader, 1, Buffer, dwCount);
                        if (nError != EERROR.ER_OK)
                        {
                            MessageBox.Show("Error during writing");
                        }
                    }
                }
                CloseReader(hReader);
            }
        }

        /// <summary>
        /// Adds 256 entries, "00" through "FF", so each item's index equals its byte value;
        /// selecting index 0 gives Write a parseable default.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            comboReadData.Items.Clear();
            for (UInt32 i = 0; i <= 0xff; i++)
            {
                comboReadData.Items.Add(i.ToString("X2"));
            }
            comboReadData.SelectedIndex = 0;
        }
    }
}

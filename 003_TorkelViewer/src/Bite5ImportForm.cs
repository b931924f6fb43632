/*
 * Lets the user pick measurement folders and imports impedance records from their data files into
 * the open document. The constructor reads each folder's REF.DAT through the nested BinnObject
 * parser to label one check box per folder, in the same order as listDir, so a checked row's index
 * is also its index in listDir. On OK, every file in a checked folder whose name matches DVA??.DAT
 * is read record by record, and each record with a nonzero cell field becomes a Bite5Measure
 * appended to the document's Bite5IRVoltages. Read errors end that file or that label without a
 * message, and whatever was read before the failure is kept.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using TorkelViewer.Document;
using TorkelViewer.Localization;

namespace TorkelViewer
{
    internal class Bite5ImportForm : MetroForm
    {
        // Constants
        public const int IMPE_REC_SIZE = 28;
        // Variables
        LanguageManager languageManager;
        /// <summary>
        /// Folders offered for import; row i of the check list is added for listDir[i], which
        /// OKButton_Click relies on when it maps checked rows back to folders.
        /// </summary>
        List<string> listDir;
        /// <summary>
        /// Receives the imported measures; the form holds the caller's document reference, so
        /// measures added here are visible to the caller after the dialog closes.
        /// </summary>
        ITorkelDocument document;

        private IContainer components;
        private MetroLabel ImportLabel;
        private MetroButton Bite5ImportButton;
        private MetroButton CancelBite5ImportFormButton;
        private CheckedListBox checkedListBox1;

        /// <summary>
        /// The ref parameters are only read: the form stores the same list and document references
        /// the caller passed, not copies.
        /// </summary>
        public Bite5ImportForm(LanguageManager languageManager, ref List<string> listDir, ref ITorkelDocument document)
        {
            this.languageManager = languageManager;
            this.listDir = listDir;
            this.document = document;
            // InitializeComponent has to run first, because it creates the controls that
            // InitializeLanguage and the loop below write to; before it they are null.
            InitializeComponent();
            // Localization
            this.InitializeLanguage();

            foreach (string dir in listDir)
            {
                // A missing, unreadable or wrongly typed REF.DAT yields null, and the row falls
                // back to showing the folder path.
                BinnObject refObj = this.getBite5RefObject(Path.Combine(dir, "REF.DAT"));
                if(refObj != null)
                {
                    // GetString returns an empty string for a missing key, so a partly parsed
                    // REF.DAT still gives a label, such as "type /  / model".
                    string mtype = refObj.GetString("type");
                    string serialNumber = refObj.GetString("name");
                    string model = refObj.GetString("battModel");
                    this.checkedListBox1.Items.Add(mtype + " / " + serialNumber + " / " + model, CheckState.Unchecked);
                }
                else
                {
                    this.checkedListBox1.Items.Add(dir, CheckState.Unchecked);
                }
            }
        }
    
        /// <summary>
        /// Overwrites the English texts set by InitializeComponent with strings looked up through
        /// languageManager.
        /// </summary>
        public void InitializeLanguage()
        {
            this.Text = this.languageManager.GetString(LanguageId.bite5_import);
            this.ImportLabel.Text = this.languageManager.GetString(LanguageId.select_what_to_import);
            this.Bite5ImportButton.Text = this.languageManager.GetString(LanguageId.ok);
            this.CancelBite5ImportFormButton.Text = this.languageManager.GetString(LanguageId.close);
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            // CheckedIndices gives row positions, which equal positions in listDir because the
            // constructor added one row per folder in order.
            System.Collections.IEnumerator myEnumerator = this.checkedListBox1.CheckedIndices.GetEnumerator();

            while (myEnumerator.MoveNext())
            {
                int index = (int)myEnumerator.Current;

                bool isChecked = this.checkedListBox1.GetItemChecked(index);
                if(isChecked)
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(this.listDir[index]);
                    // A folder that does not exist is skipped without any message.
                    if(directoryInfo.Exists)
                    {
                        // Each matching file is handed to importBite5VA, which adds records to the
                        // document as it reads them; nothing already added is undone if a later
                        // file fails.
                        FileInfo[] listDVA = directoryInfo.GetFiles("DVA??.DAT");
                        foreach(FileInfo dva in listDVA)
                        {
                            importBite5VA(dva.FullName);
                        }
                    }
                }
            }

            // The dialog reports OK even if some files failed, since importBite5VA swallows its
            // errors.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Reads a 4-byte header value and one type byte, then lets BinnObject.Read parse from the
        /// current position when the type's high nybble is 0xE0. Returns null when the file cannot
        /// be opened or read or has another type, but returns the partly filled object when Read
        /// throws midway.
        /// </summary>
        private BinnObject getBite5RefObject(string fileName)
        {
            FileStream input = null;
            try
            {
                // The file is only read, so it may be read-only or open elsewhere.
                input = File.OpenRead(fileName);
                BinaryReader binReader = new BinaryReader(input);
                uint size = binReader.ReadUInt32();
                byte type = binReader.ReadByte();
                // Masking with 0xF0 keeps only the high nybble, so both 0xE0 and 0xE2 are accepted
                // while 0xA0 is not.
                byte type_nybble = (byte)(type & 0xF0);
                if (type_nybble == 0xE0)
                {
                    BinnObject refObject = new BinnObject();
                    try
                    {
                        refObject.Read(ref binReader);
                        input.Close();
                        return refObject;
                    }
                    catch (System.Exception)
                    {
                        // Returning the object rather than null keeps the keys that were parsed
                        // before the exception, so the caller can still build a label from them.
                        input.Close();
                        return refObject;
                    }                    
                }
                else
                {
                    input.Close();
                    return null;
                }
            }
            catch (System.Exception)
            {
                if (input != null)
                {
                    input.Close();
                }
                return null;
            }                   
        }

        /// <summary>
        /// Reads one DVA data file and appends a Bite5Measure for every record whose cell field is
        /// nonzero; pass counts records from 1 in file order, skipped records included. Any
        /// exception closes the file and ends that file's import silently, keeping the measures
        /// already added.
        /// </summary>
        private void importBite5VA(string fileName)
        {
            FileStream input = null;
            int pass = 1;
            int dvaFileNr = -1;
            try
            {
                string dvaNr = System.IO.Path.GetFileNameWithoutExtension(fileName);
                // Dropping the first three characters leaves the number: "DVA07.DAT" gives
                // "DVA07", then "07", then 7; a non-numeric rest such as "ab" raises
                // FormatException and leaves -1.
                string dvaNrValue = dvaNr.Remove(0, 3);
                dvaFileNr = int.Parse(dvaNrValue);
            }
            catch (FormatException)
            {
                dvaFileNr = -1;
            }
            try
            {
                input = File.OpenRead(fileName);
                BinaryReader binReader = new BinaryReader(input);
                // A record is read while IMPE_REC_SIZE bytes are left, so the last one that exactly
                // fills the rest of the file is read too.
                while (input.Length - input.Position >= IMPE_REC_SIZE)
                {
                    // Each record is read in order as a 32-bit cell field, an impedance and a
                    // voltage of eight bytes each, and a 32-bit count of seconds.
                    uint cell = binReader.ReadUInt32();

                    double impe = ReadSiValue(ref binReader);
                    double volt = ReadSiValue(ref binReader);

                    // The seconds are counted from 1970-01-01; that DateTime has no kind, so
                    // ToLocalTime treats it as UTC, and 3600 becomes 01:00 UTC on that day shown
                    // in local time.
                    int time = binReader.ReadInt32();
                    // The seconds are added to the epoch before it is converted to local time, so
                    // the machine's offset at the measured time applies.
                    DateTime measuredAt = new DateTime(1970, 1, 1).AddSeconds(time).ToLocalTime();

                    // Records with a zero cell field are not stored, yet pass still advances, so
                    // for cell fields 5, 0, 3 the stored measures get counters 1 and 3.
                    if (cell != 0)
                    {
                        // The constructor takes (pass, cell, measurement, time), so the file
                        // number goes into the measure's Pass and the record counter into its
                        // Cell.
                        Bite5Measure measure = new Bite5Measure(dvaFileNr, pass, impe, measuredAt);
                        this.document.Bite5IRVoltages.Add(measure);
                    }
                    pass++;
                }
                input.Close();
            }
            catch (Exception)
            {
                if(input != null)
                {
                    input.Close();
                }
            }
        }

        /// <summary>
        /// Reads an 8 bytes where the first 4 floating point value is really a 32 bit float read as int and
        /// the second 4 bytes is an uint.
        /// </summary>
        private double ReadSiValue(ref BinaryReader binReader)
        {
            // All eight bytes are consumed but only the first four are converted, in the machine's
            // byte order with no swap, unlike the BinnObject readers.
            byte[] bytes = binReader.ReadBytes(8);
            return BitConverter.ToSingle(bytes, 0);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the fixed-size dialog; the English texts set here are shown only
        /// until the constructor calls InitializeLanguage.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Bite5ImportForm));
            this.ImportLabel = new MetroFramework.Controls.MetroLabel();
            this.Bite5ImportButton = new MetroFramework.Controls.MetroButton();
            this.CancelBite5ImportFormButton = new MetroFramework.Controls.MetroButton();
            this.checkedListBox1 = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // ImportLabel
            // 
            this.ImportLabel.Location = new System.Drawing.Point(23, 71);
            this.ImportLabel.Name = "ImportLabel";
            this.ImportLabel.Size = new System.Drawing.Size(535, 38);
            this.ImportLabel.TabIndex = 9;
            this.ImportLabel.Text = "Select what measurements you want to import";
            this.ImportLabel.WrapToLine = true;
            // 
            // Bite5ImportButton
            // 
            this.Bite5ImportButton.Location = new System.Drawing.Point(434, 232);
            this.Bite5ImportButton.Name = "Bite5ImportButton";
            this.Bite5ImportButton.Size = new System.Drawing.Size(100, 41);
            this.Bite5ImportButton.TabIndex = 6;
            this.Bite5ImportButton.Text = "OK";
            this.Bite5ImportButton.UseSelectable = true;
            this.Bite5ImportButton.Click += new System.EventHandler(this.OKButton_Click);
            // 
            // CancelBite5ImportFormButton
            // 
            this.CancelBite5ImportFormButton.Location = new System.Drawing.Point(23, 232);
            this.CancelBite5ImportFormButton.Name = "CancelBite5ImportFormButton";
            this.CancelBite5ImportFormButton.Size = new System.Drawing.Size(100, 41);
            this.CancelBite5ImportFormButton.TabIndex = 7;
            this.CancelBite5ImportFormButton.Text = "Close";
            this.CancelBite5ImportFormButton.UseSelectable = true;
            this.CancelBite5ImportFormButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // checkedListBox1
            // 
            this.checkedListBox1.FormattingEnabled = true;
            this.checkedListBox1.Location = new System.Drawing.Point(23, 132);
            this.checkedListBox1.Name = "checkedListBox1";
            this.checkedListBox1.Size = new System.Drawing.Size(511, 94);
            this.checkedListBox1.TabIndex = 12;
            // 
            // Bite5ImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(558, 294);
            this.Controls.Add(this.checkedListBox1);
            this.Controls.Add(this.CancelBite5ImportFormButton);
            this.Controls.Add(this.Bite5ImportButton);
            this.Controls.Add(this.ImportLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Movable = false;
            this.Name = "Bite5ImportForm";
            this.Resizable = false;
            this.ShadowType = MetroFramework.Forms.MetroFormShadowType.DropShadow;
            this.Style = MetroFramework.MetroColorStyle.White;
            this.Text = "Bite5 Import";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds one parsed object of the binary key-value format read from REF.DAT, sorting each
        /// entry into a dictionary by value type; the getters return a sentinel instead of throwing
        /// for a missing key.
        /// </summary>
        public class BinnObject
        {
            private Dictionary<string, string> dicString;
            private Dictionary<string, uint> dicInt;
            private Dictionary<string, float> dicFloat;
            private Dictionary<string, BinnObject> dicObject;

            public BinnObject()
            {
                dicString = new Dictionary<string, string>();
                dicInt = new Dictionary<string, uint>();
                dicFloat = new Dictionary<string, float>();
                dicObject = new Dictionary<string, BinnObject>();
            }

            /// <summary>
            /// Parses entries from the current position until the object's size, counted from where
            /// its size field starts, is used up or the stream ends. Example: a size field at
            /// position 5 holding 40 means entries are read while the position is below 45. An
            /// unhandled type code throws InvalidDataException, and a repeated key throws from
            /// Dictionary.Add.
            /// </summary>
            internal void Read(ref BinaryReader binReader)
            {
                long sizePosition = binReader.BaseStream.Position;
                long size = ReadSize(ref binReader);

                // This byte follows the size and is not checked; the variable is reused for each
                // entry's type.
                byte type = binReader.ReadByte();
                while (binReader.BaseStream.Position < sizePosition + size
                    && binReader.BaseStream.Position < binReader.BaseStream.Length)
                {
                    string key = ReadBinnName(ref binReader);

                    type = binReader.ReadByte();
                    switch (type)
                    {
                        case (byte)0xA0:
                            string s = ReadBinnString(ref binReader);
                            dicString.Add(key, s);
                            break;

                        case (byte)0x62:
                            float f = ReadBinnFloat(ref binReader);
                            dicFloat.Add(key, f);
                            break;

                        case (byte)0x60: // UINT32
                            uint uint32 = ReadBinnUInt32(ref binReader);
                            dicInt.Add(key, uint32);
                            break;

                        // A nested object is parsed recursively; its Read starts at the byte after
                        // this type code and reads its own size and type byte before its entries.
                        case (byte)0xE2:
                            BinnObject data = new BinnObject();
                            data.Read(ref binReader);
                            dicObject.Add(key, data);
                            break;

                        // 8-bit and 16-bit values are widened into dicInt alongside 32-bit ones,
                        // so GetInt finds all three.
                        case (byte)0x20: // UINT8
                            byte uint8 = ReadBinnUInt8(ref binReader);
                            dicInt.Add(key, uint8);
                            break;

                        case (byte)0x40: // UINT16
                            dicInt.Add(key, ReadBinnUInt16(ref binReader));
                            break;
                        default:
                            throw new InvalidDataException("Key: " + key + ", type: " + type);
                    }
                }
            }

            /// <summary>
            /// Peeks the first byte and seeks back, so the stream must be seekable. With the high
            /// bit clear the size is that single byte, 0 to 127; otherwise it is four bytes in
            /// big-endian order with the top bit masked off. Example: bytes 80 00 01 00 read as
            /// 0x80000100, which masks to 256.
            /// </summary>
            private long ReadSize(ref BinaryReader binReader)
            {
                long startPos = binReader.BaseStream.Position;
                UInt32 firstByte = binReader.ReadByte();
                binReader.BaseStream.Seek(startPos, SeekOrigin.Begin);
                if ((firstByte & 0x80) == 0)
                {
                    byte size = binReader.ReadByte();
                    return (long)size;
                }

                int temp = binReader.ReadInt32();
                // ReadInt32 reads little-endian, so the bytes are reversed to get the big-endian
                // value the format stores.
                temp = SwapEndian(temp);
                temp &= Int32.MaxValue;
                return temp;
            }

            /// <summary>
            /// The leading byte counts characters, not bytes; ReadChar decodes with the reader's
            /// encoding, UTF-8 by default, so a multi-byte character uses more than one byte of
            /// input, and names cannot exceed 255 characters.
            /// </summary>
            private string ReadBinnName(ref BinaryReader binReader)
            {
                byte keyLength = binReader.ReadByte();
                string key = "";
                for (int i = 0; i < keyLength; i++)
                {
                    key += binReader.ReadChar();
                }
                return key;
            }

            /// <summary>
            /// Laid out like a name, with one extra byte after the characters that is read and
            /// dropped.
            /// </summary>
            private string ReadBinnString(ref BinaryReader binReader)
            {
                byte valueLength = binReader.ReadByte();
                string value = "";
                for (int i = 0; i < valueLength; i++)
                {
                    value += binReader.ReadChar();
                }
                // Last zero termination
                binReader.ReadByte();
                return value;
            }

            /// <summary>
            /// Floats, like the 16-bit and 32-bit integers below, are stored big-endian and are
            /// swapped after reading.
            /// </summary>
            private float ReadBinnFloat(ref BinaryReader binReader)
            {
                float value = binReader.ReadSingle();
                return SwapEndian(value);
            }

            private byte ReadBinnUInt8(ref BinaryReader binReader)
            {
                byte value = binReader.ReadByte();
                return value;
            }

            private UInt16 ReadBinnUInt16(ref BinaryReader binReader)
            {
                UInt16 value = binReader.ReadUInt16();
                return SwapEndian(value);
            }

            private UInt32 ReadBinnUInt32(ref BinaryReader binReader)
            {
                UInt32 value = binReader.ReadUInt32();
                return SwapEndian(value);
            }

            private float SwapEndian(float value)
            {
                byte[] bytes = BitConverter.GetBytes(value);
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(bytes);
                }
                float reversed = BitConverter.ToSingle(bytes, 0);
                return reversed;
            }

            private int SwapEndian(int value)
            {
                byte[] bytes = BitConverter.GetBytes(value);
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(bytes);
                }
                int reversed = BitConverter.ToInt32(bytes, 0);
                return reversed;
            }

            private UInt32 SwapEndian(UInt32 value)
            {
                byte[] bytes = BitConverter.GetBytes(value);
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(bytes);
                }
                UInt32 reversed = BitConverter.ToUInt32(bytes, 0);
                return reversed;
            }

            private UInt16 SwapEndian(UInt16 value)
            {
                byte[] bytes = BitConverter.GetBytes(value);
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(bytes);
                }
                UInt16 reversed = BitConverter.ToUInt16(bytes, 0);
                return reversed;
            }


            /// <summary>
            /// A missing key gives an empty string, which callers cannot tell apart from a stored
            /// empty string.
            /// </summary>
            public string GetString(string key)
            {
                string value;
                if (dicString.TryGetValue(key, out value))
                {
                    return value;
                }
                else
                {
                    return "";
                }
            }

            /// <summary>
            /// uint.MaxValue stands for a missing key, so a stored value of uint.MaxValue looks the
            /// same as an absent one.
            /// </summary>
            public uint GetInt(string key)
            {
                uint value;
                if (dicInt.TryGetValue(key, out value))
                {
                    return value;
                }
                else
                {
                    return uint.MaxValue;
                }
            }

            /// <summary>
            /// NaN stands for a missing key; test it with float.IsNaN, since NaN never equals
            /// itself.
            /// </summary>
            public float GetFloat(string key)
            {
                float value;
                if (dicFloat.TryGetValue(key, out value))
                {
                    return value;
                }
                else
                {
                    return float.NaN;
                }
            }

            /// <summary>
            /// Returns null for a missing key, so callers must check before reading the nested
            /// object.
            /// </summary>
            public BinnObject GetObject(string key)
            {
                BinnObject value;
                if (dicObject.TryGetValue(key, out value))
                {
                    return value;
                }
                else
                {
                    return null;
                }
            }
        }

        #region Structures

        private struct DataPoint
        {
            SiValue impe;
            SiValue volt;
            SiValue temp;
            ushort time;
        };

        private struct SiValue
        {
            float val;
            UInt32 digit;
            UInt32 resolution;
            UInt32 unit;
            UInt32 reserve;
        };

        #endregion Structures
    }
}

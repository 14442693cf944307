/*
 * Reads one value from a serial scale by exchanging records framed with ASCII control bytes over a
 * SerialPort. ReadWeight decodes and parses a data pack into port settings and, for operation "W",
 * the gUrunFiyati and gUrunAdi fields. It then opens the port and calls SendRecord04 until
 * gWeighResult is non-zero, at most ten times. Each send method writes a frame, reads the reply
 * through DecodeScaleResponse and calls the next send or decode method directly, so one round is a
 * chain of nested calls sharing serialPort1 and gWeighResult. Steps are logged to log.txt by
 * LogYaz.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Collections.Generic;
using System.Threading;

namespace LibScales
{
    public class ScalesCom : IDisposable
    {
        #region IDisposable Support
        private bool disposed = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                }
            }
            disposed = true;
        }
        #endregion
        public List<byte> GetData = new List<byte>();
        private SerialPort serialPort1 = new SerialPort();

        /// <summary>
        /// A value of 0 means no result yet and keeps ReadWeight's retry loop going. DecodeRecord02
        /// stores the weight here, and other steps store negative codes such as -110 or -111.
        /// </summary>
        int gWeighResult = 0;
        /// <summary>
        /// Set by ReadWeight. SendRecord04 copies characters 0 to 12 of gUrunAdi and 0 to 5 of
        /// gUrunFiyati into its frame, so both must be at least that long.
        /// </summary>
        string gUrunAdi = "";
        string gUrunFiyati = "";

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Appends one timestamped line to log.txt in the executing assembly's folder, which is the
        /// path up to and including its last backslash. The file is opened and closed on each call.
        /// </summary>
        public void LogYaz(string log)
        {
            String sLogPath = System.Reflection.Assembly.GetExecutingAssembly().Location;

            sLogPath = sLogPath.Substring(0, sLogPath.LastIndexOf("\\") + 1);

            using (System.IO.StreamWriter fLogYaz = new System.IO.StreamWriter(sLogPath + @"log.txt", true))
            {
                fLogYaz.WriteLine(DateTime.Now.Date.ToString() + " " + DateTime.Now.ToLongTimeString() + ":" + log);
            }
        }

        /// <summary>
        /// Returns 0 once the port is open, or -8 after logging an IOException. Any other exception
        /// from the settings or from Open reaches the caller.
        /// </summary>
        public int OpenSerialPort(string prPortName, int prBaudRate, string prParity, int prDataBits, int prStopBits)
        {
            try
            {
                serialPort1.PortName = prPortName;
                serialPort1.BaudRate = prBaudRate;

                // A parity text outside these five, or stop bits other than 1 or 2 below, leaves
                // the port's current setting in place.
                switch (prParity)
                {
                    case "NONE":
                        serialPort1.Parity = Parity.None;
                        break;
                    case "ODD":
                        serialPort1.Parity = Parity.Odd;
                        break;
                    case "EVEN":
                        serialPort1.Parity = Parity.Even;
                        break;
                    case "MARK":
                        serialPort1.Parity = Parity.Mark;
                        break;
                    case "SPACE":
                        serialPort1.Parity = Parity.Space;
                        break;
                }

                serialPort1.DataBits = prDataBits;

                switch (prStopBits)
                {
                    case 1:
                        serialPort1.StopBits = StopBits.One;
                        break;
                    case 2:
                        serialPort1.StopBits = StopBits.Two;
                        break;
                }
                // Every ReadByte below throws TimeoutException if the scale sends nothing for one
                // second. Nothing in this class catches it, so it leaves ReadWeight, which closes
                // the port first.
                serialPort1.ReadTimeout = 1000;
                serialPort1.Open();
                LogYaz(prPortName + " Port Acildi....");

                return 0;
            }
            catch (IOException e)
            {
                LogYaz(prPortName + " Port Acilamadi : " + e.Message); return -8;
            };
        }

        /// <summary>
        /// Sends a frame of EOT, STX, record number '0','4', ESC, six gUrunFiyati characters, ESC,
        /// thirteen gUrunAdi characters and ETX. The reply picks the next step, which runs inside
        /// this call.
        /// </summary>
        public void SendRecord04()
        {
            // Convert.ToByte throws OverflowException for a character above 255, and a string that
            // is too short throws IndexOutOfRangeException.
            byte[] SendBuffer = { 0x04, 0x02, 0x30, 0x34, 0x1b, System.Convert.ToByte(gUrunFiyati[0]),
                                  System.Convert.ToByte(gUrunFiyati[1]), System.Convert.ToByte(gUrunFiyati[2]),
                                  System.Convert.ToByte(gUrunFiyati[3]), System.Convert.ToByte(gUrunFiyati[4]),
                                  System.Convert.ToByte(gUrunFiyati[5]), 0x1b, System.Convert.ToByte(gUrunAdi[0]),
                                  System.Convert.ToByte(gUrunAdi[1]), System.Convert.ToByte(gUrunAdi[2]),
                                  System.Convert.ToByte(gUrunAdi[3]), System.Convert.ToByte(gUrunAdi[4]),
                                  System.Convert.ToByte(gUrunAdi[5]), System.Convert.ToByte(gUrunAdi[6]),
                                  System.Convert.ToByte(gUrunAdi[7]), System.Convert.ToByte(gUrunAdi[8]),
                                  System.Convert.ToByte(gUrunAdi[9]), System.Convert.ToByte(gUrunAdi[10]),
                                  System.Convert.ToByte(gUrunAdi[11]), System.Convert.ToByte(gUrunAdi[12]), 0x03
                                };
            // Clearing both buffers first means the ReadByte in DecodeScaleResponse only sees
            // bytes that arrive after this point.
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();
            serialPort1.Write(SendBuffer, 0, SendBuffer.Length);
            LogYaz("Record 04 Gonderildi");
            string Result = DecodeScaleResponse();

            switch (Result)
            {
                case "ACK":
                    SendScaleRequest();
                    break;
                case "NAK":
                    SendReadStatus();
                    break;
                case "11":
                    DecodeRecord11();
                    break;
                default:
                    gWeighResult = -111; // Protokol Dışı İşlem
                    break;
            }
        }

        /// <summary>
        /// Waits 100 ms, then classifies the first byte. NAK and ACK become their names. STX is
        /// followed by two characters read as the record number, so '0','2' gives "02". Any other
        /// byte becomes its decimal text. Only the record number is consumed here; the caller's
        /// decode method reads the rest of the record.
        /// </summary>
        public string DecodeScaleResponse()
        {
            Thread.Sleep(100);
            byte data = (byte)serialPort1.ReadByte();
            string Result = "";
            LogYaz("DecodeScaleResponse, Teraziden Gelen Ilk Byte : " + data.ToString());
            switch (data)
            {
                case 0x15:
                    Result = "NAK";
                    break;
                case 0x06:
                    Result = "ACK";
                    break;
                case 0x02:
                    char cd1 = (char)serialPort1.ReadByte();
                    char cd0 = (char)serialPort1.ReadByte();
                    Result = cd1.ToString() + cd0.ToString();
                    break;
                default:
                    Result = data.ToString();
                    break;
            }
            LogYaz("DecodeScaleResponse, Result : " + Result);
            return Result;
        }

        /// <summary>
        /// Sends EOT, ENQ to ask for a reading. Unlike after record 04, an ACK reply has no case
        /// here and sets -111.
        /// </summary>
        public void SendScaleRequest()
        {
            byte[] SendBuffer = { 0x04, 0x05 };
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();
            serialPort1.Write(SendBuffer, 0, SendBuffer.Length);
            LogYaz("SendScaleRequest Gonderildi");
            string Result = DecodeScaleResponse();
            switch (Result)
            {
                case "NAK":
                    SendReadStatus();
                    break;
                case "02":
                    DecodeRecord02();
                    break;
                case "11":
                    DecodeRecord11();
                    break;
                default:
                    gWeighResult = -111; // Protokol Dışı İşlem
                    break;
            }
        }

        /// <summary>
        /// Reads the ESC and command byte that follow record number 11. A command byte other than
        /// '0', '1' or '2' changes nothing, so ReadWeight starts another round if no result is
        /// stored.
        /// </summary>
        public void DecodeRecord11()
        {
            byte ESC = (byte)serialPort1.ReadByte();
            byte DO = (byte)serialPort1.ReadByte();
            LogYaz("DecodeRecord11 ESC : " + ESC.ToString() + ", DO : " + DO.ToString());
            switch (DO)
            {
                case 0x30: // 0, y=Result sonucun içerisinde bu kod geldiği zaman
                    SendEOT();
                    gWeighResult = -110; // Read Status Screen tuşuna basılmış anlamındadır.
                    break;
                case 0x31: // 1
                    SendRecord04();
                    break;
                case 0x32: // 2, z1 z2
                    byte Z1 = (byte)serialPort1.ReadByte();
                    byte Z2 = (byte)serialPort1.ReadByte();
                    SendCheckSum(Z1, Z2);
                    break;
            }
        }

        /// <summary>
        /// Reads the rest of record 02: SOH, one status character, STX and five weight digits, most
        /// significant first. EOT goes out before the value is stored.
        /// </summary>
        public void DecodeRecord02()
        {
            byte SOH = (byte)serialPort1.ReadByte();
            char s4 = (char)serialPort1.ReadByte();
            byte STX = (byte)serialPort1.ReadByte();
            char d4 = (char)serialPort1.ReadByte();
            char d3 = (char)serialPort1.ReadByte();
            char d2 = (char)serialPort1.ReadByte();
            char d1 = (char)serialPort1.ReadByte();
            char d0 = (char)serialPort1.ReadByte();
            LogYaz("DecodeRecord02 D4 : " + d4.ToString() + ", D3 : " + d3.ToString() + ", D2 : " + d2.ToString() + ", D1 : " + d1.ToString() + ", D0 : " + d0.ToString());
            SendEOT();
            // The digits '0','1','2','5','0' give 1250. "00000" gives 0, which ReadWeight treats
            // as no result and retries. A non-digit makes Convert.ToInt32 throw FormatException,
            // which passes out of ReadWeight after the port is closed.
            gWeighResult = System.Convert.ToInt32(d4.ToString() + d3.ToString() + d2.ToString() + d1.ToString() + d0.ToString());
        }

        /// <summary>
        /// Sends record 08 (EOT, STX, '0','8', ETX). A reply other than NAK, record 09 or record 11
        /// has no case here, so gWeighResult stays as it was.
        /// </summary>
        public void SendReadStatus()
        {
            byte[] SendBuffer = { 0x04, 0x02, 0x30, 0x38, 0x03 };
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();
            serialPort1.Write(SendBuffer, 0, SendBuffer.Length);
            LogYaz("SendReadStatus Gönderildi...");
            string Result = DecodeScaleResponse();
            switch (Result)
            {
                case "NAK":
                    SendScaleRequest();
                    break;
                case "09":
                    DecodeRecord09();
                    break;
                case "11":
                    DecodeRecord11();
                    break;
            }
        }

        /// <summary>
        /// Reads SOH and two status characters, sends EOT, then maps the two-digit status to a
        /// code. For example, '1','1' gives 11 and so -3. A status that is not listed keeps
        /// gWeighResult, so ReadWeight may try again.
        /// </summary>
        public void DecodeRecord09()
        {
            byte SOH = (byte)serialPort1.ReadByte();
            char s1 = (char)serialPort1.ReadByte();
            char s0 = (char)serialPort1.ReadByte();
            LogYaz("DecodeRecord09 S1 : " + s1.ToString() + ", S0 : " + s0.ToString());
            SendEOT();
            int Result = System.Convert.ToInt32(s1.ToString() + s0.ToString());
            switch (Result)
            {
                case 1:
                    gWeighResult = -9; // Motion Error
                    break;
                case 2:
                    gWeighResult = -7; // Load Error
                    break;
                case 10:
                    gWeighResult = -4; // Power Low
                    break;
                case 11:
                    gWeighResult = -3; // Taking weight data (1.seconds)
                    break;
                case 12:
                    gWeighResult = -9; // Underload Error
                    break;
                case 13:
                    gWeighResult = -9; // Overload Error
                    break;
                case 20:
                    gWeighResult = -1; // Time Setting Mode (İlk Çalışma Zamanı)
                    break;
                case 21:
                    gWeighResult = -5; // Address Setting Mode
                    break;
                case 22:
                    gWeighResult = -9; // Select Setting Mode
                    break;
                case 30:
                    gWeighResult = -9; // Zero Operate
                    break;
                case 31:
                    gWeighResult = -9; // Time Set Error
                    break;
                case 32:
                    gWeighResult = -9; // Zero Adj Error
                    break;
                case 33:
                    gWeighResult = -9; // Calibration Screen Error
                    break;
                case 56:
                    gWeighResult = -9; // Settting Error
                    break;
            }
            LogYaz("DecodeRecord09 Result : " + Result.ToString() + ", gWeighResult : " + gWeighResult.ToString());
        }

        /// <summary>
        /// Maps an uppercase ASCII hex digit byte to its value. Lowercase letters and any other
        /// byte give 0.
        /// </summary>
        public byte ConvertHexValue(byte Z)
        {
            switch (Z)
            {
                case 0x30:
                    return 0;
                case 0x31:
                    return 1;
                case 0x32:
                    return 2;
                case 0x33:
                    return 3;
                case 0x34:
                    return 4;
                case 0x35:
                    return 5;
                case 0x36:
                    return 6;
                case 0x37:
                    return 7;
                case 0x38:
                    return 8;
                case 0x39:
                    return 9;
                case 0x41:
                    return 10;
                case 0x42:
                    return 11;
                case 0x43:
                    return 12;
                case 0x44:
                    return 13;
                case 0x45:
                    return 14;
                case 0x46:
                    return 15;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Answers a record 11 challenge. The two hex digits become rotation counts for two fixed
        /// 16-bit values, which are sent as eight uppercase hex characters in record 10.
        /// </summary>
        public void SendCheckSum(byte prZ1, byte prZ2)
        {
            uint CS = 0x4711;
            uint KW = 0xF336;
            string CSHex = "";
            byte Z1 = ConvertHexValue(prZ1);
            byte Z2 = ConvertHexValue(prZ2);

            LogYaz("SendCheckSum Z1 : " + Z1.ToString() + ", Z2 : " + Z2.ToString());
            // CS := CS SHL Z1 AND 0xFFFF0000 DIV 0x10000 + CS SHL Z1 AND 0x0000FFFF;
            CS = (((CS << Z1) & 0xFFFF0000) >> 16) + ((CS << Z1) & 0x0000FFFF);
            // The fold of CS for Z1 = 4: 0x4711 << 4 is 0x47110, and its high half 0x4 is added to
            // its low half 0x7110, giving 0x7114. The result is a 16-bit left rotation by Z1.
            LogYaz("SendCheckSum CS : " + CS.ToString());

            // Padding with four zeros and keeping the last four digits always gives four
            // characters: 0x7114 gives "7114" and 0x12 gives "0012".
            CSHex = "0000" + System.Convert.ToString(CS, 16);
            CSHex = CSHex.Substring(CSHex.Length - 4, 4);
            char[] CSHexArr = CSHex.ToUpper().ToCharArray();
            LogYaz("SendCheckSum CSHex : " + CSHexArr[0].ToString() + CSHexArr[1].ToString() + CSHexArr[2].ToString() + CSHexArr[3].ToString());

            // KW := KW SHL 16 SHR Z2 AND 0x0000FFFF + KW SHR Z2 AND 0x0000FFFF;
            KW = ((KW << 16) >> Z2 & 0x0000FFFF) + ((KW >> Z2) & 0x0000FFFF);
            // The fold of KW for Z2 = 4: (0xF336 << 16) >> 4 masked is 0x6000, and 0xF336 >> 4 is
            // 0xF33, so the sum is 0x6F33. The result is a 16-bit right rotation by Z2.
            LogYaz("SendCheckSum KW : " + KW.ToString());
            CSHex = "0000" + System.Convert.ToString(KW, 16);
            CSHex = CSHex.Substring(CSHex.Length - 4, 4);
            char[] KWHexArr = CSHex.ToUpper().ToCharArray();
            LogYaz("SendCheckSum KWHex : " + KWHexArr[0].ToString() + KWHexArr[1].ToString() + KWHexArr[2].ToString() + KWHexArr[3].ToString());

            // The record 10 frame is EOT, STX, '1','0', ESC, the CS hex digits, the KW hex digits,
            // ETX.
            byte[] SendBuffer = { 0x04, 0x02, 0x31, 0x30, 0x1b, (byte)CSHexArr[0], (byte)CSHexArr[1], (byte)CSHexArr[2], (byte)CSHexArr[3],
                                         (byte)KWHexArr[0], (byte)KWHexArr[1], (byte)KWHexArr[2], (byte)KWHexArr[3], 0x03};
            serialPort1.DiscardInBuffer();
            serialPort1.DiscardOutBuffer();
            serialPort1.Write(SendBuffer, 0, SendBuffer.Length);
            LogYaz("SendCheckSum Record10 gönderildi...");

            System.Threading.Thread.Sleep(300);

            string Result = DecodeScaleResponse();
            // A lone byte 3, which DecodeScaleResponse returns as "3", is handled like ACK. Any
            // other unmatched reply leaves gWeighResult unchanged.
            switch (Result)
            {
                case "ACK":
                    SendScaleRequest();
                    break;
                case "NAK":
                    SendReadStatus();
                    break;
                case "11":
                    DecodeRecord11();
                    break;
                case "3":
                    SendScaleRequest();
                    break;
            }
        }

        /// <summary>
        /// Writes EOT alone without clearing the buffers. The decode methods call it after reading
        /// their record.
        /// </summary>
        public void SendEOT()
        {
            byte[] SendBuffer = { 0x04 };
            serialPort1.Write(SendBuffer, 0, SendBuffer.Length);
        }

        /// <summary>
        /// Decodes DataPack with eqEncryptDC and reads settings from fields 0 to 6, plus fields 7
        /// and 9 for operation "W". It then checks gUrunFiyati, opens the port and runs up to ten
        /// record 04 rounds. Returns -2, -3 or -4 for data pack problems, otherwise gWeighResult.
        /// </summary>
        internal int ReadWeight(string DataPack)
        {
            string Protokol = "";
            string PortNo = "";
            int BaudRateT = 0;
            int DataBitsT = 0;
            string Parity = "";
            int StopBitsT = 0;
            string Islem = "";
            int ReadCounter = 0;

            fenroBex.eqEncryptDC encDC = new fenroBex.eqEncryptDC();
            // Decoding happens outside the try, so an exception from EncryptionData reaches the
            // caller instead of giving -4.
            string sDataPack = encDC.EncryptionData(DataPack, false);
            fenroBex.eqParser eP = new fenroBex.eqParser();
            fenroBex.eqIsNumeric eIsNum = new fenroBex.eqIsNumeric();

            try
            {
                Protokol = eP.ParseData(sDataPack, 0);
                PortNo = eP.ParseData(sDataPack, 1);
                BaudRateT = System.Convert.ToInt32(eP.ParseData(sDataPack, 2));
                DataBitsT = System.Convert.ToInt32(eP.ParseData(sDataPack, 3));
                Parity = eP.ParseData(sDataPack, 4).ToUpper();
                StopBitsT = System.Convert.ToInt32(eP.ParseData(sDataPack, 5));
                Islem = eP.ParseData(sDataPack, 6);

                LogYaz("Protokol : " + Protokol + ", PortNo : " + PortNo + ", BaudRate : " + BaudRateT.ToString() +
                      ", DataBits : " + DataBitsT.ToString() + ", Parity : " + Parity + ", StopBits : " + StopBitsT.ToString() +
                      ", Islem : " + Islem);

                // Without "W", the two fields keep their initial empty text, and the numeric check
                // below returns -2.
                if (Islem == "W")
                {
                    gUrunFiyati = eP.ParseData(sDataPack, 7);
                    // Padding with 13 spaces and cutting to 13 characters always yields exactly
                    // what SendRecord04 needs; "ABC" becomes "ABC" plus ten spaces.
                    gUrunAdi = eP.ParseData(sDataPack, 9) + "             ";
                    gUrunAdi = gUrunAdi.Substring(0, 13);

                    LogYaz("Urun Adi : " + gUrunAdi);
                }

                // IsNumeric also accepts signs, separators and exponents, so the length check
                // below applies as well. "001250" passes both checks.
                if (!eIsNum.IsNumeric(gUrunFiyati))
                    return -2; // Ürün Fiyatı Numeric Değil

                if (gUrunFiyati.Length != 6)
                    return -3; // Ürün Fiyatı Length hatalı

                eP.Dispose();
                eIsNum.Dispose();
                encDC.Dispose();
            }
            catch
            {
                // Covers any failure while parsing, such as ParseData returning "Error" for a
                // field that Convert.ToInt32 then rejects.
                return -4; // Gelen Datapack mod alınamadı, checksum olmayabilir
            }

            // Whether weighing runs is decided by IsOpen below, not by this call's return code.
            OpenSerialPort(PortNo, BaudRateT, Parity, DataBitsT, StopBitsT);

            if (serialPort1.IsOpen)
            {
                gWeighResult = 0;
                try
                {
                    // Each pass runs one full SendRecord04 chain. The loop stops at the first
                    // non-zero gWeighResult or after ten passes, and leaves 0 if no result
                    // arrived.
                    while (gWeighResult == 0 && ReadCounter < 10)
                    {
                        LogYaz("Terazi ReadWeight Başlatıldı....");
                        SendRecord04();
                        ReadCounter++;
                    }
                }
                finally
                {
                    // The SerialPort is disposed here, also when an exchange throws, so this
                    // instance serves one reading only.
                    serialPort1.Close();
                    serialPort1.Dispose();
                }
            }

            // If the port did not open, this is whatever gWeighResult already held, which is 0 on
            // a new instance.
            return gWeighResult;
        }
    }
}

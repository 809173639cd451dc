/*
 * Finds the serial port that a controller answers on and unlocks the controller with a
 * seed-and-coefficient handshake over Modbus. It then reads the controller's type name and its
 * password registers, and fills the shared parameter tables in GlbVar for that type. The search
 * methods keep the port open while Listeleri_Doldur loads the parameter list, reads each
 * parameter's limits from the device, and groups register addresses into read blocks with
 * Prepare_ReadModbusList. Later, the display methods overwrite limits and units from per-type
 * tables, and Parameter_Update turns raw register words into text. Time_Out clears the shared
 * state, so the next search scans the ports again; every method that talks to the device uses one
 * static Modbus instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using DevExpress.XtraEditors;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;

namespace Prolink
{
    /// <summary>
    /// Holds no state of its own apart from the Modbus connection; everything it reads from the
    /// device is written into GlbVar.
    /// </summary>
    static class Function
    {

        #region Variables
        /// <summary>
        /// One connection object is shared by every method here, and each method opens a port on it
        /// by name. Prmt_MinMaxDefValues_Load relies on a port that its caller has already opened,
        /// so calls must not overlap.
        /// </summary>
        static Modbus ModbusCom = new Modbus();
        #endregion Variables
        #region Functions

        /// <summary>
        /// Groups the parameters' Modbus addresses into runs of consecutive registers, so each run
        /// can be read in one request. The parameters are sorted by address, and a run grows while
        /// each address is exactly one above the previous one. A run is closed when a gap appears
        /// or when it already holds 25 registers. For addresses 10, 11, 12 and 15 the list becomes
        /// (10, 3) and (15, 1).
        /// </summary>
        public static void Prepare_ReadModbusList()
        {
            // Clearing first keeps a rebuild from appending to blocks left from an earlier device
            // list.
            GlbVar.List_ReadModbus_Address.Clear();
            var SiraliListe = GlbVar.List_Parameters.OrderBy(s => s.ModbusAddress);
            ushort StartAdres = 0;
            int SonAdres = 0;
            int Adres = 0;
            // 1000 marks that no run has been started yet; the first parameter replaces it with 1,
            // and no real run grows past 25.
            ushort Toplam = 1000;
            foreach (var item in SiraliListe)
            {
                //Listede bulunan parametre sayısı uzunluğu ayarlanıyor
                if (Toplam == 1000)
                {
                    StartAdres = item.ModbusAddress;
                    SonAdres = item.ModbusAddress;
                    Adres = item.ModbusAddress;
                    Toplam = 1;
                }
                else
                {
                    // A run that already holds 25 registers is closed here even if the next
                    // address follows on, so no block asks for more than 25 words.
                    if (Toplam > 24)
                    {
                        GlbVar.List_ReadModbus_Address.Add(new Cls_ReadModbus_Address(StartAdres, Toplam));
                        StartAdres = item.ModbusAddress;
                        SonAdres = item.ModbusAddress;
                        Adres = item.ModbusAddress;
                        Toplam = 1;
                    }
                    else
                    {
                        Adres = item.ModbusAddress;
                        // An address equal to the previous one also fails this test, so it starts
                        // a new run of its own.
                        if (Adres == SonAdres + 1)
                        {
                            Toplam++;
                            SonAdres = Adres;
                        }
                        else
                        {
                            GlbVar.List_ReadModbus_Address.Add(new Cls_ReadModbus_Address(StartAdres, Toplam));
                            StartAdres = item.ModbusAddress;
                            SonAdres = item.ModbusAddress;
                            Adres = item.ModbusAddress;
                            Toplam = 1;
                        }
                    }
                }
            }
            // The run still open when the loop ends is never closed inside the loop, so it is
            // added here.
            GlbVar.List_ReadModbus_Address.Add(new Cls_ReadModbus_Address(StartAdres, Toplam));
        }
        
        #region Program baştan açıldığında gosterilecek eski kodu cıkarır.
        /// <summary>
        /// Scans every serial port at 19200 baud, 8 data bits, no parity and one stop bit, looking
        /// for a device that passes the unlock handshake. The first such device is recorded in
        /// GlbVar.Port_Name and GlbVar.Device, together with the twelve password words.
        /// SearchingDevice stays true for the whole scan and is set to false on each return path.
        /// Unlike Cihaz_Bul, this method always rescans and reports the outcome only through
        /// GlbVar.
        /// </summary>
        public static void IlkTarama_Cihaz_Bul()
        {
            GlbVar.SearchingDevice = true;
            
                ushort[] Data = new ushort[12];
                ushort[] TempData = new ushort[2];
                ushort[] SeedKey = new ushort[2];
                ushort[] Coefficients = new ushort[3];

                byte HighByte;
                int i;
                string DevType = "";

                // Cleared up front so that a scan which finds nothing leaves no port behind from
                // an earlier search.
                GlbVar.Port_Name = "";
                foreach (string port in SerialPort.GetPortNames())
                {
                    if (ModbusCom.PortOpen(port, 19200, 8, Parity.None, StopBits.One, 1000, 1000))
                    {
                        // Function code 3 is the Modbus read of holding registers; these two reads
                        // fetch the two seed words and three coefficients that the response is
                        // built from.
                        if (ModbusCom.Send_Device(3, 9969, 2, SeedKey) && ModbusCom.Send_Device(3, 9986, 3, Coefficients))
                        {
                            // Each response word is the seed word XORed with the sum of two
                            // coefficients, cut to 16 bits by the cast. For example, seed 0x1234
                            // with coefficients summing to 0x10001 gives 0x11235, which is stored
                            // as 0x1235.
                            TempData[0] = (ushort)(SeedKey[0] ^ (Coefficients[0] + Coefficients[2]));
                            TempData[1] = (ushort)(SeedKey[1] ^ (Coefficients[1] + Coefficients[2]));
                            // Function code 6 writes a single register; the two response words go
                            // to their own addresses, and only when both writes succeed is the
                            // device treated as found.
                            if (ModbusCom.Send_Device(6, 9967, TempData[0], Data) && ModbusCom.Send_Device(6, 9968, TempData[1], Data))
                            {
                                if (ModbusCom.Send_Device(3, 9989, 10, Data))
                                {
                                    // Each word gives up to two characters, low byte first, and
                                    // zero bytes are skipped. So the word 0x4241 adds "AB", while
                                    // 0x0041 adds only "A".
                                    for (i = 0; i <= 9; i++)
                                    {
                                        HighByte = Convert.ToByte((Data[i] & 0xFF));
                                        if (HighByte != 0)
                                            DevType = DevType + Convert.ToChar(HighByte);
                                        HighByte = Convert.ToByte((Data[i] >> 8));
                                        if (HighByte != 0)
                                            DevType = DevType + Convert.ToChar(HighByte);
                                    }
                                }
                                // The port is kept even if the name read failed. In that case
                                // DevType is empty, so Listeleri_Doldur matches no type, loads
                                // nothing and returns true.
                                GlbVar.Port_Name = port;
                                //Machine Name
                                GlbVar.Device = DevType;
                            // The port is still open at this point because Listeleri_Doldur and
                            // the limit load it calls send requests on it. On failure, the found
                            // port and device are cleared so that a later search starts from
                            // nothing.
                            if (!Listeleri_Doldur())
                            {
                                ModbusCom.PortClose();
                                GlbVar.Port_Name = "";
                                GlbVar.Device = "";
                                GlbVar.SearchingDevice = false;
                                return;
                            }

                                // Reads twelve words in a row and stores them in order as three
                                // groups of four passwords. Each word becomes decimal text padded
                                // to four digits, so 7 becomes "0007" while 12345 stays five
                                // digits. If this read fails, the password fields keep their
                                // earlier values.
                                if (ModbusCom.Send_Device(3, 9951, 12, Data))
                                {
                                    GlbVar.Dynamic_Encrypted_Password_Operator = Data[0].ToString().PadLeft(4, '0');
                                    GlbVar.Dynamic_Encrypted_Password_Service = Data[1].ToString().PadLeft(4, '0');
                                    GlbVar.Dynamic_Encrypted_Password_Factory = Data[2].ToString().PadLeft(4, '0');
                                    GlbVar.Dynamic_Encrypted_Password_Ralletix = Data[3].ToString().PadLeft(4, '0');
                                    GlbVar.Dynamic_Password_Operator = Data[4].ToString().PadLeft(4, '0');
                                    GlbVar.Dynamic_Password_Service = Data[5].ToString().PadLeft(4, '0');
                                    GlbVar.Dynamic_Password_Factory = Data[6].ToString().PadLeft(4, '0');
                                    GlbVar.Dynamic_Password_Ralletix = Data[7].ToString().PadLeft(4, '0');
                                    GlbVar.Password_Operator = Data[8].ToString().PadLeft(4, '0');
                                    GlbVar.Password_Service = Data[9].ToString().PadLeft(4, '0');
                                    GlbVar.Password_Factory = Data[10].ToString().PadLeft(4, '0');
                                    GlbVar.Password_Ralletix = Data[11].ToString().PadLeft(4, '0');
                                }
                                ModbusCom.PortClose();
                                GlbVar.SearchingDevice = false;
                                return;
                            }
                        }
                    }
                    // Reached for every port that did not lead to a found device, so the port is
                    // closed before the next one is tried.
                    ModbusCom.PortClose();
                }
                GlbVar.SearchingDevice = false;
                return;
         }

        /// <summary>
        /// Reads one word from the recorded port and returns whatever GlbVar.Versiyon_Kontrol_Cihaz
        /// makes of it. A failed open or read gives false, and the port is closed on every path.
        /// </summary>
        public static Boolean Version_Kontrol()
        {
            Boolean result = false;
            ushort[] data = new ushort[10];

            if (ModbusCom.PortOpen(GlbVar.Port_Name, 19200, 8, Parity.None, StopBits.One, 1000, 1000) && ModbusCom.Send_Device(3, 9975, 1, data))
            {
                result = GlbVar.Versiyon_Kontrol_Cihaz(data[0]);
            }
            ModbusCom.PortClose();
            return result;
        }

        /// <summary>
        /// Runs the same scan and handshake as IlkTarama_Cihaz_Bul, but returns true at once when a
        /// port is already recorded. It also resets GlbVar.WaitTime, leaves SearchingDevice alone
        /// and reports the outcome as its return value. Because Time_Out clears Port_Name, the next
        /// call after it scans again.
        /// </summary>
        public static Boolean Cihaz_Bul()
        {
            GlbVar.WaitTime = 0;
            if (GlbVar.Port_Name != "")
                return true;

                ushort[] Data = new ushort[12];
                ushort[] TempData = new ushort[2];
                ushort[] SeedKey = new ushort[2];
                ushort[] Coefficients = new ushort[3];

                byte HighByte;
                int i;
                string DevType = "";

                GlbVar.Port_Name = "";
                foreach (string port in SerialPort.GetPortNames())
                {
                    if (ModbusCom.PortOpen(port, 19200, 8, Parity.None, StopBits.One, 1000, 1000))
                    {
                        if (ModbusCom.Send_Device(3, 9969, 2, SeedKey) && ModbusCom.Send_Device(3, 9986, 3, Coefficients))
                        {
                            TempData[0] = (ushort)(SeedKey[0] ^ (Coefficients[0] + Coefficients[2]));
                            TempData[1] = (ushort)(SeedKey[1] ^ (Coefficients[1] + Coefficients[2]));
                            if (ModbusCom.Send_Device(6, 9967, TempData[0], Data) && ModbusCom.Send_Device(6, 9968, TempData[1], Data))
                            {
                                if (ModbusCom.Send_Device(3, 9989, 10, Data))
                                {
                                    for (i = 0; i <= 9; i++)
                                    {
                                        HighByte = Convert.ToByte((Data[i] & 0xFF));
                                        if (HighByte != 0)
                                            DevType = DevType + Convert.ToChar(HighByte);
                                        HighByte = Convert.ToByte((Data[i] >> 8));
                                        if (HighByte != 0)
                                            DevType = DevType + Convert.ToChar(HighByte);
                                    }
                                }
                                GlbVar.Port_Name = port;
                                //Machine Name
                                GlbVar.Device = DevType;
                            // A load failure returns false and clears the port and device, so the
                            // next call scans again instead of taking the early return.
                            if (!Listeleri_Doldur())
                            {
                                ModbusCom.PortClose();
                                GlbVar.Port_Name = "";
                                GlbVar.Device = "";
                                return false;
                            }

                                if (ModbusCom.Send_Device(3, 9951, 12, Data))
                                {
                                    GlbVar.Dynamic_Encrypted_Password_Operator = Data[0].ToString().PadLeft(4, '0');
                                    GlbVar.Dynamic_Encrypted_Password_Service = Data[1].ToString().PadLeft(4, '0');
                                    GlbVar.Dynamic_Encrypted_Password_Factory = Data[2].ToString().PadLeft(4, '0');
                                    GlbVar.Dynamic_Encrypted_Password_Ralletix = Data[3].ToString().PadLeft(4, '0');
                                    GlbVar.Dynamic_Password_Operator = Data[4].ToString().PadLeft(4, '0');
                                    GlbVar.Dynamic_Password_Service = Data[5].ToString().PadLeft(4, '0');
                                    GlbVar.Dynamic_Password_Factory = Data[6].ToString().PadLeft(4, '0');
                                    GlbVar.Dynamic_Password_Ralletix = Data[7].ToString().PadLeft(4, '0');
                                    GlbVar.Password_Operator = Data[8].ToString().PadLeft(4, '0');
                                    GlbVar.Password_Service = Data[9].ToString().PadLeft(4, '0');
                                    GlbVar.Password_Factory = Data[10].ToString().PadLeft(4, '0');
                                    GlbVar.Password_Ralletix = Data[11].ToString().PadLeft(4, '0');
                                }
                                ModbusCom.PortClose();
                                // True is returned even when the password read above failed; only
                                // the handshake and the list load decide the result.
                                return true;
                            }
                        }
                    }
                    ModbusCom.PortClose();
                }
                return false;
        }

        /// <summary>
        /// Looks for a device that answers a plain two-word read at register 1, with no handshake
        /// and no type name. GlbVar.Device is left as it was and no parameter list is loaded. Like
        /// Cihaz_Bul, it returns true at once when a port is already recorded, and otherwise takes
        /// the first port that answers.
        /// </summary>
        public static Boolean Cihaz_Bul_Eski_Cihazlar()
        {
            GlbVar.WaitTime = 0;
            if (GlbVar.Port_Name != "")
                return true;
            ushort[] Data = new ushort[12];
            
            foreach (string port in SerialPort.GetPortNames())
            {
                if (ModbusCom.PortOpen(port, 19200, 8, Parity.None, StopBits.One, 1000, 1000))
                {
                    // Any successful read counts as a device; the words read are not checked.
                    if (ModbusCom.Send_Device(3, 1, 2, Data))
                    {
                        GlbVar.Port_Name = port;
                        ModbusCom.PortClose();
                        return true;
                    }
                    ModbusCom.PortClose();
                }
            }
            return false;
        }

        /// <summary>
        /// Repeats the unlock handshake on the recorded port without scanning. With ModelCheck
        /// false, any completed handshake returns true; with ModelCheck true, the type name read
        /// back must equal GlbVar.Device. If the name read fails, DevType stays empty, so the check
        /// then passes only when GlbVar.Device is also empty. A failed open, read or write gives
        /// false.
        /// </summary>
        public static Boolean Key_Enter(Boolean ModelCheck)
        {
            GlbVar.WaitTime = 0;

            // Ten words are enough here because, unlike the search methods, this method reads no
            // twelve-word password block.
            ushort[] Data = new ushort[10];

            ushort[] TempData = new ushort[2];
            ushort[] SeedKey = new ushort[2];
            ushort[] Coefficients = new ushort[3];

            byte HighByte;
            int i;
            string DevType = "";

            if (ModbusCom.PortOpen(GlbVar.Port_Name, 19200, 8, Parity.None, StopBits.One, 1000, 1000))
            {
                if (ModbusCom.Send_Device(3, 9969, 2, SeedKey) && ModbusCom.Send_Device(3, 9986, 3, Coefficients))
                {
                    TempData[0] = (ushort)(SeedKey[0] ^ (Coefficients[0] + Coefficients[2]));
                    TempData[1] = (ushort)(SeedKey[1] ^ (Coefficients[1] + Coefficients[2]));
                    if (ModbusCom.Send_Device(6, 9967, TempData[0], Data) && ModbusCom.Send_Device(6, 9968, TempData[1], Data))
                    {
                        if (ModbusCom.Send_Device(3, 9989, 10, Data))
                        {
                            for (i = 0; i <= 9; i++)
                            {
                                HighByte = Convert.ToByte((Data[i] & 0xFF));
                                if (HighByte != 0)
                                    DevType = DevType + Convert.ToChar(HighByte);
                                HighByte = Convert.ToByte((Data[i] >> 8));
                                if (HighByte != 0)
                                    DevType = DevType + Convert.ToChar(HighByte);
                            }
                        }
                        // The port is closed before the comparison, so both outcomes leave it
                        // shut.
                        ModbusCom.PortClose();
                        if ((ModelCheck == true) && (DevType != GlbVar.Device))
                            return false;
                        else
                            return true;
                    }
                }
                ModbusCom.PortClose();
            }
            return false;
        }
        #endregion

    
        #region Listeyi Cihazdan Yeni Yap
        /// <summary>
        /// Chooses the parameter list by the type name in GlbVar.Device. For either of the two
        /// recognised names it loads the list and its texts and rebuilds the read blocks; any other
        /// name loads nothing and still returns true. Only the second type reads limits from the
        /// device, which needs the caller's open port, so only that type can yield false through
        /// Prmt_MinMaxDefValues_Load. Any exception thrown by the loaders is caught and turned into
        /// false.
        /// </summary>
        public static bool Listeleri_Doldur()
        {
            bool rslt = true;
            try
            {
                if (GlbVar.Device == "CCS3100")
                {
                    CCS3100.Parametre_Listesini_Yukle();                    
                    CCS3100.Parametre_Dil_Yukle();
                    Prepare_ReadModbusList();
                }
                if (GlbVar.Device == "CCS3200")
                {
                    CCS3200.Parametre_Listesini_Yukle();
                    // The limit load looks up the just-loaded parameters by PrmtNumber, so it has
                    // to come after the list load. If it fails, the language load and the block
                    // rebuild still run, and false is returned afterwards.
                    rslt = Prmt_MinMaxDefValues_Load();
                    CCS3200.Parametre_Dil_Yukle();
                    Prepare_ReadModbusList();
                }
                return rslt;
            }
            catch
            {
                rslt = false;
                return rslt;
            }
        }

        /// <summary>
        /// Reads the parameter count and four table start addresses from fixed ConstVar registers.
        /// It then reads the min, max, default and decimal-position values for every parameter in
        /// chunks, and finally writes formatted limits into each loaded parameter. This method does
        /// not open the port; on any failed read it closes the port and returns false, and the
        /// tables keep whatever was added before the failure.
        /// </summary>
        public static bool Prmt_MinMaxDefValues_Load()
        {
            // Sized at 25 words, the largest chunk the loop below asks for.
            ushort[] Data = new ushort[25];
            ushort Devam = 0;
            ushort AdetSayisi = 0;

            // A failure on any of these header reads stops the whole load, so Listeleri_Doldur
            // reports false and the search methods clear the port they found.
            if (ModbusCom.Send_Device(3, ConstVar.DeviceTotalParametersCount, 1, Data))
                GlbVar.Dev_PrmtCount = Data[0];
            else 
            {
                ModbusCom.PortClose();
                return false;
            }            

            if(ModbusCom.Send_Device(3,ConstVar.DeviceMinimumValuesforParametersStartAdr,1,Data))
                GlbVar.Dev_PrmtMinValue_Start_Adr=Data[0];
            else 
            {
                ModbusCom.PortClose();
                return false;
            }

            if (ModbusCom.Send_Device(3, ConstVar.DeviceMaximumValuesforParametersStartAdr, 1, Data))
                GlbVar.Dev_PrmtMaxValue_Start_Adr = Data[0];
            else
            {
                ModbusCom.PortClose();
                return false;
            }

            if (ModbusCom.Send_Device(3, ConstVar.DeviceDefaultValuesforParametersStartAdr, 1, Data))
                GlbVar.Dev_PrmtDefaultValue_Start_Adr = Data[0];
            else
            {
                ModbusCom.PortClose();
                return false;
            }

            if (ModbusCom.Send_Device(3, ConstVar.DeviceDotPositionValuesforParametersStartAdr, 1, Data))
                GlbVar.Dev_PrmtDotPositionValue_Start_Adr = Data[0];
            else
            {
                ModbusCom.PortClose();
                return false;
            }
            
            // The tables are emptied first, so a later load does not append to an earlier one.
            GlbVar.List_MinValues.Clear();
            GlbVar.List_MaxValues.Clear();
            GlbVar.List_DefaultValues.Clear();
            GlbVar.List_DotPositionValues.Clear();
            while (Devam < GlbVar.Dev_PrmtCount)
            {
                // Chunks are 25 words long until fewer remain. For a count of 60, the reads start
                // at offsets 0, 25 and 50 and ask for 25, 25 and 10 words. A count of 0 skips the
                // loop entirely.
                if ((Devam + 25) < GlbVar.Dev_PrmtCount)
                    AdetSayisi = 25;
                else
                    AdetSayisi = Convert.ToUInt16(GlbVar.Dev_PrmtCount - Devam);

            // Each table's start address plus the offset gives the chunk's first register. The
            // words are stored as signed 16-bit values, so 65535 becomes -1.
            if (ModbusCom.Send_Device(3, (ushort)(GlbVar.Dev_PrmtMinValue_Start_Adr + Devam), AdetSayisi, Data))
            {
                    for (int i = 0; i < AdetSayisi; i++)
                        GlbVar.List_MinValues.Add(new Cls_MinMaxDefValue((short)Data[i]));
            }
            else
            {
                ModbusCom.PortClose();
                return false;
            }

                if (ModbusCom.Send_Device(3, (ushort)(GlbVar.Dev_PrmtMaxValue_Start_Adr + Devam), AdetSayisi, Data))
                {
                    for (int i = 0; i < AdetSayisi; i++)
                        GlbVar.List_MaxValues.Add(new Cls_MinMaxDefValue((short)Data[i]));
                }
                else
                {
                    ModbusCom.PortClose();
                    return false;
                }

                if (ModbusCom.Send_Device(3, (ushort)(GlbVar.Dev_PrmtDefaultValue_Start_Adr + Devam), AdetSayisi, Data))
                {
                    for (int i = 0; i < AdetSayisi; i++)
                        GlbVar.List_DefaultValues.Add(new Cls_MinMaxDefValue((short)Data[i]));
                }
                else
                {
                    ModbusCom.PortClose();
                    return false;
                }

                if (ModbusCom.Send_Device(3, (ushort)(GlbVar.Dev_PrmtDotPositionValue_Start_Adr + Devam), AdetSayisi, Data))
                {
                    for (int i = 0; i < AdetSayisi; i++)
                        GlbVar.List_DotPositionValues.Add(new Cls_MinMaxDefValue((short)Data[i]));
                }
                else
                {
                    ModbusCom.PortClose();
                    return false;
                }

                // Advancing by the chunk size ends the loop exactly at the count, because the last
                // chunk is the remainder.
                Devam += AdetSayisi;
            }
            // PrmtNumber is used as a 1-based index into the four tables. Each loaded parameter's
            // number must therefore lie between 1 and the device's count; otherwise the lookup
            // throws, which Listeleri_Doldur turns into false.
            for (int i = 0; i < GlbVar.List_Parameters.Count; i++)
            {
                // The decimal position is used as a power of ten. A raw value of 1234 with
                // position 2 gives 12.34, formatted as F2 in the current culture, with its
                // decimal sign and no group separator.
                GlbVar.List_Parameters[i].Multiplier = Convert.ToByte(Math.Abs(GlbVar.List_DotPositionValues[((GlbVar.List_Parameters[i].PrmtNumber) - 1)].Val));
                // Because of the absolute value taken above, a stored position of -2 is treated as
                // 2, so min, max and default all get two decimals.
                GlbVar.List_Parameters[i].MinValue = (GlbVar.List_MinValues[((GlbVar.List_Parameters[i].PrmtNumber) - 1)].Val / Math.Pow(10, GlbVar.List_Parameters[i].Multiplier)).ToString("F" + GlbVar.List_Parameters[i].Multiplier.ToString());
                GlbVar.List_Parameters[i].MaxValue = (GlbVar.List_MaxValues[((GlbVar.List_Parameters[i].PrmtNumber) - 1)].Val / Math.Pow(10, GlbVar.List_Parameters[i].Multiplier)).ToString("F" + GlbVar.List_Parameters[i].Multiplier.ToString());
                GlbVar.List_Parameters[i].DefaultValue = (GlbVar.List_DefaultValues[((GlbVar.List_Parameters[i].PrmtNumber) - 1)].Val / Math.Pow(10, GlbVar.List_Parameters[i].Multiplier)).ToString("F" + GlbVar.List_Parameters[i].Multiplier.ToString());
            }
            return true;
        }
     #endregion
        
        #region Compress
        /// <summary>
        /// Compresses with raw Deflate, which has no zlib or gzip header, so Decompress here is the
        /// matching reader. The result is taken only after the using block, because disposing the
        /// DeflateStream writes the final block. ToArray still works on the MemoryStream after that
        /// disposal closes it.
        /// </summary>
        public static Byte[] Compress(Byte[] data)
        {
            MemoryStream output = new MemoryStream();
            using (DeflateStream dstream = new DeflateStream(output, CompressionMode.Compress))
            {
                dstream.Write(data, 0, data.Length);
            }
            return output.ToArray();
        }
        #endregion

        #region Decompress
        /// <summary>
        /// Inflates raw Deflate data such as Compress produces, copying all of it into a new array;
        /// input that is not valid Deflate makes the copy throw.
        /// </summary>
        public static Byte[] Decompress(Byte[] data)
        {
            MemoryStream input = new MemoryStream(data);
            MemoryStream output = new MemoryStream();
            using (DeflateStream dstream = new DeflateStream(input, CompressionMode.Decompress))
            {
                dstream.CopyTo(output);
            }
            return output.ToArray();
        }
        #endregion
        #region GostrimListEdit
        /// <summary>
        /// For GlbVar.BasincGosterim set to "B" or "P", overwrites the min, max, default, unit and
        /// multiplier of each listed parameter from the matching table of the recognised type. Each
        /// entry's Index points into GlbVar.List_Parameters and must be in range. Any other setting
        /// or type name changes nothing. Running this after a list load replaces the limits that
        /// the device read put in for these entries.
        /// </summary>
        public static void Basinc_Gosterim_Duzenle()
        {
            if (GlbVar.BasincGosterim == "B")
            {
                if (GlbVar.Device == "CCS3100")
                {
                    foreach (var item in CCS3100.List_Parameters_Basinc_B)
                    {
                        GlbVar.List_Parameters[item.Index].MinValue = item.MinValue;
                        GlbVar.List_Parameters[item.Index].MaxValue = item.MaxValue;
                        GlbVar.List_Parameters[item.Index].DefaultValue = item.DefaultValue;
                        GlbVar.List_Parameters[item.Index].PrmtUnit = item.PrmtUnit;
                        GlbVar.List_Parameters[item.Index].Multiplier = item.Multiplier;
                    }
                }
                if (GlbVar.Device == "CCS3200")
                {
                    foreach (var item in CCS3200.List_Parameters_Basinc_B)
                    {
                        GlbVar.List_Parameters[item.Index].MinValue = item.MinValue;
                        GlbVar.List_Parameters[item.Index].MaxValue = item.MaxValue;
                        GlbVar.List_Parameters[item.Index].DefaultValue = item.DefaultValue;
                        GlbVar.List_Parameters[item.Index].PrmtUnit = item.PrmtUnit;
                        GlbVar.List_Parameters[item.Index].Multiplier = item.Multiplier;
                    }
                }
            }
            if (GlbVar.BasincGosterim == "P")
            {
                if (GlbVar.Device == "CCS3100")
                {
                    foreach (var item in CCS3100.List_Parameters_Basinc_P)
                    {
                        GlbVar.List_Parameters[item.Index].MinValue = item.MinValue;
                        GlbVar.List_Parameters[item.Index].MaxValue = item.MaxValue;
                        GlbVar.List_Parameters[item.Index].DefaultValue = item.DefaultValue;
                        GlbVar.List_Parameters[item.Index].PrmtUnit = item.PrmtUnit;
                        GlbVar.List_Parameters[item.Index].Multiplier = item.Multiplier;
                    }
                }
                if (GlbVar.Device == "CCS3200")
                {
                    foreach (var item in CCS3200.List_Parameters_Basinc_P)
                    {
                        GlbVar.List_Parameters[item.Index].MinValue = item.MinValue;
                        GlbVar.List_Parameters[item.Index].MaxValue = item.MaxValue;
                        GlbVar.List_Parameters[item.Index].DefaultValue = item.DefaultValue;
                        GlbVar.List_Parameters[item.Index].PrmtUnit = item.PrmtUnit;
                        GlbVar.List_Parameters[item.Index].Multiplier = item.Multiplier;
                    }
                }
            }
        }

        /// <summary>
        /// Does the same as the method above, but for GlbVar.SicaklikGosterim set to "C" or "F",
        /// using the recognised type's Sicaklik tables.
        /// </summary>
        public static void Sicaklik_Gosterim_Duzenle()
        {
            if (GlbVar.SicaklikGosterim == "C")
            {
                if (GlbVar.Device == "CCS3100")
                {
                    foreach (var item in CCS3100.List_Parameters_Sicaklik_C)
                    {
                        GlbVar.List_Parameters[item.Index].MinValue = item.MinValue;
                        GlbVar.List_Parameters[item.Index].MaxValue = item.MaxValue;
                        GlbVar.List_Parameters[item.Index].DefaultValue = item.DefaultValue;
                        GlbVar.List_Parameters[item.Index].PrmtUnit = item.PrmtUnit;
                        GlbVar.List_Parameters[item.Index].Multiplier = item.Multiplier;
                    }
                }
                if (GlbVar.Device == "CCS3200")
                {
                    foreach (var item in CCS3200.List_Parameters_Sicaklik_C)
                    {
                        GlbVar.List_Parameters[item.Index].MinValue = item.MinValue;
                        GlbVar.List_Parameters[item.Index].MaxValue = item.MaxValue;
                        GlbVar.List_Parameters[item.Index].DefaultValue = item.DefaultValue;
                        GlbVar.List_Parameters[item.Index].PrmtUnit = item.PrmtUnit;
                        GlbVar.List_Parameters[item.Index].Multiplier = item.Multiplier;
                    }
                }
            }
            if (GlbVar.SicaklikGosterim == "F")
            {
                if (GlbVar.Device == "CCS3100")
                {
                    foreach (var item in CCS3100.List_Parameters_Sicaklik_F)
                    {
                        GlbVar.List_Parameters[item.Index].MinValue = item.MinValue;
                        GlbVar.List_Parameters[item.Index].MaxValue = item.MaxValue;
                        GlbVar.List_Parameters[item.Index].DefaultValue = item.DefaultValue;
                        GlbVar.List_Parameters[item.Index].PrmtUnit = item.PrmtUnit;
                        GlbVar.List_Parameters[item.Index].Multiplier = item.Multiplier;
                    }
                }
                if (GlbVar.Device == "CCS3200")
                {
                    foreach (var item in CCS3200.List_Parameters_Sicaklik_F)
                    {
                        GlbVar.List_Parameters[item.Index].MinValue = item.MinValue;
                        GlbVar.List_Parameters[item.Index].MaxValue = item.MaxValue;
                        GlbVar.List_Parameters[item.Index].DefaultValue = item.DefaultValue;
                        GlbVar.List_Parameters[item.Index].PrmtUnit = item.PrmtUnit;
                        GlbVar.List_Parameters[item.Index].Multiplier = item.Multiplier;
                    }
                }
            }
        }
        #endregion

        #region Parameter Update
        /// <summary>
        /// Stores a raw register value and its text form. DataType 1 reads the word as signed, so
        /// 65526 with multiplier 1 gives "-1.0". DataType 2 reads it as unsigned, so the same word
        /// gives "6552.6". Any other type leaves PrmtValue unchanged.
        /// </summary>
        public static void Parameter_Update(int Index, ushort Data)
        {
            // The text held before this update is kept so that a change can be detected once the
            // new text is written.
            string PrmtValue_Old = GlbVar.List_Parameters[Index].PrmtValue;
            GlbVar.List_Parameters[Index].ModbusValue = Data;

            //Int16 Tipi ise...
            if (GlbVar.List_Parameters[Index].DataType == 1)
                GlbVar.List_Parameters[Index].PrmtValue = ((Int16)Data / (Math.Pow(10, GlbVar.List_Parameters[Index].Multiplier))).ToString("F" + GlbVar.List_Parameters[Index].Multiplier.ToString());

            //UInt16 Tipi ise...
            if (GlbVar.List_Parameters[Index].DataType == 2)
                GlbVar.List_Parameters[Index].PrmtValue = (Data / (Math.Pow(10, (GlbVar.List_Parameters[Index].Multiplier)))).ToString("F" + GlbVar.List_Parameters[Index].Multiplier.ToString());

            // An empty old value sets no change mark. This method never sets Change back to false,
            // and a change leaves OldValue reading like "1.0 -> 2.0".
            if (PrmtValue_Old != "" && PrmtValue_Old != GlbVar.List_Parameters[Index].PrmtValue)
            {
                GlbVar.List_Parameters[Index].Change = true;
                GlbVar.List_Parameters[Index].OldValue = (PrmtValue_Old + " -> " + GlbVar.List_Parameters[Index].PrmtValue);
            }
        }
        #endregion

        #region Open_Keyboard
        /// <summary>
        /// Starts the Windows on-screen keyboard when GlbVar.Screen_Keyboard is set. On a 64-bit
        /// system it uses the first folder in the Windows winsxs store whose name starts with the
        /// 64-bit keyboard component prefix; on a 32-bit system it uses the fixed system32 path.
        /// Nothing is started unless the chosen file exists.
        /// </summary>
        public static void Open_Keyboard()
        {
            if(GlbVar.Screen_Keyboard)
            {
                string targetDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "winsxs");
                string[] strWinsxs = Directory.GetDirectories(targetDir,"amd64_microsoft-windows-osk_*");
                string osk_x64 = strWinsxs.Length > 0 ? Path.Combine(strWinsxs[0], "osk.exe") : "";
                string osk_x86 = "C:\\windows\\system32\\osk.exe";
                string path;
                bool oskResult;

                path = Environment.Is64BitOperatingSystem ? osk_x64 : osk_x86;
                oskResult = File.Exists(path);
                if (oskResult)
                {
                    Process.Start(path);
                }
            }
        }
        #endregion

        #region Time_Out
        /// <summary>
        /// Ends a session by clearing the parameter list, the access level, all twelve password
        /// fields, and the port, device and file-device names. With Port_Name empty, Cihaz_Bul and
        /// Cihaz_Bul_Eski_Cihazlar no longer return early and will scan the ports again.
        /// </summary>
        public static void Time_Out()
        {
            GlbVar.List_Parameters.Clear();
            GlbVar.Aktive_Level = 0;
            GlbVar.Password_Ralletix = "";
            GlbVar.Password_Factory = "";
            GlbVar.Password_Operator = "";
            GlbVar.Password_Service = "";
            GlbVar.Dynamic_Password_Ralletix = "";
            GlbVar.Dynamic_Password_Factory = "";
            GlbVar.Dynamic_Password_Service = "";
            GlbVar.Dynamic_Password_Operator = "";
            GlbVar.Dynamic_Encrypted_Password_Ralletix = "";
            GlbVar.Dynamic_Encrypted_Password_Factory = "";
            GlbVar.Dynamic_Encrypted_Password_Service = "";
            GlbVar.Dynamic_Encrypted_Password_Operator = "";
            GlbVar.Port_Name = "";
            GlbVar.Device = "";
            GlbVar.FileDevice = "";
        }
        #endregion
        #endregion
    }
}

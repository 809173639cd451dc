/*
 * Keeps process-wide state in public static fields: lists of parameters, texts, comments, read
 * ranges and device models, plus register start addresses, password strings, port and device
 * names, and display settings. The Device string selects which model's constants the getters at
 * the bottom return. Each getter compares Device with "CCS3100" and "CCS3200" and returns 0 for
 * anything else, including the initial empty string; the version check returns true instead.
 * Start_Func fills List_DeviceModel with those same two names. Every member is public and mutable,
 * so all callers read and change the same values.
 */
using System;
using System.Collections.Generic;

namespace Prolink
{
    static class GlbVar
    {
        /// <summary>
        /// These lists live for the whole process and are shared; whatever one caller adds or
        /// clears, every other caller sees.
        /// </summary>
        public static List<Cls_Parameters> List_Parameters = new List<Cls_Parameters>();
        public static List<Cls_Parameters_Language> List_Parameters_Language = new List<Cls_Parameters_Language>();
        public static List<Cls_ParameterComments> List_ParameterComments = new List<Cls_ParameterComments>();
        public static List<Cls_ReadModbus_Address> List_ReadModbus_Address = new List<Cls_ReadModbus_Address>();
        public static List<Cls_DeviceModel> List_DeviceModel = new List<Cls_DeviceModel>();
        public static List<Cls_MinMaxDefValue> List_MinValues = new List<Cls_MinMaxDefValue>();
        public static List<Cls_MinMaxDefValue> List_MaxValues = new List<Cls_MinMaxDefValue>();
        public static List<Cls_MinMaxDefValue> List_DefaultValues = new List<Cls_MinMaxDefValue>();
        public static List<Cls_MinMaxDefValue> List_DotPositionValues = new List<Cls_MinMaxDefValue>();

        /// <summary>
        /// These start addresses and the count begin at 0 and keep that value until some caller
        /// assigns them.
        /// </summary>
        public static UInt16 Dev_PrmtMinValue_Start_Adr = 0;
        public static UInt16 Dev_PrmtMaxValue_Start_Adr = 0;
        public static UInt16 Dev_PrmtDefaultValue_Start_Adr = 0;
        public static UInt16 Dev_PrmtDotPositionValue_Start_Adr = 0;
        public static UInt16 Dev_PrmtCount = 0;


        /// <summary>
        /// All twelve password strings start empty and are never set in this class.
        /// </summary>
        public static String Password_Ralletix = "";
        public static String Password_Factory = "";
        public static String Password_Service = "";
        public static String Password_Operator = "";
        public static String Dynamic_Password_Ralletix = "";
        public static String Dynamic_Password_Factory = "";
        public static String Dynamic_Password_Service = "";
        public static String Dynamic_Password_Operator = "";
        public static String Dynamic_Encrypted_Password_Ralletix = "";
        public static String Dynamic_Encrypted_Password_Factory = "";
        public static String Dynamic_Encrypted_Password_Service = "";
        public static String Dynamic_Encrypted_Password_Operator = "";
        public static Boolean SearchingDevice = false;
        public static Int32 Aktive_Level = 0;
        public static String Port_Name = "";
        /// <summary>
        /// Device drives every getter below, and the comparisons are exact and case-sensitive, so
        /// "ccs3100" falls to the default branch.
        /// </summary>
        public static String Device = "";
        public static String FileDevice = "";
        /// <summary>
        /// Each display setting pairs a string with a Modbus value; the defaults are "B" and "C",
        /// each with 0.
        /// </summary>
        public static String BasincGosterim = "B";
        public static UInt16 BasincGosterimModbusValue = 0;
        public static String SicaklikGosterim = "C";
        public static UInt16 SicaklikGosterimModbusValue = 0;
        public static Int32 TimeOut = 300;
        public static Int32 WaitTime = 0;
        public static String CPU_ID = "";
        public static List<String> List_RibbonItem = new List<String>();
        public static Boolean Screen_Keyboard = false;

        /// <summary>
        /// Each call appends both names again, so calling it twice leaves four entries.
        /// </summary>
        public static void Start_Func()
        {
            List_DeviceModel.Add(new Cls_DeviceModel("CCS3100"));
            List_DeviceModel.Add(new Cls_DeviceModel("CCS3200"));
        }

        /// <summary>
        /// Both model branches give the same rule: a Ver equal to the model's MINVERSION_NUMARASI
        /// passes, and one less fails. Any other Device, including the empty default, passes every
        /// version.
        /// </summary>
        public static Boolean Versiyon_Kontrol_Cihaz(UInt16 Ver)
        {
            switch (Device)
            {
                case "CCS3100":
                    if (Ver < CCS3100.MINVERSION_NUMARASI) { return false; }
                    return true;
                case "CCS3200":
                    if (Ver >= CCS3200.MINVERSION_NUMARASI) return true;
                    return false;
                default: return true;
            }
        }

        /// <summary>
        /// Returns the model's pressure display address; for any other Device the 0 is returned the
        /// same way as a real address.
        /// </summary>
        public static UInt16 Basinc_Gosterim_Adres()
        {
            if (Device == "CCS3100")
            {
                return CCS3100.BASINCGOSTERIM_MODBUSADRES;
            }
            if (Device == "CCS3200")
            {
                return CCS3200.BASINCGOSTERIM_MODBUSADRES;
            }

            return 0;
        }

        /// <summary>
        /// Same pattern as Basinc_Gosterim_Adres, using each model's SICAKLIKGOSTERIM_MODBUSADRES.
        /// </summary>
        public static UInt16 Sicaklik_Gosterim_Adres()
        {

            if (Device == "CCS3100")
            {
                return CCS3100.SICAKLIKGOSTERIM_MODBUSADRES;
            }
            if (Device == "CCS3200")
            {
                return CCS3200.SICAKLIKGOSTERIM_MODBUSADRES;
            }
            return 0;
        }

        /// <summary>
        /// Returns the model's parameter number for the pressure display setting, or 0 when Device
        /// matches neither name.
        /// </summary>
        public static UInt16 Basinc_Gosterim_Parametre_Numarasi()
        {


            if (Device == "CCS3100")
            {
                return CCS3100.BASINCGOSTERIM_PARAMNUMBER;
            }
            if (Device == "CCS3200")
            {
                return CCS3200.BASINCGOSTERIM_PARAMNUMBER;
            }
            return 0;
        }

        /// <summary>
        /// Same pattern, using each model's SICAKLIKGOSTERIM_PARAMNUMBER, with 0 as the fallback.
        /// </summary>
        public static UInt16 Sicaklik_Gosterim_Parametre_Numarasi()
        {
            if (Device == "CCS3100")
            {
                return CCS3100.SICAKLIKGOSTERIM_PARAMNUMBER;
            }
            if (Device == "CCS3200")
            {
                return CCS3200.SICAKLIKGOSTERIM_PARAMNUMBER;
            }
            return 0;
        }

        /// <summary>
        /// Returns the model's parameter count from its constant, not from List_Parameters.Count,
        /// so the two can differ. It is 0 while Device is empty.
        /// </summary>
        public static UInt16 Parametre_Sayisi()
        {
            if (Device == "CCS3100")
            {
                return CCS3100.PARAMETRE_SAYISI;
            }
            if (Device == "CCS3200")
            {
                return CCS3200.PARAMETRE_SAYISI;
            }

            return 0;
        }

    }
}

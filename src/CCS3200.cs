namespace Prolink
{
    /// <summary>
    /// The CCS3200 controller. This program holds no table of its own for the CCS3200: its rows' names,
    /// groups, addresses, types and levels, its texts and its constants are CCS3100's, and the
    /// limits, defaults and decimal places are read from the unit afterwards
    /// (Function.Prmt_MinMaxDefValues_Load). So the lists are CCS3100's list objects and both
    /// loads call CCS3100's.
    /// </summary>
    static class CCS3200
    {
        public static System.Collections.Generic.List<Cls_Parameters> List_Parameters_Sicaklik_F = CCS3100.List_Parameters_Sicaklik_F;
        public static System.Collections.Generic.List<Cls_Parameters> List_Parameters_Sicaklik_C = CCS3100.List_Parameters_Sicaklik_C;
        public static System.Collections.Generic.List<Cls_Parameters> List_Parameters_Basinc_B = CCS3100.List_Parameters_Basinc_B;
        public static System.Collections.Generic.List<Cls_Parameters> List_Parameters_Basinc_P = CCS3100.List_Parameters_Basinc_P;

        public static void Parametre_Listesini_Yukle()
        {
            CCS3100.Parametre_Listesini_Yukle();
        }

        public static void Parametre_Dil_Yukle()
        {
            CCS3100.Parametre_Dil_Yukle();
        }

        public static ushort BASINCGOSTERIM_MODBUSADRES = CCS3100.BASINCGOSTERIM_MODBUSADRES;
        public static ushort BASINCGOSTERIM_PARAMNUMBER = CCS3100.BASINCGOSTERIM_PARAMNUMBER;
        public static ushort SICAKLIKGOSTERIM_MODBUSADRES = CCS3100.SICAKLIKGOSTERIM_MODBUSADRES;
        public static ushort SICAKLIKGOSTERIM_PARAMNUMBER = CCS3100.SICAKLIKGOSTERIM_PARAMNUMBER;
        public static ushort PARAMETRE_SAYISI = CCS3100.PARAMETRE_SAYISI;
        public static ushort MINVERSION_NUMARASI = CCS3100.MINVERSION_NUMARASI;
    }
}

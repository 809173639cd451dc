/*
 * Fills shared static lists with a fixed catalogue of device parameters and their Turkish/English
 * display texts, all built from literals. Parametre_Listesini_Yukle clears and rebuilds the master
 * parameter list in GlbVar, four unit-specific copies of the pressure and temperature rows (bar,
 * PSI, Celsius, Fahrenheit) and a list of option texts. It then rewrites comma decimal separators
 * to the current culture's, attaches each option text to its row by list index, and resets the
 * global unit flags to bar and Celsius. Parametre_Dil_Yukle separately rebuilds GlbVar's language
 * table, a flat sequence of text pairs split into groups by marker rows. The two methods share no
 * state here and can run in either order; the constants at the end pair parameter numbers with
 * Modbus addresses.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Prolink
{
    /// <summary>
    /// Every member is static, so these lists and the GlbVar lists the methods fill are shared by
    /// the whole process. A reload clears and refills the same list objects instead of assigning
    /// new ones. Code that kept a reference to, say, List_Parameters_Basinc_P therefore sees the
    /// new contents after the next call, not a detached copy.
    /// </summary>
    static class CCS3100
    {

        /// <summary>
        /// Parametre_Listesini_Yukle fills it with 15 entries, one for each "C" row of
        /// GlbVar.List_Parameters. Each entry reuses that row's first argument: 90 to 107, skipping
        /// 95, 104 and 105. Its figures are the Celsius ones converted by F = C × 1.8 + 32. For
        /// example 100,0 becomes 212,0, and the -200,0 to 200,0 span becomes -328,0 to 392,0.
        /// </summary>
        public static List<Cls_Parameters> List_Parameters_Sicaklik_F = new List<Cls_Parameters>(); //SICAKLIK AÇIKLAMA LİSTESİ FAHRENHEIT
        /// <summary>
        /// Holds 15 entries that repeat, argument for argument, the rows of GlbVar.List_Parameters
        /// whose unit text is "C". They are separate objects created by their own new calls, so
        /// changing an entry here does not change the master row. Rows with an empty unit, the
        /// sensor type and mode rows at 95, 104 and 105, are not included.
        /// </summary>
        public static List<Cls_Parameters> List_Parameters_Sicaklik_C = new List<Cls_Parameters>(); //SICAKLIK AÇIKLAMA LİSTESİ CELCIUS
        /// <summary>
        /// Holds 11 entries repeating the "Bar" rows of GlbVar.List_Parameters, positions 0 to 11
        /// without 4. Row 4 has an empty unit and an integer 0-to-1 range, so it has no counterpart
        /// here or in the PSI list.
        /// </summary>
        public static List<Cls_Parameters> List_Parameters_Basinc_B = new List<Cls_Parameters>(); //BASINÇ AÇIKLAMA LİSTESİ BAR
        /// <summary>
        /// Same 11 positions as the bar list, with unit "PSI" and whole numbers. Each figure is the
        /// bar figure times 14.5, rounded: 16,0 bar gives 232, 7,5 gives 109 and 0,5 gives 7. These
        /// strings contain no comma, so their eleventh argument is 0 where the bar rows have 1. The
        /// separator rewrite leaves them unchanged.
        /// </summary>
        public static List<Cls_Parameters> List_Parameters_Basinc_P = new List<Cls_Parameters>(); //BASINÇ AÇIKLAMA LİSTESİ PSI

        public static List<Cls_Parameters> List_Parameters_Eng = new List<Cls_Parameters>(); //AÇIKLAMA LİSTESİ ENGLISH

        #region - Parametre Listesi -
        /// <summary>
        /// Rebuilds everything from literals on every call, and the order of steps matters. All
        /// rows of all five lists are added before the separator pass. Option texts are attached
        /// only after GlbVar.List_Parameters is complete, because they are placed into it by index.
        /// The unit flags are set last.
        /// </summary>
        public static void Parametre_Listesini_Yukle()
        {
            // Clearing before adding keeps each list at a fixed size however many times the method
            // runs: 15 Fahrenheit, 15 Celsius, 11 bar and 11 PSI entries, 128 parameter rows and
            // 41 option texts. Without it, every call would append another full copy.
            List_Parameters_Sicaklik_F.Clear();
            List_Parameters_Sicaklik_C.Clear();
            List_Parameters_Basinc_B.Clear();
            List_Parameters_Basinc_P.Clear();
            // Cleared in place because the attach loop below writes to it by index. The list must
            // hold exactly the rows added below, in that order, before any text is placed.
            // Leftover rows from an earlier call would shift every index by 128.
            GlbVar.List_Parameters.Clear();
            // Rebuilt as well. Otherwise each call would append another 41 texts, and the attach
            // loop would assign every text again once per copy.
            GlbVar.List_ParameterComments.Clear();

            // Every row goes in at the list index equal to its first argument: 0 here, 127 at the
            // end. Its fourteenth argument is always the second minus one, here 00002 and 0001.
            // Numbers are written with a comma decimal separator. Rows whose numeric strings
            // contain a comma carry 1 as the eleventh argument, rows of plain integers carry 0,
            // and every row below keeps that rule.
            GlbVar.List_Parameters.Add(new Cls_Parameters(0, 00002, "Basınç", "Genel", "Boşa Geçme Basıncı", "Bar", "0,0", "16,0", "7,5", "", 1, 02, false, 0001 ,0, "", "", 0, 1,null,"",false,""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(1, 00003, "Basınç", "Genel", "Yüke Geçme Basıncı", "Bar", "0,0", "16,0", "6,0", "", 1, 02, false, 0002, 0, "", "", 0, 1, null, "", false, ""));
            // The fourth argument files pressure rows under "Genel", "Hata" or "Uyarı", and each
            // "Hata" row is paired with the "Uyarı" row after it. In each pair the "Hata" row's
            // ninth argument is the larger: 8,5 against 8,0 here, 8,6 against 8,1 for the next
            // pair, and 2,4 against 2,0 for the third.
            GlbVar.List_Parameters.Add(new Cls_Parameters(2, 00004, "Basınç", "Hata", "Şebeke Basınç Hata Değeri", "Bar", "0,0", "16,0", "8,5", "", 1, 02, false, 0003, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(3, 00005, "Basınç", "Uyarı", "Şebeke Basınç Uyarı Değeri", "Bar", "0,0", "16,0", "8,0", "", 1, 02, false, 0004, 0, "", "", 0, 1, null, "", false, ""));
            // The only row in the pressure category with an empty unit and integer strings "0",
            // "1", "1"; hence its eleventh argument is 0. The option-text entry that begins with 4
            // attaches a two-line text to it. Position 4 is also the one left out of both pressure
            // unit lists.
            GlbVar.List_Parameters.Add(new Cls_Parameters(4, 00006, "Basınç", "Genel", "Vida Sensör ", "", "0", "1", "1", "", 0, 02, false, 0005, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(5, 00007, "Basınç", "Genel", "Başlama Basıncı", "Bar", "0,0", "16,0", "0,5", "", 1, 02, false, 0006, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(6, 00008, "Basınç", "Hata", "Vida Basınç Hata Değeri", "Bar", "0,0", "16,0", "8,6", "", 1, 02, false, 0007, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(7, 00009, "Basınç", "Uyarı", "Vida Basınç Uyarı Değeri", "Bar", "0,0", "16,0", "8,1", "", 1, 02, false, 0008, 0, "", "", 0, 1, null, "", false, ""));
            // The second argument jumps from 00009 to 00011 here while the first keeps counting, 7
            // to 8. The first argument is therefore a dense list index and the second is not. The
            // number in between, 10, is the value of BASINCGOSTERIM_PARAMNUMBER at the end of the
            // class, and no row in this list has it as its second argument.
            GlbVar.List_Parameters.Add(new Cls_Parameters(8, 00011, "Basınç", "Hata", "Basınç Farkı Hata", "Bar", "0,0", "16,0", "2,4", "", 1, 02, false, 0010, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(9, 00012, "Basınç", "Uyarı", "Basınç Farkı Uyarı", "Bar", "0,0", "16,0", "2,0", "", 1, 02, false, 0011, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(10, 00013, "Basınç", "Genel", "Yeterlilik Basıncı", "Bar", "0,0", "16,0", "4,8", "", 1, 02, false, 0012, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(11, 00014, "Basınç", "Genel", "Standart Basınç Yükle", "Bar", "0,0", "16,0", "7,5", "", 1, 02, false, 0013, 0, "", "", 0, 2, null, "", false, ""));
            // Timing rows start at position 12 with second argument 00021. Their figures are whole
            // numbers with units "sec", "msec" or "min", so none contains a comma and none is
            // changed by the separator rewrite.
            GlbVar.List_Parameters.Add(new Cls_Parameters(12, 00021, "Zamanlama", "Kompresör", "Başlama Gecikmesi", "sec", "2", "60", "5", "", 0, 02, false, 0020, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(13, 00022, "Zamanlama", "Kompresör", "Durma Süresi", "sec", "0", "180", "20", "", 0, 02, false, 0021, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(14, 00023, "Zamanlama", "Kompresör", "Hava Tahliye Süresi", "sec", "0", "60", "10", "", 0, 02, false, 0022, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(15, 00024, "Zamanlama", "Kompresör", "Boşta Çalışma Süresi", "sec", "0", "300", "10", "", 0, 02, false, 0023, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(16, 00025, "Zamanlama", "Kompresör", "Tekrar Yüke Geçme Süresi", "sec", "0", "60", "5", "", 0, 02, false, 0024, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(17, 00026, "Zamanlama", "Kompresör", "Otomatik Bekleme Gecikmesi", "sec", "0", "1200", "180", "", 0, 02, false, 0025, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(18, 00027, "Zamanlama", "Kompresör", "Elektrik Kesildi Gecikmesi", "sec", "0", "60", "5", "", 0, 02, false, 0026, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(19, 00028, "Zamanlama", "Motor Röle", "Yıldız Çalışma Süresi", "sec", "2", "30", "5", "", 0, 02, false, 0027, 0, "", "", 0, 2, null, "", false, ""));
            // Unit "msec" appears only on this row and the next, with spans of 10 to 100 and 0 to
            // 100. The units group of the language table lists "ms" first, then "sn"/"sec",
            // "dk"/"min" and "sa"/"hr".
            GlbVar.List_Parameters.Add(new Cls_Parameters(20, 00029, "Zamanlama", "Motor Röle", "Ana Kontaktör Çekme Gecikmesi", "msec", "10", "100", "30", "", 0, 02, false, 0028, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(21, 00030, "Zamanlama", "Motor Röle", "Yıldız Üçgen Geçişi", "msec", "0", "100", "30", "", 0, 02, false, 0029, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(22, 00031, "Zamanlama", "Isıtma", "Ön Isıtma Yükte Süresi", "sec", "0", "60", "10", "", 0, 02, false, 0030, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(23, 00032, "Zamanlama", "Isıtma", "Ön Isıtma Boşta Süresi", "sec", "1", "120", "15", "", 0, 02, false, 0031, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(24, 00033, "Zamanlama", "Hata", "Şebeke Basıncı Hata Gecikmesi", "sec", "0", "30", "3", "", 0, 02, false, 0032, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(25, 00034, "Zamanlama", "Hata", "Vida Basıncı Hata Gecikmesi", "sec", "0", "30", "3", "", 0, 02, false, 0033, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(26, 00035, "Zamanlama", "Hata", "Basınç Farkı Hata Gecikmesi", "sec", "0", "30", "3", "", 0, 02, false, 0034, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(27, 00036, "Zamanlama", "Genel", "Fan Maximum Çalışma Süresi", "sec", "0", "1200", "20", "", 0, 02, false, 0035, 0, "", "", 0, 1, null, "", false, ""));
            // The only timing row in minutes, with a span of 0 to 60. The service rows further
            // down use "h", and the general settings rows use "min" again for the menu logout
            // time.
            GlbVar.List_Parameters.Add(new Cls_Parameters(28, 00037, "Zamanlama", "Genel", "Kurutucu Süresi", "min", "0", "60", "50", "", 0, 02, false, 0036, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(29, 00038, "Zamanlama", "Kompresör", "Yeterlilik Gecikmesi", "sec", "0", "600", "300", "", 0, 02, false, 0037, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(30, 00039, "Zamanlama", "Genel", "Korna Süresi", "sec", "10", "999", "60", "", 0, 02, false, 0038, 0, "", "", 0, 1, null, "", false, ""));
            // Inputs fill positions 31 to 54 in eight blocks of three rows: function, delay and
            // contact type. The second argument advances by four per input (42, 46, 50 … 70), so
            // each block leaves one number that no row here uses. Function rows span 0 to 16,
            // matching the 17-line option text attached at 31, 34, 37 and so on up to 52.
            GlbVar.List_Parameters.Add(new Cls_Parameters(31, 00042, "Giriş", "Yedek Giriş1", "Giriş Fonksiyon1", "", "0", "16", "1", "", 0, 02, false, 0041, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(32, 00043, "Giriş", "Yedek Giriş1", "Giriş Gecikme1", "sec", "0", "30", "0", "", 0, 02, false, 0042, 0, "", "", 0, 2, null, "", false, ""));
            // Contact-type rows span 0 to 1 and receive the two-line "0: NO\n1: NC" text from the
            // option list. The delay row between function and contact type receives no text.
            GlbVar.List_Parameters.Add(new Cls_Parameters(33, 00044, "Giriş", "Yedek Giriş1", "Giriş Kontak Tipi1", "", "0", "1", "0", "", 0, 02, false, 0043, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(34, 00046, "Giriş", "Yedek Giriş2", "Giriş Fonksiyon2", "", "0", "16", "5", "", 0, 02, false, 0045, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(35, 00047, "Giriş", "Yedek Giriş2", "Giriş Gecikme2", "sec", "0", "30", "3", "", 0, 02, false, 0046, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(36, 00048, "Giriş", "Yedek Giriş2", "Giriş Kontak Tipi2", "", "0", "1", "0", "", 0, 02, false, 0047, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(37, 00050, "Giriş", "Yedek Giriş3", "Giriş Fonksiyon3", "", "0", "16", "2", "", 0, 02, false, 0049, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(38, 00051, "Giriş", "Yedek Giriş3", "Giriş Gecikme3", "sec", "0", "30", "3", "", 0, 02, false, 0050, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(39, 00052, "Giriş", "Yedek Giriş3", "Giriş Kontak Tipi3", "", "0", "1", "0", "", 0, 02, false, 0051, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(40, 00054, "Giriş", "Yedek Giriş4", "Giriş Fonksiyon4", "", "0", "16", "4", "", 0, 02, false, 0053, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(41, 00055, "Giriş", "Yedek Giriş4", "Giriş Gecikme4", "sec", "0", "30", "1", "", 0, 02, false, 0054, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(42, 00056, "Giriş", "Yedek Giriş4", "Giriş Kontak Tipi4", "", "0", "1", "0", "", 0, 02, false, 0055, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(43, 00058, "Giriş", "Yedek Giriş5", "Giriş Fonksiyon5", "", "0", "16", "12", "", 0, 02, false, 0057, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(44, 00059, "Giriş", "Yedek Giriş5", "Giriş Gecikme5", "sec", "0", "30", "3", "", 0, 02, false, 0058, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(45, 00060, "Giriş", "Yedek Giriş5", "Giriş Kontak Tipi5", "", "0", "1", "0", "", 0, 02, false, 0059, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(46, 00062, "Giriş", "Yedek Giriş6", "Giriş Fonksiyon6", "", "0", "16", "13", "", 0, 02, false, 0061, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(47, 00063, "Giriş", "Yedek Giriş6", "Giriş Gecikme6", "sec", "0", "30", "3", "", 0, 02, false, 0062, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(48, 00064, "Giriş", "Yedek Giriş6", "Giriş Kontak Tipi6", "", "0", "1", "0", "", 0, 02, false, 0063, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(49, 00066, "Giriş", "Yedek Giriş7", "Giriş Fonksiyon7", "", "0", "16", "0", "", 0, 02, false, 0065, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(50, 00067, "Giriş", "Yedek Giriş7", "Giriş Gecikme7", "sec", "0", "30", "0", "", 0, 02, false, 0066, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(51, 00068, "Giriş", "Yedek Giriş7", "Giriş Kontak Tipi7", "", "0", "1", "0", "", 0, 02, false, 0067, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(52, 00070, "Giriş", "Yedek Giriş8", "Giriş Fonksiyon8", "", "0", "16", "6", "", 0, 02, false, 0069, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(53, 00071, "Giriş", "Yedek Giriş8", "Giriş Gecikme8", "sec", "0", "30", "0", "", 0, 02, false, 0070, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(54, 00072, "Giriş", "Yedek Giriş8", "Giriş Kontak Tipi8", "", "0", "1", "0", "", 0, 02, false, 0071, 0, "", "", 0, 2, null, "", false, ""));
            // Outputs fill positions 55 to 69 in five blocks of three, with second arguments 74 to
            // 92 in steps of four. Their function rows span 0 to 28, matching the 29-line output
            // text attached at 55, 58, 61, 64 and 67.
            GlbVar.List_Parameters.Add(new Cls_Parameters(55, 00074, "Çıkış", "Yedek Çıkış1", "Çıkış Fonksiyon1", "", "0", "28", "8", "", 0, 02, false, 0073, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(56, 00075, "Çıkış", "Yedek Çıkış1", "Çıkış Gecikme1", "sec", "0", "30", "0", "", 0, 02, false, 0074, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(57, 00076, "Çıkış", "Yedek Çıkış1", "Çıkış Kontak Tipi1", "", "0", "1", "0", "", 0, 02, false, 0075, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(58, 00078, "Çıkış", "Yedek Çıkış2", "Çıkış Fonksiyon2", "", "0", "28", "4", "", 0, 02, false, 0077, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(59, 00079, "Çıkış", "Yedek Çıkış2", "Çıkış Gecikme2", "sec", "0", "30", "0", "", 0, 02, false, 0078, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(60, 00080, "Çıkış", "Yedek Çıkış2", "Çıkış Kontak Tipi2", "", "0", "1", "0", "", 0, 02, false, 0079, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(61, 00082, "Çıkış", "Yedek Çıkış3", "Çıkış Fonksiyon3", "", "0", "28", "3", "", 0, 02, false, 0081, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(62, 00083, "Çıkış", "Yedek Çıkış3", "Çıkış Gecikme3", "sec", "0", "30", "0", "", 0, 02, false, 0082, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(63, 00084, "Çıkış", "Yedek Çıkış3", "Çıkış Kontak Tipi3", "", "0", "1", "0", "", 0, 02, false, 0083, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(64, 00086, "Çıkış", "Yedek Çıkış4", "Çıkış Fonksiyon4", "", "0", "28", "2", "", 0, 02, false, 0085, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(65, 00087, "Çıkış", "Yedek Çıkış4", "Çıkış Gecikme4", "sec", "0", "30", "0", "", 0, 02, false, 0086, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(66, 00088, "Çıkış", "Yedek Çıkış4", "Çıkış Kontak Tipi4", "", "0", "1", "0", "", 0, 02, false, 0087, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(67, 00090, "Çıkış", "Yedek Çıkış5", "Çıkış Fonksiyon5", "", "0", "28", "1", "", 0, 02, false, 0089, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(68, 00091, "Çıkış", "Yedek Çıkış5", "Çıkış Gecikme5", "sec", "0", "30", "0", "", 0, 02, false, 0090, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(69, 00092, "Çıkış", "Yedek Çıkış5", "Çıkış Kontak Tipi5", "", "0", "1", "0", "", 0, 02, false, 0091, 0, "", "", 0, 2, null, "", false, ""));
            // The six service-hour rows use unit "h" and a 200-to-30000 span. Their fourteenth
            // arguments run 0097 to 0102, and 97 is the value of
            // SERVISSURELERIBASLANGIC_MODBUSADRES below, so that constant and this row's
            // fourteenth argument agree. Renumbering the row without changing the constant would
            // separate them.
            GlbVar.List_Parameters.Add(new Cls_Parameters(70, 00098, "Servis Süreleri", "Genel", "Servis Genel Süresi", "h", "200", "30000", "2500", "", 0, 02, false, 0097, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(71, 00099, "Servis Süreleri", "Genel", "Servis Rulman Süresi", "h", "200", "30000", "20000", "", 0, 02, false, 0098, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(72, 00100, "Servis Süreleri", "Genel", "Servis Yağ Değişim Süresi", "h", "200", "30000", "5000", "", 0, 02, false, 0099, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(73, 00101, "Servis Süreleri", "Genel", "Servis Hava Filtresi Süresi", "h", "200", "30000", "5000", "", 0, 02, false, 0100, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(74, 00102, "Servis Süreleri", "Genel", "Servis Yağ Filtresi Süresi", "h", "200", "30000", "2500", "", 0, 02, false, 0101, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(75, 00103, "Servis Süreleri", "Genel", "Servis Seperatör Filtre Süresi", "h", "200", "30000", "5000", "", 0, 02, false, 0102, 0, "", "", 0, 3, null, "", false, ""));
            // The second argument jumps from 00103 to 00106 here. This row and the next both get
            // option texts, at positions 76 and 77. The next row's fourteenth argument, 0106,
            // equals SERVISSURELERIRESET_MODBUSADRES.
            GlbVar.List_Parameters.Add(new Cls_Parameters(76, 00106, "Servis Süreleri", "Genel", "Servis Hata Aktivasyon", "", "0", "1", "0", "", 0, 02, false, 0105, 0, "", "", 0, 3, null, "", false, ""));
            // Its range of 0 to 6 matches the seven reset lines attached at position 77. It also
            // matches the seven entries after the #MSG_GROUP_SERVICE_RESET# marker in the language
            // table.
            GlbVar.List_Parameters.Add(new Cls_Parameters(77, 00107, "Servis Süreleri", "Genel", "Servis Zamanı Sıfırlama", "", "0", "6", "0", "", 0, 02, false, 0106, 0, "", "", 0, 2, null, "", false, ""));
            // Calibration rows fill positions 78 to 89 and come in offset/gain pairs: two pressure
            // sensors, the temperature sensor, and Vr, Vs and Vt. They are the only integer rows
            // whose twelfth argument is 01 rather than 02, and they use a signed -9000 to 9000
            // span. Their second arguments skip 110 and 113.
            GlbVar.List_Parameters.Add(new Cls_Parameters(78, 00108, "Kalibrasyon", "Basınç Sensör", "Kalibrasyon Şebeke Basınç Offset", "", "-9000", "9000", "0", "", 0, 01, false, 0107, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(79, 00109, "Kalibrasyon", "Basınç Sensör", "Kalibrasyon Şebeke Basınç Kazanç", "", "-9000", "9000", "1000", "", 0, 01, false, 0108, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(80, 00111, "Kalibrasyon", "Basınç Sensör", "Kalibrasyon Vida Basınç Offset", "", "-9000", "9000", "0", "", 0, 01, false, 0110, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(81, 00112, "Kalibrasyon", "Basınç Sensör", "Kalibrasyon Vida Basınç Kazanç", "", "-9000", "9000", "1000", "", 0, 01, false, 0111, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(82, 00114, "Kalibrasyon", "Sıcaklık Sensör", "Kalibrasyon Sıcaklık Offset", "", "-9000", "9000", "0", "", 0, 01, false, 0113, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(83, 00115, "Kalibrasyon", "Sıcaklık Sensör", "Kalibrasyon Sıcaklık Kazanç", "", "-9000", "9000", "1000", "", 0, 01, false, 0114, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(84, 00116, "Kalibrasyon", "Şebeke Ölçüm", "Kalibrasyon Vr Offset", "", "-9000", "9000", "0", "", 0, 01, false, 0115, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(85, 00117, "Kalibrasyon", "Şebeke Ölçüm", "Kalibrasyon Vr Kazanç", "", "-9000", "9000", "1000", "", 0, 01, false, 0116, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(86, 00118, "Kalibrasyon", "Şebeke Ölçüm", "Kalibrasyon Vs Offset", "", "-9000", "9000", "0", "", 0, 01, false, 0117, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(87, 00119, "Kalibrasyon", "Şebeke Ölçüm", "Kalibrasyon Vs Kazanç", "", "-9000", "9000", "1000", "", 0, 01, false, 0118, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(88, 00120, "Kalibrasyon", "Şebeke Ölçüm", "Kalibrasyon Vt Offset", "", "-9000", "9000", "0", "", 0, 01, false, 0119, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(89, 00121, "Kalibrasyon", "Şebeke Ölçüm", "Kalibrasyon Vt Kazanç", "", "-9000", "9000", "1000", "", 0, 01, false, 0120, 0, "", "", 0, 3, null, "", false, ""));
            // Temperature rows use unit "C", a -200,0 to 200,0 span and 01 as twelfth argument.
            // The 15 rows carrying "C" are repeated in List_Parameters_Sicaklik_C and converted in
            // List_Parameters_Sicaklik_F with the same first arguments.
            GlbVar.List_Parameters.Add(new Cls_Parameters(90, 00122, "Sıcaklık", "Hata", "Sıcaklık1 Yüksek Hata", "C", "-200,0", "200,0", "100,0", "", 1, 01, false, 0121, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(91, 00123, "Sıcaklık", "Uyarı", "Sıcaklık1 Yüksek Uyarı", "C", "-200,0", "200,0", "90,0", "", 1, 01, false, 0122, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(92, 00124, "Sıcaklık", "Hata", "Sıcaklık1 Düşük Hata", "C", "-200,0", "200,0", "-20,0", "", 1, 01, false, 0123, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(93, 00125, "Sıcaklık", "Uyarı", "Sıcaklık1 Düşük Uyarı", "C", "-200,0", "200,0", "-10,0", "", 1, 01, false, 0124, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(94, 00126, "Sıcaklık", "Genel", "Sıcaklık Ön Isıtma ", "C", "-200,0", "200,0", "10,0", "", 1, 01, false, 0125, 0, "", "", 0, 1, null, "", false, ""));
            // Sensor-type rows have an empty unit and integer strings, so they stay out of both
            // temperature unit lists and get eleventh argument 0. The text attached at position 95
            // offers two sensor types, while the language table's #MSG_GROUP_TEMPSENSOR# group
            // lists five.
            GlbVar.List_Parameters.Add(new Cls_Parameters(95, 00127, "Sıcaklık", "Genel", "Sıcaklık1 Sensör Tipi", "", "0", "1", "0", "", 0, 02, false, 0126, 0, "", "", 0, 2, null, "", false, ""));
            // The second argument jumps from 00127 to 00129 here. The number in between, 128, is
            // the value of SICAKLIKGOSTERIM_PARAMNUMBER, and no row in this list has it as its
            // second argument.
            GlbVar.List_Parameters.Add(new Cls_Parameters(96, 00129, "Sıcaklık", "Fan", "Fan Çalışma Sıcaklığı", "C", "-200,0", "200,0", "80,0", "", 1, 01, false, 0128, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(97, 00130, "Sıcaklık", "Fan", "Fan Durma Sıcaklığı", "C", "-200,0", "200,0", "60,0", "", 1, 01, false, 0129, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(98, 00131, "Sıcaklık", "Kurutucu", "Kurutucu Çalışma Sıcaklığı", "C", "-200,0", "200,0", "15,0", "", 1, 01, false, 0130, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(99, 00132, "Sıcaklık", "Kurutucu", "Kurutucu Durma Sıcaklığı", "C", "-200,0", "200,0", "5,0", "", 1, 01, false, 0131, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(100,00134, "Sıcaklık", "Hata", "Sıcaklık2 Yüksek Hata", "C", "-200,0", "200,0", "100,0", "", 1, 01, false, 0133, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(101,00135, "Sıcaklık", "Uyarı", "Sıcaklık2 Yüksek Uyarı", "C", "-200,0", "200,0", "90,0", "", 1, 01, false, 0134, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(102,00136, "Sıcaklık", "Hata", "Sıcaklık2 Düşük Hata", "C", "-200,0", "200,0", "-20,0", "", 1, 01, false, 0135, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(103,00137, "Sıcaklık", "Uyarı", "Sıcaklık2 Düşük Uyarı", "C", "-200,0", "200,0", "-10,0", "", 1, 01, false, 0136, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(104, 00138, "Sıcaklık", "Genel", "Sıcaklık2 Sensör Tipi", "", "0", "1", "0", "", 0, 02, false, 0137, 0, "", "", 0, 2, null, "", false, ""));
            // Its 0-to-2 range matches the three lines attached at position 105 and the three
            // entries of #MSG_GROUP_TEMPSENSOR2MODE# in the language table.
            GlbVar.List_Parameters.Add(new Cls_Parameters(105, 00139, "Sıcaklık", "Genel", "Sıcaklık2 Modu", "", "0", "2", "0", "", 0, 02, false, 0138, 0, "", "", 0, 2, null, "", false, ""));
            // A "C" row, so it is repeated in both temperature unit lists. In the Fahrenheit list
            // its "0,0" becomes "32,0" by the same F = C × 1.8 + 32 used for every other entry.
            GlbVar.List_Parameters.Add(new Cls_Parameters(106, 00140, "Sıcaklık", "Genel", "Sıcaklık Kompanzasyon Değeri", "C", "-200,0", "200,0", "0,0", "", 1, 01, false, 0139, 0, "", "", 0, 2, null, "", false, ""));
            // The one temperature row whose upper bound is an integer, "10", while its other
            // strings keep a comma. It still carries 1 as the eleventh argument. The Fahrenheit
            // list turns the 10 into "50" and -99,9 into -147,8, since -99.9 × 1.8 + 32 = -147.82.
            GlbVar.List_Parameters.Add(new Cls_Parameters(107, 00141, "Sıcaklık", "Genel", "Vida Yağı Donma Önleme", "C", "-200,0", "10", "-99,9", "", 1, 01, false, 0140, 0, "", "", 0, 2, null, "", false, ""));
            // Mains rows start at position 108. The unbalance and voltage rows hold integers, and
            // the voltage rows span 0 to 600 V. Because these strings have no comma, they pass
            // through the separator rewrite unchanged.
            GlbVar.List_Parameters.Add(new Cls_Parameters(108,00142, "Şebeke", "Genel", "Şebeke Dengesizlik %", "", "0", "100", "20", "", 0, 02, false, 0141, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(109,00143, "Şebeke", "Hata", "Şebeke Voltaj Düşük Hata", "V", "0", "600", "310", "", 0, 02, false, 0142, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(110,00144, "Şebeke", "Uyarı", "Şebeke Voltaj Düşük Uyarı", "V", "0", "600", "330", "", 0, 02, false, 0143, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(111,00145, "Şebeke", "Hata", "Şebeke Voltaj Yüksek Hata", "V", "0", "600", "466", "", 0, 02, false, 0144, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(112,00146, "Şebeke", "Uyarı", "Şebeke Voltaj Yüksek Uyarı", "V", "0", "600", "450", "", 0, 02, false, 0145, 0, "", "", 0, 1, null, "", false, ""));
            // Frequency rows are the mains rows written with commas, 0,0 to 80,0 Hz, with eleventh
            // argument 1. Unlike the voltage rows, they are rewritten on a culture whose separator
            // is not a comma. They have no counterpart in any unit list.
            GlbVar.List_Parameters.Add(new Cls_Parameters(113,00147, "Şebeke", "Hata", "Şebeke Frekans Düşük Hata", "Hz", "0,0", "80,0", "45,0", "", 1, 02, false, 0146, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(114,00148, "Şebeke", "Uyarı", "Şebeke Frekans Düşük Uyarı", "Hz", "0,0", "80,0", "47,0", "", 1, 02, false, 0147, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(115,00149, "Şebeke", "Hata", "Şebeke Frekans Yüksek Hata", "Hz", "0,0", "80,0", "55,0", "", 1, 02, false, 0148, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(116,00150, "Şebeke", "Uyarı", "Şebeke Frekans Yüksek Uyarı", "Hz", "0,0", "80,0", "53,0", "", 1, 02, false, 0149, 0, "", "", 0, 1, null, "", false, ""));
            // Its 0-to-2 range matches the three connection options attached at position 117 and
            // the three entries of #MSG_GROUP_MAINSTYPE#.
            GlbVar.List_Parameters.Add(new Cls_Parameters(117, 00151, "Şebeke", "Genel", "Şebeke Bağlantı Şekli", "", "0", "2", "2", "", 0, 02, false, 0150, 0, "", "", 0, 3, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(118, 00152, "Şebeke", "Genel", "Şebeke Faz Sırası Kontrolü", "", "0", "1", "1", "", 0, 02, false, 0151, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(119, 00153, "Şebeke", "Genel", "Şebeke Hata ve Uyarıları", "", "0", "1", "0", "", 0, 02, false, 0152, 0, "", "", 0, 2, null, "", false, ""));
            // General settings start at position 120 with second argument 00158. The language
            // table's general group also labels P154 to P157 and P164 to P171, numbers that no row
            // here uses as its second argument.
            GlbVar.List_Parameters.Add(new Cls_Parameters(120, 00158, "Genel Ayarlar", "Kompresör", "Maksimum Saatte Kalkış Sayısı", "", "2", "9999", "10", "", 0, 02, false, 0157, 0, "", "", 0, 1, null, "", false, ""));
            // Its 0-to-4 range matches the five start-source lines attached at position 121 and
            // the five entries of #MSG_GROUP_STARTRESOURCE#.
            GlbVar.List_Parameters.Add(new Cls_Parameters(121, 00159, "Genel Ayarlar", "Kompresör", "Kompresör Çalıştırma Kaynağı", "", "0", "4", "0", "", 0, 02, false, 0158, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(122, 00160, "Genel Ayarlar", "Kompresör", "Kompresör Çalışma Modu", "", "0", "1", "1", "", 0, 02, false, 0159, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(123, 00161, "Genel Ayarlar", "Kompresör", "Boşta Çalışma Süresi S/D", "", "0", "1", "0", "", 0, 02, false, 0160, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(124, 00162, "Genel Ayarlar", "Genel", "Korna Modu", "", "0", "1", "0", "", 0, 02, false, 0161, 0, "", "", 0, 1, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(125, 00163, "Genel Ayarlar", "Kompresör", "Basınç Kaybı Önleme", "", "0", "2", "0", "", 0, 02, false, 0162, 0, "", "", 0, 2, null, "", false, ""));
            GlbVar.List_Parameters.Add(new Cls_Parameters(126, 00170, "Genel Ayarlar", "Genel", "Menu Logout Süresi", "min", "1", "30", "3", "", 0, 02, false, 0169, 0, "", "", 0, 1, null, "", false, ""));
            // The last row, at position 127, is the highest index the option list writes to; its
            // 0-to-10 range matches that entry's eleven lines. Removing any row above shifts this
            // position down. That final option entry would then point one past the end of the
            // list, and the attach loop would throw.
            GlbVar.List_Parameters.Add(new Cls_Parameters(127, 00172, "Genel Ayarlar", "Genel", "Dinamik Şifreleme", "", "0", "10", "0", "", 0, 02, false, 0171, 0, "", "", 0, 3, null, "", false, ""));



            // The bar list restates positions 0 to 11, except 4, as new objects with the same
            // arguments as the master rows. They are different instances, so edits to a master row
            // do not reach the entry here, and the reverse holds too.
            List_Parameters_Basinc_B.Add(new Cls_Parameters(0, 00002, "Basınç", "Genel", "Boşa Geçme Basıncı", "Bar", "0,0", "16,0", "7,5", "", 1, 02, false, 0001, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Basinc_B.Add(new Cls_Parameters(1, 00003, "Basınç", "Genel", "Yüke Geçme Basıncı", "Bar", "0,0", "16,0", "6,0", "", 1, 02, false, 0002, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Basinc_B.Add(new Cls_Parameters(2, 00004, "Basınç", "Hata", "Şebeke Basınç Hata Değeri", "Bar", "0,0", "16,0", "8,5", "", 1, 02, false, 0003, 0, "", "", 0, 2, null, "", false, ""));
            List_Parameters_Basinc_B.Add(new Cls_Parameters(3, 00005, "Basınç", "Uyarı", "Şebeke Basınç Uyarı Değeri", "Bar", "0,0", "16,0", "8,0", "", 1, 02, false, 0004, 0, "", "", 0, 1, null, "", false, ""));
            // Position 4 is skipped, and this list is built by Add without gaps. From here on, the
            // list index and the first argument differ by one: index 4 holds first argument 5, and
            // index 10 holds 11.
            List_Parameters_Basinc_B.Add(new Cls_Parameters(5, 00007, "Basınç", "Genel", "Başlama Basıncı", "Bar", "0,0", "16,0", "0,5", "", 1, 02, false, 0006, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Basinc_B.Add(new Cls_Parameters(6, 00008, "Basınç", "Hata", "Vida Basınç Hata Değeri", "Bar", "0,0", "16,0", "8,6", "", 1, 02, false, 0007, 0, "", "", 0, 2, null, "", false, ""));
            List_Parameters_Basinc_B.Add(new Cls_Parameters(7, 00009, "Basınç", "Uyarı", "Vida Basınç Uyarı Değeri", "Bar", "0,0", "16,0", "8,1", "", 1, 02, false, 0008, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Basinc_B.Add(new Cls_Parameters(8, 00011, "Basınç", "Hata", "Basınç Farkı Hata", "Bar", "0,0", "16,0", "2,4", "", 1, 02, false, 0010, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Basinc_B.Add(new Cls_Parameters(9, 00012, "Basınç", "Uyarı", "Basınç Farkı Uyarı", "Bar", "0,0", "16,0", "2,0", "", 1, 02, false, 0011, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Basinc_B.Add(new Cls_Parameters(10, 00013, "Basınç", "Genel", "Yeterlilik Basıncı", "Bar", "0,0", "16,0", "4,8", "", 1, 02, false, 0012, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Basinc_B.Add(new Cls_Parameters(11, 00014, "Basınç", "Genel", "Standart Basınç Yükle", "Bar", "0,0", "16,0", "7,5", "", 1, 02, false, 0013, 0, "", "", 0, 2, null, "", false, ""));
            // The Celsius list starts with first argument 90 at index 0. The offset between index
            // and first argument is 90 at the start, 91 after the skip at 95 (index 5 holds 96),
            // and 93 after the skips at 104 and 105 (index 13 holds 106).
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(90, 00122, "Sıcaklık", "Hata", "Sıcaklık1 Yüksek Hata", "C", "-200,0", "200,0", "100,0", "", 1, 01, false, 0121, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(91, 00123, "Sıcaklık", "Uyarı", "Sıcaklık1 Yüksek Uyarı", "C", "-200,0", "200,0", "90,0", "", 1, 01, false, 0122, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(92, 00124, "Sıcaklık", "Hata", "Sıcaklık1 Düşük Hata", "C", "-200,0", "200,0", "-20,0", "", 1, 01, false, 0123, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(93, 00125, "Sıcaklık", "Uyarı", "Sıcaklık1 Düşük Uyarı", "C", "-200,0", "200,0", "-10,0", "", 1, 01, false, 0124, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(94, 00126, "Sıcaklık", "Genel", "Sıcaklık Ön Isıtma ", "C", "-200,0", "200,0", "10,0", "", 1, 01, false, 0125, 0, "", "", 0, 1, null, "", false, ""));
            // Position 95, the first sensor-type row, is skipped, so index 5 of this list holds
            // first argument 96.
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(96, 00129, "Sıcaklık", "Fan", "Fan Çalışma Sıcaklığı", "C", "-200,0", "200,0", "80,0", "", 1, 01, false, 0128, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(97, 00130, "Sıcaklık", "Fan", "Fan Durma Sıcaklığı", "C", "-200,0", "200,0", "60,0", "", 1, 01, false, 0129, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(98, 00131, "Sıcaklık", "Kurutucu", "Kurutucu Çalışma Sıcaklığı", "C", "-200,0", "200,0", "15,0", "", 1, 01, false, 0130, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(99, 00132, "Sıcaklık", "Kurutucu", "Kurutucu Durma Sıcaklığı", "C", "-200,0", "200,0", "5,0", "", 1, 01, false, 0131, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(100, 00134, "Sıcaklık", "Hata", "Sıcaklık2 Yüksek Hata", "C", "-200,0", "200,0", "100,0", "", 1, 01, false, 0133, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(101, 00135, "Sıcaklık", "Uyarı", "Sıcaklık2 Yüksek Uyarı", "C", "-200,0", "200,0", "90,0", "", 1, 01, false, 0134, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(102, 00136, "Sıcaklık", "Hata", "Sıcaklık2 Düşük Hata", "C", "-200,0", "200,0", "-20,0", "", 1, 01, false, 0135, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(103, 00137, "Sıcaklık", "Uyarı", "Sıcaklık2 Düşük Uyarı", "C", "-200,0", "200,0", "-10,0", "", 1, 01, false, 0136, 0, "", "", 0, 1, null, "", false, ""));
            // Positions 104 and 105, the second sensor's type and mode, are skipped. Index 13
            // holds first argument 106, and the list ends at index 14 with 107.
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(106, 00140, "Sıcaklık", "Genel", "Sıcaklık Kompanzasyon Değeri", "C", "-200,0", "200,0", "0,0", "", 1, 01, false, 0139, 0, "", "", 0, 2, null, "", false, ""));
            // Same bounds as the master row, including the integer upper bound "10". The separator
            // pass still rewrites its "-200,0" and "-99,9".
            List_Parameters_Sicaklik_C.Add(new Cls_Parameters(107, 00141, "Sıcaklık", "Genel", "Vida Yağı Donma Önleme", "C", "-200,0", "10", "-99,9", "", 1, 01, false, 0140, 0, "", "", 0, 2, null, "", false, ""));

            // PSI entries repeat the bar entries in the same order, with the same first, second,
            // third, fourth and fourteenth arguments, so the two pressure lists line up index for
            // index. Only the unit text, the three figures and the eleventh argument differ.
            List_Parameters_Basinc_P.Add(new Cls_Parameters(0, 00002, "Basınç", "Genel", "Boşa Geçme Basıncı", "PSI", "0", "232", "109", "", 0, 02, false, 0001, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Basinc_P.Add(new Cls_Parameters(1, 00003, "Basınç", "Genel", "Yüke Geçme Basıncı", "PSI", "0", "232", "87", "", 0, 02, false, 0002, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Basinc_P.Add(new Cls_Parameters(2, 00004, "Basınç", "Hata", "Şebeke Basınç Hata Değeri", "PSI", "0", "232", "123", "", 0, 02, false, 0003, 0, "", "", 0, 2, null, "", false, ""));
            List_Parameters_Basinc_P.Add(new Cls_Parameters(3, 00005, "Basınç", "Uyarı", "Şebeke Basınç Uyarı Değeri", "PSI", "0", "232", "116", "", 0, 02, false, 0004, 0, "", "", 0, 1, null, "", false, ""));
            // A worked conversion: 0,5 bar × 14.5 = 7.25, written as "7". The shared upper bound,
            // 16,0 bar, gives exactly 232.
            List_Parameters_Basinc_P.Add(new Cls_Parameters(5, 00007, "Basınç", "Genel", "Başlama Basıncı", "PSI", "0", "232", "7", "", 0, 02, false, 0006, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Basinc_P.Add(new Cls_Parameters(6, 00008, "Basınç", "Hata", "Vida Basınç Hata Değeri", "PSI", "0", "232", "125", "", 0, 02, false, 0007, 0, "", "", 0, 2, null, "", false, ""));
            List_Parameters_Basinc_P.Add(new Cls_Parameters(7, 00009, "Basınç", "Uyarı", "Vida Basınç Uyarı Değeri", "PSI", "0", "232", "117", "", 0, 02, false, 0008, 0, "", "", 0, 1, null, "", false, ""));
            // 2,4 bar × 14.5 = 34.8, written as "35". The warning entry after it gives 2,0 × 14.5
            // = 29.
            List_Parameters_Basinc_P.Add(new Cls_Parameters(8, 00011, "Basınç", "Hata", "Basınç Farkı Hata", "PSI", "0", "232", "35", "", 0, 02, false, 0010, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Basinc_P.Add(new Cls_Parameters(9, 00012, "Basınç", "Uyarı", "Basınç Farkı Uyarı", "PSI", "0", "232", "29", "", 0, 02, false, 0011, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Basinc_P.Add(new Cls_Parameters(10, 00013, "Basınç", "Genel", "Yeterlilik Basıncı", "PSI", "0", "232", "70", "", 0, 02, false, 0012, 0, "", "", 0, 1, null, "", false, ""));
            // The last PSI entry: 7,5 bar × 14.5 = 108.75, written as "109". This is the same
            // figure as the first entry, which also comes from 7,5 bar.
            List_Parameters_Basinc_P.Add(new Cls_Parameters(11, 00014, "Basınç", "Genel", "Standart Basınç Yükle", "PSI", "0", "232", "109", "", 0, 02, false, 0013, 0, "", "", 0, 2, null, "", false, ""));

            // Fahrenheit entries convert every Celsius figure by F = C × 1.8 + 32: -200,0 gives
            // -328,0, 200,0 gives 392,0 and 100,0 gives 212,0. They keep the comma, so they go
            // through the separator rewrite like the Celsius entries.
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(90, 00122, "Sıcaklık", "Hata", "Sıcaklık1 Yüksek Hata", "F", "-328,0", "392,0", "212,0", "", 1, 01, false, 0121, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(91, 00123, "Sıcaklık", "Uyarı", "Sıcaklık1 Yüksek Uyarı", "F", "-328,0", "392,0", "194,0", "", 1, 01, false, 0122, 0, "", "", 0, 1, null, "", false, ""));
            // -20,0 °C × 1.8 + 32 = -4,0. The warning entry after it turns -10,0 into 14,0.
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(92, 00124, "Sıcaklık", "Hata", "Sıcaklık1 Düşük Hata", "F", "-328,0", "392,0", "-4,0", "", 1, 01, false, 0123, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(93, 00125, "Sıcaklık", "Uyarı", "Sıcaklık1 Düşük Uyarı", "F", "-328,0", "392,0", "14,0", "", 1, 01, false, 0124, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(94, 00126, "Sıcaklık", "Genel", "Sıcaklık Ön Isıtma ", "F", "-328,0", "392,0", "50,0", "", 1, 01, false, 0125, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(96, 00129, "Sıcaklık", "Fan", "Fan Çalışma Sıcaklığı", "F", "-328,0", "392,0", "176,0", "", 1, 01, false, 0128, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(97, 00130, "Sıcaklık", "Fan", "Fan Durma Sıcaklığı", "F", "-328,0", "392,0", "140,0", "", 1, 01, false, 0129, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(98, 00131, "Sıcaklık", "Kurutucu", "Kurutucu Çalışma Sıcaklığı", "F", "-328,0", "392,0", "59,0", "", 1, 01, false, 0130, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(99, 00132, "Sıcaklık", "Kurutucu", "Kurutucu Durma Sıcaklığı", "F", "-328,0", "392,0", "41,0", "", 1, 01, false, 0131, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(100, 00134, "Sıcaklık", "Hata", "Sıcaklık2 Yüksek Hata", "F", "-328,0", "392,0", "212,0", "", 1, 01, false, 0133, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(101, 00135, "Sıcaklık", "Uyarı", "Sıcaklık2 Yüksek Uyarı", "F", "-328,0", "392,0", "194,0", "", 1, 01, false, 0134, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(102, 00136, "Sıcaklık", "Hata", "Sıcaklık2 Düşük Hata", "F", "-328,0", "392,0", "-4,0", "", 1, 01, false, 0135, 0, "", "", 0, 1, null, "", false, ""));
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(103, 00137, "Sıcaklık", "Uyarı", "Sıcaklık2 Düşük Uyarı", "F", "-328,0", "392,0", "14,0", "", 1, 01, false, 0136, 0, "", "", 0, 1, null, "", false, ""));
            // The compensation entry's "0,0" becomes "32,0" here, by the same formula as the other
            // entries.
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(106, 00140, "Sıcaklık", "Genel", "Sıcaklık Kompanzasyon Değeri", "F", "-328,0", "392,0", "32,0", "", 1, 01, false, 0139, 0, "", "", 0, 2, null, "", false, ""));
            // The upper bound "50" is the master row's integer "10" converted. -99,9 becomes
            // -147,8 after rounding -147.82 to one decimal.
            List_Parameters_Sicaklik_F.Add(new Cls_Parameters(107, 00141, "Sıcaklık", "Genel", "Vida Yağı Donma Önleme", "F", "-328,0", "50", "-147,8", "", 1, 01, false, 0140, 0, "", "", 0, 2, null, "", false, ""));

            // Read once per call from the current thread's culture. Strings already rewritten keep
            // that separator until this method runs again, even if the culture changes in between.
            string numberDecimalSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

            // Every row is written with ',' as the decimal separator, so on a culture that already
            // uses ',' all strings are left as written. Otherwise every comma becomes the
            // culture's separator. On a '.' culture, "7,5" becomes "7.5" and "-147,8" becomes
            // "-147.8", while integer strings such as "232" or "1200" stay as they are.
            if (numberDecimalSeparator != ",")
            {
                // Only MinValue, MaxValue and DefaultValue are rewritten in place; nothing else on
                // a row is touched by this pass. Replace works on the whole string, so a value
                // with a sign, such as "-20,0", becomes "-20.0".
                foreach (Cls_Parameters listitem in GlbVar.List_Parameters)
                {
                    listitem.MinValue = listitem.MinValue.Replace(",", numberDecimalSeparator);
                    listitem.MaxValue = listitem.MaxValue.Replace(",", numberDecimalSeparator);
                    listitem.DefaultValue = listitem.DefaultValue.Replace(",", numberDecimalSeparator);
                }

                // Each unit list needs its own pass because its entries are separate objects from
                // the master rows. Rewriting GlbVar.List_Parameters alone would leave commas in
                // these.
                foreach (Cls_Parameters listitem in List_Parameters_Basinc_B)
                {
                    listitem.MinValue = listitem.MinValue.Replace(",", numberDecimalSeparator);
                    listitem.MaxValue = listitem.MaxValue.Replace(",", numberDecimalSeparator);
                    listitem.DefaultValue = listitem.DefaultValue.Replace(",", numberDecimalSeparator);
                }

                // The PSI strings contain no comma, so this pass changes none of them. It still
                // visits all 11 entries.
                foreach (Cls_Parameters listitem in List_Parameters_Basinc_P)
                {
                    listitem.MinValue = listitem.MinValue.Replace(",", numberDecimalSeparator);
                    listitem.MaxValue = listitem.MaxValue.Replace(",", numberDecimalSeparator);
                    listitem.DefaultValue = listitem.DefaultValue.Replace(",", numberDecimalSeparator);
                }

                // Celsius entries get the same rewrite; on a '.' culture "-200,0" becomes "-200.0"
                // and "100,0" becomes "100.0".
                foreach (Cls_Parameters listitem in List_Parameters_Sicaklik_C)
                {
                    listitem.MinValue = listitem.MinValue.Replace(",", numberDecimalSeparator);
                    listitem.MaxValue = listitem.MaxValue.Replace(",", numberDecimalSeparator);
                    listitem.DefaultValue = listitem.DefaultValue.Replace(",", numberDecimalSeparator);
                }

                // Fahrenheit entries come last. The passes can run in any order, because each one
                // reads and writes only its own list.
                foreach (Cls_Parameters listitem in List_Parameters_Sicaklik_F)
                {
                    listitem.MinValue = listitem.MinValue.Replace(",", numberDecimalSeparator);
                    listitem.MaxValue = listitem.MaxValue.Replace(",", numberDecimalSeparator);
                    listitem.DefaultValue = listitem.DefaultValue.Replace(",", numberDecimalSeparator);
                }
            }

            // In each option text, the first number equals the index of the row the text belongs
            // to. The second repeats that row's second argument: 4 and 6 here name the row created
            // as 4, 00006. The attach loop reads only Index and Comment, so if rows move, the
            // first numbers must move with them. Each text puts one option per line as "value:
            // label", separated by \n.
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(4, 6, "0:Pasif\n1:Aktif"));
            // The input-function text has 17 lines, values 0 to 16, matching the 0-to-16 range of
            // the function rows. The same text is repeated for each of the eight inputs, at
            // positions 31, 34, 37, 40, 43, 46, 49 and 52.
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(31, 42, "0: Yok\n1: Acil Durdurma\n2: Seperatör\n3: Yağ Basıncı\n4: Faz Sırası\n5: Motor Termik\n6: Fan Termik\n7: Uzak Çalış\n8: Başlat Butonu\n9: Durdur Butonu\n10: Uzak Yük\n11: PTC\n12: Yedek-1\n13: Yedek-2\n14: Şebeke Sivici\n15: Vida Sivici\n16: Hata Silme"));
            // Contact-type texts go to positions 33, 36, 39 and so on up to 54, the third row of
            // each input block. The delay row in the middle of each block gets no text.
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(33, 44, "0: NO\n1: NC"));
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(34, 46, "0: Yok\n1: Acil Durdurma\n2: Seperatör\n3: Yağ Basıncı\n4: Faz Sırası\n5: Motor Termik\n6: Fan Termik\n7: Uzak Çalış\n8: Başlat Butonu\n9: Durdur Butonu\n10: Uzak Yük\n11: PTC\n12: Yedek-1\n13: Yedek-2\n14: Şebeke Sivici\n15: Vida Sivici\n16: Hata Silme"));
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(36, 48, "0: NO\n1: NC"));
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(37, 50, "0: Yok\n1: Acil Durdurma\n2: Seperatör\n3: Yağ Basıncı\n4: Faz Sırası\n5: Motor Termik\n6: Fan Termik\n7: Uzak Çalış\n8: Başlat Butonu\n9: Durdur Butonu\n10: Uzak Yük\n11: PTC\n12: Yedek-1\n13: Yedek-2\n14: Şebeke Sivici\n15: Vida Sivici\n16: Hata Silme")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(39, 52, "0: NO\n1: NC")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(40, 54, "0: Yok\n1: Acil Durdurma\n2: Seperatör\n3: Yağ Basıncı\n4: Faz Sırası\n5: Motor Termik\n6: Fan Termik\n7: Uzak Çalış\n8: Başlat Butonu\n9: Durdur Butonu\n10: Uzak Yük\n11: PTC\n12: Yedek-1\n13: Yedek-2\n14: Şebeke Sivici\n15: Vida Sivici\n16: Hata Silme"));
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(42, 56, "0: NO\n1: NC"));
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(43, 58, "0: Yok\n1: Acil Durdurma\n2: Seperatör\n3: Yağ Basıncı\n4: Faz Sırası\n5: Motor Termik\n6: Fan Termik\n7: Uzak Çalış\n8: Başlat Butonu\n9: Durdur Butonu\n10: Uzak Yük\n11: PTC\n12: Yedek-1\n13: Yedek-2\n14: Şebeke Sivici\n15: Vida Sivici\n16: Hata Silme")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(45, 60, "0: NO\n1: NC")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(46, 62, "0: Yok\n1: Acil Durdurma\n2: Seperatör\n3: Yağ Basıncı\n4: Faz Sırası\n5: Motor Termik\n6: Fan Termik\n7: Uzak Çalış\n8: Başlat Butonu\n9: Durdur Butonu\n10: Uzak Yük\n11: PTC\n12: Yedek-1\n13: Yedek-2\n14: Şebeke Sivici\n15: Vida Sivici\n16: Hata Silme")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(48, 64, "0: NO\n1: NC")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(49, 66, "0: Yok\n1: Acil Durdurma\n2: Seperatör\n3: Yağ Basıncı\n4: Faz Sırası\n5: Motor Termik\n6: Fan Termik\n7: Uzak Çalış\n8: Başlat Butonu\n9: Durdur Butonu\n10: Uzak Yük\n11: PTC\n12: Yedek-1\n13: Yedek-2\n14: Şebeke Sivici\n15: Vida Sivici\n16: Hata Silme")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(51, 68, "0: NO\n1: NC")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(52, 70, "0: Yok\n1: Acil Durdurma\n2: Seperatör\n3: Yağ Basıncı\n4: Faz Sırası\n5: Motor Termik\n6: Fan Termik\n7: Uzak Çalış\n8: Başlat Butonu\n9: Durdur Butonu\n10: Uzak Yük\n11: PTC\n12: Yedek-1\n13: Yedek-2\n14: Şebeke Sivici\n15: Vida Sivici\n16: Hata Silme")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(54, 72, "0: NO\n1: NC")); 
            // The output-function text has 29 lines, values 0 to 28, matching the function rows'
            // range. It is repeated for the five outputs at positions 55, 58, 61, 64 and 67.
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(55, 74, "0: Yok\n1: Ana Kontaktör\n2: Yıldız Kontaktör\n3: Üçgen Kontaktör\n4: Yük Valfi\n5: Hata\n6: Uyarı\n7: Hata + Uyarı\n8: Fan\n9: Yükte\n10: Yüksüz\n11: Çalışıyor\n12: Duruyor\n13: Korna\n14: Kurutucu - Zamanlama\n15: Kurutucu – Sıcaklık2\n16: Uzak Çalıştırma Aktif\n17: Sıcaklık Düşük Hata\n18: Sıcaklık Yüksek Hata\n19: Sıcaklık Düşük Uyarı\n20: Sıcaklık Yüksek Uyarı\n21: Şebeke Basınç Sensörü Hata\n22: Vida Basınç Sensörü Hata\n23: Sıcaklık1 Sensörü Hata\n24: Sıcaklık2 Sensörü Hata\n25: Sıcaklık2 Düşük Hata\n26: Sıcaklık2 Yüksek Hata\n27: Sıcaklık2 Düşük Uyarı\n28: Sıcaklık2 Yüksek Uyarı")); 
            // Output contact types at 57, 60, 63, 66 and 69 use the same NO/NC text as the inputs.
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(57, 76, "0: NO\n1: NC")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(58, 78, "0: Yok\n1: Ana Kontaktör\n2: Yıldız Kontaktör\n3: Üçgen Kontaktör\n4: Yük Valfi\n5: Hata\n6: Uyarı\n7: Hata + Uyarı\n8: Fan\n9: Yükte\n10: Yüksüz\n11: Çalışıyor\n12: Duruyor\n13: Korna\n14: Kurutucu - Zamanlama\n15: Kurutucu – Sıcaklık2\n16: Uzak Çalıştırma Aktif\n17: Sıcaklık Düşük Hata\n18: Sıcaklık Yüksek Hata\n19: Sıcaklık Düşük Uyarı\n20: Sıcaklık Yüksek Uyarı\n21: Şebeke Basınç Sensörü Hata\n22: Vida Basınç Sensörü Hata\n23: Sıcaklık1 Sensörü Hata\n24: Sıcaklık2 Sensörü Hata\n25: Sıcaklık2 Düşük Hata\n26: Sıcaklık2 Yüksek Hata\n27: Sıcaklık2 Düşük Uyarı\n28: Sıcaklık2 Yüksek Uyarı")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(60, 80, "0: NO\n1: NC"));
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(61, 82, "0: Yok\n1: Ana Kontaktör\n2: Yıldız Kontaktör\n3: Üçgen Kontaktör\n4: Yük Valfi\n5: Hata\n6: Uyarı\n7: Hata + Uyarı\n8: Fan\n9: Yükte\n10: Yüksüz\n11: Çalışıyor\n12: Duruyor\n13: Korna\n14: Kurutucu - Zamanlama\n15: Kurutucu – Sıcaklık2\n16: Uzak Çalıştırma Aktif\n17: Sıcaklık Düşük Hata\n18: Sıcaklık Yüksek Hata\n19: Sıcaklık Düşük Uyarı\n20: Sıcaklık Yüksek Uyarı\n21: Şebeke Basınç Sensörü Hata\n22: Vida Basınç Sensörü Hata\n23: Sıcaklık1 Sensörü Hata\n24: Sıcaklık2 Sensörü Hata\n25: Sıcaklık2 Düşük Hata\n26: Sıcaklık2 Yüksek Hata\n27: Sıcaklık2 Düşük Uyarı\n28: Sıcaklık2 Yüksek Uyarı")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(63, 84, "0: NO\n1: NC")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(64, 86, "0: Yok\n1: Ana Kontaktör\n2: Yıldız Kontaktör\n3: Üçgen Kontaktör\n4: Yük Valfi\n5: Hata\n6: Uyarı\n7: Hata + Uyarı\n8: Fan\n9: Yükte\n10: Yüksüz\n11: Çalışıyor\n12: Duruyor\n13: Korna\n14: Kurutucu - Zamanlama\n15: Kurutucu – Sıcaklık2\n16: Uzak Çalıştırma Aktif\n17: Sıcaklık Düşük Hata\n18: Sıcaklık Yüksek Hata\n19: Sıcaklık Düşük Uyarı\n20: Sıcaklık Yüksek Uyarı\n21: Şebeke Basınç Sensörü Hata\n22: Vida Basınç Sensörü Hata\n23: Sıcaklık1 Sensörü Hata\n24: Sıcaklık2 Sensörü Hata\n25: Sıcaklık2 Düşük Hata\n26: Sıcaklık2 Yüksek Hata\n27: Sıcaklık2 Düşük Uyarı\n28: Sıcaklık2 Yüksek Uyarı")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(66, 88, "0: NO\n1: NC")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(67, 90, "0: Yok\n1: Ana Kontaktör\n2: Yıldız Kontaktör\n3: Üçgen Kontaktör\n4: Yük Valfi\n5: Hata\n6: Uyarı\n7: Hata + Uyarı\n8: Fan\n9: Yükte\n10: Yüksüz\n11: Çalışıyor\n12: Duruyor\n13: Korna\n14: Kurutucu - Zamanlama\n15: Kurutucu – Sıcaklık2\n16: Uzak Çalıştırma Aktif\n17: Sıcaklık Düşük Hata\n18: Sıcaklık Yüksek Hata\n19: Sıcaklık Düşük Uyarı\n20: Sıcaklık Yüksek Uyarı\n21: Şebeke Basınç Sensörü Hata\n22: Vida Basınç Sensörü Hata\n23: Sıcaklık1 Sensörü Hata\n24: Sıcaklık2 Sensörü Hata\n25: Sıcaklık2 Düşük Hata\n26: Sıcaklık2 Yüksek Hata\n27: Sıcaklık2 Düşük Uyarı\n28: Sıcaklık2 Yüksek Uyarı")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(69, 92, "0: NO\n1: NC"));
            // Service texts: position 76 gets a two-line text for its 0-to-1 row, and position 77
            // gets seven lines for its 0-to-6 range.
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(76, 106, "0: Pasif\n1: Aktif")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(77, 107, "0: Hayır\n1: Genel Zamanı Sıfırla\n2: Rulman Zamanı Sıfırla\n3: Yağ Değişim Zamanı Sıfırla\n4: Hava Filtresi Zamanı Sıfırla\n5: Yağ Filtresi Zamanı Sıfırla\n6: Seperatör Filtresi Zamanı Sıfırla")); 
            // Sensor-type texts for positions 95 and 104 each list two options, the same count as
            // those rows' 0-to-1 range.
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(95, 127, "0: NTC\n1: KTY81")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(104,138, "0: NTC\n1: KYT81")); 
            // Three-line texts go to 0-to-2 rows: position 105 here, and position 117 on the next
            // entry.
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(105,139, "0: Kapalı\n1: Normal\n2: Fark")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(117, 151, "0: 1Faz\n1: 3Faz + Nötr\n2: 3Faz")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(118, 152, "0: Pasif\n1: Aktif")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(119, 153, "0: Pasif\n1: Aktif")); 
            // Five lines for position 121, whose row spans 0 to 4.
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(121, 159, "0: Panel-DI-Modbus\n1: Panel\n2: Dijital Giriş\n3: ModbusRTU\n4: Dijital Giriş-ModbusRTU")); 
            // Positions 122 to 125 follow with two, two, two and three lines, each count matching
            // that row's range.
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(122, 160, "0: Manuel\n1: Otomatik"));
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(123, 161, "0: Pasif\n1: Aktif")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(124, 162, "0: Sürekli\n1: Darbeli")); 
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(125, 163, "0: Pasif\n1: Adım\n2: Eğim")); 
            // The last entry, position 127, is the highest index used. It must stay below
            // GlbVar.List_Parameters.Count, which is 128 here, or the indexer in the loop below
            // throws ArgumentOutOfRangeException. Position 126 gets no text.
            GlbVar.List_ParameterComments.Add(new Cls_ParameterComments(127, 172, "0: Pasif\n1: Tales\n2: Kopernik\n3: Galileo\n4: Kepler\n5: Newton\n6: Orsted\n7: Ampera\n8: Lens\n9: Faraday\n10: Maxwell"));

            // Runs after the separator pass and after every row is in place. The texts contain no
            // decimal numbers, so they need no rewriting. Rows without an entry, such as delay,
            // calibration and most numeric rows, receive no assignment here.
            foreach (Cls_ParameterComments listitem in GlbVar.List_ParameterComments)
            {
                // Assigns by list index. No index appears twice in the option list, so no text
                // overwrites another. Only master rows receive texts; entries in the four unit
                // lists are not given one here.
                GlbVar.List_Parameters[listitem.Index].Comment = listitem.Comment;
            }

            // Both flags are set unconditionally after the lists are built. They match the "Bar"
            // and "C" rows now in GlbVar.List_Parameters, and a "P" or "F" left from before the
            // call is discarded.
            GlbVar.BasincGosterim = "B";
            // The letters match the suffixes of the unit list names: B and P for pressure, C and F
            // for temperature.
            GlbVar.SicaklikGosterim = "C";
        }
        #endregion

        #region - Dil Listesi -
        /// <summary>
        /// Rebuilds GlbVar.List_Parameters_Language from literals, one entry per row: a number, a
        /// Turkish text, an English text and a final number. The list is flat. Groups are marked
        /// only by rows whose two texts are the same "#MSG_GROUP_…#" string and whose final number
        /// is 0. The first argument runs from 1 to 526 without gaps, each one equal to the entry's
        /// list index plus one.
        /// </summary>
        public static void Parametre_Dil_Yukle()
        {
            // Cleared first so repeated calls keep exactly 526 entries instead of appending
            // another copy. The same list object is refilled.
            GlbVar.List_Parameters_Language.Clear();

            // Entry 1 is "#START#", the one marker outside the #MSG_GROUP_ pattern. Every marker
            // row and every "P…>" tag row carries 0 as its last argument, and every text row
            // carries a non-zero value.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(1, "#START#", "#START#", 0  ) );
            // A group marker: the same text in both columns, so it reads the same whichever
            // language column is taken.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(2, "#MSG_GROUP_SUPPLY#", "#MSG_GROUP_SUPPLY#", 0   ) );
            // The English text is padded with two spaces, so both columns are eight characters
            // long, like "Sensor =" on the next entry.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(3, "Besleme=", "Power  =", 0x08   ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(4, "Sensor =", "Sensor =", 0x08   ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(5, "#MSG_GROUP_PHASE#", "#MSG_GROUP_PHASE#", 0   ) );
            // Vr, Vs and Vt are also the names used in the calibration parameter rows at positions
            // 84 to 89 and in the voltage fault texts further down.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(6, "Vr =", "Vr =", 0x05  ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(7, "Vs =", "Vs =", 0x05   ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(8, "Vt =", "Vt =", 0x05   ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(9, "Fr =", "Fr =", 0x05   ) );
            // Status texts: entries 16, 21 and 22 all read "Bosta"/"Idle". They stay separate
            // entries, each with its own number.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(10, "#MSG_GROUP_COMPSTATE#", "#MSG_GROUP_COMPSTATE#", 0  ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(11, "Duracak", "Will Stop", 0x0C) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(12, "Vida Yuksek", "High Screw", 0x0C));
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(13, "On Isitma Bo", "Preheat Ofld", 0x0C));
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(14, "On Isitma Yu", "Preheat Onld", 0x0C));
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(15, "Calisma Gckm", "Start Delay", 0x0C));
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(16, "Bosta", "Idle", 0x0C));
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(17, "Hava Tahliye", "Air Dischrg", 0x0C));
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(18, "Duruyor", "Stopped", 0x0C));
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(19, "Yuke Geciyor", "Pass Onload", 0x0C));
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(20, "Yukte", "Onload", 0x0C));
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(21, "Bosta", "Idle", 0x0C));
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(22, "Bosta", "Idle", 0x0C));
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(23, "Oto. Bekleme", "Auto Waiting", 0x0C));
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(24, "Motor Yolver", "Motor Start", 0x0C));
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(25, "BOSTA (S.Kalkis)", "IDLE (SSL)", 0x10));

            // Category names 27 to 35 follow the same order as the category texts of the parameter
            // rows: pressure, timings, inputs, outputs, service times, calibration, temperature,
            // mains and general settings.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(26, "#MSG_GROUP_PARAMS#", "#MSG_GROUP_PARAMS#", 0   ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(27, "Basinc", "Pressure", 0x10   ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(28, "Zamanlama", "Timings", 0x10   ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(29, "Giris", "Inputs", 0x10   ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(30, "Cikis", "Outputs", 0x10   ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(31, "Servis Sureleri", "Service Times", 0x10   ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(32, "Kalibrasyon", "Calibration", 0x10   ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(33, "Sicaklik", "Temperature", 0x10   ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(34, "Sebeke", "Mains", 0x10   ) );
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(35, "Genel Ayarlar", "General Settings", 0x10   ) );
            // In the parameter groups, each label row is followed by a tag row "Pnnn>". The tag's
            // number equals the second argument of the matching parameter row: label 39 "Bosa
            // Gecme Bsn." is followed by tag 40 "P002>", which matches the row created with 00002.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(36, "#MSG_GROUP_PRESS#", "#MSG_GROUP_PRESS#", 0   ) );
            // "Rezerve" is a label like the others, and the tag that follows it reads "P001>". The
            // pressure group therefore pairs 14 labels with P001 to P014. "Basinc Birim" pairs
            // with "P010>", the number held in BASINCGOSTERIM_PARAMNUMBER.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(37, "Rezerve", "Rezerve", 0x10   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(38, "P001>", "P001>", 0   ) );
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(39, "Bosa Gecme Bsn.", "Idle Pressure", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(40, "P002>", "P002>", 0   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(41, "Yuke Gecme Bsn.", "Onload Pressure", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(42, "P003>", "P003>", 0   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(43, "Hat Basinc Ariza", "Line Fault Value", 0x10   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(44, "P004>", "P004>", 0   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(45, "Hat Basinc Uyari", "Line Warn Value", 0x10   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(46, "P005>", "P005>", 0   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(47, "Vida Bsn Sensor", "Screw Sensor", 0x10   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(48, "P006>", "P006>", 0   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(49, "Min Vida Bas Bsn", "Min Screw Press.", 0x10   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(50, "P007>", "P007>", 0   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(51, "Vida Bsn Ariza", "ScrewPress Alarm", 0x10   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(52, "P008>", "P008>", 0   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(53, "Vida Bsn Uyari", "ScrewPress Warn", 0x10   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(54, "P009>", "P009>", 0   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(55, "Basinc Birim", "Pressure Unit", 0x10   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(56, "P010>", "P010>", 0   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(57, "Basinc Farki Arz", "DeltaPress Alarm", 0x10   ) );
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(58, "P011>", "P011>", 0   ) );
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(59, "Basinc Farki Uyr", "DeltaPress Warn", 0x10   ) );
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(60, "P012>", "P012>", 0   ) );
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(61, "Yeterlilik Bsn.", "SufficiencyPress", 0x10   ) );
            /*12*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(62, "P013>", "P013>", 0   ) );
            /*12*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(63, "Stand. Bsn Yukle", "Stand.Press Load", 0x10   ) );
            /*13*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(64, "P014>", "P014>", 0   ) );

            // The timing group holds twenty label/tag pairs, P021> to P040>. The first nineteen
            // match the timing rows 00021 to 00039 by number. The twentieth label has the same
            // text in both columns.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(65, "#MSG_GROUP_TIME#", "#MSG_GROUP_TIME#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(66, "Baslama Gecikme.", "Start Delay", 0x10   ) );
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(67, "P021>", "P021>", 0   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(68, "Durma Suresi", "Stopping Time", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(69, "P022>", "P022>", 0   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(70, "Hava Tahliye", "Air Discharge", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(71, "P023>", "P023>", 0   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(72, "Bosta Calisma", "Idle Working", 0x10   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(73, "P024>", "P024>", 0   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(74, "Tekrar YukeGecme", "PassAgain Onload", 0x10   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(75, "P025>", "P025>", 0   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(76, "Otomatik Bekleme", "Auto Waiting", 0x10   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(77, "P026>", "P026>", 0   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(78, "Elektrik Kesinti", "Power Cut", 0x10   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(79, "P027>", "P027>", 0   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(80, "Yildiz Suresi", "Star Duration", 0x10   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(81, "P028>", "P028>", 0   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(82, "Ana Kontak", "Main Contactor", 0x10   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(83, "P029>", "P029>", 0   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(84, "Ucgen Gecis", "Delta Transfer", 0x10   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(85, "P030>", "P030>", 0   ) );
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(86, "On isitma Yukte", "Preheat Onload", 0x10   ) );
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(87, "P031>", "P031>", 0   ) );
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(88, "On isitma Bosta", "Preheat Idle", 0x10   ) );
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(89, "P032>", "P032>", 0   ) );
            /*12*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(90, "Hat Basinc Ariza", "Line Press Alarm", 0x10   ) );
            /*12*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(91, "P033>", "P033>", 0   ) );
            /*13*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(92, "Vida Bsn Ariza", "ScrewPress Alarm", 0x10   ) );
            /*13*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(93, "P034>", "P034>", 0   ) );
            /*14*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(94, "Bsn Farki Ariza", "DeltaPress Alarm", 0x10   ) );
            /*14*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(95, "P035>", "P035>", 0   ) );
            /*15*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(96, "Fan Calisma Sure", "Fan Working Time", 0x10   ) );
            /*15*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(97, "P036>", "P036>", 0   ) );
            /*16*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(98, "Kurutucu Suresi", "Dryer Duration", 0x10   ) );
            /*16*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(99, "P037>", "P037>", 0   ) );
            /*17*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(100, "Yeterlilik Geck.", "Sufficiency", 0x10   ) );
            /*17*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(101, "P038>", "P038>", 0   ) );
            /*18*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(102, "Korna Suresi", "Horn Duration", 0x10   ) );
            /*18*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(103, "P039>", "P039>", 0   ) );
            /*19*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(104, "Gorev 1SaniyePer", "Gorev 1SaniyePer", 0x10   ) );
            /*19*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(105, "P040>", "P040>", 0   ) );

            // The input group holds one set of four label/tag pairs, with tags reading "P   >" in
            // literal spaces, while the parameter list holds eight inputs. The fourth label, "DI
            // -Tipi", has its four options under #MSG_GROUP_INPUTTYPE#.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(106, "#MSG_GROUP_INPUT#", "#MSG_GROUP_INPUT#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(107, "DI  -Fonksiyon", "DI  -Function", 0x10   ) );
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(108, "P   >", "P   >", 0   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(109, "DI  -Gecikme", "DI  -Delay", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(110, "P   >", "P   >", 0   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(111, "DI  -Kontak Tipi", "DI  -Contactor", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(112, "P   >", "P   >", 0   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(113, "DI  -Tipi", "DI  -Type", 0x10   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(114, "P   >", "P   >", 0   ) );

            // The output group has the same layout as the input group, with "DO  -" labels and
            // four pairs. The options for its fourth label are under #MSG_GROUP_OUTPUTTYPE#.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(115, "#MSG_GROUP_OUTPUT#", "#MSG_GROUP_OUTPUT#", 0   ) );

            /*0*/ GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(116, "DO  -Fonksiyon", "DO  -Function", 0x10   ) );
            /*0*/ GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(117, "P   >", "P   >", 0   ) );
            /*1*/ GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(118, "DO  -Gecikme", "DO  -Delay", 0x10   ) );
            /*1*/ GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(119, "P   >", "P   >", 0   ) );
            /*2*/ GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(120, "DO  -Kontak Tipi", "DO  -Contactor", 0x10   ) );
            /*2*/ GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(121, "P   >", "P   >", 0   ) );
            /*3*/ GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(122, "DO  -Tipi", "DO  -Type", 0x10   ) );
            /*3*/ GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(123, "P   >", "P   >", 0   ) );

            // The service group holds pairs P098> to P107>. P098 to P103 match the six
            // service-hour rows, P106 and P107 match the activation and reset rows, and P104 and
            // P105 carry reserve labels.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(124, "#MSG_GROUP_SERVICE#", "#MSG_GROUP_SERVICE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(125, "Genel Bakim", "General Maint.", 0x10   ) );
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(126, "P098>", "P098>", 0   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(127, "Rulman Bakim", "Roller Maint.", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(128, "P099>", "P099>", 0   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(129, "YagDegisim Bakim", "OilChange Maint.", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(130, "P100>", "P100>", 0   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(131, "HavaFiltre Bakim", "AirFilter Maint.", 0x10   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(132, "P101>", "P101>", 0   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(133, "Yag Filtre Bakim", "OilFilter Maint.", 0x10   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(134, "P102>", "P102>", 0   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(135, "Sep.Filtre Bakim", "SepFilter Maint.", 0x10   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(136, "P103>", "P103>", 0   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(137, "Rezerve2 Bakim", "Reserved2 Maint.", 0x10   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(138, "P104>", "P104>", 0   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(139, "Rezerve3 Bakim", "Reserved3 Maint.", 0x10   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(140, "P105>", "P105>", 0   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(141, "Hata Aktivasyon", "Alarm Activation", 0x10   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(142, "P106>", "P106>", 0   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(143, "Bakim Sifirlama", "Maintaince Reset", 0x10   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(144, "P107>", "P107>", 0   ) );

            // Seven reset choices, the same count as the reset row's 0-to-6 range and the seven
            // lines attached to position 77, in the same order.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(145, "#MSG_GROUP_SERVICE_RESET#", "#MSG_GROUP_SERVICE_RESET#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(146, "Hayir", "None", 0x0A   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(147, "Genel", "General", 0x0A   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(148, "Rulman", "Roller", 0x0A   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(149, "YagDegisim", "OilChange", 0x0A   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(150, "HavaFiltre", "Air Filter", 0x0A   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(151, "Yag Filtre", "Oil Filter", 0x0A   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(152, "Sep.Filtre", "Sep.Filter", 0x0A   ) );

            // This group repeats the service labels and tags P098 to P103 as new entries with
            // their own numbers. It then adds two counters whose tags read "Pnon>" instead of a
            // number.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(153, "#MSG_GROUP_SERVICELEFT#", "#MSG_GROUP_SERVICELEFT#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(154, "Genel Bakim", "General Maint.", 0x10   ) );
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(155, "P098>", "P098>", 0   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(156, "Rulman Bakim", "Roller Maint.", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(157, "P099>", "P099>", 0   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(158, "YagDegisim Bakim", "OilChange Maint.", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(159, "P100>", "P100>", 0   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(160, "HavaFiltre Bakim", "AirFilter Maint.", 0x10   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(161, "P101>", "P101>", 0   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(162, "Yag Filtre Bakim", "OilFilter Maint.", 0x10   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(163, "P102>", "P102>", 0   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(164, "Sep.Filtre Bakim", "SepFilter Maint.", 0x10   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(165, "P103>", "P103>", 0   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(166, "Toplam Calisma", "Total Worked", 0x10   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(167, "Pnon>", "Pnon>", 0   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(168, "Yukte Calisma", "Onload Worked", 0x10   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(169, "Pnon>", "Pnon>", 0   ) );

            // The calibration group holds fourteen pairs, P108> to P121>. Twelve match calibration
            // rows by number; P110 and P113, the two limit labels, match no parameter row.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(170, "#MSG_GROUP_CALIB#", "#MSG_GROUP_CALIB#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(171, "HatBasinc Offset", "LinePress Offset", 0x10   ) );
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(172, "P108>", "P108>", 0   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(173, "HatBasinc Kazanc", "LinePress Gain", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(174, "P109>", "P109>", 0   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(175, "HatBasinc Limit", "LinePress Limit", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(176, "P110>", "P110>", 0   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(177, "Vida Bsn Offset", "ScrwPress Offset", 0x10   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(178, "P111>", "P111>", 0   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(179, "Vida Bsn Kazanc", "ScrwPress Gain", 0x10   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(180, "P112>", "P112>", 0   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(181, "Vida Limit", "ScrwPress Limit", 0x10   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(182, "P113>", "P113>", 0   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(183, "Sicaklik Offset", "Temperat. Offset", 0x10   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(184, "P114>", "P114>", 0   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(185, "Sicaklik Kazanc", "Temperat. Gain", 0x10   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(186, "P115>", "P115>", 0   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(187, "Vr Offset", "Vr Offset", 0x10   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(188, "P116>", "P116>", 0   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(189, "Vr Kazanc", "Vr Gain", 0x10   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(190, "P117>", "P117>", 0   ) );
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(191, "Vs Offset", "Vs Offset", 0x10   ) );
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(192, "P118>", "P118>", 0   ) );
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(193, "Vs Kazanc", "Vs Gain", 0x10   ) );
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(194, "P119>", "P119>", 0   ) );
            /*12*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(195, "Vt Offset", "Vt Offset", 0x10   ) );
            /*12*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(196, "P120>", "P120>", 0   ) );
            /*13*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(197, "Vt Kazanc", "Vt Gain", 0x10   ) );
            /*13*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(198, "P121>", "P121>", 0   ) );

            // The temperature group holds twenty pairs, P122> to P141>. "Sicaklik Birimi" pairs
            // with P128, the number in SICAKLIKGOSTERIM_PARAMNUMBER, and "PTC Aktif" with P133.
            // The other eighteen match temperature rows by second argument.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(199, "#MSG_GROUP_TEMP#", "#MSG_GROUP_TEMP#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(200, "Sck1 Yuksek Arz.", "Temp1 High Alarm", 0x10   ) );
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(201, "P122>", "P122>", 0x00   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(202, "Sck1 Yuksek Uyr.", "Temp1 High Warn", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(203, "P123>", "P123>", 0   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(204, "Sck1 Dusuk Arz.", "Temp1 Low Alarm", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(205, "P124>", "P124>", 0   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(206, "Sck1 Dusuk Uyr.", "Temp1 Low Warn", 0x10   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(207, "P125>", "P125>", 0   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(208, "On Isit Siniri", "Preheat Limit", 0x10   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(209, "P126>", "P126>", 0   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(210, "Sck1 Sensor Tipi", "Temp1 SensorType", 0x10   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(211, "P127>", "P127>", 0   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(212, "Sicaklik Birimi", "Temperature Unit", 0x10   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(213, "P128>", "P128>", 0   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(214, "Fan Baslama", "Fan Start", 0x10   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(215, "P129>", "P129>", 0   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(216, "Fan Durma", "Fan Stop", 0x10   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(217, "P130>", "P130>", 0   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(218, "Kurutucu Baslama", "Dryer Start", 0x10   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(219, "P131>", "P131>", 0   ) );
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(220, "Kurutucu Durma", "Dryer Stop", 0x10   ) );
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(221, "P132>", "P132>", 0   ) );
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(222, "PTC Aktif", "PTC Activate", 0x10   ) );
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(223, "P133>", "P133>", 0   ) );
            /*12*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(224, "Sck2 Yuksek Arz.", "Temp2 High Alarm", 0x10   ) );
            /*12*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(225, "P134>", "P134>", 0   ) );
            /*13*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(226, "Sck2 Yuksek Uyr.", "Temp2 High Warn", 0x10   ) );
            /*13*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(227, "P135>", "P135>", 0   ) );
            /*14*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(228, "Sck2 Dusuk Arz.", "Temp2 Low Alarm", 0x10   ) );
            /*14*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(229, "P136>", "P136>", 0   ) );
            /*15*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(230, "Sck2 Dusuk Uyr.", "Temp2 Low Warn", 0x10   ) );
            /*15*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(231, "P137>", "P137>", 0   ) );
            /*16*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(232, "Sck2 Sensor Tipi", "Temp2 SensorType", 0x10   ) );
            /*16*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(233, "P138>", "P138>", 0   ) );
            /*17*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(234, "Sck2 Sensor Modu", "Temp2 SensorMode", 0x10   ) );
            /*17*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(235, "P139>", "P139>", 0   ) );
            /*18*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(236, "Basinc Komp. Sck", "Press Comp.Temp.", 0x10   ) );
            /*18*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(237, "P140>", "P140>", 0   ) );
            /*19*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(238, "Yag Donma Onleme", "Oil Freeze Prvnt", 0x10   ) );
            /*19*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(239, "P141>", "P141>", 0   ) );

            // The mains group holds twelve pairs, P142> to P153>, one for each mains row from
            // 00142 to 00153.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(240, "#MSG_GROUP_MAINS#", "#MSG_GROUP_MAINS#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(241, "Dengesizlik", "Unbalance", 0x10   ) );
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(242, "P142>", "P142>", 0   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(243, "Volt Dusuk Ariza", "Volt Low Alarm", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(244, "P143>", "P143>", 0   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(245, "Volt Dusuk Uyari", "Volt Low Warn", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(246, "P144>", "P144>", 0   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(247, "Volt Yuksek Arz.", "Volt High Alarm", 0x10   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(248, "P145>", "P145>", 0   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(249, "Volt Yuksek Uyr.", "Volt High Warn", 0x10   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(250, "P146>", "P146>", 0   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(251, "Frek Dusuk Ariza", "Freq Low Alarm", 0x10   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(252, "P147>", "P147>", 0   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(253, "Frek Dusuk Uyari", "Freq Low Warn", 0x10   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(254, "P148>", "P148>", 0   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(255, "Frek Yuksek Arz.", "Freq High Alarm", 0x10   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(256, "P149>", "P149>", 0   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(257, "Frek Yuksek Uyr.", "Freq High Warn", 0x10   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(258, "P150>", "P150>", 0   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(259, "Baglanti Sekli", "Connection Type", 0x10   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(260, "P151>", "P151>", 0   ) );
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(261, "FazSirasi Koruma", "PhaseSeq Protect", 0x10   ) );
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(262, "P152>", "P152>", 0   ) );
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(263, "Sebeke Arizalari", "Mains Alarms", 0x10   ) );
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(264, "P153>", "P153>", 0   ) );

            // Three connection types, the same count as the 0-to-2 range of the row created with
            // 00151 at position 117.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(265, "#MSG_GROUP_MAINSTYPE#", "#MSG_GROUP_MAINSTYPE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(266, "1Faz+N", "1Ph+N", 0x06   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(267, "3Faz+N", "3Ph+N", 0x06   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(268, "3Faz", "3Ph", 0x06   ) );

            // The general group holds nineteen pairs, P154> to P172>. Eight of them match rows
            // 00158 to 00163, 00170 and 00172; the others label numbers that no parameter row
            // carries.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(269, "#MSG_GROUP_GENERAL#", "#MSG_GROUP_GENERAL#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(270, "Fabrika Sifresi", "Factory Password", 0x10  ) );
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(271, "P154>", "P154>", 0   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(272, "Servis Sifresi", "Service Password", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(273, "P155>", "P155>", 0   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(274, "Kullanici Sifre", "User Password", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(275, "P156>", "P156>", 0   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(276, "RALLETIX Sifre", "RALLETIX Password", 0x10   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(277, "P157>", "P157>", 0   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(278, "Maksimum Kalkis", "Maximum Startup", 0x10   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(279, "P158>", "P158>", 0   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(280, "Calstrma Kaynagi", "Start Source", 0x10   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(281, "P159>", "P159>", 0   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(282, "Calisma Modu", "Working Mode", 0x10   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(283, "P160>", "P160>", 0   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(284, "Bosta Suresi S/D", "Idle Time S/D", 0x10   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(285, "P161>", "P161>", 0   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(286, "Korna Modu", "Horn Mode", 0x10   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(287, "P162>", "P162>", 0   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(288, "Bsn Kayip Onleme", "PressLose Preve.", 0x10   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(289, "P163>", "P163>", 0   ) );
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(290, "Parametre Kaydet", "Parameter Save", 0x10   ) );
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(291, "P164>", "P164>", 0   ) );
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(292, "Rezerve", "Reserved", 0x10   ) );
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(293, "P165>", "P165>", 0   ) );
            /*12*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(294, "Lisan", "Language", 0x10   ) );
            /*12*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(295, "P166>", "P166>", 0   ) );
            /*13*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(296, "Fabrika Ayar.Don", "Return Factory", 0x10   ) );
            /*13*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(297, "P167>", "P167>", 0   ) );
            /*14*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(298, "Ariza Kayit Sil", "ClearAlarmRecord", 0x10   ) );
            /*14*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(299, "P168>", "P168>", 0   ) );
            /*15*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(300, "Motor Zam. Tem.", "Motor Time Clear", 0x10   ) );
            /*15*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(301, "P169>", "P169>", 0   ) );
            /*16*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(302, "Menu Logout Sure", "Menu Logout Time", 0x10   ) );
            /*16*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(303, "P170>", "P170>", 0   ) );
            /*17*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(304, "Menu Logout", "Menu Logout", 0x10   ) );
            /*17*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(305, "P171>", "P171>", 0   ) );
            /*18*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(306, "Dinamik Sifre", "Dynamic Password", 0x10   ) );
            /*18*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(307, "P172>", "P172>", 0   ) );

            // A single-entry group holding the password prompt, with the colon included in both
            // texts.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(308, "#MSG_GROUP_PASS#", "#MSG_GROUP_PASS#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(309, "Sifre:", "Password:", 0x0A   ) );

            // A three-option group, entries 311 to 313.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(310, "#MSG_GROUP_SENSORTYPE#", "#MSG_GROUP_SENSORTYPE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(311, "Yok", "None", 0x07   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(312, "Analog", "Analog", 0x07   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(313, "Dijital", "Digital", 0x07   ) );

            // Pressure units: BAR first, PSI second, the same pair as the B and P unit lists in
            // the other method.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(314, "#MSG_GROUP_PRESSUNIT#", "#MSG_GROUP_PRESSUNIT#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(315, "BAR", "BAR", 0x03   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(316, "PSI", "PSI", 0x03   ) );

            // Temperature units: C first, F second, the same pair as the C and F unit lists.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(317, "#MSG_GROUP_TEMPUNIT#", "#MSG_GROUP_TEMPUNIT#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(318, "C", "C", 0x01   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(319, "F", "F", 0x01   ) );

            // A two-option group with the same pair of words as the option texts attached to
            // positions 4, 76, 118, 119 and 123.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(320, "#MSG_GROUP_ACTIVATE#", "#MSG_GROUP_ACTIVATE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(321, "Pasif", "Passive", 0x07   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(322, "Aktif", "Active", 0x07   ) );

            // Five sensor names. The first two, NTC and KTY81, are the ones the option texts of
            // positions 95 and 104 offer.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(323, "#MSG_GROUP_TEMPSENSOR#", "#MSG_GROUP_TEMPSENSOR#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(324, "NTC", "NTC", 0x06   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(325, "KTY81", "KTY81", 0x06   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(326, "PT100", "PT100", 0x06   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(327, "PT1000", "PT1000", 0x06   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(328, "KTY105", "KTY105", 0x06   ) );

            // Three modes, matching the 0-to-2 range of the row created with 00139.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(329, "#MSG_GROUP_TEMPSENSOR2MODE#", "#MSG_GROUP_TEMPSENSOR2MODE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(330, "Kapali", "Off", 0x06  ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(331, "Normal", "Normal", 0x06   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(332, "Fark", "Diff", 0x06   ) );

            // Seventeen input functions, 0 to 16, in the same order as the lines of the
            // input-function option text, shortened and written without Turkish letters.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(333, "#MSG_GROUP_INPUTFUNC#", "#MSG_GROUP_INPUTFUNC#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(334, "Yok", "None", 0x0A   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(335, "Acil Stop", "Emer. Stop", 0x0A   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(336, "Seperator", "Seperator", 0x0A   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(337, "YagBasinci", "OilPressur", 0x0A   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(338, "Faz Sirasi", "PhaseSeq", 0x0A   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(339, "Mot.Termik", "MThermic", 0x0A ));
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(340, "Fan Termik", "FThermic", 0x0A ));
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(341, "Uzak Calis", "RemoteSS", 0x0A ));
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(342, "Baslat Btn", "StartButtn", 0x0A ));
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(343, "Durdur Btn", "StopButton", 0x0A ));
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(344, "Uzak Yuk", "RemoteLoad", 0x0A ));
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(345, "PTC", "PTC", 0x0A ));
            /*12*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(346, "YedekHata1", "Aux1 Alarm", 0x0A ));
            /*13*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(347, "YedekHata2", "Aux2 Alarm", 0x0A ));
            /*14*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(348, "Sb Sivici", "Ln Switch", 0x0A ));
            /*15*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(349, "Vd Sivici", "Sc Switch", 0x0A ));
            /*16*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(350, "ArizaSilme", "AlarmReset", 0x0A ));

            // Twenty-nine output functions, 0 to 28, in the same order as the output-function
            // option text attached to positions 55 to 67.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(351, "#MSG_GROUP_OUTPUTFUNC#", "#MSG_GROUP_OUTPUTFUNC#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(352, "Yok", "None", 0x0A    ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(353, "Ana Kont", "Main Con.", 0x0A    ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(354, "YildizKont", "Star Con.", 0x0A    ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(355, "Ucgen Kont", "DeltaCon.", 0x0A    ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(356, "Yuk Valfi", "LoadValve", 0x0A    ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(357, "Ariza", "Alarm", 0x0A    ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(358, "Uyari", "Warning", 0x0A    ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(359, "Arza+Uyari", "Alarm+Warn", 0x0A    ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(360, "Fan", "Fan", 0x0A    ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(361, "Yukte", "OnLoad", 0x0A    ) );
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(362, "Yuksuz", "Idle", 0x0A    ) );
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(363, "Calisiyor", "Running", 0x0A    ) );
            /*12*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(364, "Duruyor", "Stopping", 0x0A    ) );
            /*13*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(365, "Korna", "Horn", 0x0A    ) );
            /*14*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(366, "Kurutucu-Z", "Dryer-Time", 0x0A    ) );
            /*15*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(367, "Kurutucu-S", "Dryer-T2", 0x0A    ) );
            /*16*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(368, "RSS Aktif", "RSS Active", 0x0A    ) );
            /*17*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(369, "S.Alt Arz", "T.LowAlarm", 0x0A    ) );
            /*18*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(370, "S.Ust Arz", "T.Up Alarm", 0x0A    ) );
            /*19*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(371, "S.Alt Uyr", "T.Low Warn", 0x0A    ) );
            /*20*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(372, "S.Ust Uyr", "T.Up Warn", 0x0A    ) );
            /*21*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(373, "P1 Ariza", "P1 Alarm", 0x0A    ) );
            /*22*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(374, "P2 Ariza", "P2 Alarm", 0x0A    ) );
            /*23*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(375, "T1 Ariza", "T1 Alarm", 0x0A    ) );
            /*24*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(376, "T2 Ariza", "T2 Alarm", 0x0A    ) );
            /*25*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(377, "T2 D.Ariza", "T2 L.Alarm", 0x0A    ) );
            /*26*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(378, "T2 Y.Ariza", "T2 H.Alarm", 0x0A    ) );
            /*27*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(379, "T2 D.Uyari", "T2 L.Warn", 0x0A    ) );
            /*28*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(380, "T2 Y.Uyari", "T2 H.Warn", 0x0A    ) );

            // NO/NC, the pair attached as an option text to the input contact-type rows.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(381, "#MSG_GROUP_INPUTPOLARITY#", "#MSG_GROUP_INPUTPOLARITY#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(382, "NO", "NO", 0x06   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(383, "NC", "NC", 0x06   ) );

            // Repeats NO/NC as separate entries, 385 and 386, so the output polarity group has its
            // own numbers.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(384, "#MSG_GROUP_OUTPUTPOLARITY#", "#MSG_GROUP_OUTPUTPOLARITY#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(385, "NO", "NO", 0x06   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(386, "NC", "NC", 0x06   ) );

            // Four input types: a logic level plus rising, falling and both edges.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(387, "#MSG_GROUP_INPUTTYPE#", "#MSG_GROUP_INPUTTYPE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(388, "Mantik", "Logic", 0x10  ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(389, "Yukselen", "Rising", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(390, "Dusen", "Falling", 0x10   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(391, "CiftKenar", "Both", 0x10   ) );

            // The same four words as the input types, as separate entries 393 to 396.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(392, "#MSG_GROUP_OUTPUTTYPE#", "#MSG_GROUP_OUTPUTTYPE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(393, "Mantik", "Logic", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(394, "Yukselen", "Rising", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(395, "Dusen", "Falling", 0x10   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(396, "CiftKenar", "Both", 0x10   ) );

            // Manual first and automatic second, the same order as the option text for position
            // 122.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(397, "#MSG_GROUP_COMP_MODE#", "#MSG_GROUP_COMP_MODE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(398, "Manuel", "Manual", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(399, "Otomatik", "Auto", 0x10   ) );

            // Five start sources in the same order as the option text for position 121, in
            // shortened form.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(400, "#MSG_GROUP_STARTRESOURCE#", "#MSG_GROUP_STARTRESOURCE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(401, "PAN-DI-MBS", "PAN-DI-MBS", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(402, "Panel", "Panel", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(403, "DijitalGrs", "DigitalInp", 0x10   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(404, "ModbusRTU", "ModbusRTU", 0x10   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(405, "DI-Modbus", "DI-Modbus", 0x10   ) );

            // Six titles, entries 407 to 412.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(406, "#MSG_GROUP_STATE#", "#MSG_GROUP_STATE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(407, "Ariza Kayitlari", "Alarm Logs", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(408, "Servis Sureleri", "Service Times", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(409, "Faz Voltajlari", "Phase Volts", 0x10   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(410, "Dijital G/C", "Digital I/O", 0x10   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(411, "Besleme Voltaj.", "Supply Voltages", 0x10   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(412, "Komp. Sayaclari", "Comp. Counters", 0x10   ) );
            
            // Fault and warning texts: 56 entries, 414 to 469. "Acil Durdurma" appears twice, at
            // 435 and 459, as separate entries.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(413, "#MSG_GROUP_FAULTS#", "#MSG_GROUP_FAULTS#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(414, "Hat Basinc Uyari", "Line Press Warn", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(415, "Vida Bsn Uyari", "Screw Press Warn", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(416, "Bsn Farki Uyari", "Delta Press Warn", 0x10   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(417, "Sck1. Ust Uyari", "Temp1 Upper Warn", 0x10   ) );
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(418, "Sck1. Alt Uyari", "Temp1 Down Warn", 0x10   ) );
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(419, "Elek.Kesinti", "Power Intrpt", 0x10   ) );
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(420, "Servis Seviye1", "Service Level1", 0x10   ) );
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(421, "Sck2 Ust Uyari", "Temp2 Upper Warn", 0x10   ) );
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(422, "Sck2 Alt Uyari", "Temp2 Down Warn", 0x10   ) );
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(423, "Vr Yuksek Uyari", "Vr High Warn", 0x10   ) );
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(424, "Vs Yuksek Uyari", "Vs High Warn", 0x10   ) );
            /*11*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(425, "Vt Yuksek Uyari", "Vt High Warn", 0x10   ) );
            /*12*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(426, "Vr Dusuk Uyari", "Vr Low Warn", 0x10   ) );
            /*13*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(427, "Vs Dusuk Uyari", "Vs Low Warn", 0x10   ) );
            /*14*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(428, "Vt Dusuk Uyari", "Vt Low Warn", 0x10   ) );
            /*15*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(429, "Fre.Yuksek Uyari", "Freq High Warn", 0x10   ) );
            /*16*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(430, "Fre.Dusuk Uyari", "Freq Low Warn", 0x10   ) );
            /*17*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(431, "Motor Termik", "Motor Thermic", 0x10   ) );
            /*18*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(432, "Seperator Filtre", "Seperator Filter", 0x10   ) );
            /*19*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(433, "Fan Termik", "Fan Thermic", 0x10   ) );
            /*20*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(434, "Faz Sirasi - DI", "Phase Seq - DI", 0x10   ) );
            /*21*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(435, "Acil Durdurma", "Emergency Stop", 0x10   ) );
            /*22*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(436, "Hat Basinc Ariza", "Line Alarm", 0x10   ) );
            /*23*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(437, "Vida Bsn Ariza", "Screw Alarm", 0x10   ) );
            /*24*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(438, "Bsn Farki Ariza", "DeltaPress Alarm", 0x10   ) );
            /*25*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(439, "Sck1 Ust Ariza", "Temp1Upper Alarm", 0x10   ) );
            /*26*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(440, "Sck1 Alt Ariza", "Temp1 Down Alarm", 0x10   ) );
            /*27*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(441, "Yedek - 1 Ariza", "Custom - 1 Alarm", 0x10   ) );
            /*28*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(442, "Yedek - 2 Ariza", "Custom - 2 Alarm", 0x10   ) );
            /*29*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(443, "Maksimum Kalkis", "Maximum Startup", 0x10   ) );
            /*30*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(444, "Hat Sens Hatasi", "Line Sens Alarm", 0x10   ) );
            /*31*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(445, "Vida Sens Hatasi", "Screw Sens Alarm", 0x10   ) );
            /*32*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(446, "Min Bsn Ulasildi", "Reached MinPress", 0x10   ) );
            /*33*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(447, "Servis Seviye2", "Service Level2", 0x10   ) );
            /*34*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(448, "Servis Seviye3", "Service Level3", 0x10   ) );
            /*35*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(449, "Servis Seviye4", "Service Level4", 0x10   ) );
            /*36*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(450, "Servis Seviye5", "Service Level5", 0x10   ) );
            /*37*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(451, "Vr Yuksek Ariza", "Vr High Alarm", 0x10   ) );
            /*38*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(452, "Vs Yuksek Ariza", "Vs High Alarm", 0x10   ) );
            /*39*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(453, "Vt Yuksek Ariza", "Vt High Alarm", 0x10   ) );
            /*40*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(454, "Vr Dusuk Ariza", "Vr Low Alarm", 0x10   ) );
            /*41*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(455, "Vs Dusuk Ariza", "Vs Low Alarm", 0x10   ) );
            /*42*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(456, "Vt Dusuk Ariza", "Vt Low Alarm", 0x10   ) );
            /*43*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(457, "Faz Sirasi - AI", "Phase Seq - AI", 0x10   ) );
            /*44*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(458, "PTC Arizasi", "PTC Alarm", 0x10   ) );
            /*45*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(459, "Acil Durdurma", "Emergency Stop", 0x10   ) );
            /*46*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(460, "Sicaklik1 Hatasi", "Temperatr1 Alarm", 0x10   ) );
            /*47*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(461, "Sicaklik2 Hatasi", "Temperatr2 Alarm", 0x10   ) );
            /*48*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(462, "Sck2 Ust Ariza", "Temp2Upper Alarm", 0x10   ) );
            /*49*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(463, "Sck2 Alt Ariza", "Temp2 Down Alarm", 0x10   ) );
            /*50*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(464, "Fre.Yuksek Ariza", "Freq High Alarm", 0x10   ) );
            /*51*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(465, "Fre.Dusuk Ariza", "Freq Low Alarm", 0x10   ) );
            /*52*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(466, "Faz Dengesizligi", "Phase Unbalance", 0x10   ) );
            /*53*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(467, "Yag Basinci", "Oil Pressure", 0x10   ) );

            /*54*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(468, "Inver. Hab.Ariza", "Inver. Com.Alarm", 0x10));
            /*55*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(469, "Inver. Gen.Ariza", "Inver. Gen.Alarm", 0x10));
            
            // A single-entry group holding the no-alarm text.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(470, "#MSG_GROUP_ALARM#", "#MSG_GROUP_ALARM#", 0));
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(471, "Ariza Yok", "No Alarm", 0x10));

            // Four time units, from smallest to largest, covering the "msec", "sec", "min" and "h"
            // units used on timing and service rows.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(472, "#MSG_GROUP_UNITS#", "#MSG_GROUP_UNITS#", 0   ) );
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(473, "ms", "ms", 0x03   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(474, "sn", "sec", 0x03   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(475, "dk", "min", 0x03   ) );
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(476, "sa", "hr", 0x03   ) );

            // Two options, no then yes.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(477, "#MSG_GROUP_YESNO#", "#MSG_GROUP_YESNO#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(478, "Hayir", "No", 0x05   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(479, "Evet", "Yes", 0x05   ) );

            // Three options; the middle one has the same text in both columns.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(480, "#MSG_GROUP_FACPARAMS#", "#MSG_GROUP_FACPARAMS#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(481, "Hayir", "No", 0x09  ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(482, "RALLETIX", "RALLETIX", 0x09   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(483, "K.Tanimli", "U.Defined", 0x09   ) );

            // Three options: no, backup and use.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(484, "#MSG_GROUP_SAVE#", "#MSG_GROUP_SAVE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(485, "Hayir", "No", 0x07   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(486, "Yedekle", "Backup", 0x07   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(487, "Kullan", "Use", 0x07   ) );

            // Three options that match the 0-to-2 range and the option text of position 125, in
            // the same order.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(488, "#MSG_GROUP_PRESSURE#", "#MSG_GROUP_PRESSURE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(489, "Pasif", "Passive", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(490, "Adim", "Step", 0x10   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(491, "Egim", "Slope", 0x10   ) );

            // A two-option group, entries 493 and 494.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(492, "#MSG_GROUP_COMPANSATION#", "#MSG_GROUP_COMPANSATION#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(493, "Pasif", "Passive", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(494, "Aktif", "Active", 0x10   ) );

            // Two horn modes, in the same order as the option text attached to position 124.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(495, "#MSG_GROUP_HORNMODE#", "#MSG_GROUP_HORNMODE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(496, "Surekli", "Continuous", 0x10   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(497, "Darbeli", "Pulse", 0x10   ) );

            // Three options: the two languages, then a user-defined one.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(498, "#MSG_GROUP_LANGUAGE#", "#MSG_GROUP_LANGUAGE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(499, "Turkce", "Turkish", 0x09   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(500, "ingilizce", "English", 0x09   ) );
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(501, "K.Tanimli", "U.Defined", 0x09   ) );

            // A single-entry group holding the wrong-password text.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(502, "#MSG_GROUP_PASSERROR#", "#MSG_GROUP_PASSERROR#", 0   ) );
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(503, "Hatali Sifre", "Wrong Password", 0x10   ) );

            // A single-entry group holding the parameters title.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(504, "#MSG_GROUP_PARAMTITLE#", "#MSG_GROUP_PARAMTITLE#", 0   ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(505, "Parametreler", "Parameters", 0x10   ) );

            // Two counter labels, each ending in " =", with the same text in both columns.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(506, "#MSG_GROUP_COMPCOUNTERS#", "#MSG_GROUP_COMPCOUNTERS#", 0  ) );

            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(507, "S/S =", "S/S =", 0x05   ) );
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(508, "OLT =", "OLT =", 0x05   ) );


            //OTOMATİK ŞİFRELEME
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(509, "#MSG_GROUP_DYNPASS_OPTIONS#", "#MSG_GROUP_DYNPASS_OPTIONS#", 0));
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(510, "Pasif", "Passive", 0x09));
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(511, "Thales", "Thales", 0x09));
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(512, "Copernics", "Copernics", 0x09));
            /*3*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(513, "Galileo", "Galileo", 0x09));
            /*4*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(514, "Kepler", "Kepler", 0x09));
            /*5*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(515, "Newton", "Newton", 0x09));
            /*6*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(516, "Orsted", "Orsted", 0x09));
            /*7*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(517, "Ampera", "Ampera", 0x09));
            /*8*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(518, "Lenz", "Lenz", 0x09));
            /*9*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(519, "Faraday", "Faraday", 0x09));
            /*10*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(520, "Maxwell", "Maxwell", 0x09));

            //OTOMATİK ŞİFRELEME KODU
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(521, "#MSG_GROUP_PASSWORD_CODE#", "#MSG_GROUP_PASSWORD_CODE#", 0));
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(522, "Kod:", "Code:", 0x09));
            
            // Three levels: user, service and factory. Entry 526 closes the table.
            GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(523, "#MSG_GROUP_PASSWORD_CODE_OPTIONS#", "#MSG_GROUP_PASSWORD_CODE_OPTIONS#", 0));
            /*0*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(524, "Kullanici", "User", 0x0D));
            /*1*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(525, "Servis", "Service", 0x0D));
            /*2*/GlbVar.List_Parameters_Language.Add(new Cls_Parameters_Language(526, "Fabrika", "Factory", 0x0D));
        }
        #endregion

        #region - Sabit Tanimlar -

        /// <summary>
        /// Each _MODBUSADRES/_PARAMNUMBER pair differs by one, the same offset as between the
        /// fourteenth and second arguments of every parameter row. The 9 here pairs with the 10 on
        /// the next line.
        /// </summary>
        public static ushort BASINCGOSTERIM_MODBUSADRES = 9;
        /// <summary>
        /// No row in GlbVar.List_Parameters has 10 as its second argument; it falls in the gap
        /// between 00009 and 00011. The language table pairs P010&gt; with the pressure unit label.
        /// </summary>
        public static ushort BASINCGOSTERIM_PARAMNUMBER = 10;

        /// <summary>
        /// 127 and 128 follow the same one-apart rule. 128 falls in the gap between rows 00127 and
        /// 00129, and the language table pairs it with "Sicaklik Birimi".
        /// </summary>
        public static ushort SICAKLIKGOSTERIM_MODBUSADRES = 127;
        public static ushort SICAKLIKGOSTERIM_PARAMNUMBER = 128;

        /// <summary>
        /// 97 equals the fourteenth argument of the first of the six service-hour rows, whose
        /// fourteenth arguments run from 97 to 102 in steps of one.
        /// </summary>
        public static ushort SERVISSURELERIBASLANGIC_MODBUSADRES = 97;
        /// <summary>
        /// 106 equals the fourteenth argument of the reset row at position 77, whose 0-to-6 range
        /// chooses among the seven reset options.
        /// </summary>
        public static ushort SERVISSURELERIRESET_MODBUSADRES = 106;
        /// <summary>
        /// 2040 is well above every fourteenth argument in the parameter rows, which run from 0001
        /// to 0171, and is not derived from them.
        /// </summary>
        public static ushort SERVISSURELERIKALANBASLANGIC_MODBUSADRES = 2040;

        /// <summary>
        /// The two lines of the boot message, 8 registers a line. No register is named
        /// for it; 9900-9915 lies free below the customer fields at 9920.
        /// </summary>
        public static ushort ACILISMESAJI_MODBUSADRES = 9900;

        /// <summary>
        /// A plain count for callers. Nothing in this file computes it from the lists above, so
        /// adding or removing rows does not change it.
        /// </summary>
        public static ushort PARAMETRE_SAYISI = 183;
        /// <summary>
        /// A plain number stored beside the count. Nothing in this file computes it or compares
        /// anything with it.
        /// </summary>
        public static ushort MINVERSION_NUMARASI = 43;

        #endregion



    }
}

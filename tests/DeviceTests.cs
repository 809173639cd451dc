/*
 * Checks the port search and the parameter tables it loads against a unit served by Device from a
 * register file, then talks Modbus to that unit directly. Each test starts from Session.Clear, so
 * its results depend only on the Device alive in its using block. The CCS3200 test parses the same
 * register file itself to work out the limits it expects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using Xunit;

namespace Prolink.Tests
{
    /// <summary>The search, the unlock and the lists, through Function with the device stand-in.</summary>
    public class DeviceTests
    {
        [Fact]
        public void SearchFindsTheUnitOnlyWhenItAnswers()
        {
            Session.Clear();
            // With no Device running, the search finds no unit and must return false.
            Assert.False(Function.Cihaz_Bul());
            using (new Device("ccs3100.regs"))
            {
                Assert.True(Function.Cihaz_Bul());
                Assert.Equal("/dev/ttyUSB0", GlbVar.Port_Name);
                Assert.Equal("CCS3100", GlbVar.Device);
                Assert.Equal(128, GlbVar.List_Parameters.Count);
                Assert.Equal("1001", GlbVar.Password_Operator);
                Assert.Equal("5303", GlbVar.Dynamic_Password_Factory);
                Assert.Equal("1111", GlbVar.Dynamic_Encrypted_Password_Operator);
                Assert.True(Function.Version_Kontrol());
                Assert.Contains("\n17: Sıcaklık Düşük Hata\n18: Sıcaklık Yüksek Hata\n", GlbVar.List_Parameters[55].Comment);

                // A single-register write takes back the echoed value into a one-word buffer.
                var modbus = new Modbus();
                ushort[] echo = new ushort[1];
                Assert.True(modbus.PortOpen(GlbVar.Port_Name, 19200, 8, Parity.None, StopBits.One, 1000, 1000));
                // Function code 6 writes one holding register, here 0x1234 to address 9967; the
                // unit answers by echoing the value, which lands in echo[0].
                Assert.True(modbus.Send_Device(6, 9967, 0x1234, echo));
                modbus.PortClose();
                Assert.Equal(0x1234, echo[0]);
            }
        }

        /// <summary>A CCS3200 takes its limits, defaults and decimal places from the unit's tables.</summary>
        [Fact]
        public void Ccs3200TakesItsLimitsFromTheUnit()
        {
            Session.Clear();
            var regs = new Dictionary<int, int>();
            // Each line not starting with '#' is 'address value'; a repeated address keeps its
            // last value.
            foreach (string line in File.ReadAllLines(Path.Combine(Repo.Stubs, "ccs3200.regs")).Where(l => !l.StartsWith("#")))
                regs[int.Parse(line.Split(' ')[0])] = int.Parse(line.Split(' ')[1]);
            // A unit that stops answering while its tables are read is not taken as found.
            using (new Device("ccs3200.regs", 200))
            {
                // With 200, dd cuts the answers after 200 bytes, so the search stops partway
                // through the tables and leaves Port_Name empty.
                Assert.False(Function.Cihaz_Bul());
                Assert.Equal("", GlbVar.Port_Name);
            }
            using (new Device("ccs3200.regs"))
            {
                Assert.True(Function.Cihaz_Bul());
                Assert.Equal("CCS3200", GlbVar.Device);
                foreach (Cls_Parameters p in GlbVar.List_Parameters)
                {
                    // regs[9939], regs[9938], regs[9937] and regs[9936] serve as base addresses of
                    // tables indexed by parameter number minus one; dot is that parameter's number
                    // of decimal places.
                    int n = p.PrmtNumber - 1, dot = regs[regs[9939] + n];
                    // Table values are read as signed 16-bit: with dot 1, a stored 65436 becomes
                    // -100 and then "-10.0".
                    Func<int, string> text = a => ((short)regs[a + n] / Math.Pow(10, dot)).ToString("F" + dot);
                    Assert.Equal(dot, p.Multiplier);
                    Assert.Equal(text(regs[9938]), p.MinValue);
                    Assert.Equal(text(regs[9937]), p.MaxValue);
                    Assert.Equal(text(regs[9936]), p.DefaultValue);
                }
                Cls_Parameters horn = GlbVar.List_Parameters.First(p => p.PrmtNumber == 39);
                Assert.Equal((99.9).ToString("F1"), horn.MaxValue);
            }
        }
    }

    static class Repo
    {
        public static string Stubs
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir);
                return Path.Combine(dir, "stubs");
            }
        }
    }
}

/*
 * Talks Modbus RTU to slave address 1 over one serial port, with read holding registers (0x03),
 * write single register (0x06) and write multiple registers (0x10). Callers open the port with
 * PortOpen, call Send_Device once per request and close with PortClose. Each request clears both
 * port buffers, writes a frame built by BuildMessage, reads a reply of fixed expected length byte
 * by byte and checks its CRC. Results come back as a bool, with a text describing the outcome left
 * in ModbusStatus.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Timers;


namespace Prolink
{
    class Modbus
    {
        /// <summary>
        /// One port per instance; its settings are applied only by PortOpen.
        /// </summary>
        private SerialPort Port = new SerialPort();

        /// <summary>
        /// Overwritten by the open, close and request methods, so it holds only the latest outcome.
        /// </summary>
        public string ModbusStatus;

        /// <summary>
        /// If the port is already open, this returns true without applying the new settings, so a
        /// changed port name or baud rate takes effect only after PortClose. The timeouts are in
        /// milliseconds and bound each ReadByte in GetResponse.
        /// </summary>
        public bool PortOpen(string portName, int baudRate, int databits, Parity parity, StopBits stopBits,int ReadTimeout,int WriteTimeout)
        {

            if (!Port.IsOpen)
            {
                Port.PortName = portName;
                Port.BaudRate = baudRate;
                Port.DataBits = databits;
                Port.Parity = parity;
                Port.StopBits = stopBits;
                Port.ReadTimeout = ReadTimeout;
                Port.WriteTimeout = WriteTimeout;

                try
                {
                    Port.Open();
                }
                catch (Exception er)
                {
                    ModbusStatus = "Error opening " + portName + ": " + er.Message;
                    return false;
                }
                ModbusStatus = portName + " Opened Successfully";
                return true;
            }
            else
            {
                ModbusStatus = portName + " Already Opened";
                return true;
            }
        }

        /// <summary>
        /// Closing a port that is not open counts as success.
        /// </summary>
        public bool PortClose()
        {
            
            if (Port.IsOpen)
            {
                try
                {
                    Port.Close();
                }
                catch (Exception er)
                {
                    ModbusStatus = "Error closing " + Port.PortName + ": " + er.Message;
                    return false;
                }
                ModbusStatus = Port.PortName + " Closed Successfully";
                return true;
            }
            else
            {
                ModbusStatus = Port.PortName + " Is Not Open";
                return true;
            }

        }

        /// <summary>
        /// Dispatches on the function code. Any code other than 0x03, 0x06 or 0x10 returns false
        /// without touching the port or ModbusStatus. Paket is the register count for 0x03 and
        /// 0x10, but the value to write for 0x06. For 0x03, values must hold at least Paket
        /// elements, since the reply is unpacked into it.
        /// </summary>
        public bool Send_Device(byte Komut, ushort Adres, ushort Paket, ushort[] values)
        {
            bool Functionresult = false;

            switch (Komut)
            {
                case 0x03:
                    Functionresult = SendFunc_3(Adres, Paket, ref values);
                    break;
                case 0x06:
                    Functionresult = SendFunc_6(Adres, Paket, ref values);
                    break;
                case 0x10:
                    Functionresult = SendFunc_16(Adres, Paket, values);
                    break;
            }

            return Functionresult;
        }

        /// <summary>
        /// Fills the fixed header: slave 1, the function code, then address and Paket as big-endian
        /// byte pairs. For function 16 the caller has already placed the byte count and data from
        /// index 6 on. Because the CRC is computed last, over everything but the final two bytes,
        /// it covers that data as well.
        /// </summary>
        private void BuildMessage(byte Komut, ushort Adres, ushort Paket, ref byte[] Send_Data)
        {
            byte[] CRC = new byte[2];

            Send_Data[0] = 0x01;
            Send_Data[1] = Komut;
            Send_Data[2] = (byte)(Adres >> 8);
            Send_Data[3] = (byte)Adres;
            Send_Data[4] = (byte)(Paket >> 8);
            Send_Data[5] = (byte)Paket;

            GetCRC(Send_Data, ref CRC);
            Send_Data[Send_Data.Length - 2] = CRC[0];
            Send_Data[Send_Data.Length - 1] = CRC[1];
        }

        /// <summary>
        /// Standard Modbus CRC-16: start at 0xFFFF and XOR each byte in, then shift right eight
        /// times, XOR-ing 0xA001 whenever a 1 bit falls out. The last two bytes of the array are
        /// skipped, as they are the CRC slot. The result is returned low byte first, the order in
        /// which Modbus RTU sends it.
        /// </summary>
        private void GetCRC(byte[] Send_Data, ref byte[] CRC)
        {

            //Function expects a modbus message of any length as well as a 2 byte CRC array in which to 
            //return the CRC values:
            ushort crc = 0xFFFF;

            for (int i = 0; i < (Send_Data.Length) - 2; i++)
            {
                crc ^= Send_Data[i];

                for (int j = 0; j < 8; j++)
                {
                    char tmp = (char)(crc & 0x0001);
                    crc >>= 1;
                    if (tmp == 1) crc ^= 0xA001;        //crc ^= POLYNOMIAL
                }
            }
            CRC[1] = (byte)((crc >> 8) & 0xFF);
            CRC[0] = (byte)(crc & 0xFF);
        }

        /// <summary>
        /// The reply counts as valid when the CRC of all but its last two bytes equals those two
        /// bytes, low byte first. Slave address and function code in the reply are not compared.
        /// </summary>
        private bool CheckResponse(byte[] response)
        {
            byte[] CRC = new byte[2];
            GetCRC(response, ref CRC);
            if (CRC[0] == response[response.Length - 2] && CRC[1] == response[response.Length - 1])
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Reads exactly response.Length bytes. The first ReadByte that throws, such as on
        /// ReadTimeout, ends the read with false and a Timeout status.
        /// </summary>
        private bool GetResponse(ref byte[] response)
        {
            for (int i = 0; i < response.Length; i++)
            {
                try
                {
                    response[i]=(byte)Port.ReadByte();
                }
                catch (Exception er)
                {
                    ModbusStatus = "Timeout : " + er.Message;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The frame for n registers is 9 + 2n bytes: a 6-byte header, the byte count, 2n data
        /// bytes and a 2-byte CRC. For n = 1 that is 11 bytes. The expected reply is 8 bytes,
        /// echoing start and count plus the CRC, and only its CRC is checked. values must hold at
        /// least registers entries.
        /// </summary>
        private bool SendFunc_16(ushort start, ushort registers, ushort[] values) //0x10
        {
            if (Port.IsOpen)
            {
                Port.DiscardOutBuffer();
                Port.DiscardInBuffer();

                byte[] Send_Data = new byte[9 + (2 * registers)];
                byte[] response = new byte[8];
                // The byte count field is a single byte, so registers * 2 keeps only its low 8
                // bits.
                Send_Data[6] = (byte)(registers * 2);

                for (int i = 0; i < registers; i++)
                {
                    Send_Data[7 + (2 * i)] = (byte)(values[i] >> 8);
                    Send_Data[8 + (2 * i)] = (byte)(values[i]);
                }

                BuildMessage(16, start, registers, ref Send_Data);

                try
                {
                    Port.Write(Send_Data, 0, Send_Data.Length);
                    if (!GetResponse(ref response))
                    {
                        return false;
                    }
                    
                }
                catch (Exception er)
                {
                    ModbusStatus = "Error In Write Event: " + er.Message;
                    return false;
                }

                if (CheckResponse(response))
                {
                    ModbusStatus = "Write Successful";
                    return true;
                }
                else
                {
                    ModbusStatus = "CRC Error";
                    return false;
                }
            }
            else
            {
                ModbusStatus = "Serial Port Not Open";
                return false;
            }
        }

        private bool SendFunc_3(ushort Adres, ushort Paket, ref ushort[] values) //0x03
        {
            if (Port.IsOpen)
            {
                Port.DiscardOutBuffer();
                Port.DiscardInBuffer();
                byte[] Send_Data = new byte[8];
                // A read of n registers returns 5 + 2n bytes: slave, function, byte count, 2n data
                // bytes and the CRC. For n = 10 that is 25.
                byte[] response = new byte[5 + (2 * Paket)];

                BuildMessage(3, Adres, Paket, ref Send_Data);

                try
                {
                    Port.Write(Send_Data, 0, Send_Data.Length);
                    if (!GetResponse(ref response))
                    {
                        return false;
                    }
                }
                catch (Exception er)
                {
                    ModbusStatus = "Error In Read Event: " + er.Message;
                    return false;
                }

                if (CheckResponse(response))
                {
                    // Register i sits at bytes 3 + 2i (high) and 4 + 2i (low); for example, bytes
                    // 0x01 and 0x2C give 300.
                    for (int i = 0; i < (response.Length - 5) / 2; i++)
                    {
                        values[i] = response[2 * i + 3];
                        values[i] <<= 8;
                        values[i] += response[2 * i + 4];
                    }
                    ModbusStatus = "Successful";
                    return true;
                }
                else
                {
                    ModbusStatus = "CRC error";
                    return false;
                }
            }
            else
            {
                ModbusStatus = "Serial Port Not Open";
                return false;
            }
        }

        /// <summary>
        /// The request and its normal reply are both 8 bytes, since the device echoes address and
        /// value. values needs at least one element.
        /// </summary>
        private bool SendFunc_6(ushort Adres, ushort Paket, ref ushort[] values) //0x06
        {
            if (Port.IsOpen)
            {
                Port.DiscardOutBuffer();
                Port.DiscardInBuffer();

                byte[] Send_Data = new byte[8];
                byte[] response = new byte[8];


                BuildMessage(6, Adres, Paket, ref Send_Data);

                try
                {
                    Port.Write(Send_Data, 0, Send_Data.Length);
                    if (!GetResponse(ref response))
                    {
                        return false;
                    }
                }
                catch (Exception er)
                {
                    ModbusStatus = "Error in read event: " + er.Message;
                    return false;
                }

                if (CheckResponse(response))
                {
                    // The reply echoes the written value in bytes 4 and 5, high byte first.
                    values[0] = response[4];
                    values[0] <<= 8;
                    values[0] += response[5];
                    ModbusStatus = "Successful";
                    return true;
                }
                else
                {
                    ModbusStatus = "CRC error";
                    return false;
                }
            }
            else
            {
                ModbusStatus = "Serial port not open";
                return false;
            }
        }




    }
}

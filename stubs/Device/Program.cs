// Stand-in for the CCS3100/CCS3200 controller, which is a device: a Modbus RTU slave 1 that only
// stores registers. socat links it to a pseudo-terminal; it reads requests on standard input and
// answers on standard output. Functions 3, 6 and 16; every write is printed to standard error.
using System;
using System.IO;

static class Device
{
    static readonly ushort[] Registers = new ushort[65536];

    static int Main(string[] args)
    {
        foreach (string line in File.ReadAllLines(args[0]))
        {
            string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length >= 2 && !parts[0].StartsWith("#"))
                Registers[int.Parse(parts[0])] = (ushort)int.Parse(parts[1]);
        }
        Stream input = Console.OpenStandardInput();
        Stream output = Console.OpenStandardOutput();
        while (true)
        {
            byte[] head = Read(input, 2);
            if (head == null) return 0;
            if (head[0] != 1) continue;
            byte[] request;
            if (head[1] == 3 || head[1] == 6) request = Join(head, Read(input, 6));
            else if (head[1] == 16)
            {
                byte[] fields = Read(input, 5);
                request = Join(Join(head, fields), Read(input, fields[4] + 2));
            }
            else continue;
            if (Crc(request, request.Length - 2) != (request[request.Length - 2] | request[request.Length - 1] << 8)) continue;
            byte[] answer = Answer(request);
            output.Write(answer, 0, answer.Length);
            output.Flush();
        }
    }

    static byte[] Answer(byte[] request)
    {
        int address = request[2] << 8 | request[3];
        int value = request[4] << 8 | request[5];
        byte[] answer;
        switch (request[1])
        {
            case 3:
                answer = new byte[5 + 2 * value];
                answer[2] = (byte)(2 * value);
                for (int i = 0; i < value; i++)
                {
                    ushort register = Registers[(address + i) & 0xFFFF];
                    answer[3 + 2 * i] = (byte)(register >> 8);
                    answer[4 + 2 * i] = (byte)register;
                }
                break;
            case 6:
                Write(address, value);
                answer = new byte[8];
                Array.Copy(request, answer, 6);
                break;
            default:
                for (int i = 0; i < value; i++) Write(address + i, request[7 + 2 * i] << 8 | request[8 + 2 * i]);
                answer = new byte[8];
                Array.Copy(request, answer, 6);
                break;
        }
        answer[0] = 1;
        answer[1] = request[1];
        int crc = Crc(answer, answer.Length - 2);
        answer[answer.Length - 2] = (byte)crc;
        answer[answer.Length - 1] = (byte)(crc >> 8);
        return answer;
    }

    static void Write(int address, int value)
    {
        Registers[address & 0xFFFF] = (ushort)value;
        Console.Error.WriteLine("write " + (address & 0xFFFF) + " = " + value);
        Console.Error.Flush();
    }

    /// <summary>CRC-16 of Modbus: start 0xFFFF, reflected polynomial 0xA001.</summary>
    static int Crc(byte[] data, int length)
    {
        int crc = 0xFFFF;
        for (int i = 0; i < length; i++)
        {
            crc ^= data[i];
            for (int j = 0; j < 8; j++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
        }
        return crc;
    }

    static byte[] Read(Stream input, int count)
    {
        byte[] data = new byte[count];
        for (int done = 0; done < count;)
        {
            int n = input.Read(data, done, count - done);
            if (n <= 0) return null;
            done += n;
        }
        return data;
    }

    static byte[] Join(byte[] a, byte[] b)
    {
        if (b == null) Environment.Exit(0);
        byte[] c = new byte[a.Length + b.Length];
        a.CopyTo(c, 0);
        b.CopyTo(c, a.Length);
        return c;
    }
}

// CfpBoard: a plain stand-in of the Cypress USB-serial board (VID 04B4, PID F232)
// and the CFP module in it, for machines without the board.
// Run by socat on the other end of a pseudo-terminal; stdin/stdout are the serial line.
// Usage: mono CfpBoard.exe <port-name> [module-file]
using System;
using System.Globalization;
using System.IO;
using Microsoft.Win32;

namespace CfpBoard
{
    internal static class Program
    {
        private const string DeviceKey =
            @"SYSTEM\CurrentControlSet\Enum\USB\VID_04B4&PID_F232\0001\Device Parameters";

        private static readonly ushort[] Memory = new ushort[65536];
        private static bool modulePresent;
        private static ushort address;

        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: CfpBoard.exe <port-name> [module-file]");
                return 2;
            }
            if (args.Length > 1)
            {
                LoadModule(args[1]);
                modulePresent = true;
            }
            Register(args[0]);
            Serve(Console.OpenStandardInput(), Console.OpenStandardOutput());
            return 0;
        }

        private static void LoadModule(string path)
        {
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0)
                    continue;
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                int addr = int.Parse(parts[0], NumberStyles.HexNumber);
                Memory[addr & 0xFFFF] = ushort.Parse(parts[1], NumberStyles.HexNumber);
            }
        }

        private static void Register(string portName)
        {
            RegistryKey key = Registry.LocalMachine.CreateSubKey(DeviceKey);
            key.SetValue("PortName", portName, RegistryValueKind.String);
            key.Flush();
            key.Close();
        }

        private static void Serve(Stream input, Stream output)
        {
            byte[] command = new byte[3];
            int count = 0;
            byte[] buffer = new byte[256];
            int read;
            while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < read; i++)
                {
                    command[count++] = buffer[i];
                    if (count < 3)
                        continue;
                    count = 0;
                    byte[] answer = Execute((char)command[0], (ushort)((command[1] << 8) | command[2]));
                    if (answer.Length > 0)
                    {
                        output.Write(answer, 0, answer.Length);
                        output.Flush();
                    }
                }
            }
        }

        private static byte[] Execute(char letter, ushort argument)
        {
            switch (letter)
            {
                case 'A':
                    address = argument;
                    return Ascii("AOK");
                case 'W':
                    Memory[address] = argument;
                    return Ascii("WOK");
                case 'V':
                    byte[] words = new byte[argument * 2 + 1];
                    for (int i = 0; i < argument; i++)
                    {
                        ushort value = Memory[(address + i) & 0xFFFF];
                        words[i * 2] = (byte)(value >> 8);
                        words[i * 2 + 1] = (byte)value;
                    }
                    return words;
                case 'R':
                    return new[] { (byte)(Memory[argument] >> 8), (byte)Memory[argument] };
                case 'P':
                    return Ascii(modulePresent ? "POK" : "P00");
                case 'S':
                    return Ascii(modulePresent ? "S01" : "S00");
                default:
                    return new byte[0];
            }
        }

        private static byte[] Ascii(string text)
        {
            return System.Text.Encoding.ASCII.GetBytes(text);
        }
    }
}

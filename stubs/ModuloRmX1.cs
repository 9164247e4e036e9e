// Stand-in for the RM-X1 UHF/VHF radio module: it serves the serial port named by its first argument at
// 9600 baud, 8N1, keeps the parameters that it is sent and answers from what it keeps. Its model comes
// from the second argument, UHF or VHF (UHF when none is given).
//   C3 C3 C3          -> C3, model (0x44 UHF, 0x46 VHF) and two version bytes
//   C1 C1 C1          -> C0 and the five parameter bytes it keeps (ADDH ADDL SPED CHAN OPTION)
//   C0 and five bytes -> keeps them and answers the same six bytes
using System;
using System.IO.Ports;

namespace PellaTor.Stubs
{
    class ModuloRmX1
    {
        static void Main(string[] args)
        {
            byte modelo = (byte)(args.Length > 1 && args[1] == "VHF" ? 0x46 : 0x44);
            byte[] parametros = { 0xC0, 0x00, 0x00, 0x1A, 0x0F, 0x44 };
            SerialPort porta = new SerialPort(args[0], 9600, Parity.None, 8, StopBits.One);
            porta.Open();
            while (true)
            {
                int comando = porta.ReadByte();
                if (comando == 0xC0)
                {
                    for (int i = 1; i < parametros.Length; i++)
                    {
                        parametros[i] = (byte)porta.ReadByte();
                    }
                    porta.Write(parametros, 0, parametros.Length);
                }
                else if (comando == 0xC1 || comando == 0xC3)
                {
                    porta.ReadByte();
                    porta.ReadByte();
                    if (comando == 0xC1)
                    {
                        porta.Write(parametros, 0, parametros.Length);
                    }
                    else
                    {
                        porta.Write(new byte[] { 0xC3, modelo, 0x01, 0x00 }, 0, 4);
                    }
                }
            }
        }
    }
}

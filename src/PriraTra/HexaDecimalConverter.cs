/*
 * Converts between integers and the hex and binary text forms used to build device commands and
 * read their replies.
 */
using System;
using System.Linq;

namespace PellaTor
{
    public class HexaDecimalConverter
    {

        public String intToHex(int value, int length)
        {
            String str = value.ToString("X");
            while (str.Length < length)
            {
                str = "0" + str;
            }

            String novoComandoSimples = "";
            int cont = 0;
            foreach (char s in str)
            {
                novoComandoSimples += s;
                // cont alternates between 0 and 1, so a space follows every second digit: value
                // 300 with length 4 pads to 012C, then becomes "01 2C " with a trailing space.
                if (cont == 1)
                {
                    novoComandoSimples += " ";
                    cont = -1;
                }
                cont = cont + 1;
            }

            return novoComandoSimples;
        }


        public String intToBinary(int value)
        {
            String str = Convert.ToString(value, 2);
            while (str.Length < 8)
            {
                str = "0" + str;
            }
            return str;
        }


        public byte[] hexToByteArray(string hex)
        {
            return hex.Split().Select(s => Convert.ToByte(s, 16)).ToArray();
        }

        public int ByteArrayToInt(byte[] data)
        {
            // Reads the bytes big-endian: {0x01, 0x2C} becomes "012C" and then 300.
            string hex = BitConverter.ToString(data).Replace("-", "");
            return Int32.Parse(hex, System.Globalization.NumberStyles.HexNumber);
        }

    }
}

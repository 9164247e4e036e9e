/*
 * Left-pads text with zeros to a minimum length; "7" with length 3 becomes "007".
 */
using System;


namespace PellaTor
{
    class StringUtil
    {
        public String completarComZerosEsquerda(String value, int length)
        {
            while (value.Length < length)
            {
                value = "0" + value;
            }
            return value;
        }
    }
}

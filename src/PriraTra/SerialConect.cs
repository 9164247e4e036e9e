/*
 * Sends one request over a serial port set to 8 data bits, no parity, one stop bit and no
 * handshaking, and collects a fixed-size reply. Each sendAndWaitResponde call opens the port,
 * writes, polls until sizeResponse bytes have arrived, and closes the port again on success or
 * failure. The buffer and byte count are shared fields reset per call, so calls on one instance
 * must not overlap.
 */
using System;
using System.IO.Ports;
using System.Threading;

namespace PellaTor {
    public class SerialConect {

        SerialPort serialPort;
        byte[] buffer;
        int bytesLidos = 0;

        public SerialConect(String port, int baudRate)
        {
            serialPort = new SerialPort(port);
            serialPort.BaudRate = baudRate;
            serialPort.Parity = Parity.None;
            serialPort.StopBits = StopBits.One;
            serialPort.DataBits = 8;
            serialPort.Handshake = Handshake.None;
            serialPort.WriteTimeout = 1000;
            serialPort.ReadTimeout = 1000;
            serialPort.RtsEnable = true;
        }



        public byte[] sendAndWaitResponde(byte[] msg, int sizeResponse)
        {
            try
            {
                buffer = new byte[sizeResponse];
                bytesLidos = 0;
                serialPort.Open();
                serialPort.Write(msg, 0, msg.Length);
                int contTimeOut = 0;
                //espera resposta
                while (bytesLidos < sizeResponse)
                {
                    Thread.Sleep(100);
                    if (serialPort.BytesToRead > 0)
                    {
                        DataReceivedHandler(null, null);
                    }
                    contTimeOut++;
                    if (contTimeOut >= 40)
                    {
                        throw new System.TimeoutException();
                    }
                }
                serialPort.Close();
                return buffer;

            }
            catch
            {
                serialPort.Close();
                throw;
            }

        }

        private void DataReceivedHandler(object sender, SerialDataReceivedEventArgs e)
        {
            int numBytes = serialPort.BytesToRead;
            // Writes at offset bytesLidos so partial chunks accumulate in arrival order.
            serialPort.Read(buffer, bytesLidos, numBytes);
            bytesLidos = bytesLidos + numBytes;
        }


        public void close()
        {
            serialPort.Close();
        }
    }
}

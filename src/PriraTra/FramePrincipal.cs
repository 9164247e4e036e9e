/*
 * A Windows Forms window that reads, edits, sends and stores a device's radio settings over a
 * serial port. Reading sends two fixed query frames and unpacks the replies. The channel and
 * address fill text boxes, and the bits of two reply bytes become combo box indexes through the
 * set* helpers. Sending packs the same indexes back into bit strings and then bytes behind a C0
 * header. The ControlerComponent list built in init is shared by validation, saving to a text file
 * and loading from one, and the file label doubles as the marker for whether a file has been
 * chosen yet.
 */
using PellaTor.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace PellaTor
{
    public class FramePrincipal : Form
    {
        /// <summary>
        /// Holds the label's designer text, captured in init; while lbFile still shows it, no file
        /// has been opened or saved, and Salvar asks for a path.
        /// </summary>
        private String arquivoPadrao;

        private HexaDecimalConverter converter = new HexaDecimalConverter();

        private StringUtil stringUtil = new StringUtil();

        /// <summary>
        /// Wraps each editable control for validation and for the line-per-parameter text file; its
        /// order is the order lines are written.
        /// </summary>
        private List<ControlerComponent> list = new List<ControlerComponent>();

        /// <summary>
        /// Designer container disposed in Dispose; nothing in the shown code adds to it, so it may
        /// stay null.
        /// </summary>
        private IContainer components = null;

        private TabControl tabControl;

        private TabPage tabConfiguracao;

        private Button btAbrir;

        private Button btEnviar;

        private Button btLer;

        private Button btSalvar;

        private Button btReset;

        private Label lbFile;

        private GroupBox gbOperateFrequency;

        private TextBox tbFrequency;

        private GroupBox gbPorta;

        /// <summary>
        /// Every SerialConect in this form opens the port name shown here.
        /// </summary>
        private ComboBox cbPorta;

        private GroupBox gbOutputPower;

        private ComboBox cbOutputPower;

        private GroupBox gbUartDataRate;

        private ComboBox cbUartDataRate;

        private GroupBox gbModelo;

        private TextBox tbModelo;

        private GroupBox gbAirRate;

        private ComboBox cbAirRate;

        private GroupBox gbChannel;

        private TextBox tbChannel;

        private GroupBox gbAddress;

        private TextBox tbAddress;

        private GroupBox gbParity;

        private ComboBox cbParity;

        private GroupBox gbIoMode;

        private ComboBox cbIoMode;

        private GroupBox gbWorTiming;

        private ComboBox cbWorTiming;

        private GroupBox gbFixedMode;

        private ComboBox cbFixedMode;

        private GroupBox gbFec;

        private ComboBox cbFec;

        private PictureBox pictureBox1;

        public FramePrincipal()
        {
            // Must run before init, which reads group box captions, the text boxes and lbFile's
            // text.
            InitializeComponent();
            init();
        }

        private void init()
        {
            // The address and channel boxes are registered with bounds 0 and 9999; the combo boxes
            // take no bounds.
            list.Add(new ControlerComponent(0, 9999, gbAddress.Text, tbAddress, gbAddress.Text, 1));
            list.Add(new ControlerComponent(0, 9999, gbChannel.Text, tbChannel, gbChannel.Text, 1));
            list.Add(new ControlerComponent(gbUartDataRate.Text, cbUartDataRate, gbUartDataRate.Text, 1));
            list.Add(new ControlerComponent(gbAirRate.Text, cbAirRate, gbAirRate.Text, 1));
            list.Add(new ControlerComponent(gbParity.Text, cbParity, gbParity.Text, 1));
            list.Add(new ControlerComponent(gbOutputPower.Text, cbOutputPower, gbOutputPower.Text, 1));
            list.Add(new ControlerComponent(gbFec.Text, cbFec, gbFec.Text, 1));
            list.Add(new ControlerComponent(gbFixedMode.Text, cbFixedMode, gbFixedMode.Text, 1));
            list.Add(new ControlerComponent(gbWorTiming.Text, cbWorTiming, gbWorTiming.Text, 1));
            list.Add(new ControlerComponent(gbIoMode.Text, cbIoMode, gbIoMode.Text, 1));
            // Taken after InitializeComponent so it equals the designer's default file name.
            arquivoPadrao = lbFile.Text;
            loadPorts();
        }

        /// <summary>
        /// Refills the port list from the ports present now; it also runs after a failed connection
        /// so ports plugged in meanwhile appear.
        /// </summary>
        private void loadPorts()
        {
            cbPorta.Items.Clear();
            string[] portas = SerialPort.GetPortNames();
            cbPorta.Items.AddRange(portas);
            // With no ports the combo stays empty and cbPorta.Text is blank for the next
            // connection attempt.
            if (portas != null && portas.Length > 0)
            {
                cbPorta.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Joins every component's message; an empty result means all passed, otherwise all
        /// problems show in one dialog.
        /// </summary>
        private bool validarParametros()
        {
            bool status = true;
            String message = "";
            foreach (ControlerComponent component in list)
            {
                message += component.getValidateMessage();
            }
            if (!message.Equals(""))
            {
                MessageBox.Show(message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                status = false;
            }
            return status;
        }

        private List<string> getValoresParametros()
        {
            List<string> values = new List<string>();
            foreach (ControlerComponent component in list)
            {
                values.Add(component.getValorParametro());
            }
            return values;
        }

        /// <summary>
        /// Each line is split on "=" and its first field is matched to a component's comando; lines
        /// with no match are skipped, so unknown keys do no harm.
        /// </summary>
        private void setValoresParametros(string parametros)
        {
            string[] linhas = parametros.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
            foreach (string linha in linhas)
            {
                string[] values = linha.Split(new string[] { "=" }, StringSplitOptions.None);
                ControlerComponent controler = getControler(values[0]);
                if (controler != null)
                {
                    controler.setValorParametro(values[1]);
                }
            }
        }

        /// <summary>
        /// Has no early exit, so if two components share a comando the last one in the list wins.
        /// </summary>
        private ControlerComponent getControler(string comando)
        {
            ControlerComponent controler = null;
            foreach (ControlerComponent component in list)
            {
                if (component.comando == comando)
                {
                    controler = component;
                }
            }

            return controler;
        }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            if (validarParametros())
            {
                // Still on the default name means no target file yet, so a path is asked for;
                // otherwise the current file is overwritten without asking.
                if (lbFile.Text == arquivoPadrao)
                {
                    SaveFileDialog sfd = new SaveFileDialog();
                    sfd.Filter = "Text file |*.txt";
                    sfd.Title = "Salvar Parâmetro";
                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        StreamWriter writer = new StreamWriter(sfd.OpenFile());
                        // The label is set before salvar so that salvar's restore step brings back
                        // the new name.
                        lbFile.Text = sfd.FileName;
                        salvar(writer);
                    }
                }
                else
                {
                    StreamWriter writer = new StreamWriter(lbFile.Text);
                    salvar(writer);
                }
            }
        }

        /// <summary>
        /// Writes one line per component in list order, then flashes a confirmation in the label
        /// for two seconds.
        /// </summary>
        private void salvar(StreamWriter writer)
        {
            List<string> values = getValoresParametros();

            foreach (string str in values)
            {
                writer.WriteLine(str);
            }
            writer.Dispose();
            writer.Close();
            string fileMemory = lbFile.Text;
            lbFile.Text = "Parâmetros salvos";
            // Forces an immediate repaint, because the label would not redraw while the UI thread
            // sleeps below.
            lbFile.Refresh();
            Thread.Sleep(2000);
            lbFile.Text = fileMemory;
        }

        private void btAbrir_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Text file |*.txt";
            ofd.Title = "Abrir Parâmetro";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                StreamReader read = new StreamReader(ofd.FileName);
                string text = read.ReadToEnd();
                read.Close();
                // Pointing the label at the opened file makes the next Salvar write back to this
                // same file.
                lbFile.Text = ofd.FileName;
                setValoresParametros(text);
            }
        }

        private void btReset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Deseja restaurar a configuração padrão?", "Atenção", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                try
                {
                    byte[] sendBuffer = converter.hexToByteArray("C0 00 00 1A 0F 44");
                    // All connections open at 9600, whatever Serial Baud value is selected.
                    SerialConect serial = new SerialConect(cbPorta.Text, 9600);
                    serial.sendAndWaitResponde(sendBuffer,6);
                    // A null sender keeps btLer_Click from showing its own success box, and since
                    // btLer_Click catches its own errors, the message below appears even if the
                    // re-read fails.
                    btLer_Click(null, null);
                    MessageBox.Show("Parâmetros Restaurados", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Falha ao Conectar ao Dispositivo!\n" + ex.Message, "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    
                }
            }
        }

        private void btLer_Click(object sender, EventArgs e)
        {
            try
            {
                byte[] sendBuffer = converter.hexToByteArray("C3 C3 C3");
                SerialConect serial = new SerialConect(cbPorta.Text, 9600);
                // The first query expects a 4-byte reply, and only byte 1 is used.
                byte[] returnBuffer = serial.sendAndWaitResponde(sendBuffer, 4);
                // The byte is turned into text by intToHex and that text is parsed as a decimal
                // number, so the checks below compare against those digits read in base ten.
                int version = int.Parse(converter.intToHex(returnBuffer[1], 1));
                sendBuffer = converter.hexToByteArray("C1 C1 C1");
                returnBuffer = serial.sendAndWaitResponde(sendBuffer, 6);
                // The two address bytes become two-character texts that are joined and parsed as
                // decimal; bytes whose text is 12 and 34 give address 1234, which mirrors how
                // btEnviar writes the address.
                tbAddress.Text = int.Parse(stringUtil.completarComZerosEsquerda( converter.intToHex(returnBuffer[1], 2),2).Trim()+ stringUtil.completarComZerosEsquerda(converter.intToHex(returnBuffer[2], 2),2).Trim()).ToString();
                if (version == 44)
                {
                    tbModelo.Text = "RM-X1/UHF";
                    // Example: channel byte 23 shows 923 here.
                    int frequency = returnBuffer[4] + 900;
                    tbFrequency.Text = frequency.ToString();
                }
                else if (version == 46)
                {
                    tbModelo.Text = "RM-X1/VHF";
                    // Example: channel byte 23 gives 23 × 0.25 + 160 = 165.75. For any other
                    // version the model and frequency boxes keep their old text.
                    double frequency = (returnBuffer[4] * 0.25) + 160;
                    tbFrequency.Text = frequency.ToString();
                }
                // The raw byte is shown as the channel regardless of model.
                tbChannel.Text = returnBuffer[4].ToString();
                // Substrings assume an 8-character bit string: 2 parity bits, 3 serial rate bits,
                // 3 air rate bits. Example: 0x65 gives "01100101", which is parity 01 (index 1),
                // serial 100 (index 4) and air 101 (index 5).
                String str = converter.intToBinary(returnBuffer[3]);
                setParity(str.Substring(0, 2));
                setUart(str.Substring(2, 3));
                setAir(str.Substring(5, 3));
                // Bits are fixed mode, IO mode, 3 wake-up bits, FEC and 2 power bits. Example:
                // 0xC4 gives "11000100", which is fixed 1, IO 1, wake-up 000, FEC 1, power 00.
                String reserva = converter.intToBinary(returnBuffer[5]);
                cbFixedMode.SelectedIndex = int.Parse(reserva.Substring(0, 1));
                cbIoMode.SelectedIndex = int.Parse(reserva.Substring(1, 1));
                setWor(reserva.Substring(2, 3));
                cbFec.SelectedIndex = int.Parse(reserva.Substring(5, 1));
                setPower(reserva.Substring(6, 2));
                if (sender != null) MessageBox.Show("Parâmetros Lidos", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha ao Conectar ao Dispositivo!\n" + ex.Message, "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                loadPorts();
            }
        }

        private void setParity(string parity)
        {
            // Both 00 and 11 select the first "8N1" item, so reading back always shows that entry,
            // never the fourth item with the same text.
            if (parity == "00" || parity == "11")
            {
                cbParity.SelectedIndex = 0;
            }
            else if (parity == "01")
            {
                cbParity.SelectedIndex = 1;
            }
            else if (parity == "10")
            {
                cbParity.SelectedIndex = 2;
            }
        }

        /// <summary>
        /// Maps each 3-bit code to the index of the same binary value; any other string leaves the
        /// selection unchanged.
        /// </summary>
        private void setUart(string uart)
        {
            if (uart == "000")
            {
                cbUartDataRate.SelectedIndex = 0;
            }
            else if (uart == "001")
            {
                cbUartDataRate.SelectedIndex = 1;
            }
            else if (uart == "010")
            {
                cbUartDataRate.SelectedIndex = 2;
            }
            else if (uart == "011")
            {
                cbUartDataRate.SelectedIndex = 3;
            }
            else if (uart == "100")
            {
                cbUartDataRate.SelectedIndex = 4;
            }
            else if (uart == "101")
            {
                cbUartDataRate.SelectedIndex = 5;
            }
            else if (uart == "110")
            {
                cbUartDataRate.SelectedIndex = 6;
            }
            else if (uart == "111")
            {
                cbUartDataRate.SelectedIndex = 7;
            }
        }

        private void setWor(string wor)
        {
            if (wor == "000")
            {
                cbWorTiming.SelectedIndex = 0;
            }
            else if (wor == "001")
            {
                cbWorTiming.SelectedIndex = 1;
            }
            else if (wor == "010")
            {
                cbWorTiming.SelectedIndex = 2;
            }
            else if (wor == "011")
            {
                cbWorTiming.SelectedIndex = 3;
            }
            else if (wor == "100")
            {
                cbWorTiming.SelectedIndex = 4;
            }
            else if (wor == "101")
            {
                cbWorTiming.SelectedIndex = 5;
            }
            else if (wor == "110")
            {
                cbWorTiming.SelectedIndex = 6;
            }
            else if (wor == "111")
            {
                cbWorTiming.SelectedIndex = 7;
            }
        }

        private void setAir(string air)
        {
            if (air == "000")
            {
                cbAirRate.SelectedIndex = 0;
            }
            else if (air == "001")
            {
                cbAirRate.SelectedIndex = 1;
            }
            else if (air == "010")
            {
                cbAirRate.SelectedIndex = 2;
            }
            else if (air == "011")
            {
                cbAirRate.SelectedIndex = 3;
            }
            else if (air == "100")
            {
                cbAirRate.SelectedIndex = 4;
            }
            else if (air == "101" || air == "110" || air == "111")
            {
                cbAirRate.SelectedIndex = 5;
            }
        }

        private void setPower(string power)
        {
            if (power == "00")
            {
                cbOutputPower.SelectedIndex = 0;
            }
            else if (power == "01")
            {
                cbOutputPower.SelectedIndex = 1;
            }
            else if (power == "10")
            {
                cbOutputPower.SelectedIndex = 2;
            }
            else if (power == "11")
            {
                cbOutputPower.SelectedIndex = 3;
            }
        }

        private void btEnviar_Click(object sender, EventArgs e)
        {
            if (validarParametros())
            {
                try
                {
                    // Each array maps a selected index to its bit code. uart is reused for air
                    // rate and wake-up, and parity is reused for output power. An unselected combo
                    // (index -1) throws here and ends in the catch below.
                    string[] uart = { "000", "001", "010", "011", "100", "101", "110", "111" };
                    string[] parity = { "00", "01", "10", "11" };
                    String str = "C0 ";
                    String address = stringUtil.completarComZerosEsquerda(tbAddress.Text, 4);
                    str += address.Substring(0, 2) + " " + address.Substring(2, 2);
                    String p = parity[cbParity.SelectedIndex];
                    p += uart[cbUartDataRate.SelectedIndex];
                    p += uart[cbAirRate.SelectedIndex];
                    // Example: parity index 1, serial index 3 and air index 2 give "01" + "011" +
                    // "010" = 01011010 = 0x5A.
                    str += " " + converter.intToHex(Convert.ToInt32(p, 2), 2);
                    str += converter.intToHex(Convert.ToInt32(tbChannel.Text), 2);
                    String mode = cbFixedMode.SelectedIndex.ToString();
                    mode += cbIoMode.SelectedIndex.ToString();
                    mode += uart[cbWorTiming.SelectedIndex];
                    mode += cbFec.SelectedIndex.ToString();
                    mode += parity[cbOutputPower.SelectedIndex];
                    // Example: Enable, PushPull, wake-up index 3, FEC Disable and power index 1
                    // give "1" + "1" + "011" + "0" + "01" = 11011001 = 0xD9.
                    str += converter.intToHex(Convert.ToInt32(mode, 2), 2);
                    str = str.Trim();
                    byte[] sendBuffer = converter.hexToByteArray(str);
                    SerialConect serial = new SerialConect(cbPorta.Text, 9600);
                    // The 6-byte reply is not inspected; the read that follows shows what the
                    // device holds now.
                    serial.sendAndWaitResponde(sendBuffer,6);
                    MessageBox.Show("Parâmetros Configurados", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    btLer_Click(null, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Falha ao Conectar ao Dispositivo!\n" + ex.Message, "ERRO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    loadPorts();
                }
            }
        }

        /// <summary>
        /// Standard form disposal: releases the designer container when disposing managed state,
        /// then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout that creates the controls, fills the fixed combo lists whose item
        /// order the index-based bit codes depend on, and wires the five button click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FramePrincipal));
            tabControl = new TabControl();
            tabConfiguracao = new TabPage();
            gbIoMode = new GroupBox();
            cbIoMode = new ComboBox();
            gbWorTiming = new GroupBox();
            cbWorTiming = new ComboBox();
            gbFixedMode = new GroupBox();
            cbFixedMode = new ComboBox();
            gbFec = new GroupBox();
            cbFec = new ComboBox();
            gbParity = new GroupBox();
            cbParity = new ComboBox();
            gbAirRate = new GroupBox();
            cbAirRate = new ComboBox();
            gbChannel = new GroupBox();
            tbChannel = new TextBox();
            gbAddress = new GroupBox();
            tbAddress = new TextBox();
            gbModelo = new GroupBox();
            tbModelo = new TextBox();
            gbUartDataRate = new GroupBox();
            cbUartDataRate = new ComboBox();
            gbOutputPower = new GroupBox();
            cbOutputPower = new ComboBox();
            gbOperateFrequency = new GroupBox();
            tbFrequency = new TextBox();
            lbFile = new Label();
            gbPorta = new GroupBox();
            cbPorta = new ComboBox();
            btReset = new Button();
            btEnviar = new Button();
            btLer = new Button();
            btSalvar = new Button();
            btAbrir = new Button();
            pictureBox1 = new PictureBox();
            tabControl.SuspendLayout();
            tabConfiguracao.SuspendLayout();
            gbIoMode.SuspendLayout();
            gbWorTiming.SuspendLayout();
            gbFixedMode.SuspendLayout();
            gbFec.SuspendLayout();
            gbParity.SuspendLayout();
            gbAirRate.SuspendLayout();
            gbChannel.SuspendLayout();
            gbAddress.SuspendLayout();
            gbModelo.SuspendLayout();
            gbUartDataRate.SuspendLayout();
            gbOutputPower.SuspendLayout();
            gbOperateFrequency.SuspendLayout();
            gbPorta.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // tabControl
            // 
            tabControl.Controls.Add(tabConfiguracao);
            tabControl.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabControl.Location = new Point(0, 138);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(425, 452);
            tabControl.TabIndex = 1;
            // 
            // tabConfiguracao
            // 
            tabConfiguracao.Controls.Add(gbIoMode);
            tabConfiguracao.Controls.Add(gbWorTiming);
            tabConfiguracao.Controls.Add(gbFixedMode);
            tabConfiguracao.Controls.Add(gbFec);
            tabConfiguracao.Controls.Add(gbParity);
            tabConfiguracao.Controls.Add(gbAirRate);
            tabConfiguracao.Controls.Add(gbChannel);
            tabConfiguracao.Controls.Add(gbAddress);
            tabConfiguracao.Controls.Add(gbModelo);
            tabConfiguracao.Controls.Add(gbUartDataRate);
            tabConfiguracao.Controls.Add(gbOutputPower);
            tabConfiguracao.Controls.Add(gbOperateFrequency);
            tabConfiguracao.Controls.Add(lbFile);
            tabConfiguracao.Controls.Add(btReset);
            tabConfiguracao.Controls.Add(btEnviar);
            tabConfiguracao.Controls.Add(btLer);
            tabConfiguracao.Controls.Add(btSalvar);
            tabConfiguracao.Controls.Add(btAbrir);
            tabConfiguracao.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            tabConfiguracao.Location = new Point(4, 24);
            tabConfiguracao.Name = "tabConfiguracao";
            tabConfiguracao.Padding = new Padding(3);
            tabConfiguracao.Size = new Size(417, 424);
            tabConfiguracao.TabIndex = 0;
            tabConfiguracao.Text = "Configuração";
            tabConfiguracao.UseVisualStyleBackColor = true;
            // 
            // gbIoMode
            // 
            gbIoMode.Controls.Add(cbIoMode);
            gbIoMode.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbIoMode.Location = new Point(211, 359);
            gbIoMode.Name = "gbIoMode";
            gbIoMode.Size = new Size(196, 45);
            gbIoMode.TabIndex = 23;
            gbIoMode.TabStop = false;
            gbIoMode.Text = "Modo IO";
            // 
            // cbIoMode
            // 
            cbIoMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbIoMode.FormattingEnabled = true;
            cbIoMode.Items.AddRange(new object[] { "OpenDrain", "PushPull" });
            cbIoMode.Location = new Point(5, 16);
            cbIoMode.Name = "cbIoMode";
            cbIoMode.Size = new Size(185, 23);
            cbIoMode.TabIndex = 7;
            // 
            // gbWorTiming
            // 
            gbWorTiming.Controls.Add(cbWorTiming);
            gbWorTiming.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbWorTiming.Location = new Point(11, 359);
            gbWorTiming.Name = "gbWorTiming";
            gbWorTiming.Size = new Size(196, 45);
            gbWorTiming.TabIndex = 22;
            gbWorTiming.TabStop = false;
            gbWorTiming.Text = "RF Wake-up (ms)";
            // 
            // cbWorTiming
            // 
            cbWorTiming.DropDownStyle = ComboBoxStyle.DropDownList;
            cbWorTiming.FormattingEnabled = true;
            cbWorTiming.Items.AddRange(new object[] { "250", "500", "750", "1000", "1250", "1500", "1750", "2000" });
            cbWorTiming.Location = new Point(5, 16);
            cbWorTiming.Name = "cbWorTiming";
            cbWorTiming.Size = new Size(185, 23);
            cbWorTiming.TabIndex = 7;
            // 
            // gbFixedMode
            // 
            gbFixedMode.Controls.Add(cbFixedMode);
            gbFixedMode.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbFixedMode.Location = new Point(212, 308);
            gbFixedMode.Name = "gbFixedMode";
            gbFixedMode.Size = new Size(196, 45);
            gbFixedMode.TabIndex = 21;
            gbFixedMode.TabStop = false;
            gbFixedMode.Text = "Modo de Transmissão";
            // 
            // cbFixedMode
            // 
            cbFixedMode.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFixedMode.FormattingEnabled = true;
            cbFixedMode.Items.AddRange(new object[] { "Disable", "Enable" });
            cbFixedMode.Location = new Point(5, 16);
            cbFixedMode.Name = "cbFixedMode";
            cbFixedMode.Size = new Size(185, 23);
            cbFixedMode.TabIndex = 7;
            // 
            // gbFec
            // 
            gbFec.Controls.Add(cbFec);
            gbFec.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbFec.Location = new Point(11, 308);
            gbFec.Name = "gbFec";
            gbFec.Size = new Size(196, 45);
            gbFec.TabIndex = 20;
            gbFec.TabStop = false;
            gbFec.Text = "Filtro Anti Interferência";
            // 
            // cbFec
            // 
            cbFec.DropDownStyle = ComboBoxStyle.DropDownList;
            cbFec.FormattingEnabled = true;
            cbFec.Items.AddRange(new object[] { "Disable", "Enable" });
            cbFec.Location = new Point(5, 16);
            cbFec.Name = "cbFec";
            cbFec.Size = new Size(185, 23);
            cbFec.TabIndex = 7;
            // 
            // gbParity
            // 
            gbParity.Controls.Add(cbParity);
            gbParity.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbParity.Location = new Point(11, 257);
            gbParity.Name = "gbParity";
            gbParity.Size = new Size(196, 45);
            gbParity.TabIndex = 19;
            gbParity.TabStop = false;
            gbParity.Text = "Paridade";
            // 
            // cbParity
            // 
            cbParity.DropDownStyle = ComboBoxStyle.DropDownList;
            cbParity.FormattingEnabled = true;
            cbParity.Items.AddRange(new object[] { "8N1", "8O1", "8E1", "8N1" });
            cbParity.Location = new Point(5, 16);
            cbParity.Name = "cbParity";
            cbParity.Size = new Size(185, 23);
            cbParity.TabIndex = 7;
            // 
            // gbAirRate
            // 
            gbAirRate.Controls.Add(cbAirRate);
            gbAirRate.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbAirRate.Location = new Point(211, 206);
            gbAirRate.Name = "gbAirRate";
            gbAirRate.Size = new Size(196, 45);
            gbAirRate.TabIndex = 18;
            gbAirRate.TabStop = false;
            gbAirRate.Text = "RF Baud (bps)";
            // 
            // cbAirRate
            // 
            cbAirRate.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAirRate.FormattingEnabled = true;
            cbAirRate.Items.AddRange(new object[] { "300", "1200", "2400", "4800", "9600", "19200" });
            cbAirRate.Location = new Point(5, 16);
            cbAirRate.Name = "cbAirRate";
            cbAirRate.Size = new Size(185, 23);
            cbAirRate.TabIndex = 7;
            // 
            // gbChannel
            // 
            gbChannel.Controls.Add(tbChannel);
            gbChannel.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbChannel.Location = new Point(211, 154);
            gbChannel.Name = "gbChannel";
            gbChannel.Size = new Size(196, 45);
            gbChannel.TabIndex = 17;
            gbChannel.TabStop = false;
            gbChannel.Text = "Canal";
            // 
            // tbChannel
            // 
            tbChannel.BackColor = Color.Gainsboro;
            tbChannel.BorderStyle = BorderStyle.None;
            tbChannel.Location = new Point(5, 16);
            tbChannel.Margin = new Padding(1, 1, 15, 1);
            tbChannel.Multiline = true;
            tbChannel.Name = "tbChannel";
            tbChannel.Size = new Size(185, 23);
            tbChannel.TabIndex = 7;
            tbChannel.TextAlign = HorizontalAlignment.Right;
            // 
            // gbAddress
            // 
            gbAddress.Controls.Add(tbAddress);
            gbAddress.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbAddress.Location = new Point(11, 154);
            gbAddress.Name = "gbAddress";
            gbAddress.Size = new Size(196, 45);
            gbAddress.TabIndex = 16;
            gbAddress.TabStop = false;
            gbAddress.Text = "Endereço";
            // 
            // tbAddress
            // 
            tbAddress.BackColor = Color.Gainsboro;
            tbAddress.BorderStyle = BorderStyle.None;
            tbAddress.Location = new Point(5, 16);
            tbAddress.Margin = new Padding(4);
            tbAddress.MaxLength = 4;
            tbAddress.Multiline = true;
            tbAddress.Name = "tbAddress";
            tbAddress.Size = new Size(185, 23);
            tbAddress.TabIndex = 7;
            tbAddress.TextAlign = HorizontalAlignment.Right;
            // 
            // gbModelo
            // 
            gbModelo.Controls.Add(tbModelo);
            gbModelo.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbModelo.Location = new Point(212, 105);
            gbModelo.Name = "gbModelo";
            gbModelo.Size = new Size(196, 45);
            gbModelo.TabIndex = 15;
            gbModelo.TabStop = false;
            gbModelo.Text = "Modelo";
            // 
            // tbModelo
            // 
            tbModelo.BorderStyle = BorderStyle.None;
            tbModelo.Enabled = false;
            tbModelo.Location = new Point(5, 16);
            tbModelo.Margin = new Padding(4);
            tbModelo.Multiline = true;
            tbModelo.Name = "tbModelo";
            tbModelo.Size = new Size(181, 23);
            tbModelo.TabIndex = 7;
            tbModelo.TextAlign = HorizontalAlignment.Right;
            // 
            // gbUartDataRate
            // 
            gbUartDataRate.Controls.Add(cbUartDataRate);
            gbUartDataRate.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbUartDataRate.Location = new Point(11, 206);
            gbUartDataRate.Name = "gbUartDataRate";
            gbUartDataRate.Size = new Size(196, 45);
            gbUartDataRate.TabIndex = 14;
            gbUartDataRate.TabStop = false;
            gbUartDataRate.Text = "Serial Baud (bps)";
            // 
            // cbUartDataRate
            // 
            cbUartDataRate.DropDownStyle = ComboBoxStyle.DropDownList;
            cbUartDataRate.FormattingEnabled = true;
            cbUartDataRate.Items.AddRange(new object[] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" });
            cbUartDataRate.Location = new Point(5, 16);
            cbUartDataRate.Name = "cbUartDataRate";
            cbUartDataRate.Size = new Size(185, 23);
            cbUartDataRate.TabIndex = 7;
            // 
            // gbOutputPower
            // 
            gbOutputPower.Controls.Add(cbOutputPower);
            gbOutputPower.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbOutputPower.Location = new Point(212, 257);
            gbOutputPower.Name = "gbOutputPower";
            gbOutputPower.Size = new Size(195, 45);
            gbOutputPower.TabIndex = 13;
            gbOutputPower.TabStop = false;
            gbOutputPower.Text = "Potência de RF (dBm)";
            // 
            // cbOutputPower
            // 
            cbOutputPower.DropDownStyle = ComboBoxStyle.DropDownList;
            cbOutputPower.FormattingEnabled = true;
            cbOutputPower.Items.AddRange(new object[] { "30", "27", "24", "20" });
            cbOutputPower.Location = new Point(5, 17);
            cbOutputPower.Name = "cbOutputPower";
            cbOutputPower.Size = new Size(184, 23);
            cbOutputPower.TabIndex = 6;
            // 
            // gbOperateFrequency
            // 
            gbOperateFrequency.Controls.Add(tbFrequency);
            gbOperateFrequency.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbOperateFrequency.Location = new Point(11, 105);
            gbOperateFrequency.Name = "gbOperateFrequency";
            gbOperateFrequency.Size = new Size(196, 45);
            gbOperateFrequency.TabIndex = 7;
            gbOperateFrequency.TabStop = false;
            gbOperateFrequency.Text = "Frequência (MHz)";
            // 
            // tbFrequency
            // 
            tbFrequency.BorderStyle = BorderStyle.None;
            tbFrequency.Enabled = false;
            tbFrequency.Location = new Point(5, 16);
            tbFrequency.Margin = new Padding(4);
            tbFrequency.Multiline = true;
            tbFrequency.Name = "tbFrequency";
            tbFrequency.Size = new Size(181, 23);
            tbFrequency.TabIndex = 7;
            tbFrequency.TextAlign = HorizontalAlignment.Right;
            // 
            // lbFile
            // 
            lbFile.AutoSize = true;
            lbFile.Location = new Point(8, 84);
            lbFile.Name = "lbFile";
            lbFile.Size = new Size(105, 15);
            lbFile.TabIndex = 5;
            lbFile.Text = "ArquivoNovo.txt";
            // 
            // gbPorta
            // 
            gbPorta.Controls.Add(cbPorta);
            gbPorta.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            gbPorta.Location = new Point(7, 89);
            gbPorta.Name = "gbPorta";
            gbPorta.Size = new Size(197, 45);
            gbPorta.TabIndex = 5;
            gbPorta.TabStop = false;
            gbPorta.Text = "Porta";
            // 
            // cbPorta
            // 
            cbPorta.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPorta.FormattingEnabled = true;
            cbPorta.Location = new Point(5, 16);
            cbPorta.Name = "cbPorta";
            cbPorta.Size = new Size(189, 23);
            cbPorta.TabIndex = 5;
            // 
            // btReset
            // 
            btReset.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btReset.Image = (Image)resources.GetObject("btReset.Image");
            btReset.ImageAlign = ContentAlignment.TopCenter;
            btReset.Location = new Point(332, 6);
            btReset.Name = "btReset";
            btReset.Size = new Size(75, 75);
            btReset.TabIndex = 4;
            btReset.Text = "Reset";
            btReset.TextAlign = ContentAlignment.BottomCenter;
            btReset.UseVisualStyleBackColor = true;
            btReset.Click += btReset_Click;
            // 
            // btEnviar
            // 
            btEnviar.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btEnviar.Image = (Image)resources.GetObject("btEnviar.Image");
            btEnviar.ImageAlign = ContentAlignment.TopCenter;
            btEnviar.Location = new Point(251, 6);
            btEnviar.Name = "btEnviar";
            btEnviar.Size = new Size(75, 75);
            btEnviar.TabIndex = 3;
            btEnviar.Text = "Enviar";
            btEnviar.TextAlign = ContentAlignment.BottomCenter;
            btEnviar.UseVisualStyleBackColor = true;
            btEnviar.Click += btEnviar_Click;
            // 
            // btLer
            // 
            btLer.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btLer.Image = (Image)resources.GetObject("btLer.Image");
            btLer.ImageAlign = ContentAlignment.TopCenter;
            btLer.Location = new Point(170, 6);
            btLer.Name = "btLer";
            btLer.Size = new Size(75, 75);
            btLer.TabIndex = 2;
            btLer.Text = "Ler";
            btLer.TextAlign = ContentAlignment.BottomCenter;
            btLer.UseVisualStyleBackColor = true;
            btLer.Click += btLer_Click;
            // 
            // btSalvar
            // 
            btSalvar.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btSalvar.Image = (Image)resources.GetObject("btSalvar.Image");
            btSalvar.ImageAlign = ContentAlignment.TopCenter;
            btSalvar.Location = new Point(89, 6);
            btSalvar.Name = "btSalvar";
            btSalvar.Size = new Size(75, 75);
            btSalvar.TabIndex = 1;
            btSalvar.Text = "Salvar";
            btSalvar.TextAlign = ContentAlignment.BottomCenter;
            btSalvar.UseVisualStyleBackColor = true;
            btSalvar.Click += btSalvar_Click;
            // 
            // btAbrir
            // 
            btAbrir.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btAbrir.Image = (Image)resources.GetObject("btAbrir.Image");
            btAbrir.ImageAlign = ContentAlignment.TopCenter;
            btAbrir.Location = new Point(8, 6);
            btAbrir.Name = "btAbrir";
            btAbrir.Size = new Size(75, 75);
            btAbrir.TabIndex = 0;
            btAbrir.Text = "Abrir";
            btAbrir.TextAlign = ContentAlignment.BottomCenter;
            btAbrir.UseVisualStyleBackColor = true;
            btAbrir.Click += btAbrir_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = AnchorStyles.None;
            pictureBox1.BackColor = Color.FromArgb(0, 159, 211);
            pictureBox1.Image = Resources.logo;
            pictureBox1.Location = new Point(0, 0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Padding = new Padding(60, 0, 0, 0);
            pictureBox1.Size = new Size(425, 83);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // FramePrincipal
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(424, 591);
            Controls.Add(tabControl);
            Controls.Add(pictureBox1);
            Controls.Add(gbPorta);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "FramePrincipal";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Alravia - PriraTra";
            tabControl.ResumeLayout(false);
            tabConfiguracao.ResumeLayout(false);
            tabConfiguracao.PerformLayout();
            gbIoMode.ResumeLayout(false);
            gbWorTiming.ResumeLayout(false);
            gbFixedMode.ResumeLayout(false);
            gbFec.ResumeLayout(false);
            gbParity.ResumeLayout(false);
            gbAirRate.ResumeLayout(false);
            gbChannel.ResumeLayout(false);
            gbChannel.PerformLayout();
            gbAddress.ResumeLayout(false);
            gbAddress.PerformLayout();
            gbModelo.ResumeLayout(false);
            gbModelo.PerformLayout();
            gbUartDataRate.ResumeLayout(false);
            gbOutputPower.ResumeLayout(false);
            gbOperateFrequency.ResumeLayout(false);
            gbOperateFrequency.PerformLayout();
            gbPorta.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);

        }

        /// <summary>
        /// Delegate type for a callback that takes one int.
        /// </summary>
        private delegate void SetValueCallback(int value);
    }
}

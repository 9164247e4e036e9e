/*
 * Drives FramePrincipal through reflection against a serial module on a fixed port, checking its
 * fields, its file save and the bytes it reads from and writes to the module. Each test gets a
 * fresh frame and a WinForms timer that answers every open message box and records its title and
 * text in caixas, so tests can assert on dialogs without a user. Private members are reached by
 * name through Campo, Texto, Indice, Clicar and Abrir, while Modulo talks to the module directly
 * to set or read its six parameter bytes. Parallel runs are disabled because every test shares one
 * serial port.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PellaTor.Tests
{
    // Roda atrás de stubs/com-modulo.sh: o módulo (stand-in) responde em /dev/ttyUSB0.
    public class FramePrincipalTests : IDisposable
    {
        const string PortaModulo = "/dev/ttyUSB0";
        const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Lines in label=value form. Abrir joins them with CRLF to fill the form, and the save
        /// test expects the same lines back in the file.
        /// </summary>
        static readonly string[] Parametros = { "Endereço=1234", "Canal=15", "Serial Baud (bps)=2400", "RF Baud (bps)=9600",
            "Paridade=8N1", "Potência de RF (dBm)=24", "Filtro Anti Interferência=Enable", "Modo de Transmissão=Disable",
            "RF Wake-up (ms)=750", "Modo IO=PushPull" };

        FramePrincipal frame = new FramePrincipal();
        Timer timer = new Timer();
        List<string> caixas = new List<string>();
        /// <summary>
        /// Result the timer gives each dialog. The reset test sets Yes so its confirmation question
        /// is accepted.
        /// </summary>
        DialogResult resposta = DialogResult.OK;

        public FramePrincipalTests()
        {
            // responde cada MessageBox aberta, guardando "título: mensagem"
            timer.Interval = 100;
            // A modal MessageBox keeps pumping messages, so this tick still runs while the box
            // blocks the test thread and can close it.
            timer.Tick += delegate
            {
                // Skipping forms whose DialogResult is already set records each box once. ToList
                // copies the list because closing a box changes OpenForms.
                foreach (Form caixa in Application.OpenForms.Cast<Form>().Where(f => f != frame && f.DialogResult == DialogResult.None).ToList())
                {
                    // Reads the dialog's private msgbox_text field and stores the entry as "title:
                    // message".
                    caixas.Add(caixa.Text + ": " + caixa.GetType().GetField("msgbox_text", Privado).GetValue(caixa));
                    caixa.DialogResult = resposta;
                }
            };
            timer.Start();
            frame.Show();
        }

        public void Dispose()
        {
            timer.Dispose();
            frame.Dispose();
        }

        object Campo(string nome)
        {
            return typeof(FramePrincipal).GetField(nome, Privado).GetValue(frame);
        }

        TextBox Texto(string nome)
        {
            return (TextBox)Campo(nome);
        }

        int Indice(string nome)
        {
            return ((ComboBox)Campo(nome)).SelectedIndex;
        }

        void Clicar(string botao)
        {
            ((Button)Campo(botao)).PerformClick();
        }

        void Abrir(string[] linhas)
        {
            // Calls the private setValoresParametros directly, so no file dialog is opened.
            typeof(FramePrincipal).GetMethod("setValoresParametros", Privado).Invoke(frame, new object[] { string.Join("\r\n", linhas) });
        }

        static byte[] Modulo(params byte[] comando)
        {
            // Opens its own connection and waits for a six-byte reply. C0 plus five bytes sets the
            // module's state, and C1 C1 C1 reads it back.
            return new SerialConect(PortaModulo, 9600).sendAndWaitResponde(comando, 6);
        }

        [Fact]
        public void InicioCarregaRecursosEPortas()
        {
            Assert.Equal("Alravia - PriraTra", frame.Text);
            Assert.NotNull(((PictureBox)Campo("pictureBox1")).Image);
            Assert.NotNull(frame.Icon);
            Assert.NotNull(((Button)Campo("btReset")).Image);
            ComboBox porta = (ComboBox)Campo("cbPorta");
            Assert.Equal(SerialPort.GetPortNames(), porta.Items.Cast<string>());
            Assert.Contains(PortaModulo, porta.Items.Cast<string>());
            Assert.Equal(0, porta.SelectedIndex);
        }

        [Fact]
        public void EnderecoECanalSoAceitamAteQuatroDigitosDeZeroANoveMilNovecentosENoventaENove()
        {
            foreach (TextBox campo in new[] { Texto("tbAddress"), Texto("tbChannel") })
            {
                campo.Text = "123";
                // Handled false means the key is let through: '4' after "123" passes, 'a' is
                // blocked, and a fifth digit after "1234" is blocked.
                Assert.False(Tecla(campo, '4'));
                Assert.True(Tecla(campo, 'a'));
                campo.Text = "1234";
                Assert.True(Tecla(campo, '5'));
            }
            TextBox canal = Texto("tbChannel");
            canal.Text = "12345";
            // Text set in code skips the key filter, and OnLeave is invoked directly because focus
            // never moves.
            typeof(Control).GetMethod("OnLeave", Privado).Invoke(canal, new object[] { EventArgs.Empty });
            Assert.Equal("", canal.Text);
            Assert.Equal("Atenção: Valor Inválido (12345) para: Canal", caixas.Single());
        }

        static bool Tecla(TextBox campo, char tecla)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(tecla);
            typeof(Control).GetMethod("OnKeyPress", Privado).Invoke(campo, new object[] { e });
            return e.Handled;
        }

        [Fact]
        public void AbrirPreencheCamposEListas()
        {
            Abrir(Parametros);
            Assert.Equal("1234", Texto("tbAddress").Text);
            Assert.Equal("15", Texto("tbChannel").Text);
            // Index per list in Parametros order, e.g. "Serial Baud (bps)=2400" selects index 1 of
            // cbUartDataRate.
            Assert.Equal(new[] { 1, 4, 0, 2, 1, 0, 2, 1 }, new[] { "cbUartDataRate", "cbAirRate", "cbParity", "cbOutputPower",
                "cbFec", "cbFixedMode", "cbWorTiming", "cbIoMode" }.Select(Indice));
        }

        [Fact]
        public void SalvarGravaUmaLinhaPorCampoNoArquivoAbertoSoComTodosPreenchidos()
        {
            string arquivo = Path.GetTempFileName();
            Label lbFile = (Label)Campo("lbFile");
            Abrir(Parametros);
            // lbFile holds the target path, so Salvar writes there without a dialog.
            lbFile.Text = arquivo;
            Clicar("btSalvar");
            Assert.Equal(Parametros, File.ReadAllLines(arquivo));
            Assert.Equal(arquivo, lbFile.Text);

            File.Delete(arquivo);
            Texto("tbChannel").Text = "";
            Clicar("btSalvar");
            // An empty field must stop the save before any file is created.
            Assert.False(File.Exists(arquivo));
            Assert.Equal("Atenção: Informe um valor para Canal\n", caixas.Single());
        }

        [Fact]
        public void LerMostraOQueOModuloGuarda()
        {
            // The expected results follow the bits. SPED 0xB3 = 10 110 011 gives parity 2, UART 6,
            // air 3. OPTION 0xAB = 1 0 101 0 11 gives fixed 1, IO 0, WOR 5, FEC 0, power 3.
            // Address bytes 05 67 show as "567", and CHAN 0x22 shows as 34.
            Modulo(0xC0, 0x05, 0x67, 0xB3, 0x22, 0xAB);
            Clicar("btLer");
            Assert.Equal("OK: Parâmetros Lidos", caixas.Single());
            Assert.Equal(new[] { "RM-X1/UHF", "934", "567", "34" }, new[] { "tbModelo", "tbFrequency", "tbAddress", "tbChannel" }.Select(n => Texto(n).Text));
            Assert.Equal(new[] { 2, 6, 3, 1, 0, 5, 0, 3 }, new[] { "cbParity", "cbUartDataRate", "cbAirRate", "cbFixedMode", "cbIoMode",
                "cbWorTiming", "cbFec", "cbOutputPower" }.Select(Indice));
        }

        [Fact]
        public void EnviarGravaNoModuloELeDeVoltaSoComTodosPreenchidos()
        {
            // Parametros encoded: address 1234 becomes 12 34, SPED 0x0C = 00 001 100 (8N1, 2400,
            // 9600), and CHAN 0x0F is 15.
            byte[] enviados = { 0xC0, 0x12, 0x34, 0x0C, 0x0F, 0x56 };
            Abrir(Parametros);
            Clicar("btEnviar");
            Assert.Equal(enviados, Modulo(0xC1, 0xC1, 0xC1));
            Assert.Equal("OK: Parâmetros Configurados", caixas.Single());
            Assert.Equal("RM-X1/UHF", Texto("tbModelo").Text);

            Texto("tbAddress").Text = "";
            Clicar("btEnviar");
            // The rejected second send must leave the module's bytes unchanged.
            Assert.Equal(enviados, Modulo(0xC1, 0xC1, 0xC1));
            Assert.Equal("Atenção: Informe um valor para Endereço\n", caixas.Last());
        }

        [Fact]
        public void ResetRestauraOPadraoNoModuloENosCampos()
        {
            Modulo(0xC0, 0x05, 0x67, 0xB3, 0x22, 0xAB);
            resposta = DialogResult.Yes;
            Clicar("btReset");
            // Default bytes. SPED 0x1A = 00 011 010 matches the parity, UART and air indices 0, 3
            // and 2 below.
            Assert.Equal(new byte[] { 0xC0, 0x00, 0x00, 0x1A, 0x0F, 0x44 }, Modulo(0xC1, 0xC1, 0xC1));
            Assert.Equal(new[] { "Atenção: Deseja restaurar a configuração padrão?", "OK: Parâmetros Restaurados" }, caixas);
            Assert.Equal(new[] { "0", "15" }, new[] { "tbAddress", "tbChannel" }.Select(n => Texto(n).Text));
            Assert.Equal(new[] { 0, 3, 2, 1 }, new[] { "cbParity", "cbUartDataRate", "cbAirRate", "cbIoMode" }.Select(Indice));
        }

        [Fact]
        public void SemModuloFalhaERelePortas()
        {
            ComboBox porta = (ComboBox)Campo("cbPorta");
            // Selects a port name that does not exist, so opening the connection fails.
            porta.SelectedIndex = porta.Items.Add("/dev/ttyNENHUM");
            Clicar("btLer");
            Assert.StartsWith("ERRO: Falha ao Conectar ao Dispositivo!", caixas.Single());
            // The failure must reload the port list, which drops the added name.
            Assert.Equal(SerialPort.GetPortNames(), porta.Items.Cast<string>());
        }
    }
}

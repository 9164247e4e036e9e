/*
 * Binds one form control, a numeric text box or a combo box, to a named device parameter with a
 * command string and hex width. Only the text-box form hooks handlers that limit typing to digits
 * and clear out-of-range values on leave. The readers and writers check the text box first and
 * fall back to the combo box.
 */
using System;
using System.Windows.Forms;

namespace PellaTor
{
    public class ControlerComponent
    {
        /// <summary>
        /// Inclusive bounds; the digit count of valorMaximo also caps how many characters can be
        /// typed.
        /// </summary>
        int valorMinimo;
        int valorMaximo;
        string titulo;
        public String comando;
        TextBox textBox;
        ComboBox comboBox;
        int sizeHex;

        public ControlerComponent(int valorMinimo, int valorMaximo, String titulo, TextBox textBox, String comando, int sizeHex)
        {
            this.valorMinimo = valorMinimo;
            this.valorMaximo = valorMaximo;
            this.titulo = titulo;
            this.comando = comando;
            this.textBox = textBox;
            this.textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.validarSomenteNumeros);
            this.textBox.Leave += new System.EventHandler(this.validarValor);
            this.sizeHex = sizeHex;
        }

        public ControlerComponent( String titulo, ComboBox comboBox, String comando, int sizeHex)
        {
            this.titulo = titulo;
            this.comboBox = comboBox;
            this.comando = comando;
            this.sizeHex = sizeHex;
        }

        void validarSomenteNumeros(object sender, KeyPressEventArgs e)
        {
            // A key is rejected unless it is Backspace, or a digit typed while the text is still
            // shorter than valorMaximo's digits; with valorMaximo 255, a fourth digit after 123 is
            // dropped.
            if ((e.KeyChar != (char)Keys.Back) && (!char.IsDigit(e.KeyChar) || !(textBox.Text.Length < valorMaximo.ToString().Length)))
            {
                //só aceita números, até a quantidade de dígitos do valor máximo
                e.Handled = true;
            }
        }

        void validarValor(object sender, EventArgs e)
        {
            if (!textBox.Text.Trim().Equals(""))
            {
                // Empty text passes here and is reported by getValidateMessage instead; with
                // bounds 1 to 255, entering 300 shows the error and clears the box.
                if (int.Parse(textBox.Text) < valorMinimo || int.Parse(textBox.Text) > valorMaximo)
                {
                    MessageBox.Show("Valor Inválido (" + textBox.Text + ") para: " + titulo, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBox.Text = "";
                }
            }
        }

        public String getValidateMessage()
        {
            String mensagem = "";
            // An empty result means a value is present; the trailing newline lets several messages
            // be joined line by line.
            if (textBox != null && textBox.Text.Trim().Equals(""))
            {
                mensagem = "Informe um valor para " + titulo + "\n";
            }
            else if (comboBox != null && comboBox.Text.Trim().Equals(""))
            {
                mensagem = "Informe um valor para " + titulo + "\n";
            }
            return mensagem;
        }

        public String getValorParametro()
        {
            String novoComandoSimples = "";
            if (textBox != null)
            {
                // Yields command=value, or an empty string if neither control is set.
                novoComandoSimples = comando + "=" + textBox.Text;
            }
            else if (comboBox != null)
            {
                novoComandoSimples = comando + "=" + comboBox.Text;
            }
            return novoComandoSimples;
        }

        public int getValor()
        {
            String valor = "";
            if (textBox != null)
            {
                valor = textBox.Text;
            }
            else if (comboBox != null)
            {
                // For this command the combo's position, not its text, is parsed, so item order
                // matters: the third item yields 2.
                if ("AA FA 96".Equals(comando)) //TX/RX baud rate
                {
                    valor = comboBox.SelectedIndex.ToString();
                }
                else
                {
                    valor = comboBox.Text;
                }
               

            }
            return int.Parse(valor);
        }


        public void setValorParametro(String valor)
        {
            if (textBox != null)
            {
                textBox.Text = valor;
            }
            else if (comboBox != null)
            {
                comboBox.Text = valor;
                // An empty value also clears any selection by setting the index to -1.
                if (valor.Equals(""))
                {
                    comboBox.SelectedIndex = -1;
                }
            }
        }

        public int getSizeHex()
        {
            return sizeHex;
        }

        public String getTitulo()
        {
            return titulo;
        }
    }
}

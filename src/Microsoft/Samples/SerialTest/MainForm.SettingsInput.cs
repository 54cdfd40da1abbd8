/*
 * Manages the main form's lifetime and its settings inputs. It starts the application, opens and
 * closes the Serial_modbus connection, restores the controls after a communication ends, blinks
 * alert colours on a timer and formats floats into the shared tmp_string field. A numeric field's
 * check parses its text into temp_double and selects a seven-column row of registro_atributo
 * through indice_do_atributo. It then compares the value with that row's bounds and calls either
 * the field's erro method or normaliza_programacao_reg. The curve, BPS and stop-bit combo boxes
 * and the enable check box write directly into programacao_reg at the byte offset held in column 2
 * of their row, while Enter in each field moves focus along a fixed chain of fields.
 */
namespace Microsoft.Samples.SerialTest
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// WinForms needs the UI thread to be a single-threaded apartment for COM-based features
        /// such as the clipboard, drag and drop and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
		{
			// Visual styles must be turned on before any control is created, so this call comes
			// before MainForm is constructed. Run then blocks in the message loop until the form
			// closes or the process exits.
			Application.EnableVisualStyles();  
			Application.Run(new MainForm());
		}
		/// <summary>
		/// Handles the older Closing event, which is raised before FormClosed. It only closes a
		/// connection that exists. FormClosed then runs sair, which goes through CloseConnection
		/// and ends the process.
		/// </summary>
		private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (modbus != null)
			{
				modbus.Close();
			}
		}
		
		/// <summary>
		/// The single shutdown path used by both finalizar_comunicacao and sair. modbus is not set
		/// back to null here, so a later OpenPort decides from IsOpen whether to build a new
		/// object.
		/// </summary>
		private void CloseConnection()
		{
			if (modbus != null)
			{
				modbus.Close();
			}
			
			// The timer is stopped even when no connection was ever created, so timerMain raises
			// no further Tick events after any close.
			timerMain.Enabled = false;

			return;
		}

		/// <summary>
		/// Builds the connection from the current UI selections. The four configuration and file
		/// buttons disabled here stay off until finalizar_comunicacao enables them again.
		/// </summary>
		private void OpenPort()
		{
			ler_config_icone.Enabled = false;
			carregar_config_icone.Enabled = false;
			button_ler_arquivo_icone.Enabled = false;
			button_gravar_arquivo_icone.Enabled = false;

			// The combo boxes' positions, not their displayed texts, are passed to Serial_modbus,
			// so reordering the items in any of these lists changes what the constructor receives.
			int serial_port_baud_rate = comboBox_seleciona_BPS_computador.SelectedIndex;

			// The read timeout grows with both the cycle time and the retry count: with
			// timer_ciclico 200 and tentativas_prog 3 it becomes 200 * 3 * 2 = 1200. The field is
			// updated even when the existing connection is kept.
			read_timeout = timer_ciclico * tentativas_prog *2;
			
			int serial_port_stop_bits = comboBox_stopbit_comp.SelectedIndex;
			int serial_port_parity = comboBox_Paridade_Comp.SelectedIndex;

			// A new Serial_modbus is built only when none exists or the current one reports
			// closed. An open connection keeps its earlier port, speed, stop bits, parity and
			// timeout even if the selections have changed since.
			if (modbus == null || !modbus.IsOpen)
				modbus = new Serial_modbus(portname_string, read_timeout, serial_port_baud_rate, serial_port_stop_bits, serial_port_parity);			

		}

        /// <summary>
        /// The Exit button and the FormClosed event both lead to sair, so either one ends the
        /// process.
        /// </summary>
        private void buttonExit_Click(object sender, System.EventArgs e)
		{
            sair();            
		}

		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            sair();            
        }
        /// <summary>
        /// Shows the wait cursor while the connection closes, then ends the whole process with exit
        /// code 1 through Environment.Exit. Nothing after this call runs, and Application.Run does
        /// not return normally.
        /// </summary>
        void sair()
        {
            Cursor.Current = Cursors.WaitCursor;
            CloseConnection();
            Cursor.Current = Cursors.Arrow;
            Environment.Exit(1);
        }
		/// <summary>
		/// Returns the form to its idle state after a communication. It shows the reconnect
		/// counter, turns back on the controls OpenPort disabled, resets the TX and RX indicators
		/// to the white circle image and clears the six pre-read flags. It expects modbus to have
		/// been created, because IsOpen is read below without a null check.
		/// </summary>
		private void finalizar_comunicacao()
		{
            // tmp_string is shared with the convert_data_to_string methods, so the next conversion
            // overwrites the text prepared here.
            tmp_string = Convert.ToString(tentativas_reconectar);
            label_reconectando.Text = tmp_string;

            ler_config_icone.Enabled = true;
            carregar_config_icone.Enabled = true;
            button_ler_arquivo_icone.Enabled = true;
            button_gravar_arquivo_icone.Enabled = true;

            checkBox_ciclico.Enabled = true;

            button_ler_medidas_sinalizacoes_6104_7104.Enabled = true;

            button_tx.Image = SerialURP_CP.Properties.Resources.circulo_branco;
            button_rx.Image = SerialURP_CP.Properties.Resources.circulo_branco;

            // These flags are cleared on every finish, whether or not the connection was still
            // open.
            this.coil_32_pre_leitura_tipo_versao = false;
            this.coil_34_pre_leitura_tipo_versao = false;
            this.coil_36_pre_leitura_tipo_versao = false;
            this.coil_38_pre_leitura_tipo_versao = false;
            this.coil_48_pre_leitura_tipo_versao = false;
            this.coil_49_pre_leitura_tipo_versao = false;

            groupBox25.Enabled = true;
            groupBox23.Enabled = true;

            // files

            carregar_config_icone.Enabled = true;
            button_gravar_arquivo_icone.Enabled = true;

            // end files

			if (modbus.IsOpen == true)
			{
                textBox_mensagens.Text = "Aguardando comando";
			
                // Cursor.Current applies only while this handler runs. Setting the form's own
                // Cursor as well keeps the arrow after control returns to the message loop.
                Cursor.Current = Cursors.WaitCursor;
				CloseConnection();
                Cursor.Current = Cursors.Arrow;
                this.Cursor = Cursors.Arrow;

                radioButton_Tema.Enabled = true;
                radioButton_Tema_Escuro.Enabled = true;
                treeView1.Enabled = true;
            }


            // Any non-empty ArquivoTeste turns the end of a communication into the end of the
            // program, because sair closes and exits. The final cursor reset therefore runs only
            // when ArquivoTeste is empty.
            if (ArquivoTeste != "")
            {
                sair();
            }

            this.Cursor = Cursors.Arrow;

            return;
		}
		/// <summary>
		/// Finishes first, so the controls are enabled and the connection closed, and only then
		/// calls ler_medidas_click. If ArquivoTeste is non-empty, sair ends the process before that
		/// call. ack_reg is the same without the follow-up call.
		/// </summary>
		private void ack_coil()
		{
			finalizar_comunicacao();
			ler_medidas_click();
		}
		private void ack_reg()
		{
			finalizar_comunicacao();
		}

		private void textBox11_TextChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// Alternates the alert colours on each tick while piscar is set or the message box shows
		/// one of the listed alert texts. The last text is rebuilt from Produto_text on every tick,
		/// so it follows changes to that field.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
            if ((piscar == true) || (textBox_mensagens.Text == "AGUARDANDO TERMO DE RESPONSABILIDADE") || (textBox_mensagens.Text == "Serial COM ou Endereço na rede selecionados não respondem") || (textBox_mensagens.Text == "Dados Inválidos") || (textBox_mensagens.Text == ("Identificador não corresponde ao " + Produto_text)))
            {
                // blink carries the phase between ticks: one tick paints gold, the next restores
                // the system colours and calls GerarGrafico. During an alert GerarGrafico
                // therefore runs on every second tick, and it never runs without one. If the alert
                // ends during a gold phase, the three controls stay gold.
                if (blink == false)
                {
                    blink = true;
                    textBox_mensagens.BackColor = Color.Gold;
                    ler_config_icone.BackColor = Color.Gold;
                    button_ler_arquivo_icone.BackColor = Color.Gold;
                }
                else
                {
                    blink = false;
                    textBox_mensagens.BackColor = System.Drawing.SystemColors.Window;
                    ler_config_icone.BackColor = SystemColors.Control;
                    button_ler_arquivo_icone.BackColor = SystemColors.Control;
                    GerarGrafico();
                }
            }
            // Increases by one on every tick whatever the blink state, so it counts timer
            // intervals.
            tempo_termo_de_responsabilidade++;
        }
        void convert_data_to_string1(float temp_float)
        {
            // Rounds to three decimals, half up, so 2.5671 becomes 2.567 and 2.5676 becomes 2.568.
            // The text is formatted with the current culture's decimal separator.
            temp_float *= 1000;
            // The remainder keeps the sign of the value, so negatives never reach the round-up
            // branch. For example, -2.5676 becomes -2567.6 with remainder -0.6 and ends as -2.567.
            float temp_float1 = temp_float % 1;
            temp_float = (temp_float - temp_float1) / 1000;

            if (temp_float1 >= 0.50)
                temp_float += (float)0.001;

            tmp_string = Convert.ToString(temp_float);
        }
        /// <summary>
        /// Uses the same scheme at two decimals. 1.236 becomes 123.6, the remainder 0.6 rounds up
        /// and the text is 1.24 up to float precision, while 1.234 gives 1.23. Negatives are cut
        /// toward zero, as in convert_data_to_string1.
        /// </summary>
        void convert_data_to_string2(float temp_float)
        {
            temp_float *= 100;
            float temp_float1 = temp_float % 1;
            temp_float = (temp_float - temp_float1) / 100;

            if (temp_float1 >= 0.50)
                temp_float += (float)0.01;

            tmp_string = Convert.ToString(temp_float);
        }
        /// <summary>
        /// Rounds half up to two decimals like convert_data_to_string2, then subtracts 0.01. So
        /// 1.0234 becomes 1.02 and is written as 1.01, up to float precision.
        /// </summary>
        void convert_data_to_string2_1(float temp_float)
        {
            //enum 1,02 inves 1,00 no display
            temp_float *= 100;
            float temp_float1 = temp_float % 1;
            temp_float = (temp_float - temp_float1) / 100;

            if (temp_float1 >= 0.50)
                temp_float += (float)0.01;

            temp_float -= 0.01F;

            tmp_string = Convert.ToString(temp_float);
        }
        /// <summary>
        /// Multiplying and dividing by 1 leave the value unchanged, so this only drops the fraction
        /// toward zero: 7.9 gives 7 and -7.9 gives -7, with no rounding.
        /// </summary>
        void convert_data_to_string0(float temp_float)
        {
            temp_float *= 1;
            float temp_float1 = temp_float % 1;
            temp_float = (temp_float - temp_float1) / 1;

            tmp_string = Convert.ToString(temp_float);
        }
        /// <summary>
        /// Keeps two decimals by cutting instead of rounding: 3.149 gives 3.14, where
        /// convert_data_to_string2 would give 3.15.
        /// </summary>
        void convert_data_to_string_medida(float temp_float)
        {
            temp_float *= 100;
            float temp_float1 = temp_float % 1;
            temp_float = (temp_float - temp_float1) / 100;

            tmp_string = Convert.ToString(temp_float);
        }

        /// <summary>
        /// Raised when the masked box finishes its type validation. It runs the same check that
        /// Enter triggers.
        /// </summary>
        private void maskedTextBox_I_INST_F_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
		{
            maskedTextBox_I_INST_F_Check();
		}
        void maskedTextBox_I_INST_F_Check()
        {            
            indice_do_atributo = 7;//ADR25

            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_I_INST_F.Text));

                // Only rows whose column 4 differs from NO_MULT pass through divide_multiplicador.
                // That happens before the range test, so the bounds are compared with the value as
                // it stands after that call.
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();

                // Both bounds are inclusive. With a minimum of 1 and a maximum of 20 in the
                // selected columns, 20 is accepted and 20.5 goes to the error method.
                // seleciona_1A_5A chooses which pair of columns holds the bounds.
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_I_INST_F_erro();
                else
                    normaliza_programacao_reg();

            }
            catch (System.FormatException)
            {
                maskedTextBox_I_INST_F_erro();
            }
        }

        /// <summary>
        /// Focus moves to RTP_RELE before the check runs, so the chain continues even when the
        /// value is rejected.
        /// </summary>
        private void maskedTextBox_I_INST_F_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                maskedTextBox_RTP_RELE.Focus();
                maskedTextBox_RTP_RELE.SelectAll();
                maskedTextBox_I_INST_F_Check();
            }
        }

        private void maskedTextBox_I_INST_N_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_I_INST_N_Check();
        }
        /// <summary>
        /// Same check as I_INST_F, on the row starting at 14.
        /// </summary>
        void maskedTextBox_I_INST_N_Check()
        {
            indice_do_atributo = 14;//ADR26
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_I_INST_N.Text));

                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();

                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_I_INST_N_erro();
                else
                    normaliza_programacao_reg();
            }
            catch (System.FormatException)
            {
                maskedTextBox_I_INST_N_erro();
            }

        }

        /// <summary>
        /// Next comes IP_F. From there the following Enter handlers go on through CURVA_F, DT_F,
        /// IP_DEF_F and T_DEF_F and back to I_INST_F.
        /// </summary>
        private void maskedTextBox_I_INST_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                maskedTextBox_IP_F.Focus();
                maskedTextBox_IP_F.SelectAll();
                maskedTextBox_I_INST_N_Check();
            }
        }

        private void maskedTextBox_IP_F_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_IP_F_Check();
        }
        /// <summary>
        /// Same check, on the row starting at 21.
        /// </summary>
        void maskedTextBox_IP_F_Check()
        {
            indice_do_atributo = 21;//ADR29
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_IP_F.Text));
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_IP_F_erro();
                else
                    normaliza_programacao_reg();
            }
            catch (System.FormatException)
            {
                maskedTextBox_IP_F_erro();
            }

        }

        private void maskedTextBox_IP_F_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // For a combo box, SelectAll selects the text in its edit portion.
                comboBox_CURVA_F.Focus();
                comboBox_CURVA_F.SelectAll();
                maskedTextBox_IP_F_Check();
            }
        }

        private void maskedTextBox_IP_N_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_IP_N_Check();
        }
        /// <summary>
        /// Same check, on the row starting at 28. IP_N is also where both RTC fields send focus.
        /// </summary>
        void maskedTextBox_IP_N_Check()
        {
            indice_do_atributo = 28;//ADR30
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_IP_N.Text));
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_IP_N_erro();
                else
                    normaliza_programacao_reg();
            }
            catch (System.FormatException)
            {
                maskedTextBox_IP_N_erro();
            }

        }

        private void maskedTextBox_IP_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Starts the N-side chain through CURVA_N, DT_N, IP_DEF_N and T_DEF_N, which ends
                // at I_INST_N.
                comboBox_CURVA_N.Focus();
                comboBox_CURVA_N.SelectAll();
                maskedTextBox_IP_N_Check();
            }
        }

        private void comboBox_CURVA_F_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // Stores the chosen index as one byte at the programacao_reg position held in column 2
            // of the row starting at 35. An index of -1 (no selection) writes nothing, so a
            // cleared box leaves the previous byte in place.
            int i = 35;//ADR32
            if (comboBox_CURVA_F.SelectedIndex != -1)
                programacao_reg[(int)registro_atributo[i + 2]] = (byte)comboBox_CURVA_F.SelectedIndex;

        }

        private void comboBox_CURVA_F_KeyDown(object sender, KeyEventArgs e)
        {
            // A key falls back to item 1 only while no curve is selected, so a curve picked with
            // the mouse stays selected and stored when Enter moves on.
            if (comboBox_CURVA_F.SelectedIndex == -1)
                comboBox_CURVA_F.SelectedIndex = 1;
        }

        /// <summary>
        /// Enter stores the selection the same way SelectedIndexChanged does and moves focus to
        /// DT_F. Any other key with nothing selected picks item 1, which SelectedIndexChanged then
        /// stores.
        /// </summary>
        private void comboBox_CURVA_F_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                maskedTextBox_DT_F.Focus();
                maskedTextBox_DT_F.SelectAll();
                int i = 35;//ADR32
                if (comboBox_CURVA_F.SelectedIndex != -1)
                    programacao_reg[(int)registro_atributo[i + 2]] = (byte)comboBox_CURVA_F.SelectedIndex;
            }
            else if (comboBox_CURVA_F.SelectedIndex == -1)
                comboBox_CURVA_F.SelectedIndex = 1;
        }

        /// <summary>
        /// KeyUp repeats the fallback, so the box does not stay without a selection after a
        /// keystroke.
        /// </summary>
        private void comboBox_CURVA_F_KeyUp(object sender, KeyEventArgs e)
        {
            if (comboBox_CURVA_F.SelectedIndex == -1)
                comboBox_CURVA_F.SelectedIndex = 1;
        }

        private void comboBox_CURVA_N_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same store as CURVA_F, using the row starting at 42.
            int i = 42;//ADR33
            if (comboBox_CURVA_N.SelectedIndex != -1)
                programacao_reg[(int)registro_atributo[i + 2]] = (byte)comboBox_CURVA_N.SelectedIndex;

        }

        /// <summary>
        /// As with CURVA_F, a key falls back to item 1 only while no curve is selected.
        /// </summary>
        private void comboBox_CURVA_N_KeyDown(object sender, KeyEventArgs e)
        {
            if (comboBox_CURVA_N.SelectedIndex == -1)
                comboBox_CURVA_N.SelectedIndex = 1;
        }

        /// <summary>
        /// Mirrors the CURVA_F KeyPress handler, with DT_N as the next field.
        /// </summary>
        private void comboBox_CURVA_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                maskedTextBox_DT_N.Focus();
                maskedTextBox_DT_N.SelectAll();
                int i = 42;//ADR33
                if (comboBox_CURVA_N.SelectedIndex != -1)
                    programacao_reg[(int)registro_atributo[i + 2]] = (byte)comboBox_CURVA_N.SelectedIndex;
            }
            else if (comboBox_CURVA_N.SelectedIndex == -1)
                comboBox_CURVA_N.SelectedIndex = 1;
        }

        private void comboBox_CURVA_N_KeyUp(object sender, KeyEventArgs e)
        {
            if (comboBox_CURVA_N.SelectedIndex == -1)
                comboBox_CURVA_N.SelectedIndex = 1;
        }

        private void maskedTextBox_DT_F_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
		{
            maskedTextBox_DT_F_Check();
        }
        void maskedTextBox_DT_F_Check()
        {

            // Same check, on the row starting at 49.
            indice_do_atributo = 49;//ADR37
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_DT_F.Text));
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_DT_F_erro();
                else
                    normaliza_programacao_reg();

            }
            catch (System.FormatException)
            {
                maskedTextBox_DT_F_erro();
            }           
        }

        private void maskedTextBox_DT_F_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                maskedTextBox_IP_DEF_F.Focus();
                maskedTextBox_IP_DEF_F.SelectAll();
                maskedTextBox_DT_F_Check();
            }
        }

        private void maskedTextBox_DT_N_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_DT_N_Check();
        }
        void maskedTextBox_DT_N_Check()
        {

            // Same check, on the row starting at 56.
            indice_do_atributo = 56;//ADR38
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_DT_N.Text));
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_DT_N_erro();
                else
                    normaliza_programacao_reg();
            }
            catch (System.FormatException)
            {
                maskedTextBox_DT_N_erro();
            }
        }

        private void maskedTextBox_DT_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                maskedTextBox_IP_DEF_N.Focus();
                maskedTextBox_IP_DEF_N.SelectAll();
                maskedTextBox_DT_N_Check();
            }
        }

        private void maskedTextBox_IP_DEF_F_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_IP_DEF_F_Check();
        }
        void maskedTextBox_IP_DEF_F_Check()
        {
            // Same check, on the row starting at 63.
            indice_do_atributo = 63;//ADR39
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_IP_DEF_F.Text));
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_IP_DEF_F_erro();
                else
                    normaliza_programacao_reg();
            }
            catch (System.FormatException)
            {
                maskedTextBox_IP_DEF_F_erro();
            }
        }

        private void maskedTextBox_IP_DEF_F_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                maskedTextBox_T_DEF_F.Focus();
                maskedTextBox_T_DEF_F.SelectAll();
                maskedTextBox_IP_DEF_F_Check();
            }
        }

        private void maskedTextBox_IP_DEF_N_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_IP_DEF_N_Check();
        }
        void maskedTextBox_IP_DEF_N_Check()
        {
            // Same check, on the row starting at 70.
            indice_do_atributo = 70;//ADR40
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_IP_DEF_N.Text));
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_IP_DEF_N_erro();
                else
                    normaliza_programacao_reg();
            }
            catch (System.FormatException)
            {
                maskedTextBox_IP_DEF_N_erro();
            }
        }

        private void maskedTextBox_IP_DEF_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                maskedTextBox_T_DEF_N.Focus();
                maskedTextBox_T_DEF_N.SelectAll();
                maskedTextBox_IP_DEF_N_Check();
            }
        }

        private void maskedTextBox_T_DEF_F_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_T_DEF_F_Check();
        }
        void maskedTextBox_T_DEF_F_Check()
        {
            // Same check, on the row starting at 77.
            indice_do_atributo = 77;//ADR41
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_T_DEF_F.Text));
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_T_DEF_F_erro();
                else
                    normaliza_programacao_reg();
            }
            catch (System.FormatException)
            {
                maskedTextBox_T_DEF_F_erro();
            }
        }

        private void maskedTextBox_T_DEF_F_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Sends focus back to I_INST_F, which closes the F-side loop.
                maskedTextBox_I_INST_F.Focus();
                maskedTextBox_I_INST_F.SelectAll();
                maskedTextBox_T_DEF_F_Check();
            }
        }

        private void maskedTextBox_T_DEF_N_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_T_DEF_N_Check();
        }
        void maskedTextBox_T_DEF_N_Check()
        {
            // Same check, on the row starting at 84.
            indice_do_atributo = 84;//ADR42
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_T_DEF_N.Text));
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_T_DEF_N_erro();
                else
                    normaliza_programacao_reg();
            }
            catch (System.FormatException)
            {
                maskedTextBox_T_DEF_N_erro();
            }
        }

        private void maskedTextBox_T_DEF_N_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Sends focus back to I_INST_N, which closes the N-side loop.
                maskedTextBox_I_INST_N.Focus();
                maskedTextBox_I_INST_N.SelectAll();
                maskedTextBox_T_DEF_N_Check();
            }
        }

        private void maskedTextBox_RTC_RELE_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_RTC_RELE_Check();
        }
        void maskedTextBox_RTC_RELE_Check()
        {
            // Uses the row starting at 91. Instead of consulting column 4, it divides by NO_MULT
            // only when checkBox_degrau_rtc is checked, and the bounds are then compared with that
            // quotient.
            indice_do_atributo = 91;//ADR45
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_RTC_RELE.Text));
                if (checkBox_degrau_rtc.Checked == true)
                    temp_double /= NO_MULT;
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_RTC_RELE_erro();
                else
                    normaliza_programacao_reg();
            }
            catch (System.FormatException)
            {
                maskedTextBox_RTC_RELE_erro();
            }

        }

        private void maskedTextBox_RTC_RELE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // For the 8104TU-5 selection, focus skips RTC_GS and goes straight to IP_N.
                if (SelecaoProduto == "8104TU-5")
                {
                    maskedTextBox_IP_N.Focus();
                    maskedTextBox_IP_N.SelectAll();
                }
                else
                {
                    maskedTextBox_RTC_GS.Focus();
                    maskedTextBox_RTC_GS.SelectAll();
                }
                maskedTextBox_RTC_RELE_Check();
            }
        }

        private void comboBox_BPS_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // Stores the speed index for the row starting at 98, under the same -1 rule as the
            // curve boxes.
            int i = 98;//ADR49
            if (comboBox_BPS.SelectedIndex != -1)
                programacao_reg[(int)registro_atributo[i + 2]] = (byte)comboBox_BPS.SelectedIndex;

        }

        /// <summary>
        /// Unlike the curve boxes, any key other than Enter forces item 1 even when another item is
        /// already selected. If that changes the index, SelectedIndexChanged stores 1. Enter stores
        /// the current selection and moves to the stop-bit box.
        /// </summary>
        private void comboBox_BPS_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)Keys.Enter)
            {
                int i = 98;//ADR49
                if (comboBox_BPS.SelectedIndex != -1)
                    programacao_reg[(int)registro_atributo[i + 2]] = (byte)comboBox_BPS.SelectedIndex;
            }
            else
                comboBox_BPS.SelectedIndex = 1;

            if (e.KeyChar == (char)Keys.Enter)
            {
                comboBox_StopBit.Focus();
                comboBox_StopBit.SelectAll();
            }
        }



        private void maskedTextBox_endereco_rede_TypeValidationCompleted_1(object sender, TypeValidationEventArgs e)
        {

            // Uses the row starting at 105 and picks the bound columns with seleciona_127_220
            // instead of seleciona_1A_5A. This is the only check here that also restores the
            // window background on success.
            indice_do_atributo = 105;
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_endereco_rede.Text));
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_127_220]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_127_220 + 1]))
                    maskedTextBox_endereco_rede_erro();
                else
                {
                    maskedTextBox_endereco_rede.BackColor = System.Drawing.SystemColors.Window;
                    normaliza_programacao_reg();
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_endereco_rede_erro();
            }
        }

        /// <summary>
        /// Enter here only moves focus to BPS. The address is checked only through
        /// TypeValidationCompleted.
        /// </summary>
        private void maskedTextBox_endereco_rede_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                comboBox_BPS.Focus();
                comboBox_BPS.SelectAll();
            }
        }

        private void comboBox_StopBit_SelectedIndexChanged(object sender, System.EventArgs e)
        {

            // Stores the stop-bit index for the row starting at 112, under the same -1 rule.
            int i = 112;//ADR50
            if (comboBox_StopBit.SelectedIndex != -1)
                programacao_reg[(int)registro_atributo[i + 2]] = (byte)comboBox_StopBit.SelectedIndex;

        }

        /// <summary>
        /// Works like the BPS handler, with paridade as the next field.
        /// </summary>
        private void comboBox_StopBit_KeyPress(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == (char)Keys.Enter)
            {
                int i = 112;//ADR50
                if (comboBox_StopBit.SelectedIndex != -1)
                    programacao_reg[(int)registro_atributo[i + 2]] = (byte)comboBox_StopBit.SelectedIndex;
            }
            else
                comboBox_StopBit.SelectedIndex = 1;

            if (e.KeyChar == (char)Keys.Enter)
            {
                comboBox_paridade.Focus();
                comboBox_paridade.SelectAll();
            }
        }

        private void checkBox_Prog_Hbl_CheckedChanged(object sender, EventArgs e)
        {

            // Uses the row starting at 119. An Indeterminate check state falls into the clearing
            // branch.
            indice_do_atributo = 119;
            // Bit 0 of the byte at the row's offset, the high byte that programacao_view reads, is
            // the enable flag. 254 clears only that bit and keeps the other seven.
            if (checkBox_Prog_Hbl.CheckState == System.Windows.Forms.CheckState.Checked)
                programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] |= 1;
            else
                programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] &= 254;

            // Rebuilds the 16-bit register with the byte at the offset as the high half. High 1
            // and low 3 give 259; clearing the flag gives 3. The result only lands in
            // tmp_string.
            temp_float = programacao_reg[(int)registro_atributo[indice_do_atributo + 2]];
            temp_float *= 256;
            temp_float += programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1];

            convert_data_to_string1(temp_float);
        }

        private void maskedTextBox_reg19_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_reg19_Check();
        }
        void maskedTextBox_reg19_Check()
        {

            // Same check, on the row starting at 140. reg19 to reg22 use consecutive rows 140,
            // 147, 154 and 161.
            indice_do_atributo = 140;
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_reg19.Text));
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_reg19_erro();
                else
                    normaliza_programacao_reg();
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg19_erro();
            }

        }

        private void maskedTextBox_reg19_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Starts the chain reg19 → reg20 → reg21 → reg22 → reg31.
                maskedTextBox_reg20.Focus();
                maskedTextBox_reg20.SelectAll();
                maskedTextBox_reg19_Check();
            }
        }

        private void maskedTextBox_reg20_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_reg20_Check();
        }
        void maskedTextBox_reg20_Check()
        {

            indice_do_atributo = 147;
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_reg20.Text));
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_reg20_erro();
                else
                    normaliza_programacao_reg();
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg20_erro();
            }

        }

        private void maskedTextBox_reg20_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                maskedTextBox_reg21.Focus();
                maskedTextBox_reg21.SelectAll();
                maskedTextBox_reg20_Check();
            }
        }

        private void maskedTextBox_reg21_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_reg21_Check();
        }
        void maskedTextBox_reg21_Check()
        {

            indice_do_atributo = 154;
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_reg21.Text));
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_reg21_erro();
                else
                    normaliza_programacao_reg();
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg21_erro();
            }

        }

        private void maskedTextBox_reg21_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                maskedTextBox_reg22.Focus();
                maskedTextBox_reg22.SelectAll();
                maskedTextBox_reg21_Check();
            }
        }

        private void maskedTextBox_reg22_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_reg22_Check();
        }
        void maskedTextBox_reg22_Check()
        {
            indice_do_atributo = 161;
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_reg22.Text));
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_reg22_erro();
                else
                    normaliza_programacao_reg();
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg22_erro();
            }

        }

        private void maskedTextBox_reg22_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                maskedTextBox_reg31.Focus();
                maskedTextBox_reg31.SelectAll();
                maskedTextBox_reg22_Check();
            }
        }

        private void maskedTextBox_RTP_RELE_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_RTP_RELE_Check();
        }

        void maskedTextBox_RTP_RELE_Check()
        {

            // Same check, on the row starting at 168.
            indice_do_atributo = 168;// ADR74 RTP_RELE_PU
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_RTP_RELE.Text));
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)//verifica se atributo tem multiplicador
                    divide_multiplicador();
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_RTP_RELE_erro();
                else
                    normaliza_programacao_reg();

            }
            catch (System.FormatException)
            {
                maskedTextBox_RTP_RELE_erro();
            }

        }

        private void maskedTextBox_RTP_RELE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Moves on to reg19, so RTP_RELE sits between I_INST_F and the reg19 chain.
                maskedTextBox_reg19.Focus();
                maskedTextBox_reg19.SelectAll();
                maskedTextBox_RTP_RELE_Check();
            }
        }

        private void maskedTextBox_RTC_GS_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_RTC_GS_Check();
        }
        void maskedTextBox_RTC_GS_Check()
        {
            // Uses the row starting at 182 with the same optional degrau division as RTC_RELE, in
            // place of the column-4 test.
            indice_do_atributo = 182;
            try
            {
                temp_double = System.Convert.ToDouble((maskedTextBox_RTC_GS.Text));
                if (checkBox_degrau_rtc.Checked == true)
                    temp_double /= NO_MULT;
                if ((temp_double < registro_atributo[indice_do_atributo + seleciona_1A_5A]) || (temp_double > registro_atributo[indice_do_atributo + seleciona_1A_5A + 1]))
                    maskedTextBox_RTC_GS_erro();
                else
                    normaliza_programacao_reg();

            }
            catch (System.FormatException)
            {
                maskedTextBox_RTC_GS_erro();
            }

        }

        private void maskedTextBox_RTC_GS_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Like the 8104TU-5 branch of RTC_RELE, this continues to IP_N.
                maskedTextBox_IP_N.Focus();
                maskedTextBox_IP_N.SelectAll();
                maskedTextBox_RTC_GS_Check();
            }
        }

        /// <summary>
        /// Delegates to reg31_Check. reg31 is the field that Enter in reg22 reaches.
        /// </summary>
        private void maskedTextBox_reg31_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_reg31_Check();
        }
    }
}

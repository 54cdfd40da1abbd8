/*
 * Reads the values typed into the relay settings boxes, checks them against per-attribute limits
 * and writes them as encoded bytes into programacao_reg. Each attribute has a seven-entry record
 * in registro_atributo. The code uses these entries of that record: a limit pair chosen by
 * seleciona_1A_5A, an "off" value, a byte offset into programacao_reg, a format code and a
 * multiplier kind. A check method sets indice_do_atributo and temp_double, removes any multiplier
 * with divide_multiplicador, and passes in-range values to normaliza_programacao_reg. That method
 * re-encodes the bytes, rebuilds the display text and refreshes the view.
 * ajusta_multiplicador_tipo works the other way, decoding stored bytes back into text, and the
 * serial-port and timing handlers validate their boxes the same way and drop the open connection
 * when a port parameter changes.
 */
using System;
using System.Windows.Forms;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs the shared validate-and-store sequence for attribute 32. The box ends up showing
        /// "ERRO" if the text does not parse or falls outside the limits.
        /// </summary>
        void maskedTextBox_reg31_Check()
        {
            // Records in registro_atributo are seven entries wide, so attribute 32 starts at 32 *
            // 7 = 224. divide_multiplicador and normaliza_programacao_reg read this field later,
            // so it must be set first.
            indice_do_atributo = 32 * 7;

            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg31.Text);

                // Entry 4 of the record is the multiplier kind. Dividing here turns a scaled entry
                // back into stored units before the range test. For example, 800 with a multiplier
                // of 400 becomes 2.
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)
                    divide_multiplicador();

                // seleciona_1A_5A selects which limit pair to use: the minimum sits at that offset
                // and the maximum one entry after it. The comparison runs after the division, so
                // the limits are in unscaled units.
                if (temp_double < (double)registro_atributo[indice_do_atributo + seleciona_1A_5A] ||
                   temp_double > (double)registro_atributo[indice_do_atributo + seleciona_1A_5A + 1])
                {
                    maskedTextBox_reg31_erro();
                }
                else
                {
                    // Only values that pass the range test reach here. The method works from the
                    // indice_do_atributo and temp_double left by the lines above.
                    normaliza_programacao_reg();
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg31_erro();
            }
        }

        /// <summary>
        /// Enter moves to the next setting box and then validates this one. Other keys pass through
        /// unchanged.
        /// </summary>
        private void maskedTextBox_reg31_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Focus moves and the next box's text is selected before the check runs. If the
                // check writes "ERRO", that mark appears in the box the user has just left.
                maskedTextBox_reg32.Focus();
                maskedTextBox_reg32.SelectAll();
                maskedTextBox_reg31_Check();
            }
        }

        /// <summary>
        /// Raised by the MaskedTextBox when it validates its text. It runs the same check that
        /// Enter triggers.
        /// </summary>
        private void maskedTextBox_reg32_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_reg32_Check();
        }

        void maskedTextBox_reg32_Check()
        {
            // Attribute 33 starts at 33 * 7 = 231 in registro_atributo.
            indice_do_atributo = 33 * 7;

            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg32.Text);

                // The same steps as the attribute-32 check, applied to this box and record.
                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)
                    divide_multiplicador();

                if (temp_double < (double)registro_atributo[indice_do_atributo + seleciona_1A_5A] ||
                   temp_double > (double)registro_atributo[indice_do_atributo + seleciona_1A_5A + 1])
                {
                    maskedTextBox_reg32_erro();
                }
                else
                {
                    normaliza_programacao_reg();
                }

            }
            catch (System.FormatException)
            {
                maskedTextBox_reg32_erro();
            }
        }

        private void maskedTextBox_reg32_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter moves on to the next register box, reg33.
                maskedTextBox_reg33.Focus();
                maskedTextBox_reg33.SelectAll();
                maskedTextBox_reg32_Check();
            }
        }

        private void maskedTextBox_reg33_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_reg33_Check();
        }

        void maskedTextBox_reg33_Check()
        {
            // Attribute 34 starts at 34 * 7 = 238.
            indice_do_atributo = 34 * 7;

            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg33.Text);


                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)
                    divide_multiplicador();


                if (temp_double < (double)registro_atributo[indice_do_atributo + seleciona_1A_5A] ||
                   temp_double > (double)registro_atributo[indice_do_atributo + seleciona_1A_5A + 1])
                {
                    maskedTextBox_reg33_erro();
                }
                else
                {
                    normaliza_programacao_reg();
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_reg33_erro();
            }
        }

        private void maskedTextBox_reg33_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter moves on to reg34.
                maskedTextBox_reg34.Focus();
                maskedTextBox_reg34.SelectAll();
                maskedTextBox_reg33_Check();
            }
        }



        private void maskedTextBox_reg34_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox_reg34_Check();
        }

        void maskedTextBox_reg34_Check()
        {
            // Attribute 35 starts at 35 * 7 = 245.
            indice_do_atributo = 35 * 7;

            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_reg34.Text);

                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)
                    divide_multiplicador();

                if (temp_double < (double)registro_atributo[indice_do_atributo + seleciona_1A_5A] ||
                   temp_double > (double)registro_atributo[indice_do_atributo + seleciona_1A_5A + 1])
                {
                    maskedTextBox_reg34_erro();
                }
                else
                {
                    normaliza_programacao_reg();
                }


            }
            catch (System.FormatException)
            {
                maskedTextBox_reg34_erro();
            }
        }
        private void maskedTextBox_reg34_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // After reg34, Enter moves focus to the RTC_RELE box.
                maskedTextBox_RTC_RELE.Focus();
                maskedTextBox_RTC_RELE.SelectAll();
                maskedTextBox_reg34_Check();
            }
        }

        void maskedTextBox1_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            maskedTextBox1_Check();
        }

        void maskedTextBox1_Check()
        {
            // This box's record is attribute 29, which starts at 29 * 7 = 203.
            indice_do_atributo = 29 * 7;
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox1.Text);

                if (registro_atributo[indice_do_atributo + 4] != NO_MULT)
                    divide_multiplicador();

                if (temp_double < (double)registro_atributo[indice_do_atributo + seleciona_1A_5A] ||
                   temp_double > (double)registro_atributo[indice_do_atributo + seleciona_1A_5A + 1])
                {
                    maskedTextBox1_erro();
                }
                else
                {
                    normaliza_programacao_reg();
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox1_erro();
            }
        }

        private void maskedTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter moves on to maskedTextBox_IP_F.
                maskedTextBox_IP_F.Focus();
                maskedTextBox_IP_F.SelectAll();
                maskedTextBox1_Check();
            }
        }

        private void comboBox_paridade_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // 126 is 18 * 7, the start of attribute 18's record. Entry 2 of that record,
            // registro_atributo[128], holds the byte offset of the setting in programacao_reg.
            int i = 126;

            // SelectedIndex is -1 when nothing is chosen. In that case the stored byte keeps its
            // old value.
            if (comboBox_paridade.SelectedIndex != -1)
            {
                // The list position itself is the stored code. For example, the third item stores
                // 2.
                programacao_reg[(int)registro_atributo[i + 2]] = (byte)comboBox_paridade.SelectedIndex;
            }
        }


        private void comboBox_paridade_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                int i = 126;

                if (comboBox_paridade.SelectedIndex != -1)
                {
                    programacao_reg[(int)registro_atributo[i + 2]] = (byte)comboBox_paridade.SelectedIndex;
                }
            }
            else
            {
                // Any key other than Enter forces the selection to index 1. If the index actually
                // changes, SelectedIndexChanged stores 1 through the handler above.
                comboBox_paridade.SelectedIndex = 1;
            }

            // The Enter test is repeated so focus moves to the network address box after the byte
            // has been stored.
            if (e.KeyChar == '\r')
            {
                maskedTextBox_endereco_rede.Focus();
                maskedTextBox_endereco_rede.SelectAll();
            }
        }

        private void comboBox_seleciona_com_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only the port name changes here. CloseConnection drops any link so the next
            // connection is opened with the new name.
            portname_string = comboBox_seleciona_com.Text;
            CloseConnection();
        }
        private void comboBox_seleciona_com_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_endereco_computador.Focus();
                maskedTextBox_endereco_computador.SelectAll();
            }
        }

        /// <summary>
        /// Rebuilds the port list from the names the system reports and selects the last name
        /// found.
        /// </summary>
        private void button_SearchCOM_Click(object sender, EventArgs e)
        {
            string[] ports;

            // Clearing the list first stops names from a previous search from being repeated.
            comboBox_seleciona_com.Items.Clear();

            ports = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string port in ports)
                comboBox_seleciona_com.Items.AddRange(new object[] { port });

            // With no ports found this sets SelectedIndex to -1, which clears the selection, so
            // portname_string is read from an empty selection. Setting the index can also raise
            // SelectedIndexChanged, which closes the connection.
            comboBox_seleciona_com.SelectedIndex = ports.Length - 1;
            portname_string = comboBox_seleciona_com.Text;
        }

        private void maskedTextBox_endereco_computador_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {
                // The computer address must be a number from 1 to 9999. Anything else, or
                // unparsable text, is replaced by "ERRO".
                temp_double = System.Convert.ToDouble(maskedTextBox_endereco_computador.Text);

                if (temp_double < 1 || temp_double > 9999)
                {
                    maskedTextBox_endereco_computador.Text = "ERRO";
                }
                else
                {
                    // ToInt16 parses the text again, so a fractional entry such as "12,5" passes
                    // the range test but throws FormatException here and is also marked "ERRO".
                    rele_address = System.Convert.ToInt16(maskedTextBox_endereco_computador.Text);
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_endereco_computador.Text = "ERRO";
            }
        }

        private void maskedTextBox_endereco_computador_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // The Enter chain for the port settings is: address, baud rate, stop bits, parity,
                // retransmission time, attempts, COM port, and back to the address.
                comboBox_seleciona_BPS_computador.Focus();
                comboBox_seleciona_BPS_computador.SelectAll();
            }
        }


        /// <summary>
        /// The baud-rate choice sets a default retransmission time. Index 0 gives 2 s, indexes 1 to
        /// 3 give 0,6 s, and indexes above 3 give 0,23 s.
        /// </summary>
        private void comboBox_seleciona_BPS_computador_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboBox_seleciona_BPS_computador.SelectedIndex > 3)
            {
                // The comma literal is parsed with the current culture. It reads as 0.23 only
                // where the comma is the decimal separator.
                maskedTextBox_tempo_retransmissao.Text = "0,23";
                // The timer interval is the time in seconds times 500. 0.23 gives 115 ms, 0.6
                // gives 300 ms and 2 gives 1000 ms.
                timer_ciclico = (int)(System.Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500.0);
                timerMain.Interval = timer_ciclico;

            }
            else if (comboBox_seleciona_BPS_computador.SelectedIndex > 0)
            {
                maskedTextBox_tempo_retransmissao.Text = "0,6";
                timer_ciclico = (int)(System.Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500.0);
                timerMain.Interval = timer_ciclico;
            }
            else
            {
                maskedTextBox_tempo_retransmissao.Text = "2";
                timer_ciclico = (int)(System.Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500.0);
                timerMain.Interval = timer_ciclico;
            }

            // Any baud-rate change also closes the connection so the new speed takes effect on the
            // next open.
            CloseConnection();
        }
        private void comboBox_seleciona_BPS_computador_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                comboBox_stopbit_comp.Focus();
                comboBox_stopbit_comp.SelectAll();
            }
        }


        private void comboBox_stopbit_comp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Stop-bit changes, like parity changes below, only close the connection. The new
            // value is applied when the port is opened again.
            CloseConnection();
        }

        private void comboBox_stopbit_comp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                comboBox_Paridade_Comp.Focus();
                comboBox_Paridade_Comp.SelectAll();
            }
        }

        private void comboBox_Paridade_Comp_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            CloseConnection();
        }
        private void comboBox_Paridade_Comp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_tempo_retransmissao.Focus();
                maskedTextBox_tempo_retransmissao.SelectAll();
            }
        }

        /// <summary>
        /// The allowed retransmission time depends on the baud-rate index. Above index 3 the range
        /// is 0.1 to 30 s; otherwise it is 0.5 to 30 s.
        /// </summary>
        private void maskedTextBox_tempo_retransmissao_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            if (comboBox_seleciona_BPS_computador.SelectedIndex > 3)
            {
                try
                {
                    temp_double = System.Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text);

                    // Out-of-range text is replaced by "ERRO" and the timer interval keeps its
                    // previous value.
                    if (temp_double < 0.1 || temp_double > 30)
                    {
                        maskedTextBox_tempo_retransmissao.Text = "ERRO";
                    }
                    else
                    {
                        // The same seconds-times-500 scaling as the baud-rate handler. The 30 s
                        // maximum gives 15000 ms and 0.1 s gives 50 ms.
                        timer_ciclico = (int)(System.Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500.0);
                        timerMain.Interval = timer_ciclico;
                    }
                }
                catch (System.FormatException)
                {
                    maskedTextBox_tempo_retransmissao.Text = "ERRO";
                }
            }
            else if (comboBox_seleciona_BPS_computador.SelectedIndex > 0)
            {
                try
                {
                    // Indexes 1 to 3 share the 0.5 s lower limit with index 0 below.
                    temp_double = System.Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text);

                    if (temp_double < 0.5 || temp_double > 30)
                    {
                        maskedTextBox_tempo_retransmissao.Text = "ERRO";
                    }
                    else
                    {
                        timer_ciclico = (int)(System.Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500.0);
                        timerMain.Interval = timer_ciclico;
                    }
                }
                catch (System.FormatException)
                {
                    maskedTextBox_tempo_retransmissao.Text = "ERRO";
                }
            }
            else
            {
                try
                {
                    temp_double = System.Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text);
                    if (temp_double < 0.5 || temp_double > 30)
                    {
                        maskedTextBox_tempo_retransmissao.Text = "ERRO";
                    }
                    else
                    {
                        timer_ciclico = (int)(System.Convert.ToDouble(maskedTextBox_tempo_retransmissao.Text) * 500.0);
                        timerMain.Interval = timer_ciclico;
                    }
                }
                catch (System.FormatException)
                {
                    maskedTextBox_tempo_retransmissao.Text = "ERRO";
                }
            }
        }

        private void maskedTextBox_tempo_retransmissao_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_tentativas.Focus();
                maskedTextBox_tentativas.SelectAll();
            }
        }

        /// <summary>
        /// The attempt count must be between 3 and 120. A valid value is stored in tentativas_prog.
        /// </summary>
        private void maskedTextBox_tentativas_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {
                temp_double = System.Convert.ToDouble(maskedTextBox_tentativas.Text);

                if (temp_double < 3 || temp_double > 120)
                {
                    maskedTextBox_tentativas.Text = "ERRO";
                }
                else
                {
                    // ToInt32 parses the text again, so a fractional entry throws FormatException
                    // and is marked "ERRO" by the catch.
                    tentativas_prog = System.Convert.ToInt32(maskedTextBox_tentativas.Text);
                }
            }
            catch (System.FormatException)
            {
                maskedTextBox_tentativas.Text = "ERRO";
            }
        }
        private void maskedTextBox_tentativas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter moves from the attempts box back to the COM port selector, completing the
                // port-settings loop.
                comboBox_seleciona_com.Focus();
                comboBox_seleciona_com.SelectAll();
            }
        }

        /// <summary>
        /// Each of these helpers only writes "ERRO" into its own box. The stored bytes for that
        /// setting are left unchanged.
        /// </summary>
        private void maskedTextBox_I_INST_F_erro()
        {
            maskedTextBox_I_INST_F.Text = "ERRO";
        }

        private void maskedTextBox_I_INST_N_erro()
        {
            maskedTextBox_I_INST_N.Text = "ERRO";
        }

        private void maskedTextBox_IP_F_erro()
        {
            maskedTextBox_IP_F.Text = "ERRO";
        }

        private void maskedTextBox_IP_N_erro()
        {
            maskedTextBox_IP_N.Text = "ERRO";
        }

        private void maskedTextBox_DT_F_erro()
        {
            maskedTextBox_DT_F.Text = "ERRO";
        }

        private void maskedTextBox_DT_N_erro()
        {
            maskedTextBox_DT_N.Text = "ERRO";
        }

        private void maskedTextBox_IP_DEF_F_erro()
        {
            maskedTextBox_IP_DEF_F.Text = "ERRO";
        }

        private void maskedTextBox_IP_DEF_N_erro()
        {
            maskedTextBox_IP_DEF_N.Text = "ERRO";
        }

        private void maskedTextBox_T_DEF_F_erro()
        {
            maskedTextBox_T_DEF_F.Text = "ERRO";
        }


        private void maskedTextBox_T_DEF_N_erro()
        {
            maskedTextBox_T_DEF_N.Text = "ERRO";
        }

        private void maskedTextBox_RTC_RELE_erro()
        {
            maskedTextBox_RTC_RELE.Text = "ERRO";
        }

        private void maskedTextBox_RTC_GS_erro()
        {
            maskedTextBox_RTC_GS.Text = "ERRO";
        }

        private void maskedTextBox_RTP_RELE_erro()
        {
            maskedTextBox_RTP_RELE.Text = "ERRO";
        }

        private void maskedTextBox_reg19_erro()
        {
            maskedTextBox_reg19.Text = "ERRO";
        }
        private void maskedTextBox_reg20_erro()
        {
            maskedTextBox_reg20.Text = "ERRO";
        }
        private void maskedTextBox_reg21_erro()
        {
            maskedTextBox_reg21.Text = "ERRO";
        }
        private void maskedTextBox_reg22_erro()
        {
            maskedTextBox_reg22.Text = "ERRO";
        }
        private void maskedTextBox_reg31_erro()
        {
            maskedTextBox_reg31.Text = "ERRO";
        }
        private void maskedTextBox_reg32_erro()
        {
            maskedTextBox_reg32.Text = "ERRO";
        }
        private void maskedTextBox_reg33_erro()
        {
            maskedTextBox_reg33.Text = "ERRO";
        }
        private void maskedTextBox_reg34_erro()
        {
            maskedTextBox_reg34.Text = "ERRO";
        }

        private void maskedTextBox1_erro()
        {
            maskedTextBox1.Text = "ERRO";
        }

        private void maskedTextBox_endereco_rede_erro()
        {
            maskedTextBox_endereco_rede.Text = "ERRO";
        }

        /// <summary>
        /// Encodes the already-divided temp_double into the bytes of the current attribute, picking
        /// the encoding from the record's format code.
        /// </summary>
        void normaliza_programacao_reg()
        {
            // Entry 2 of the record is the byte offset in programacao_reg. It is cast to byte, so
            // offsets above 255 wrap.
            ptr_buffer = (byte)(registro_atributo[indice_do_atributo + 2]);

            // Format codes not listed here leave the bytes and the display text unchanged. Only
            // the view refresh below still runs.
            switch ((int)registro_atributo[indice_do_atributo + 3])
            {
                case 21:
                    normaliza_valor_frac_4_1(ptr_buffer);
                    break;
                case 15:
                    normaliza_valor_frac_7_2(ptr_buffer);
                    break;
                case 3:
                case 4:
                case 8:
                case 18:
                case 19:
                    normaliza_valor_frac_8(ptr_buffer);
                    break;
                case 11:
                    normaliza_valor_int_8_10(ptr_buffer);
                    break;
                case 1:
                case 2:
                    normaliza_valor_int_16(ptr_buffer);
                    break;
                case 12:
                    normaliza_valor_frac_14(ptr_buffer);
                    break;
                case 13:
                    normaliza_angulo(ptr_buffer);
                    break;
            }

            // prog_view_run is true only while programacao_view runs twice. The view code can
            // check the flag to tell this refresh apart from other calls.
            prog_view_run = true;
            programacao_view();
            programacao_view();
            prog_view_run = false;
        }

        void normaliza_valor_frac_4_1(byte ptr_buffer)
        {
            // Reads the stored value as a 16-bit big-endian number over 16, so bytes 0x01 0x20
            // (288) give 18.0.
            temp_float = (float)((float)(programacao_reg[ptr_buffer] * 256) + (float)(programacao_reg[ptr_buffer + 1]));
            temp_float /= (float)16.0;

            // The bytes are rewritten only when the entry differs from the stored value by more
            // than 0.1. Smaller differences keep the existing encoding.
            if ((temp_float - temp_double) > 0.1 ||
               (temp_double - temp_float) > 0.1)
            {
                // The high byte is the entry divided by FRAC_6, and the low byte is the remainder
                // modulo FRAC_6 times FRAC_6. The result is then decoded again for display.
                programacao_reg[ptr_buffer] = (byte)(temp_double / FRAC_6);
                programacao_reg[ptr_buffer + 1] = (byte)(temp_double % FRAC_6 * FRAC_6);

                temp_float = (float)((float)(programacao_reg[ptr_buffer] * 256) + (float)(programacao_reg[ptr_buffer + 1]));
                temp_float /= (float)16.0;

                convert_data_to_string2(temp_float);
            }
        }

        /// <summary>
        /// Encodes a value stored as a 16-bit big-endian number over 32. It is not one of the cases
        /// chosen in normaliza_programacao_reg.
        /// </summary>
        void normaliza_valor_frac_5_2(byte ptr_buffer)
        {
            temp_float = (float)((float)(programacao_reg[ptr_buffer] * 256) + (float)(programacao_reg[ptr_buffer + 1]));
            temp_float /= (float)32.0;

            if ((temp_float - temp_double) > 0.1 ||
               (temp_double - temp_float) > 0.1)
            {
                // Dividing by 8 makes the integer part the high byte and the fraction times 256
                // the low byte. For example, 10.5 becomes 1.3125, giving bytes 1 and 80, and (256
                // + 80) / 32 = 10.5. This overwrites temp_double.
                temp_double = (float)temp_double / (float)8.0;

                programacao_reg[ptr_buffer] = (byte)temp_double;
                programacao_reg[ptr_buffer + 1] = (byte)(temp_double % 1 * 256.0);

                temp_float = (float)((float)(programacao_reg[ptr_buffer] * 256) + (float)(programacao_reg[ptr_buffer + 1]));
                temp_float /= (float)32.0;

                convert_data_to_string1(temp_float);
            }
        }

        /// <summary>
        /// Format code 15 stores a value as a 16-bit big-endian number over 128, giving a
        /// resolution of 1/128.
        /// </summary>
        void normaliza_valor_frac_7_2(byte ptr_buffer)
        {
            temp_float = (float)((float)(programacao_reg[ptr_buffer] * 256) + (float)(programacao_reg[ptr_buffer + 1]));
            temp_float /= (float)128.0;

            if ((temp_float - temp_double) > 0.1 ||
               (temp_double - temp_float) > 0.1)
            {
                // The high byte is half of the entry. The low byte's top bit holds the odd integer
                // unit and its lower seven bits the fraction times 128.
                programacao_reg[ptr_buffer] = (byte)(temp_double / 2.0);
                // Worked example for 5.25: the high byte is 2, the odd unit 5 - 4 = 1 gives 128,
                // and the fraction gives 32. The low byte is 160, and (512 + 160) / 128 = 5.25.
                programacao_reg[ptr_buffer + 1] = (byte)((byte)(((byte)temp_double - programacao_reg[ptr_buffer] * 2) * 128) +
                                                 (byte)(float)(temp_double % 1 * 128.0));

                temp_float = (float)((float)(programacao_reg[ptr_buffer] * 256) + (float)(programacao_reg[ptr_buffer + 1]));
                temp_float /= (float)128.0;

                convert_data_to_string2(temp_float);
            }
        }

        /// <summary>
        /// Format codes 3, 4, 8, 18 and 19 store an integer byte followed by a fraction byte in
        /// 1/256 steps.
        /// </summary>
        void normaliza_valor_frac_8(byte ptr_buffer)
        {
            temp_float = (float)((float)programacao_reg[ptr_buffer] + // parte inteira
                        (float)programacao_reg[ptr_buffer + 1] / (float)256.0);  // parte fracionaria

            // A tolerance of 0.001 is finer than the 1/256 step, so almost any new entry causes
            // the bytes to be rewritten.
            if ((temp_float - temp_double) > 0.001 ||
               (temp_double - temp_float) > 0.001)
            {
                programacao_reg[ptr_buffer] = (byte)temp_double;
                // Fractions of one half or more get one extra unit in the low byte. For example,
                // 2.75 stores 2 and 193 and displays about 2.754, while 2.3 stores 2 and 76 and
                // displays about 2.297.
                if ((temp_double % 1) >= 0.5)
                {
                    programacao_reg[ptr_buffer + 1] = (byte)(temp_double % 1 * 256.0 + 1.0);
                    temp_float = (float)((float)programacao_reg[ptr_buffer] + // parte inteira
                                 (float)programacao_reg[ptr_buffer + 1] / (float)256.0);
                    convert_data_to_string1(temp_float);
                }
                else
                {
                    programacao_reg[ptr_buffer + 1] = (byte)(temp_double % 1 * 256.0);
                    temp_float = (float)((float)programacao_reg[ptr_buffer] + // parte inteira
                                 (float)programacao_reg[ptr_buffer + 1] / (float)256.0);
                    convert_data_to_string1(temp_float);
                }

            }
        }

        /// <summary>
        /// Uses the same byte layout and rounding as normaliza_valor_frac_8 but builds the text
        /// with convert_data_to_string2. It is not one of the cases chosen in
        /// normaliza_programacao_reg.
        /// </summary>
        void normaliza_valor_frac_8_2_CASAS_1(byte ptr_buffer)
        {
            temp_float = (float)((float)programacao_reg[ptr_buffer] + // parte inteira
                        (float)programacao_reg[ptr_buffer + 1] / (float)256.0);  // parte fracionaria

            if ((temp_float - temp_double) > 0.001 ||
               (temp_double - temp_float) > 0.001)
            {
                programacao_reg[ptr_buffer] = (byte)temp_double;
                if ((temp_double % 1) >= 0.5)
                {
                    programacao_reg[ptr_buffer + 1] = (byte)(temp_double % 1 * 256.0 + 1.0);
                    temp_float = (float)((float)programacao_reg[ptr_buffer] + // parte inteira
                                 (float)programacao_reg[ptr_buffer + 1] / (float)256.0);
                    convert_data_to_string2(temp_float);
                }
                else
                {
                    programacao_reg[ptr_buffer + 1] = (byte)(temp_double % 1 * 256.0);
                    temp_float = (float)((float)programacao_reg[ptr_buffer] + // parte inteira
                                 (float)programacao_reg[ptr_buffer + 1] / (float)256.0);
                    convert_data_to_string2(temp_float);
                }

            }
        }

        /// <summary>
        /// Format code 11 holds a single byte that ajusta_multiplicador_tipo shows multiplied by
        /// 10.
        /// </summary>
        void normaliza_valor_int_8_10(byte ptr_buffer)
        {
            // The previous stored value times 10 is kept for the change test below, before the
            // byte is overwritten.
            temp_float = (float)((float)programacao_reg[ptr_buffer] * 10);

            // The byte is written unconditionally, as the entry divided by NO_MULT.
            programacao_reg[ptr_buffer] = (byte)(temp_double / NO_MULT);


            // The display text is rebuilt only when the entry differs from the previous value by
            // more than 0.1. It is built from the raw new byte.
            if ((temp_float - temp_double) > 0.1 ||
               (temp_double - temp_float) > 0.1)
            {
                temp_float = (float)programacao_reg[ptr_buffer];
                convert_data_to_string1(temp_float);
            }
        }

        /// <summary>
        /// Format code 12 stores a 16-bit big-endian number over 16384, a resolution of about
        /// 0.00006.
        /// </summary>
        void normaliza_valor_frac_14(byte ptr_buffer)
        {
            temp_float = (float)((float)(programacao_reg[ptr_buffer] * 256) +
                                 (float)(programacao_reg[ptr_buffer + 1]));
            temp_float /= (float)16384.0;

            // The 0.00000001 tolerance is below float precision for this scale, so nearly any
            // entry rewrites the bytes.
            if ((temp_float - temp_double) > 0.00000001 ||
               (temp_double - temp_float) > 0.00000001)
            {
                // The high byte is the entry times 64, since 256 / 16384 = 1/64. The low byte
                // comes from the fractional part times 16384 plus one.
                programacao_reg[ptr_buffer] = (byte)(temp_double * 64.0);
                programacao_reg[ptr_buffer + 1] = (byte)(temp_double % 1 * 16384.0 + 1.0);

                temp_float = (float)((float)(programacao_reg[ptr_buffer] * 256) +
                                         (float)(programacao_reg[ptr_buffer + 1]));
                temp_float /= (float)16384.0;

                convert_data_to_string1(temp_float);
            }
        }

        /// <summary>
        /// Format codes 1 and 2 store a whole number in two bytes, high byte first.
        /// </summary>
        void normaliza_valor_int_16(byte ptr_buffer)
        {
            // Subtracting the remainder modulo 1 drops the fraction, so 37.8 becomes 37.
            temp_double -= temp_double % 1;

            temp_float = (float)temp_double;
            convert_data_to_string1(temp_float);
            programacao_reg[ptr_buffer + 1] = (byte)temp_double;
            // The high byte is the value over 256, truncated. For example, 1000 gives 3.
            programacao_reg[ptr_buffer] = (byte)(temp_double / 256.0);
        }

        /// <summary>
        /// Format code 13 stores half of the angle as an integer byte and a fraction byte.
        /// ajusta_multiplicador_tipo doubles it back.
        /// </summary>
        void normaliza_angulo(byte ptr_buffer)
        {
            temp_double -= temp_double % 1;
            // The fraction is dropped before halving, so an odd angle leaves exactly one half. For
            // example, 35 becomes 17.5 and is stored as 17 and 128. Decoding gives (17 + 128/256)
            // * 2 = 35. The display text is built from the halved value.
            temp_double /= 2.0;
            temp_float = (float)temp_double;
            convert_data_to_string1(temp_float);
            programacao_reg[ptr_buffer] = (byte)temp_double;
            programacao_reg[ptr_buffer + 1] = (byte)(temp_double % 1 * 256.0);
        }

        /// <summary>
        /// Picks the multiplier for the current record's kind and divides temp_double by it. The
        /// checks run in order, and a later match overrides an earlier one.
        /// </summary>
        void divide_multiplicador()
        {
            // With the checkbox ticked, the current-transformer ratio is used times 10. For
            // example, rtc_float 40 gives 400.
            if (registro_atributo[indice_do_atributo + 4] == RTC_INDICE_6104)
            {
                if (checkBox_degrau_rtc.Checked)
                    temp_float = rtc_float * (float)10.0;
                else
                    temp_float = rtc_float;
            }
            // As in ajusta_multiplicador_tipo, RTC_x1x10 is 10 with checkBox_degrau_rtc and 1
            // without it; rtc_float is not applied.
            if (registro_atributo[indice_do_atributo + 4] == RTC_x1x10)
            {
                if (checkBox_degrau_rtc.Checked)
                    temp_float = 10.0F;
                else
                    temp_float = (float)1.0;
            }
            // For these two products the ground-sensor ratio applies only when it differs from
            // rtc_float and versao_float is at least 10.25. Otherwise rtc_float is used.
            if ((SelecaoProduto == "7104-5") || (SelecaoProduto == "7104T-5"))
            {
                if (registro_atributo[indice_do_atributo + 4] == RTC_GS_INDICE_6104)
                {
                    if ((rtc_float == rtc_gs_float) || (versao_float < 10.25))
                    {
                        if (checkBox_degrau_rtc.Checked)
                            temp_float = rtc_float * (float)10.0;
                        else
                            temp_float = rtc_float;
                    }
                    else
                    {
                        if (checkBox_degrau_rtc.Checked)
                            temp_float = rtc_gs_float * (float)10.0;
                        else
                            temp_float = rtc_gs_float;
                    }
                }
            }
            // For these products the ground-sensor kind always uses rtc_float.
            if ((SelecaoProduto == "7104P-5") || (SelecaoProduto == "8104TU-5"))
            {
                if (registro_atributo[indice_do_atributo + 4] == RTC_GS_INDICE_6104)
                {
                    if (checkBox_degrau_rtc.Checked)
                        temp_float = rtc_float * (float)10.0;
                    else
                        temp_float = rtc_float;
                }
            }
            // The voltage-ratio kind is never affected by the checkbox.
            if (registro_atributo[indice_do_atributo + 4] == RTP_INDICE_6104)
                temp_float = rtp_float;

            if (registro_atributo[indice_do_atributo + 4] == NO_MULT)
                temp_float = (float)1.0;

            // With the example above, an entry of 800 becomes 800 / 400 = 2 before range checking
            // and encoding.
            temp_double /= temp_float;
        }
        /// <summary>
        /// Decodes the current attribute's stored bytes, applies the multiplier and leaves the text
        /// in tmp_string, or the list index in comboBox_select. It is the display counterpart of
        /// the check and normalise path.
        /// </summary>
        void ajusta_multiplicador_tipo()
        {
            // Starting at 1.0 means kinds with no match, and RTC_x1x10 with the checkbox unticked,
            // show unscaled values.
            temp_float = (float)1.0;

            if (registro_atributo[indice_do_atributo + 4] == RTC_INDICE_6104)
            {
                if (checkBox_degrau_rtc.Checked)
                    temp_float = rtc_float * (float)10.0;
                else
                    temp_float = rtc_float;
            }
            // Besides choosing the ratio, this branch relabels the neutral overcurrent groups and
            // tooltip and sets the visibility of label220 and label221. The labels depend on
            // whether the ground-sensor ratio is in use.
            if ((SelecaoProduto == "7104-5") || (SelecaoProduto == "7104T-5"))
            {
                if (registro_atributo[indice_do_atributo + 4] == RTC_GS_INDICE_6104)
                {
                    if ((rtc_float == rtc_gs_float) || (versao_float < 10.25))
                    {
                        if (checkBox_degrau_rtc.Checked)
                            temp_float = rtc_float * (float)10.0;
                        else
                            temp_float = rtc_float;
                        groupBox4.Text = "Sobrecorrente de NEUTRO por curva (ID)";
                        groupBox5.Text = "Sobrecorrente de NEUTRO por tempo definido (ID)";
                        groupBox6.Text = "Sobrecorrente de NEUTRO por instantâneo (ID)";
                        toolTip1.SetToolTip(this.maskedTextBox_IP_DEF_N, "Faixa: 0,04 à 100 (x TC N)");
                        label220.Visible = false;
                        label221.Visible = false;

                    }
                    else
                    {
                        if (checkBox_degrau_rtc.Checked)
                            temp_float = rtc_gs_float * (float)10.0;
                        else
                            temp_float = rtc_gs_float;
                        groupBox4.Text = "Sobrecorrente de NEUTRO por curva (CALCULADO)";
                        groupBox5.Text = "Sobrecorrente de GS por tempo definido (ID)";
                        groupBox6.Text = "Sobrecorrente de NEUTRO por instantâneo (CALCULADO)";
                        toolTip1.SetToolTip(this.maskedTextBox_IP_DEF_N, texto_faixa_6104_7104_5A[9]);
                        label220.Visible = true;
                        label221.Visible = true;
                    }
                }
            }

            if ((SelecaoProduto == "7104P-5") || (SelecaoProduto == "8104TU-5"))
            {
                if (registro_atributo[indice_do_atributo + 4] == RTC_GS_INDICE_6104)
                {
                    if (checkBox_degrau_rtc.Checked)
                        temp_float = rtc_float * (float)10.0;
                    else
                        temp_float = rtc_float;
                }
            }
            if (registro_atributo[indice_do_atributo + 4] == RTP_INDICE_6104)
                temp_float = rtp_float;

            if (registro_atributo[indice_do_atributo + 4] == NO_MULT)
                temp_float = (float)1.0;

            // RTC_x1x10 only ever scales by 10. There is no transformer ratio in this case.
            if (registro_atributo[indice_do_atributo + 4] == RTC_x1x10)
            {
                if (checkBox_degrau_rtc.Checked)
                    temp_float = 10.0F;
            }

            // The case labels match the format codes in normaliza_programacao_reg, so a stored
            // byte pair decodes here the same way it was encoded there.
            switch ((int)registro_atributo[indice_do_atributo + 3])
            {
                case 15:// F7_2 (1)
                    temp_float *= (float)((float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] * 256) +
                        (float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1]));
                    temp_float /= (float)128.0;

                    convert_data_to_string2(temp_float);
                    break;
                case 3: // F8 padrao (0)
                    temp_float *= ((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] + // parte inteira
                        (float)((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1] / 256.0));  // parte fracionaria
                    convert_data_to_string1(temp_float);
                    break;
                case 21: // F4-1 (2)
                    temp_float *= (float)((float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] * 256) +
                                         (float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1]));
                    temp_float /= (float)16.0;

                    convert_data_to_string2(temp_float);
                    break;
                case 18: // F8 casa=1 (5)
                    temp_float *= ((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] + // parte inteira
                        (float)((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1] / 256.0));  // parte fracionaria
                    convert_data_to_string2(temp_float);

                    break;
                case 19: // F8 casa=3 (6)
                    temp_float *= ((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] + // parte inteira
                        (float)((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1] / 256.0));  // parte fracionaria
                    convert_data_to_string2(temp_float);
                    break;
                case 4: // F8 (válida) ou off (3)
                    temp_float *= ((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] + // parte inteira
                                    (float)((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1] / 256.0));  // parte fracionaria
                    // Format code 4 shows "off" when the scaled value equals entry 1 of the
                    // record. Format code 2 below does the same with its unscaled 16-bit value.
                    if (temp_float == (float)registro_atributo[indice_do_atributo + 1])
                        tmp_string = "off";
                    else
                        convert_data_to_string1(temp_float);
                    break;
                case 12: // F14 (4)
                    temp_float *= (float)((float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] * 256) +
                                         (float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1]));
                    temp_float /= (float)16384.0;

                    convert_data_to_string2(temp_float);
                    break;
                case 8: //INT8 com casa 1 de decimal (7)
                    temp_float *= (float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2]]);
                    convert_data_to_string1(temp_float);
                    break;
                // Format codes 11, 1 and 2 overwrite temp_float, so the multiplier chosen above
                // has no effect on them.
                case 11: // INT8 x 10 (8)
                    temp_float = (float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2]];
                    temp_float *= 10f;
                    convert_data_to_string1(temp_float);
                    break;
                case 1: // INT (16)
                    temp_float = (float)((float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] * 256) +
                        (float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1]));

                    convert_data_to_string1(temp_float);

                    break;
                case 2: // "off" ou INT XX16, XX65535 ou off - tempo de atraso
                    temp_float = (float)((float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] * 256) +
                        (float)(programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1]));

                    if (temp_float == (float)registro_atributo[indice_do_atributo + 1])
                        tmp_string = "off";
                    else
                        convert_data_to_string1(temp_float);
                    break;
                // Format code 0 is a menu choice. Only comboBox_select is set, and tmp_string
                // keeps its previous text.
                case 0: // Select no menu_int
                    comboBox_select = programacao_reg[(int)registro_atributo[indice_do_atributo + 2]];
                    break;
                case 13: // Angulo                    
                    temp_float = (float)((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] + // parte inteira
                                (float)((float)programacao_reg[(int)registro_atributo[indice_do_atributo + 2] + 1] / 256.0));  // parte fracionaria
                    // Doubling undoes the halving in normaliza_angulo, and the fraction is then
                    // dropped. Stored bytes 17 and 128 display as 35.
                    temp_float *= 2f;
                    temp_float -= temp_float % 1f;
                    // Only angles from 339 to 359 and from 0 to 30 are shown. Any other decoded
                    // angle is shown as "ERRO".
                    if ((temp_float >= 339) && (temp_float <= 359))
                    {
                        convert_data_to_string0(temp_float);
                    }
                    else if ((temp_float >= 0) && (temp_float <= 30))
                    {
                        convert_data_to_string0(temp_float);
                    }
                    else
                    {
                        tmp_string = "ERRO";
                    }
                    break;
                case 5: // Não há o que fazer
                    break;
                // The byte holds two decimal digits, one per nibble. For example, 0x23 gives 2 *
                // 10 + 3 = 23.
                case 6: // Seleção Saída_Trip (trip1, trip2, trip3, trip4)
                    temp_float = (float)(((programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] >> 4) * 10) +
                                          (programacao_reg[(int)registro_atributo[indice_do_atributo + 2]] & 0x0f));
                    convert_data_to_string1(temp_float);
                    break;
                case 7:
                    // Byte values 0 to 10 map to fixed text. Any other value leaves tmp_string
                    // unchanged.
                    switch (programacao_reg[(int)registro_atributo[indice_do_atributo + 2]])
                    {
                        case 0:
                            tmp_string = "0.60";
                            break;
                        case 1:
                            tmp_string = "1.20";
                            break;
                        case 2:
                            tmp_string = "2.40";
                            break;
                        case 3:
                            tmp_string = "4.80";
                            break;
                        case 4:
                            tmp_string = "9.60";
                            break;
                        case 5:
                            tmp_string = "14.4";
                            break;
                        case 6:
                            tmp_string = "19.2";
                            break;
                        case 7:
                            tmp_string = "28.8";
                            break;
                        case 8:
                            tmp_string = "38.4";
                            break;
                        case 9:
                            tmp_string = "57.6";
                            break;
                        case 10:
                            tmp_string = "115";
                            break;

                        default:
                            break;
                    }
                    break;
                // Unlisted format codes also leave tmp_string unchanged, so callers see the text
                // from the previous attribute.
                default:
                    break;
            }

        }


    };
}

/*
 * Loads and saves relay configurations as binary .rcf files, updates single entries of the
 * programacao_reg register image from form controls, queues Modbus coil commands and draws the
 * protection charts. Loading reads four type/version bytes, nine version-text bytes and a register
 * block whose length depends on the file's revision, then refreshes the views, enables editing and
 * redraws the charts. Saving writes the same sections in the same order from the form's current
 * state. Each coil button only raises a pre-reading flag and starts a type/version read; the
 * matching *_run method sets Modbus function code 5 and the coil address and enables timerMain.
 * GerarGrafico rebuilds every chart series from the masked text boxes on each call, so edited
 * values show up the next time it runs.
 */
#pragma warning disable 1587
using System;
using System.Windows.Forms;
using SerialURP_CP.Properties;
using System.IO;
using Microsoft.Win32;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Parses ArquivoTeste + ".rcf" in a fixed order: four type/version bytes, nine
        /// version-text bytes, then 73 or 53 register bytes. File.ReadAllBytes throws if the file
        /// is missing. ReadByte throws EndOfStreamException if the file ends before a section is
        /// complete.
        /// </summary>
        private void ler_arquivo_config_teste_void()
        {
            string NomeArquivo = ArquivoTeste;

            // The whole file is read into memory at once, so the file on disk is already closed
            // while the bytes are parsed.
            MemoryStream arquivo_rcf = new MemoryStream(File.ReadAllBytes(NomeArquivo + ".rcf"));

            BinaryReader reader_rcf = new BinaryReader(arquivo_rcf); //cria binary reader

            // The first four bytes go to tipo_versao[3], [4], [5] and [6] in that order, which is
            // the order gravar_arquivo_config_void writes them.
            indice_do_atributo = 3;
            tipo_versao[indice_do_atributo] = reader_rcf.ReadByte();
            tipo_versao[indice_do_atributo + 1] = reader_rcf.ReadByte();
            indice_do_atributo = 5;
            tipo_versao[indice_do_atributo] = reader_rcf.ReadByte();
            tipo_versao[indice_do_atributo + 1] = reader_rcf.ReadByte();
            // Called before the compatibility test below. That test reads tipo_float and
            // versao_float rather than tipo_versao directly.
            atualiza_box_tipo_versao();

            // A file is accepted only for these four pairs of type number and product selection.
            // Any other pair goes to the else branch, and nothing past the first four bytes is
            // read.
            if (tipo_float == 295.0F && SelecaoProduto == "7104T-5"
             || tipo_float == 76.0F && SelecaoProduto == "7104-5"
             || tipo_float == 299.0F && SelecaoProduto == "7104P-5"
             || tipo_float == 338.0F && SelecaoProduto == "8104TU-5")
            {
                // Nine version-text bytes. The last three are treated as ASCII digits of the file
                // revision.
                Arquivo_Versao_text[0] = reader_rcf.ReadByte();
                Arquivo_Versao_text[1] = reader_rcf.ReadByte();
                Arquivo_Versao_text[2] = reader_rcf.ReadByte();
                Arquivo_Versao_text[3] = reader_rcf.ReadByte();
                Arquivo_Versao_text[4] = reader_rcf.ReadByte();
                Arquivo_Versao_text[5] = reader_rcf.ReadByte();
                Arquivo_Versao_text[6] = reader_rcf.ReadByte();
                Arquivo_Versao_text[7] = reader_rcf.ReadByte();
                Arquivo_Versao_text[8] = reader_rcf.ReadByte();

                // Subtracting 48 ('0') turns each ASCII digit into its value. For example, bytes
                // '0','1','5' give 0*100 + 1*10 + 5 = 15. Bytes that are not digits give a
                // meaningless number and raise no error.
                revisao_arquivo = (Arquivo_Versao_text[6]-48) * 100 + (Arquivo_Versao_text[7]-48) * 10 + (Arquivo_Versao_text[8]-48);

                // Each accepted type ends with seleciona_1A_5A = 5. The 7104-5 and 7104P-5
                // branches also fill in the model name and the "S"/"V" type and version strings of
                // the register 136 and 137 boxes.
                if (tipo_float == 295.0F)
                {
                    seleciona_1A_5A = 5;
                }
                else if (tipo_float == 296.0F)
                {
                    seleciona_1A_5A = 0;
                }
                else if (tipo_float == 76.0F && SelecaoProduto == "7104-5")
                {
                    seleciona_1A_5A = 5;
                    textBox4.Text = "URPE7104-5A";
                    textBox_reg136_URPEX104.Text = "S" + tipo_float.ToString();
                    textBox_reg137_URPEX104.Text = "V" + versao_float.ToString();
                }
                else if (tipo_float == 299.0F && SelecaoProduto == "7104P-5")
                {
                    seleciona_1A_5A = 5;
                    textBox4.Text = "URPE7104-5A";
                    textBox_reg136_URPEX104.Text = "S" + tipo_float.ToString();
                    textBox_reg137_URPEX104.Text = "V" + versao_float.ToString();
                }
                else if (tipo_float == 338.0F && SelecaoProduto == "8104TU-5")
                {
                    seleciona_1A_5A = 5;
                }

                // Revision 14 and later store 73 register bytes, and earlier revisions store 53.
                // For example, revision 15 reads 73 and revision 13 reads 53. With 53,
                // programacao_reg[53] to [72] keep the values they already held.
                if (revisao_arquivo >= 14)
                {
                    for (int i = 0; i < 73; i++)
                    {
                        programacao_reg[i] = reader_rcf.ReadByte();
                    }
                }
                else
                {
                    for (int i = 0; i < 53; i++)
                    {
                        programacao_reg[i] = reader_rcf.ReadByte();
                    }
                }


                // Closed only after every section has been read; the else branch closes both
                // objects as well.
                reader_rcf.Close();      //fecha leitura do binary reading
                arquivo_rcf.Close();     //fecha leitura do arquivo para binary writer

                // prog_view_run is true only for these two programacao_view calls and is false
                // again before the rest of the UI is updated.
                prog_view_run = true;
                programacao_view();
                programacao_view();
                prog_view_run = false;
                // Editing controls are enabled here only when cyclic reading is off;
                // EnableButton_Ler_Rele_Arquivo does nothing otherwise.
                EnableButton_Ler_Rele_Arquivo();
                textBox_mensagens.Text = "Aguardando comando";
                textBox_mensagens.BackColor = System.Drawing.SystemColors.Window;
                ler_config_icone.BackColor = System.Drawing.SystemColors.Control;
                button_ler_arquivo_icone.BackColor = System.Drawing.SystemColors.Control;
                pictureBox_Comunicacao.BackgroundImage = global::SerialURP_CP.Properties.Resources.Comunicação_Icone_URPEx104x;
                toolTip1.SetToolTip(this.pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");
                // The charts are redrawn from the text boxes after the view refresh above. piscar
                // is then cleared, and the theme buttons and tree view are enabled again.
                GerarGrafico();
                piscar = false;
                radioButton_Tema.Enabled = true;
                radioButton_Tema_Escuro.Enabled = true;
                treeView1.Enabled = true;
            }
            else
            {
                // On a rejected file, the configuration tab is shown, the incompatibility message
                // is set and piscar is raised. programacao_reg is left as it was.
                reader_rcf.Close();
                arquivo_rcf.Close();
                tabControl_URPE_6104_7104.SelectedTab = this.tabPage_configuracoes_6104_7104;
                textBox_mensagens.Text = "Identificador de arquivo não compatível com o " + Produto_text;
                piscar = true;
            }
        }

        /// <summary>
        /// Delegates to gravar_arquivo_config_void.
        /// </summary>
        private void button_gravar_arquivo_config_icone_Click(object sender, EventArgs e)
        {
            gravar_arquivo_config_void();
        }
        /// <summary>
        /// Writes four tipo_versao bytes, Versao_text elements 7 to 15, and then 73 programacao_reg
        /// entries. This is the order ler_arquivo_config_teste_void reads them. The reader takes
        /// all 73 back only if the digits at Versao_text[13..15] give a revision of 14 or more.
        /// </summary>
        private void gravar_arquivo_config_void()
        {
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
            SaveFileDialog1.InitialDirectory = path_RELE;
            SaveFileDialog1.Filter = "rcf files (*.rcf)|*.rcf";
            SaveFileDialog1.Title = "Gravar arquivo de configuração";
            SaveFileDialog1.ShowDialog();
            // The dialog result is not checked. An empty FileName skips writing, but the status
            // text, icon, tooltip and chart refresh below still run.
            if (SaveFileDialog1.FileName != "")
            {
                // An existing file is deleted first because FileMode.CreateNew throws IOException
                // when the target already exists.
                if (File.Exists(SaveFileDialog1.FileName))
                {
                    File.Delete(SaveFileDialog1.FileName);
                }

                FileStream arquivo_rcf = new FileStream(SaveFileDialog1.FileName, FileMode.CreateNew);    //abre arquivo file com permissao de leitura e escrita
                BinaryWriter writer_rcf = new BinaryWriter(arquivo_rcf); //cria binary writer              

                indice_do_atributo = 3;
                writer_rcf.Write(tipo_versao[indice_do_atributo]);
                writer_rcf.Write(tipo_versao[indice_do_atributo + 1]);
                indice_do_atributo = 5;

                writer_rcf.Write(tipo_versao[indice_do_atributo]);
                writer_rcf.Write(tipo_versao[indice_do_atributo + 1]);

                // Each element is cast to byte before writing. For characters above 255, only the
                // low 8 bits are kept.
                writer_rcf.Write((byte)Versao_text[7]);
                writer_rcf.Write((byte)Versao_text[8]);
                writer_rcf.Write((byte)Versao_text[9]);
                writer_rcf.Write((byte)Versao_text[10]);
                writer_rcf.Write((byte)Versao_text[11]);
                writer_rcf.Write((byte)Versao_text[12]);
                writer_rcf.Write((byte)Versao_text[13]);
                writer_rcf.Write((byte)Versao_text[14]);
                writer_rcf.Write((byte)Versao_text[15]);

                // Always 73 entries, whatever revision the configuration came from.
                for (int i = 0; i < 73; i++)
                    writer_rcf.Write(programacao_reg[i]);

                writer_rcf.Close();
                arquivo_rcf.Close();
            }
            textBox_mensagens.Text = "Aguardando comando";
            textBox_mensagens.BackColor = System.Drawing.SystemColors.Window;
            ler_config_icone.BackColor = System.Drawing.SystemColors.Control;
            button_ler_arquivo_icone.BackColor = System.Drawing.SystemColors.Control;
            pictureBox_Comunicacao.BackgroundImage = global::SerialURP_CP.Properties.Resources.Comunicação_Icone_URPEx104x;
            toolTip1.SetToolTip(this.pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");

            GerarGrafico();
            piscar = false;
            radioButton_Tema.Enabled = true;
            radioButton_Tema_Escuro.Enabled = true;

            treeView1.Enabled = true;
        }

        /// <summary>
        /// Empty handler; the watchdog below reads SelectedTab directly instead of reacting to tab
        /// changes.
        /// </summary>
        private void tabControl_URPE_6104_7104_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every tick resets the interval to twice timer_ciclico. It calls ler_medidas_click only
        /// when cyclic mode is checked and the measurement tab is shown, and only if the Modbus
        /// link is null or closed or timerMain has stopped.
        /// </summary>
        private void timer_watch_dog_Tick(object sender, EventArgs e)
        {
            timer_watch_dog.Interval = timer_ciclico * 2;
            if (checkBox_ciclico.Checked && tabControl_URPE_6104_7104.SelectedTab == tabPage_medicoes_6104_7104)
            {
                if (!(modbus != null && modbus.IsOpen) || !timerMain.Enabled)
                    ler_medidas_click();
            }
        }

        /// <summary>
        /// Only the caption follows the check state: checked shows step 10 with switch position 2
        /// OFF, and unchecked shows step 1 with position 2 ON.
        /// </summary>
        private void checkBox_degrau_rtc_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_degrau_rtc.CheckState == CheckState.Checked)
            {
                checkBox_degrau_rtc.Text = "Degrau de 10 (CH - Posição 2 = OFF)";
            }
            else
            {
                checkBox_degrau_rtc.Text = "Degrau de 1   (CH - Posição 2 = ON)";
            }
        }

        /// <summary>
        /// Start-up state: both accept buttons are hidden and disabled and the configuration tab is
        /// shown. ler_config_icone and button_ler_arquivo_icone are enabled, while
        /// carregar_config_icone, button_gravar_arquivo_icone and every settings group box are
        /// disabled. Measurement reading and the cyclic check box stay enabled.
        /// </summary>
        private void DisableButton_inicial()
        {
            button_nao_aceito_6104.Visible = false;
            button_nao_aceito_6104.Enabled = false;

            button_aceito_6104.Visible = false;
            button_aceito_6104.Enabled = false;

            tabControl_URPE_6104_7104.SelectedTab = this.tabPage_configuracoes_6104_7104;

            ler_config_icone.Enabled = true;
            carregar_config_icone.Enabled = false;
            button_ler_arquivo_icone.Enabled = true;
            button_gravar_arquivo_icone.Enabled = false;

            groupBox25.Enabled = false;
            groupBox23.Enabled = false;
            groupBox48.Enabled = false;
            groupBox4.Enabled = false;
            groupBox5.Enabled = false;
            groupBox6.Enabled = false;
            groupBox43.Enabled = false;
            groupBox45.Enabled = false;
            groupBox46.Enabled = false;
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            groupBox3.Enabled = false;
            groupBox_TC_N.Enabled = false;
            groupBox_frequencia_config.Enabled = false;
            groupBox_27_86.Enabled = false;
            button_ler_medidas_sinalizacoes_6104_7104.Enabled = true;
            checkBox_ciclico.Enabled = true;
        }

        /// <summary>
        /// Enables the same controls DisableButton_inicial disables, apart from the accept buttons,
        /// and only while cyclic reading is unchecked. With cyclic reading on, the controls stay as
        /// they are.
        /// </summary>
        private void EnableButton_Ler_Rele_Arquivo()
        {
            if (checkBox_ciclico.Checked == false)
            {
                carregar_config_icone.Enabled = true;
                button_gravar_arquivo_icone.Enabled = true;

                groupBox25.Enabled = true;
                groupBox23.Enabled = true;
                groupBox48.Enabled = true;
                groupBox4.Enabled = true;
                groupBox5.Enabled = true;
                groupBox6.Enabled = true;
                groupBox43.Enabled = true;
                groupBox45.Enabled = true;
                groupBox46.Enabled = true;
                groupBox1.Enabled = true;
                groupBox2.Enabled = true;
                groupBox3.Enabled = true;

                groupBox_TC_N.Enabled = true;
                groupBox_frequencia_config.Enabled = true;
                groupBox_27_86.Enabled = true;
            }
        }

        /// <summary>
        /// Does not write the coil directly. It raises the coil-48 pre-reading flag and starts a
        /// type/version read, and disables groups 25 and 23 and both the load and save buttons
        /// meanwhile.
        /// </summary>
        private void button_reset_remoto_Click(object sender, EventArgs e)
        {
            coil_48_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
            groupBox25.Enabled = false;
            groupBox23.Enabled = false;
            carregar_config_icone.Enabled = false;
            button_gravar_arquivo_icone.Enabled = false;
        }

        /// <summary>
        /// Same pattern as the remote reset, with the coil-49 pre-reading flag.
        /// </summary>
        private void button_rearme_max_min_Click(object sender, EventArgs e)
        {
            coil_49_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
            groupBox25.Enabled = false;
            groupBox23.Enabled = false;
            carregar_config_icone.Enabled = false;
            button_gravar_arquivo_icone.Enabled = false;
        }

        /// <summary>
        /// The reconnection counter is set to zero, then the coil-32 flag is raised and a
        /// type/version read is started.
        /// </summary>
        private void checkBox_IPN_Click(object sender, EventArgs e)
        {
            tentativas_reconectar = 0;
            coil_32_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
            groupBox25.Enabled = false;
            groupBox23.Enabled = false;
            carregar_config_icone.Enabled = false;
            button_gravar_arquivo_icone.Enabled = false;
        }
        /// <summary>
        /// Sets up the coil write for address 32 with Modbus function code 5, Write Single Coil. It
        /// unchecks cyclic reading, clears crc_ok and then enables timerMain.
        /// </summary>
        private void checkBox_IPN_Click_run()
        {
            checkBox_ciclico.CheckState = System.Windows.Forms.CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;

            modbus.function_code = 5;
            modbus.address = 32;
            timerMain.Enabled = true;
        }
        /// <summary>
        /// Same as the IPN handler, with the coil-34 flag.
        /// </summary>
        private void checkBox_IPF_Click(object sender, EventArgs e)
        {
            tentativas_reconectar = 0;
            coil_34_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
            groupBox25.Enabled = false;
            groupBox23.Enabled = false;
            carregar_config_icone.Enabled = false;
            button_gravar_arquivo_icone.Enabled = false;
        }
        /// <summary>
        /// Coil write setup for address 34, with the same steps as checkBox_IPN_Click_run.
        /// </summary>
        private void checkBox_IPF_Click_run()
        {
            checkBox_ciclico.CheckState = System.Windows.Forms.CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;

            modbus.function_code = 5;
            modbus.address = 34;
            timerMain.Enabled = true;
        }
        /// <summary>
        /// Same as the IPN handler, with the coil-36 flag.
        /// </summary>
        private void checkBox_51_Click(object sender, EventArgs e)
        {
            tentativas_reconectar = 0;
            coil_36_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
            groupBox25.Enabled = false;
            groupBox23.Enabled = false;
            carregar_config_icone.Enabled = false;
            button_gravar_arquivo_icone.Enabled = false;
        }
        /// <summary>
        /// Coil write setup for address 36.
        /// </summary>
        private void checkBox_51_Click_run()
        {
            checkBox_ciclico.CheckState = System.Windows.Forms.CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;

            modbus.function_code = 5;
            modbus.address = 36;
            timerMain.Enabled = true;
        }
        /// <summary>
        /// Same as the IPN handler, with the coil-38 flag.
        /// </summary>
        private void checkBox_50_Click(object sender, EventArgs e)
        {
            tentativas_reconectar = 0;
            coil_38_pre_leitura_tipo_versao = true;
            ler_tipo_versao_click();
            groupBox25.Enabled = false;
            groupBox23.Enabled = false;
            carregar_config_icone.Enabled = false;
            button_gravar_arquivo_icone.Enabled = false;
        }
        /// <summary>
        /// Coil write setup for address 38.
        /// </summary>
        private void checkBox_50_Click_run()
        {
            checkBox_ciclico.CheckState = System.Windows.Forms.CheckState.Unchecked;
            Cursor = Cursors.Arrow;
            modbus.crc_ok = false;

            modbus.function_code = 5;
            modbus.address = 38;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Also overwrites the shared indice_do_atributo field.
        /// </summary>
        private void checkBox_B27_Click(object sender, EventArgs e)
        {
            indice_do_atributo = 126;



            // The register index is stored two entries after the attribute index:
            // registro_atributo[128] here. That register byte becomes 1 when checked and 0 when
            // unchecked.
            int j = indice_do_atributo + 2;
            if (checkBox_B27.Checked == true)
            {
                programacao_reg[(int)registro_atributo[j]] = 1;
            }
            else
            {
                programacao_reg[(int)registro_atributo[j]] = 0;
            }
        }

        private void checkBox_27_0_Click(object sender, EventArgs e)
        {
            // The shared indice_do_atributo is overwritten with 203.
            indice_do_atributo = 203;


            // Same mapping as checkBox_B27: registro_atributo[205] gives the register that
            // receives 1 or 0.
            int j = indice_do_atributo + 2;
            if (checkBox_27_0.Checked == true)
            {
                programacao_reg[(int)registro_atributo[j]] = 1;
            }
            else
            {
                programacao_reg[(int)registro_atributo[j]] = 0;
            }


        }

        /// <summary>
        /// Uses a local index, so indice_do_atributo is left untouched. registro_atributo[135]
        /// selects the register.
        /// </summary>
        private void comboBox_86_SelectedIndexChanged(object sender, EventArgs e)
        {
            int indice = 133;

            int j = indice + 2;
            // SelectedIndex is -1 when nothing is selected. Skipping that case keeps the cast from
            // storing 255 in the register.
            if (comboBox_86.SelectedIndex != -1)
                programacao_reg[(int)registro_atributo[j]] = (byte)comboBox_86.SelectedIndex;
        }

        private void GerarGrafico()
        {

            if (comboBox_CURVA_N.SelectedIndex != -1)
            {

                // All five series are cleared so that each call replaces the previous drawing
                // instead of adding to it.
                this.chart1.Series[0].Points.Clear();
                this.chart1.Series[1].Points.Clear();
                this.chart1.Series[2].Points.Clear();
                this.chart1.Series[3].Points.Clear();
                this.chart1.Series[4].Points.Clear();

                // Série: 0.14, M: 0.02, α: 1
                // Série: 13.5, M: 1, α: 1
                // Série: 80, M: 2, α: 1 
                // IEC B: Série: 80, M: 1, α: 1
                // IEC C: Série: 60, M: 1, α: 0
                // IEC F: Série: 540, M: 2, α: 0

                double x, y, SERIES, ALFA, k, M;

                // These defaults remain if comboBox_CURVA_N's index matches no case.
                SERIES = 0.14;
                ALFA = 0.02;
                k = 1;

                M = 1;
                double SETTING = 1;
                double RESET = 1;
                double I_INST = 1;
                double IP_RESET = 1;
                double Tr;
                double Tr40;
                x = 1;
                y = 1;
                double DT;

                // série A //
                switch (comboBox_CURVA_N.SelectedIndex)
                {
                    // Each case sets the constants of y = SERIES × DT / (M^ALFA − k), where x = M
                    // × IP_RESET. For example, case 1 with DT = 0.1 at M = 2 gives 13.5 × 0.1 / (2
                    // − 1) = 1.35. Cases 4 and 5 set k = 0, so the time falls as a plain power of
                    // M.
                    case 0:   //  Série: 0.14, M: 0.02, α: 1
                        SERIES = 0.14;
                        ALFA = 0.02;
                        k = 1;
                        break;
                    case 1:   // Série: 13.5, M: 1, α: 1
                        SERIES = 13.5;
                        ALFA = 1;
                        k = 1;
                        break;
                    case 2:   // Série: 80, M: 2, α: 1
                        SERIES = 80;
                        ALFA = 2;
                        k = 1;
                        break;
                    case 3: // IEC B: Série: 80, M: 1, α: 1
                        SERIES = 80;
                        ALFA = 1;
                        k = 1;
                        break;
                    case 4: // IEC C: Série: 60, M: 1, α: 0
                        SERIES = 60;
                        ALFA = 1;
                        k = 0;
                        break;
                    case 5: // IEC F: Série: 540, M: 2, α: 0
                        SERIES = 540;
                        ALFA = 2;
                        k = 0;
                        break;
                    default:
                        break;
                }

                // I_INST bounds how far the curve is drawn, and SETTING (the IP_DEF box) is where
                // the second branch changes loops. Tr caps the time in that branch. The pickup is
                // raised by 2%: IP = 1 gives IP_RESET = 1.02.
                I_INST = Convert.ToDouble(this.maskedTextBox_I_INST_N.Text);
                SETTING = Convert.ToDouble(this.maskedTextBox_IP_DEF_N.Text);
                IP_RESET = Convert.ToDouble(this.maskedTextBox_IP_N.Text);
                IP_RESET = IP_RESET * 1.02;
                Tr = Convert.ToDouble(this.maskedTextBox_T_DEF_N.Text);


                // The curve is drawn only when the raised pickup is positive and below SETTING. M
                // starts at 1.05 and steps by 0.1. Because x is updated after each loop test, a
                // loop adds one point past its bound. Because x starts at 1, no point is added
                // when the bound is below 1.
                if (IP_RESET > 0 && IP_RESET < SETTING)
                {
                    // When SETTING exceeds I_INST, a single loop runs up to I_INST with no time
                    // cap.
                    if (SETTING > I_INST)
                    {
                        RESET = I_INST;
                        M = 1.05;
                        while (x <= RESET)
                        {
                            DT = Convert.ToDouble(this.maskedTextBox_DT_N.Text);
                            y = (SERIES * DT) / (Math.Pow(M, ALFA) - k);
                            x = M * IP_RESET;

                            if (x > SETTING)
                            {
                                RESET = I_INST;
                            }

                            this.chart1.Series[0].Points.AddXY(x, y);
                            M = M + 0.1;
                        };
                    }
                    else
                    {
                        // Otherwise, the first loop runs past SETTING. For example, with IP = 1
                        // and SETTING = 5, M reaches about 4.95, and x = 5.049 ends it. The second
                        // loop continues from M = 5.05 up to I_INST, with the time cap applied.
                        RESET = SETTING;
                        M = 1.05;
                        while (x <= RESET)
                        {
                            DT = Convert.ToDouble(this.maskedTextBox_DT_N.Text);
                            y = (SERIES * DT) / (Math.Pow(M, ALFA) - k);
                            x = M * IP_RESET;

                            this.chart1.Series[0].Points.AddXY(x, y);
                            M = M + 0.1;
                        };
                        RESET = I_INST;
                        while (x <= RESET)
                        {
                            DT = Convert.ToDouble(this.maskedTextBox_DT_N.Text);
                            y = (SERIES * DT) / (Math.Pow(M, ALFA) - k);

                            // The loop breaks before x is updated, so x keeps the last plotted
                            // value that the definite-time section tests.
                            if (y > Tr)
                            {
                                break;
                            }
                            x = M * IP_RESET;

                            this.chart1.Series[0].Points.AddXY(x, y);
                            M = M + 0.1;
                        };
                    }
                }

                // Definite-time section. It starts at the definite-time pickup and keeps M from
                // the curve above. It plots the curve time where that is below Tr and the definite
                // time otherwise. A zero pickup draws neither section, since x = M × IP_RESET would
                // then never grow.
                if (x < I_INST && IP_RESET > 0)
                {
                    // x restarts at the IP_DEF value, the same box as SETTING, and Tr40 comes from
                    // the same T_DEF box as Tr. If the curve block above was skipped, RESET is
                    // still 1, so this loop draws only when IP_DEF is 1 or less.
                    x = Convert.ToDouble(this.maskedTextBox_IP_DEF_N.Text);
                    Tr40 = Convert.ToDouble(this.maskedTextBox_T_DEF_N.Text);
                    while (x <= RESET)
                    {
                        DT = Convert.ToDouble(this.maskedTextBox_DT_N.Text);
                        y = (SERIES * DT) / (Math.Pow(M, ALFA) - k);

                        if (y < Tr)
                            this.chart1.Series[0].Points.AddXY(x, y);
                        else
                            this.chart1.Series[0].Points.AddXY(x, Tr40);
                        x = M * IP_RESET;
                        M = M + 0.1;
                    };
                }
                // The curve ends with a drop to y = 0.015 at the last x. A flat run at 0.015 then
                // extends to x = 1000, or to NO_MULT × x when x is already 1000 or more.
                y = 0.015;
                this.chart1.Series[0].Points.AddXY(x, y);

                if (x < 1000)
                {
                    x = 1000;
                    this.chart1.Series[0].Points.AddXY(x, y);
                }
                else
                {
                    x = NO_MULT * x;
                    this.chart1.Series[0].Points.AddXY(x, y);
                }

                // série F //
                switch (comboBox_CURVA_F.SelectedIndex)
                {
                    // Same constants for comboBox_CURVA_F. With no selection (-1), the default
                    // case keeps the constants left by the N curve.
                    case 0:   //  Série: 0.14, M: 0.02, α: 1
                        SERIES = 0.14;
                        ALFA = 0.02;
                        k = 1;
                        break;
                    case 1:   // Série: 13.5, M: 1, α: 1
                        SERIES = 13.5;
                        ALFA = 1;
                        k = 1;
                        break;
                    case 2:   // Série: 80, M: 2, α: 1
                        SERIES = 80;
                        ALFA = 2;
                        k = 1;
                        break;
                    case 3: // IEC B: Série: 80, M: 1, α: 1
                        SERIES = 80;
                        ALFA = 1;
                        k = 1;
                        break;
                    case 4: // IEC C: Série: 60, M: 1, α: 0
                        SERIES = 60;
                        ALFA = 1;
                        k = 0;
                        break;
                    case 5: // IEC F: Série: 540, M: 2, α: 0
                        SERIES = 540;
                        ALFA = 2;
                        k = 0;
                        break;
                    default:
                        break;
                }

                // Only x and y are reset for the F curve. RESET and M keep the N curve's values,
                // and the definite-time loop uses those values whenever the F curve block is
                // skipped.
                x = 1;
                y = 1;
                I_INST = Convert.ToDouble(this.maskedTextBox_I_INST_F.Text);
                SETTING = Convert.ToDouble(this.maskedTextBox_IP_DEF_F.Text);
                IP_RESET = Convert.ToDouble(this.maskedTextBox_IP_F.Text);
                IP_RESET = IP_RESET * 1.02;
                Tr = Convert.ToDouble(this.maskedTextBox_T_DEF_F.Text);


                // Same structure and rules as the N curve, using the _F boxes and drawing into
                // series 1.
                if (IP_RESET > 0 && IP_RESET < SETTING)
                {
                    if (SETTING > I_INST)
                    {
                        RESET = I_INST;
                        M = 1.05;
                        while (x <= RESET)
                        {
                            DT = Convert.ToDouble(this.maskedTextBox_DT_F.Text);
                            y = (SERIES * DT) / (Math.Pow(M, ALFA) - k);
                            x = M * IP_RESET;


                            if (x > SETTING)
                            {
                                RESET = I_INST;
                            }

                            this.chart1.Series[1].Points.AddXY(x, y);
                            M = M + 0.1;
                        };
                    }
                    else
                    {
                        RESET = SETTING;
                        M = 1.05;
                        while (x <= RESET)
                        {
                            DT = Convert.ToDouble(this.maskedTextBox_DT_F.Text);
                            y = (SERIES * DT) / (Math.Pow(M, ALFA) - k);
                            x = M * IP_RESET;

                            this.chart1.Series[1].Points.AddXY(x, y);
                            M = M + 0.1;
                        };
                        RESET = I_INST;
                        while (x <= RESET)
                        {
                            DT = Convert.ToDouble(this.maskedTextBox_DT_F.Text);
                            y = (SERIES * DT) / (Math.Pow(M, ALFA) - k);
                            if (y > Tr)
                            {
                                break;
                            }
                            x = M * IP_RESET;

                            this.chart1.Series[1].Points.AddXY(x, y);
                            M = M + 0.1;
                        };
                    }
                }

                // Definite-time section for F, with the same rules as the N section above.
                if (x < I_INST && IP_RESET > 0)
                {
                    x = Convert.ToDouble(this.maskedTextBox_IP_DEF_F.Text);
                    Tr40 = Convert.ToDouble(this.maskedTextBox_T_DEF_F.Text);
                    while (x <= RESET)
                    {
                        DT = Convert.ToDouble(this.maskedTextBox_DT_F.Text);
                        y = (SERIES * DT) / (Math.Pow(M, ALFA) - k);

                        if (y < Tr)
                            this.chart1.Series[1].Points.AddXY(x, y);
                        else
                            this.chart1.Series[1].Points.AddXY(x, Tr40);

                        x = M * IP_RESET;
                        M = M + 0.1;
                    };
                }
                // Same 0.015 tail for series 1, ending at 1000 or at NO_MULT × x.
                y = 0.015;
                this.chart1.Series[1].Points.AddXY(x, y);

                if (x < 1000)
                {
                    x = 1000;
                    this.chart1.Series[1].Points.AddXY(x, y);
                }
                else
                {
                    x = NO_MULT * x;
                    this.chart1.Series[1].Points.AddXY(x, y);
                }

                // Series 2 to 4 each get a flat two-point segment at the set time, from the pickup
                // to the pickup raised by its accuracy percentage. For example, pickup 10 with 5%
                // draws from 10 to 10.5.
                this.chart1.Series[2].Points.AddXY(Convert.ToDouble(this.maskedTextBox_CORRENTE_MAG.Text), Convert.ToDouble(this.maskedTextBox_T_CORRENTE_MAG.Text));
                this.chart1.Series[2].Points.AddXY(Convert.ToDouble(this.maskedTextBox_CORRENTE_MAG.Text) + ((Convert.ToDouble(this.maskedTextBox_CORRENTE_MAG.Text) * (Convert.ToDouble(this.maskedTextBox_EXATIDAO_MAG.Text) / 100))), Convert.ToDouble(this.maskedTextBox_T_CORRENTE_MAG.Text));

                this.chart1.Series[3].Points.AddXY(Convert.ToDouble(this.maskedTextBox_P_ANSI_FASE.Text), Convert.ToDouble(this.maskedTextBox_T_ANSI_FASE.Text));
                this.chart1.Series[3].Points.AddXY(Convert.ToDouble(this.maskedTextBox_P_ANSI_FASE.Text) + ((Convert.ToDouble(this.maskedTextBox_P_ANSI_FASE.Text) * (Convert.ToDouble(this.maskedTextBox_EXATIDAO_P_ANSI_FASE.Text) / 100))), Convert.ToDouble(this.maskedTextBox_T_ANSI_FASE.Text));

                this.chart1.Series[4].Points.AddXY(Convert.ToDouble(this.maskedTextBox_P_ANSI_NEUTRO.Text), Convert.ToDouble(this.maskedTextBox_T_ANSI_NEUTRO.Text));
                this.chart1.Series[4].Points.AddXY(Convert.ToDouble(this.maskedTextBox_P_ANSI_NEUTRO.Text) + ((Convert.ToDouble(this.maskedTextBox_P_ANSI_NEUTRO.Text) * (Convert.ToDouble(this.maskedTextBox_EXATIDAO_P_ANSI_NEUTRO.Text) / 100))), Convert.ToDouble(this.maskedTextBox_T_ANSI_NEUTRO.Text));

            }
            // chart2 uses the same comboBox_CURVA_N guard, so it is not redrawn while that box has
            // no selection.
            if (comboBox_CURVA_N.SelectedIndex != -1)
            {

                this.chart2.Series[0].Points.Clear();
                this.chart2.Series[1].Points.Clear();
                this.chart2.Series[2].Points.Clear();

                // Series 0 runs down at x = reg19 from y = 1000 to reg20, then across at reg20 to
                // reg19 × NO_MULT.
                this.chart2.Series[0].Points.AddXY(Convert.ToDouble(this.maskedTextBox_reg19.Text), 1000);
                this.chart2.Series[0].Points.AddXY(Convert.ToDouble(this.maskedTextBox_reg19.Text), Convert.ToDouble(this.maskedTextBox_reg20.Text));
                this.chart2.Series[0].Points.AddXY((Convert.ToDouble(this.maskedTextBox_reg19.Text) * NO_MULT), Convert.ToDouble(this.maskedTextBox_reg20.Text));

                // Series 1 runs across at y = reg22 from x = 0.1 to reg21, then up at reg21 to
                // 1000.
                this.chart2.Series[1].Points.AddXY(0.1, Convert.ToDouble(this.maskedTextBox_reg22.Text));
                this.chart2.Series[1].Points.AddXY(Convert.ToDouble(this.maskedTextBox_reg21.Text), Convert.ToDouble(this.maskedTextBox_reg22.Text));
                this.chart2.Series[1].Points.AddXY(Convert.ToDouble(this.maskedTextBox_reg21.Text), 1000);
                if (Convert.ToDouble(this.maskedTextBox_reg21.Text) < 1000)
                {

                    this.chart2.Series[1].Points.AddXY(Convert.ToDouble(this.maskedTextBox_reg21.Text), 1000);
                }

                // Series 2 is a vertical line at x = TENSAO_NOMINAL from y = 1000 down to 0.1.
                this.chart2.Series[2].Points.AddXY(Convert.ToDouble(this.maskedTextBox_TENSAO_NOMINAL.Text), 1000);
                this.chart2.Series[2].Points.AddXY(Convert.ToDouble(this.maskedTextBox_TENSAO_NOMINAL.Text), 0.1);

            }

        }

    }
}

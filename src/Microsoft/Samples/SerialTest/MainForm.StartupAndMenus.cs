/*
 * Configures MainForm for the relay model in SelecaoProduto and turns raw relay register pairs
 * into scaled measurement values. MainForm_Load runs first and sets the product-specific folder,
 * marker-file and default-file paths, which criar_fabrica_cfg, button_aceito_6104_Click and
 * button_nao_aceito_6104_Click then use. The marker file at path_ini records that the terms were
 * accepted: when it exists at startup, the read controls start enabled, and otherwise they stay
 * disabled until the accept button writes it. ajusta_multiplicador_medida uses shared fields
 * (indice_do_atributo, the ratio floats, medidas_reg_6104) and hands its result to the
 * convert_data_to_string routines. The toolbar and menu handlers only forward to the shared read,
 * open and save routines.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;


namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds one measurement value from the attribute row starting at indice_do_atributo.
        /// Entry +4 picks the ratio multiplier, entry +3 picks the number format, and entry +2 is
        /// the index of the high byte in medidas_reg_6104; the low byte sits at the next index. The
        /// result is left in temp_float and is also passed to a convert_data_to_string routine.
        /// Callers must set indice_do_atributo and fill medidas_reg_6104 first.
        /// </summary>
        private void ajusta_multiplicador_medida()
        {
            // ajuste em 10ago18 entendendo que 0A30C é 16 bits porém em duas palavras de 8 bits
            temp_float = 1;
            // The multiplier starts at 1, so any selector that matches none of the three ratio
            // constants leaves the raw scaled value unmultiplied. When the RTC step checkbox is
            // ticked, the RTC ratio is scaled by 10.
            if(medidas_atributo_6104[indice_do_atributo + 4] == RTC_INDICE_6104)
            {
                temp_float = rtc_float;
                if (checkBox_degrau_rtc.Checked)temp_float = temp_float * 10;
            }
            // The RTP ratio is used as it stands; the RTC step checkbox never applies to it.
            if (medidas_atributo_6104[indice_do_atributo + 4] == RTP_INDICE_6104)temp_float = rtp_float;
            if (medidas_atributo_6104[indice_do_atributo + 4] == RTC_GS_INDICE_6104)
            {
                // The separate GS ratio is only used when it differs from the main RTC and the
                // relay version is 10.25 or later. For example, with version 10.20 the main RTC is
                // used even if rtc_gs_float differs.
                if ((rtc_float == rtc_gs_float) || (versao_float < 10.25))
                {
                    if (checkBox_degrau_rtc.Checked) temp_float = rtc_float * 10; else temp_float = rtc_float;
                }
                else
                {
                    if (checkBox_degrau_rtc.Checked) temp_float = rtc_gs_float * 10; else temp_float = rtc_gs_float;
                }
            }

            // Each format code fixes how the two register bytes are combined and divided. Codes
            // 18, 19 and any code not listed leave temp_float holding only the multiplier, and
            // call no conversion routine.
            switch ((int)medidas_atributo_6104[indice_do_atributo + 3])
            {
                case 16:
                    {
                        // Format 16 ignores the multiplier chosen above and reads the high byte as
                        // an integer part and the low byte as a 1/256 fraction. For example, high
                        // 10 and low 48 give 10 + 48/256 = 10.1875, and dividing by 64 gives about
                        // 0.159.
                        temp_float = (float)(medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2]] + ((float)medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] / (float)256));
                        temp_float = temp_float / 64;
                        convert_data_to_string_medida(temp_float);
                        break;
                    }
                case 15:
                    {
                        // Format 15 treats the pair as an unsigned 16-bit value (high*256 + low)
                        // times the multiplier. The divisor depends on seleciona_127_220: it is
                        // 256 when that field is 0 and 128 otherwise. For example, with a
                        // multiplier of 100, high 1 and low 0 give 100*256/256 = 100 in the first
                        // mode and 200 in the second.
                        temp_float = temp_float * (float)((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2]] * 256) + medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1]);
                        if (seleciona_127_220 == 0) temp_float = temp_float / (float)256; else temp_float = temp_float / 128;
                        convert_data_to_string_medida(temp_float);
                        break;
                    }
                case 17:
                    {
                        // Format 17 is the same 16-bit product divided by 128, but its result is
                        // formatted by convert_data_to_string0 instead of the measurement
                        // formatter.
                        temp_float = temp_float * (float)((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2]] * 256) + medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1]);
                        temp_float = temp_float / 128;
                        convert_data_to_string0(temp_float);
                        break;
                    }
                case 3:
                    {
                        // Format 3 gives multiplier times the 16-bit value divided by 256. For
                        // example, a multiplier of 1 with high 2 and low 128 gives 640/256 = 2.5.
                        temp_float = temp_float * (float)((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2]] * 256) + medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1]);
                        temp_float = temp_float / 256;
                        convert_data_to_string_medida(temp_float);
                        break;
                    }
                case 21:
                    {
                        // Format 21 builds high + low/256 and then divides by 16. That equals the
                        // 16-bit value divided by 4096, the same magnitude format 20 gives, but it
                        // is reached through different float steps.
                        temp_float = temp_float * (float)(medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2]] + ((float)medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] / (float)256));
                        temp_float = temp_float / 16;
                        convert_data_to_string_medida(temp_float);
                        break;
                    }
                case 14:
                    {
                        // Format 14 scales the full 16-bit range down by 65536, so the raw part
                        // stays below 1 before the multiplier. For example, 0x8000 gives 0.5.
                        temp_float = temp_float * (float)((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2]] * 256) + medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1]);
                        temp_float = temp_float / 65536;
                        convert_data_to_string_medida(temp_float);
                        break;
                    }
                case 20:
                    {
                        // Format 20 divides the multiplied 16-bit value by 4096. For example, a
                        // multiplier of 1 and a raw value of 4096 gives 1.0.
                        temp_float = temp_float * (float)((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2]] * 256) + medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1]);
                        temp_float = temp_float / 4096;
                        convert_data_to_string_medida(temp_float);
                        break;
                    }
                case 1:
                    {
                        // Format 1 discards the multiplier and passes the raw 16-bit integer to
                        // convert_data_to_string1.
                        temp_float = (float)((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2]] * 256) + medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1]);
                        convert_data_to_string1(temp_float);
                        break;
                    }
                case 18:
                    {
                        // Formats 18 and 19 are matched on purpose and do nothing, so temp_float
                        // keeps the multiplier set above.
                        break;
                    }
                case 19:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// The toolbar button and leToolStripMenuItem both start the same relay read,
        /// ler_prog_click1.
        /// </summary>
        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            ler_prog_click1();
        }

        /// <summary>
        /// The open menu item and toolStripButton1 share ler_arquivo_config_void, so both load a
        /// configuration file the same way.
        /// </summary>
        private void abrirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ler_arquivo_config_void();
        }

        /// <summary>
        /// The save menu item and toolStripButton2 share gravar_arquivo_config_void.
        /// </summary>
        private void gravarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            gravar_arquivo_config_void();

        }

        private void leToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ler_prog_click1();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            ler_arquivo_config_void();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            gravar_arquivo_config_void();
        }

        /// <summary>
        /// Writes the factory default configuration files and the product document into the folder
        /// whose paths MainForm_Load set. WriteAllBytes replaces existing files, so these files are
        /// rewritten on every start. Which files are written depends only on SelecaoProduto.
        /// </summary>
        private void criar_fabrica_cfg()
        {
            // For this model only, the first 86 bytes of the resource go through work_buffer. The
            // file written is the whole work_buffer, so its length is the buffer's length, and
            // bytes past the 86th keep whatever work_buffer held before.
            if(SelecaoProduto == "8104TU-5")
            {
                // Arquivo é escrito no padrão no RELE, porém o arquivo de pediu não deve possuir o cabeçalho of configurações e versão
                System.Array.Copy(SerialURP_CP.Properties.Resources.padrao_fabrica_5A_default_9_25, work_buffer, 86);
                System.IO.File.WriteAllBytes(path_config1_URPE7104T, work_buffer);
            }

            // Arquivo é escrito no padrão no RELE, porém o arquivo de pediu não deve possuir o cabeçalho of configurações e versão
            System.Array.Copy(SerialURP_CP.Properties.Resources.padrao_fabrica_5A_default_10_32, work_buffer, 86);
            // This 86-byte write through work_buffer runs for every model. For 7104T-5 the same
            // path is overwritten below with the complete resource.
            System.IO.File.WriteAllBytes(path_config2_URPE7104T, work_buffer);

            // Exactly one of these document resources matches each of the four model strings that
            // MainForm_Load handles; any other string writes no document.
            if (SelecaoProduto == "8104TU-5") System.IO.File.WriteAllBytes(path_config3_URPE7104T, SerialURP_CP.Properties.Resources.URPE8104TU);
            if (SelecaoProduto == "7104-5") System.IO.File.WriteAllBytes(path_config3_URPE7104T, SerialURP_CP.Properties.Resources.URPE7104);
            if(SelecaoProduto == "7104P-5") System.IO.File.WriteAllBytes(path_config3_URPE7104T, SerialURP_CP.Properties.Resources.URPE7104P);
            // 7104T-5 writes complete resources instead of 86-byte copies. It is the only model
            // that gets the fourth default file, whose path MainForm_Load sets only for this
            // model.
            if (SelecaoProduto == "7104T-5")
            {
                System.IO.File.WriteAllBytes(path_config1_URPE7104T, SerialURP_CP.Properties.Resources.padrao_fabrica_5A_default_9_25);
                System.IO.File.WriteAllBytes(path_config2_URPE7104T, SerialURP_CP.Properties.Resources.padrao_fabrica_5A_default_10_32);
                System.IO.File.WriteAllBytes(path_config4_URPE7104T, SerialURP_CP.Properties.Resources.padrao_fabrica_5A_default_11_38);
                System.IO.File.WriteAllBytes(path_config3_URPE7104T, SerialURP_CP.Properties.Resources.URPE7104T10_32);
            }
        }

        /// <summary>
        /// Handles acceptance of the terms. It sets aceito, restores the normal colours and the
        /// message text, switches to the configuration tab, draws the chart and stops the blinking
        /// flag. It then re-enables the tree, the theme options, the read buttons and cyclic
        /// reading, and hides both accept buttons so they cannot be pressed twice.
        /// </summary>
        private void button_aceito_6104_Click(object sender, EventArgs e)
        {
            aceito = true;
            this.textBox_mensagens.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_mensagens.Text = "Aguardando comando";
            this.ler_config_icone.BackColor = System.Drawing.SystemColors.Control;
            this.button_ler_arquivo_icone.BackColor = System.Drawing.SystemColors.Control;
            tabControl_URPE_6104_7104.SelectedTab = tabPage_configuracoes_6104_7104;
            GerarGrafico();
            piscar = false;
            radioButton_Tema.Enabled = true;
            radioButton_Tema_Escuro.Enabled = true;
            this.treeView1.Enabled = true;
            this.button_nao_aceito_6104.Visible = false;
            this.button_nao_aceito_6104.Enabled = false;
            this.button_aceito_6104.Visible = false;
            this.button_aceito_6104.Enabled = false;
            this.ler_config_icone.Enabled = true;
            this.button_ler_arquivo_icone.Enabled = true;
            button_ler_medidas_sinalizacoes_6104_7104.Enabled = true;
            checkBox_ciclico.Enabled = true;
            // The old marker file is deleted first because FileMode.CreateNew throws an
            // IOException when the file already exists.
            if (System.IO.File.Exists(path_ini))
            {
                System.IO.File.Delete(path_ini);
            }

            System.IO.FileStream fileStream = new System.IO.FileStream(path_ini, System.IO.FileMode.CreateNew);
            System.IO.BinaryWriter binaryWriter = new System.IO.BinaryWriter(fileStream);
            // BinaryWriter.Write(int) puts four little-endian bytes into the file. MainForm_Load
            // only checks that the file exists, not what it contains.
            binaryWriter.Write(165);
            binaryWriter.Close();
            fileStream.Close();
        }

        /// <summary>
        /// Handles refusal of the terms: it deletes an ini file at a fixed path, if one is present,
        /// and then leaves through sair(), so the next start asks again.
        /// </summary>
        private void button_nao_aceito_6104_Click(object sender, EventArgs e)
        {
            if(System.IO.File.Exists("c:\\Calvano\\URPE_6104_7104\\URPE_6104_7104.ini"))
            {
                System.IO.File.Delete("c:\\Calvano\\URPE_6104_7104\\URPE_6104_7104.ini");
            }
            sair();
        }

        /// <summary>
        /// Startup sequence. It sets the product-specific paths and visibility, then uses the
        /// marker file to decide the initial button state. After that it applies the serial
        /// defaults, writes the factory files, fills the texts and the port list, wires input
        /// validation and tooltips, and finally loads a test file if one was named. The paths must
        /// be assigned before criar_fabrica_cfg and the marker-file check run, because both read
        /// them.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Each model block assigns paths and hides the group boxes that model does not use.
            // The blocks test distinct strings, so at most one runs. With any other SelecaoProduto
            // the path fields keep their previous values.
            if (SelecaoProduto == "7104T-5")
            {
                // Somente utilizado para classe 5A
                Produto_text = Produto_text_URPE7104T;
                path_RELE = "c:\\Calvano\\URPE7104T";
                path_ini = "c:\\Calvano\\URPE7104T\\URPE7104T.ini";
                path_config1_URPE7104T = "c:\\Calvano\\URPE7104T\\URPE7104T_default_9_25.rcf";
                path_config2_URPE7104T = "c:\\Calvano\\URPE7104T\\URPE7104T_default_10_32.rcf";
                path_config3_URPE7104T = "c:\\Calvano\\URPE7104T\\URPE7104T.pdf";
                path_config4_URPE7104T = "c:\\Calvano\\URPE7104T\\URPE7104T_default_11_38.rcf";
                groupBox14.Visible = false; // esconder falta de fase abc
                groupBox15.Visible = false; // esconder I2 e Semipolo
                groupBox16.Visible = false; // Esconder TP Terra e TP Aux
                groupBox17.Visible = false; // Esconder RTP - Neutro
                groupBox18.Visible = false; // Esconder B31 - Inverde pólaridade da tensão aux
                groupBox19.Visible = false;
                comboBox_86.Items.AddRange(new object[] {  "oFF",   "on I",  "ALL" });
            }

            // This block sets no first default path, unlike the other models. It also hides many
            // extra inputs and outputs and relabels the trip and failure outputs, and it moves the
            // frequency measurement box to a fixed position.
            if (SelecaoProduto == "8104TU-5")
            {
                Produto_text = Produto_text_URPE8104TU;
                path_RELE = "c:\\Calvano\\URPE8104TU";
                path_ini = "c:\\Calvano\\URPE8104TU\\URPE8104TU.ini";
                path_config2_URPE7104T = "c:\\Calvano\\URPE8104TU\\URPE8104TU_default_10_35.rcf";
                path_config3_URPE7104T = "c:\\Calvano\\URPE8104TU\\URPE8104TU.pdf";
                groupBox14.Visible = false;
                groupBox15.Visible = false;
                groupBox16.Visible = false;
                groupBox17.Visible = false;
                groupBox18.Visible = false;
                groupBox19.Visible = false;
                groupBox_TC_N.Visible = false;
                textBox_reg135_6104.Visible = false;
                textBox_reg131_6104.Visible = false;
                label319.Visible = false;
                label312.Visible = false;
                checkBox_Prog_Hbl.Visible = false;
                label181.Visible = false;
                checkBox_degrau_rtc.Visible = false;
                label230.Visible = true;    // DT Sobretensão
                maskedTextBox1.Visible = true;
                label231.Visible = true;        // TDT Sobretensão
                label_B27.Text = "B27(Habilita o bloqueio de subtensão por falha de TP)";
                comboBox_86.Items.AddRange(new object[] { "oFF", "on I" , "ALL"});
                groupBox_frequencia_config.Visible = true;
                groupBox_frequencia_medicao.Visible = true;
                groupBox_frequencia_medicao.Location = new System.Drawing.Point(543, 55);
                label281.Text = "XB1 - 52a";
                label278.Visible = false;
                label279.Visible = false;
                button_coil_57.Visible = false;
                button_coil_58.Visible = false;
                button30.Visible = false;
                label180.Visible = false;
                label271.Text = "ABRE"; //TRIP
                label178.Text = "FALHA    ------->";
                checkBox_IPF.Visible = false;
                button26.Visible = false;
                label175.Visible = false;
                checkBox_50.Visible = false;
                button_saida_50.Visible = false;
                label274.Visible = false;
                checkBox_IPN.Visible = false;
            }

            // The 7104P-5 layout hides the same protection groups as 7104T-5 plus the neutral
            // current-transformer inputs. It relabels the current-ratio group and moves it to a
            // fixed point.
            if (SelecaoProduto == "7104P-5")
            {
                // Somente utilizado para classe 1A
                Produto_text = Produto_text_URPE7104P;
                path_RELE = "c:\\Calvano\\URPE7104P";
                path_ini = "c:\\Calvano\\URPE7104P\\URPE7104P.ini";
                path_config1_URPE7104T = "c:\\Calvano\\URPE7104P\\URPE7104P_default_9_25.rcf";
                path_config2_URPE7104T = "c:\\Calvano\\URPE7104P\\URPE7104P_default_10_32.rcf";
                path_config3_URPE7104T = "c:\\Calvano\\URPE7104P\\URPE7104P.pdf";

                button26.Visible = false;
                label175.Visible = false;
                button_saida_50.Visible = false;
                label274.Visible = false;
                label271.Text = "50-50N/GS 51-51N/GS 27 59 47"; //TRIP
                checkBox_50.Visible = false;
                checkBox_IPF.Visible = false;

                groupBox14.Visible = false; // esconder falta de fase abc
                groupBox15.Visible = false; // esconder I2 e Semipolo
                groupBox16.Visible = false; // Esconder TP Terra e TP Aux
                groupBox17.Visible = false; // Esconder RTP - Neutro
                groupBox18.Visible = false; // Esconder B31 - Inverde pólaridade da tensão aux
                groupBox19.Visible = false;
                 groupBox_TC_N.Visible = false;
                textBox_reg135_6104.Visible = false;
                textBox_reg131_6104.Visible = false;
                label319.Visible = false;
                label312.Visible = false;
                comboBox_86.Items.AddRange(new object[] { "oFF", "on I", "ALL" });
                // Somente utilizado para classe 1A
                label310.Text = "TC = Constante de multiplicação do amperímetro (RTC)";
                this.groupBox48.Location = new System.Drawing.Point(8, 65);
                this.groupBox48.Text = "Relação do transformador de corrente";
                groupBox_frequencia_config.Visible = true;
                groupBox_frequencia_medicao.Visible = true;
                groupBox_frequencia_medicao.Location = new System.Drawing.Point(543, 55);
            }

            // The x104 base model hides the most controls and is the only model that removes tree
            // nodes and the voltage chart tab. Its 86 selector gets only two options, where the
            // other models get three.
            if (SelecaoProduto == "7104-5")
            {
                Produto_text = Produto_text_URPE7104;

                groupBox1.Visible = false;
                groupBox2.Visible = false;
                groupBox3.Visible = false;
                groupBox7.Visible = false;
                groupBox8.Visible = false;
                groupBox9.Visible = false;
                groupBox10.Visible = false;
                groupBox12.Visible = false;  // esconder coordenadas

                groupBox14.Visible = false; // esconder falta de fase abc
                groupBox15.Visible = false; // esconder I2 e Semipolo
                groupBox16.Visible = false; // Esconder TP Terra e TP Aux
                groupBox17.Visible = false; // Esconder RTP - Neutro
                groupBox18.Visible = false; // Esconder B31 - Inverde pólaridade da tensão aux
                groupBox19.Visible = false;

                // Esconder botões e janelas não referentes a este produto
                button_86V.Visible = false; 
                label_86V.Visible = false;
                button_FALHA_TP.Visible = false;
                label_FALHA_TP.Visible = false;

                // esconde árvore nodes
                treeView1.Nodes[0].Nodes[1].Nodes[1].Remove();
                treeView1.Nodes[0].Nodes[1].Nodes[3].Remove();
                treeView1.Nodes[0].Nodes[1].Nodes[3].Remove();
                treeView1.Nodes[0].Nodes[1].Nodes[3].Remove();
                treeView1.Nodes[0].Nodes[1].Nodes[4].Remove();
                // Removing the page from the tab control's Controls drops the voltage chart tab
                // for this model only.
                this.tabControl_URPE_6104_7104.Controls.Remove(this.tabPage_grafico_V_6104_7104);
                comboBox_86.Items.AddRange(new object[] { "oFF", "on I" });
                label_B27.Visible = false;// possui esta proteçã ativar caso tenha alinhado ao 7104T
                checkBox_B27.Visible = false;// possui esta proteçã ativar caso tenha alinhado ao 7104T
                path_RELE = "c:\\Calvano\\URPEx104";
                path_ini = "c:\\Calvano\\URPEx104\\URPEx104.ini";
                path_config1_URPE7104T = "c:\\Calvano\\URPEx104\\URPEx104_default_9_25.rcf";
                path_config2_URPE7104T = "c:\\Calvano\\URPEx104\\URPEx104_default_10_32.rcf";
                path_config3_URPE7104T = "c:\\Calvano\\URPEx104\\URPE7104.pdf";
                label271.Text = "51-51N/GS"; //TRIP
                groupBox_frequencia_config.Visible = false;
                groupBox_frequencia_medicao.Visible = false;
            }

            // An existing marker file means the terms were accepted before. The read icons are
            // then shown in gold with a blinking flag. Without the file, reading, loading and
            // saving stay disabled, and the accept handler later re-enables only some of them.
            if (System.IO.File.Exists(path_ini))
            {
                aceito = true;

                this.textBox_mensagens.Text = "Para iniciar uma programação, ler rele ou arquivo";
                this.ler_config_icone.BackColor = System.Drawing.Color.Gold;
                this.button_ler_arquivo_icone.BackColor = System.Drawing.Color.Gold;
                piscar = true;
                DisableButton_inicial();  // para da habilitar botões de leitura (ler dados rele)
            }
            else
            {
                // The accept handler later re-enables ler_config_icone and
                // button_ler_arquivo_icone but not carregar_config_icone or
                // button_gravar_arquivo_icone.
                this.ler_config_icone.Enabled = false;
                this.carregar_config_icone.Enabled = false;
                this.button_ler_arquivo_icone.Enabled = false;
                this.button_gravar_arquivo_icone.Enabled = false;
                button_ler_medidas_sinalizacoes_6104_7104.Enabled = false;
                checkBox_ciclico.Enabled = false;
            }

            // The cyclic timer period is in milliseconds, since Timer.Interval uses milliseconds,
            // so 250 means four ticks per second. tentativas_prog sets the program retry count to
            // 5, matching the retry text box below.
            timer_ciclico = 250;
            tentativas_prog = 5;
            timerMain.Interval = timer_ciclico;

            maskedTextBox_tempo_retransmissao.Text = "500";
            maskedTextBox_tentativas.Text = "5";
            maskedTextBox_endereco_computador.Text = "1";
            rele_address = 1;
            // These indexes pick entries in the designer-filled combo lists, so they depend on the
            // order of those lists.
            comboBox_seleciona_BPS_computador.SelectedIndex = 1;  // 19200 BPS
            comboBox_stopbit_comp.SelectedIndex = 2;  // 2 stop bits
            comboBox_Paridade_Comp.SelectedIndex = 0; // Testar todas as Variações de paridade
            // CreateDirectory is only called when the folder is missing, and the factory files are
            // written either way. Only IOException and its subclasses are swallowed; other
            // exceptions from file access still propagate out of Load.
            try
            {
                if (System.IO.Directory.Exists(path_RELE))
                {
                    criar_fabrica_cfg();
                }
                else
                {
                    System.IO.DirectoryInfo pasta_rele = System.IO.Directory.CreateDirectory(path_RELE);
                    criar_fabrica_cfg();
                }
            }
            catch (System.IO.IOException) { }
            // The disclaimer text is built with Produto_text, so it has to run after the model
            // block has set that field.
            richTextBox4.Text = "Software de demonstração de domínio público (cópia permitida).\n" + "Este software é fornecido gratuitamente através da Calvano Controles Eletrônicos Ltda. com a finalidade de permitir a parametrização " + " e/ou leitura do relé " + Produto_text + ".\n" + "O software está disponibilizado na forma em que se encontra sem garantias de qualquer espécie, expressas ou implícitas." + "De forma alguma a Calvano Controles Eletrônicos Ltda. será responsável por qualquer reclamação ou danos que envolvam pessoas, equipamentos ou lucro cessante.\n" + "Qualquer aplicação deste software e/ou sua integridade é de inteira responsabilidade do usuário.";
            textBox31.Text = this.textoTermo;
            textBox27.Text = Produto_text + Versao_text;
            textBox29.Text = Copyright_text;
            textBox1.Text = textorele;
            if (SelecaoProduto == "7104-5")
            {
                treeView1.Nodes[0].Text = "URPE x104-5";
                treeView1.Nodes[0].ToolTipText = "URPE x104-5";
            }
            else
                {
                // Every model except 7104-5 shows its own product string in the tree root. 7104-5
                // is shown under the shared x104 name.
                treeView1.Nodes[0].Text = "URPE " + SelecaoProduto;
                treeView1.Nodes[0].ToolTipText = "URPE " + SelecaoProduto;
            }
            treeView1.Nodes[0].ExpandAll();
            // Ports are added to the list before SelectedIndex is set, so that the index refers to
            // existing items. With no ports the index becomes -1, which clears the selection, and
            // portname_string then takes the combo box's empty text.
            string[] ports = SerialPort.GetPortNames();
            int port_counting = ports.Length;
            for (ushort port_counting_1 = 0; port_counting_1 < port_counting; port_counting_1++)    // configura lista de portas disponíveis
                comboBox_seleciona_com.Items.AddRange(new object[] {
                    ports[port_counting_1]}
                );  // fim for
            comboBox_seleciona_com.SelectedIndex = ports.Length - 1;  // última porta
            portname_string = comboBox_seleciona_com.Text;

            //Valores numericos de configurações de endereço ou reles

            //Endereço Rede
            this.maskedTextBox_endereco_rede.ValidatingType = typeof(System.Decimal);

            // Setting ValidatingType to Decimal makes each MaskedTextBox parse its text as a
            // decimal on validation and raise TypeValidationCompleted with the parse result. The
            // handlers wired below act on that event.
            this.maskedTextBox_endereco_computador.ValidatingType = typeof(System.Decimal);

            //faixa 0.10 a 40_6104
            this.maskedTextBox_I_INST_F.ValidatingType = typeof(System.Decimal);
            // Handlers are attached here rather than in the designer. Because Load runs once per
            // form, each box gets one subscription.
            this.maskedTextBox_I_INST_F.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_I_INST_F_TypeValidationCompleted);

            //faixa 0.10 a 40_6104
            this.maskedTextBox_I_INST_N.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_I_INST_N.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_I_INST_N_TypeValidationCompleted);

            //faixa 0.3 a 12_6104
            this.maskedTextBox_IP_F.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_IP_F.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_IP_F_TypeValidationCompleted);

            //faixa 0.3 a 12_6104
            this.maskedTextBox_IP_N.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_IP_N.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_IP_N_TypeValidationCompleted);
            
            //faixa 0.00 2 240.00 _6104
            this.maskedTextBox_DT_F.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_DT_F.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_DT_F_TypeValidationCompleted);

            //faixa 0.00 2 240.00 _6104
            this.maskedTextBox_DT_N.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_DT_N.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_DT_N_TypeValidationCompleted);

            //faixa 0.1 a 10.0 _6104
            this.maskedTextBox_IP_DEF_F.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_IP_DEF_F.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_IP_DEF_F_TypeValidationCompleted);

            //faixa 0.1 a 10.0 _6104
            this.maskedTextBox_IP_DEF_N.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_IP_DEF_N.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_IP_DEF_N_TypeValidationCompleted);

            //faixa 0.2 a 10.0 _6104
            this.maskedTextBox_T_DEF_F.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_T_DEF_F.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_T_DEF_F_TypeValidationCompleted);

            //faixa 0.2 a 10.0 _6104
            this.maskedTextBox_T_DEF_N.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_T_DEF_N.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_T_DEF_N_TypeValidationCompleted);

            //faixa 1.0 a 2000.0 _6104
            this.maskedTextBox_RTC_RELE.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_RTC_RELE.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_RTC_RELE_TypeValidationCompleted);

            //faixa 1.0 a 2000.0 _6104
            this.maskedTextBox_RTC_GS.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_RTC_GS.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_RTC_GS_TypeValidationCompleted);

            //faixa 1.0 a 2000.0 _6104
            this.maskedTextBox_RTP_RELE.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_RTP_RELE.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_RTP_RELE_TypeValidationCompleted);

            // maskedTextBox1 is the overvoltage time field made visible only for 8104TU-5, but it
            // is validated and given a tooltip for every model.
            this.maskedTextBox1.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox1.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox1_TypeValidationCompleted);
            
            //faixa 0.20 2 250.0 _6104

            this.maskedTextBox_reg19.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_reg19.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_reg19_TypeValidationCompleted);


            //faixa 0.20 2 250.0 _6104

            this.maskedTextBox_reg20.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_reg20.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_reg20_TypeValidationCompleted);

            //faixa 0.20 2 250.0 _6104

            this.maskedTextBox_reg21.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_reg21.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_reg21_TypeValidationCompleted);

            //faixa 0.0 2 10.00 _6104

            this.maskedTextBox_reg22.ValidatingType = typeof(System.Decimal);
            this.maskedTextBox_reg22.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_reg22_TypeValidationCompleted);

            //tempo de retransmissão

            this.maskedTextBox_tempo_retransmissao.ValidatingType = typeof(System.Decimal);


            // NOVAS  PROTEÇÕES 52a-cod(7a), usado em todos os modelos _6104
            //faixa 1.00 2 40.00 _6104

            this.maskedTextBox_CORRENTE_MAG.ValidatingType = typeof(System.Decimal);


            // These protection boxes get decimal parsing but no TypeValidationCompleted handler in
            // this method, so their parse result is not acted on here.
            this.maskedTextBox_T_CORRENTE_MAG.ValidatingType = typeof(System.Decimal);

            //faixa de TMS 0.10 2 3.0 _6104
            this.maskedTextBox_P_ANSI_FASE.ValidatingType = typeof(System.Decimal);

            this.maskedTextBox_T_ANSI_FASE.ValidatingType = typeof(System.Decimal);

            this.maskedTextBox_P_ANSI_NEUTRO.ValidatingType = typeof(System.Decimal);

            this.maskedTextBox_T_ANSI_NEUTRO.ValidatingType = typeof(System.Decimal);

            // 6104_tooltip
            this.toolTip1.SetToolTip(this.maskedTextBox_I_INST_F, texto_faixa_6104_7104_5A[0]);
            // Tooltip texts come from fixed positions in texto_faixa_6104_7104_5A; indexes 13 to
            // 16, 24 and 26 are not used here, so the array needs at least 32 entries.
            this.toolTip1.SetToolTip(this.maskedTextBox_I_INST_N, texto_faixa_6104_7104_5A[1]);
            this.toolTip1.SetToolTip(this.maskedTextBox_IP_F, texto_faixa_6104_7104_5A[2]);
            this.toolTip1.SetToolTip(this.maskedTextBox_IP_N, texto_faixa_6104_7104_5A[3]);
            this.toolTip1.SetToolTip(this.comboBox_CURVA_F, texto_faixa_6104_7104_5A[4]);
            this.toolTip1.SetToolTip(this.comboBox_CURVA_N, texto_faixa_6104_7104_5A[5]);
            this.toolTip1.SetToolTip(this.maskedTextBox_DT_F, texto_faixa_6104_7104_5A[6]);
            this.toolTip1.SetToolTip(this.maskedTextBox_DT_N, texto_faixa_6104_7104_5A[7]);
            this.toolTip1.SetToolTip(this.maskedTextBox_IP_DEF_F, texto_faixa_6104_7104_5A[8]);
            this.toolTip1.SetToolTip(this.maskedTextBox_IP_DEF_N, texto_faixa_6104_7104_5A[9]);
            this.toolTip1.SetToolTip(this.maskedTextBox_T_DEF_F, texto_faixa_6104_7104_5A[10]);
            this.toolTip1.SetToolTip(this.maskedTextBox_T_DEF_N, texto_faixa_6104_7104_5A[11]);
            this.toolTip1.SetToolTip(this.maskedTextBox_RTC_RELE, texto_faixa_6104_7104_5A[12]);
            this.toolTip1.SetToolTip(this.checkBox_B27, texto_faixa_6104_7104_5A[17]);
            this.toolTip1.SetToolTip(this.comboBox_86, texto_faixa_6104_7104_5A[18]);
            this.toolTip1.SetToolTip(this.maskedTextBox_reg19, texto_faixa_6104_7104_5A[19]);
            this.toolTip1.SetToolTip(this.maskedTextBox_reg20, texto_faixa_6104_7104_5A[20]);
            this.toolTip1.SetToolTip(this.maskedTextBox_reg21, texto_faixa_6104_7104_5A[21]);
            this.toolTip1.SetToolTip(this.maskedTextBox_reg22, texto_faixa_6104_7104_5A[22]);
            this.toolTip1.SetToolTip(this.maskedTextBox_RTP_RELE, texto_faixa_6104_7104_5A[23]);
            this.toolTip1.SetToolTip(this.maskedTextBox_RTC_GS, texto_faixa_6104_7104_5A[25]);
            this.toolTip1.SetToolTip(this.maskedTextBox_reg31, texto_faixa_6104_7104_5A[27]);
            this.toolTip1.SetToolTip(this.maskedTextBox_reg32, texto_faixa_6104_7104_5A[28]);
            this.toolTip1.SetToolTip(this.maskedTextBox_reg33, texto_faixa_6104_7104_5A[29]);
            this.toolTip1.SetToolTip(this.maskedTextBox_reg34, texto_faixa_6104_7104_5A[30]);
            this.toolTip1.SetToolTip(this.maskedTextBox1, texto_faixa_6104_7104_5A[31]);
            // 6104_tooltip

            button_tx.Image = SerialURP_CP.Properties.Resources.circulo_branco;
            // Every transmit/receive and status indicator starts with its blank image, until a
            // read updates it.
            button_rx.Image = SerialURP_CP.Properties.Resources.circulo_branco;

            button_coil16_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button_coil17_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button_coil18_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button_coil19_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button_coil20_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button_coil21_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button_coil22_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button_coil23_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button_coil24_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button_coil25_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button_coil26_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button_coil27_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button5.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button6.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button7.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button13.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button14.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button15.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button25.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button4.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button8.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button9.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button10.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button18.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button19.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button20.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button21.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button11.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button12.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button16.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button23.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button22.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button17.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button24.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            button_DEF_POT_TOTAL.Image = SerialURP_CP.Properties.Resources.quadrado_branco;

            // Runs only when ArquivoTeste is non-empty. The named file is read and then applied to
            // the form through carregar_config. This happens last, so the controls are already set
            // up when the values arrive.
            if(ArquivoTeste != "")
            {
                ler_arquivo_config_teste_void();
                carregar_config();
            }
        }// fim MainForm_Load
    }
}

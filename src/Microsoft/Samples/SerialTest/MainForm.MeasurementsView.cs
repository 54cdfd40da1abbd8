/*
 * Refreshes the relay measurements page from register bytes already held in programacao_reg and
 * medidas_reg_6104, and drives the Modbus request that reads the relay type and version word.
 * medidas_view sets the shared indice_do_atributo for each item and looks up
 * medidas_atributo_6104[indice_do_atributo + 2] to get a byte offset into medidas_reg_6104. It
 * then either tests bits of the two bytes found there to paint indicator buttons red or white, or
 * calls ajusta_multiplicador_medida and copies tmp_string into a text box. ler_tipo_versao_click
 * sets the port, function code and address and re-arms timerMain, and ler_tipo_versao builds and
 * sends the 6-byte read frame for register 0x0088. update_tipo_versao then acts on whichever
 * pending-operation flag is set first, and in cyclic mode it starts the read again by calling
 * ler_tipo_versao_click.
 */
using System;

//Fase II


namespace Microsoft.Samples.SerialTest
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {

        //----------------------------------------------------------------------------------------
        //Rotina para marcar as bandeirolas de estados

        private void medidas_view()
        {
            //30/11/2018 - ORG1
            temp_point = 27; //27+0=27
            // Takes the single byte at offset 27 as the raw value of rtc_float, with no scaling.
            // The post-increment leaves temp_point at 28, but it is reset before its next use.
            temp_float = programacao_reg[temp_point++];
            rtc_float = temp_float;

            //30/11/2018
            temp_point = 49; //35+14=49
            // Joins two bytes high-first into one 16-bit value. C# evaluates operands left to
            // right, so the first temp_point++ reads offset 49 as the high byte and the second
            // reads 50 as the low byte; for example bytes 0x01 and 0x2C give 1*256 + 44 = 300.
            // Swapping the two operands would swap the byte order.
            temp_float = (float)(programacao_reg[temp_point++] * 256) + (float)programacao_reg[temp_point++];
            rtp_float = temp_float;

            // Each displayed item is found through its attribute entry: element indice_do_atributo
            // + 2 holds the offset of the item's bytes in medidas_reg_6104, and the code tests
            // byte +0 and byte +1 at that offset separately. Here entry 35 means the offset comes
            // from medidas_atributo_6104[37].
            indice_do_atributo = 35;
            // Uses bits 0x01, 0x02 and 0x08 of byte +1 for three coil indicators. A set bit paints
            // the square red and a clear bit paints it white, so every pass rewrites each image
            // and no old state is left over.
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x01) == 0x01) button_coil64.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil64.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x02) == 0x02) button_coil65.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil65.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x08) == 0x08) button_coil67.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil67.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            
            // REG114 - TX 37-6 - Identificador do relé e versão
            indice_do_atributo = 40;
            // Every text item follows the same order: set indice_do_atributo, call
            // ajusta_multiplicador_medida, then read tmp_string. The shared index must be set
            // before the call, and tmp_string must be copied before the next call overwrites it.
            ajusta_multiplicador_medida();
            textBox_reg088.Text = tmp_string;

            // Reg 121 - Coils referentes as bandeirolas de estados (66/29/80/27/62/58/RR)
            indice_do_atributo = 175;
            // Entry 175 is used here through byte +0, bits 0x08 to 0x40. Its byte +1 is read
            // further down for other indicators.
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x08) == 0x08) button13.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button13.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x10) == 0x10) button14.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button14.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x20) == 0x20) button15.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button15.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x40) == 0x40) button25.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button25.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            // Bit 0x10 of byte +1 at entry 175 picks between two states. Exactly one of the
            // 42A/42F squares is coloured, green for ABERTO or red for FECHADO, and only the
            // matching label gets text. The block under entry 305 runs later and can blank both
            // squares and both labels again, so it takes precedence.
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x10) == 0x10)
            {
                button_coil42A.Image = SerialURP_CP.Properties.Resources.quadrado_verde;
                button_coil42F.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
                label272.Text = "ABERTO";
                label270.Text = "";
            }
            else
            {
                button_coil42A.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
                button_coil42F.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
                label272.Text = "";
                label270.Text = "FECHADO";
            }
            // Bit 0x80 of byte +0 at entry 225 picks one of two layouts for the same labels and
            // buttons. The same bit also drives button30 in the entry 225 block further down.
            indice_do_atributo = 225;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x80) == 0x80)
            {
                label281.Text = "XB1 - 52a"; //"XB1 - 52a";
                // Only the product string "8104TU-5" gets the shorter second line. Any other
                // SelecaoProduto value, including an empty one, gets the "(NA ARMADO)" text.
                if (SelecaoProduto == "8104TU-5") label178.Text = "FALHA    ------->\r\n           "; //"FALHA    ------->\r\n           "
                else label178.Text = "FALHA    ------->\r\n(NA ARMADO)"; //"FALHA    ------->\r\n(NA ARMADO)"
                button31.Visible = true;
                label222.Visible = true;
                // versao_float is compared with the literal 10.25, so 10.25 itself shows button32
                // and label223 and anything below hides them. Their images are still repainted
                // later under entry 305 whether or not they are visible.
                if (versao_float >= 10.25)
                {
                    button32.Visible = true;
                    label223.Visible = true;
                    label175.Text = "86 (NA armado)";
                }
                else
                {
                    button32.Visible = false;
                    label223.Visible = false;
                    label175.Text = "IPF"; //"IPF";
                }
            }
            else
            {
                // In this layout both extra buttons and labels are hidden and label175 always
                // reads "IPF", whatever the version.
                label281.Text = "XB1 - BLOQUEIO N/GS"; //"XB1 - BLOQUEIO N/GS"
                label178.Text = "IPN"; //"IPN"
                button31.Visible = false;
                button32.Visible = false;
                label222.Visible = false;
                label223.Visible = false;
                label175.Text = "IPF"; //"IPF";
            }

            // Reg 120 - Coils referentes as bandeirolas de estados (79/AUX A/AUX B/AUX C/AUX D/85A/com espaço 50BF)
            indice_do_atributo = 175;
            // Same entry 175 as above, but this block uses byte +1, bits 0x01, 0x02, 0x08 and
            // 0x10. Bit 0x10 is the same bit that drives the 42A/42F pair earlier.
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x01) == 0x01) button_coil_56.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil_56.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x02) == 0x02) button_coil_57.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil_57.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x08) == 0x08) button_coil_58.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil_58.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x10) == 0x10) button_coil_59.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil_59.Image = SerialURP_CP.Properties.Resources.quadrado_branco;

            // Reg 120 - Coils referentes as bandeirolas de estados (27BS1/27BS2/que size?/51P/51N/51Q)
            indice_do_atributo = 175;
            // indice_do_atributo is still 175, so these bits (0x20, 0x40) come from the same byte
            // +1 and the if/else chain below relies on that value as well.
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x20) == 0x20) button28.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button28.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x40) == 0x40) button26.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button26.Image = SerialURP_CP.Properties.Resources.quadrado_branco;

            //O estado do disjuntor (Variável do estado) é obtido em tempo real, ou seja, não bloqueia o relé.
            //Se a proteção se desabilitar 52B/X80, mantém o botão vermelho
            if (SelecaoProduto == "7104P-5")
            {
                // For "7104P-5" one indicator combines two bits: it is red if byte +1 bit 0x80 or
                // byte +0 bit 0x02 is set. In this branch button_saida_50 is not touched and keeps
                // whatever image it already had.
                if (((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x80) == 0x80) || 
                    ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x02) == 0x02))
                {
                    button_saida_51.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
                }
                else
                {
                    button_saida_51.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
                }
            }
            else
            {
                // For every other product the two bits drive separate squares, with bit 0x80 of
                // byte +1 going to button_saida_51 and bit 0x02 of byte +0 going to
                // button_saida_50.
                if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x80) == 0x80)
                {
                    button_saida_51.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
                }
                else
                {
                    button_saida_51.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
                }
                if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x02) == 0x02)
                {
                    button_saida_50.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
                }
                else
                {
                    button_saida_50.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
                }
            }

            // Reg 121 - Estado das entradas digitais (X21/X22/X23/X24/X25/X26/X27/X28)
            indice_do_atributo = 180;
            // From here the attribute entries mostly advance by 5 (180, 185, 190 and so on). Each
            // entry yields one text box through the shared-index call described above.
            ajusta_multiplicador_medida();
            textBox_reg116.Text = tmp_string;

            // Reg 122 - Estado das entradas digitais (X52/X53/X54/X55/X29/X30/X31/X32)
            indice_do_atributo = 185;
            ajusta_multiplicador_medida();
            textBox_reg117.Text = tmp_string;

            // Reg 123 - Estado das entradas digitais (INTR_TEMP/XDSI/XT/X43/X45/X44/X41/X42)
            indice_do_atributo = 190;
            ajusta_multiplicador_medida();
            textBox_reg118.Text = tmp_string;

            // Reg 124 - Estado das entradas digitais (X52/X53/X54/X55/X29/X30/X31/X32)
            indice_do_atributo = 195;
            ajusta_multiplicador_medida();
            textBox_reg119.Text = tmp_string;

            // Reg 125 - Estado da saída de Relé (R20/R21/R22/R23/R24/R25/R26/R27)
            indice_do_atributo = 200;
            ajusta_multiplicador_medida();
            textBox_reg120.Text = tmp_string;

            // Reg 126 - Estado da saída de Relé (EP1 + EP2)/R31/R32/R33/R34/R35/R36
            indice_do_atributo = 205;
            // Entry 205 goes to textBox_reg121. The text box names do not follow the register
            // numbers in the comments, so keep the index-to-box pairing when editing.
            ajusta_multiplicador_medida();
            textBox_reg121.Text = tmp_string;

            // Reg 127 - Estado da entrada de Relé  (IH1/-/-/-/IR2/IR1/IR3/IR1 e IR2)
            indice_do_atributo = 210;
            ajusta_multiplicador_medida();
            textBox_reg122.Text = tmp_string;

            // Reg 128 - Zona de atuação da proteção de distância (-/-/Z1B/Z1C/Z1A/Z6/Z5/Z4)
            indice_do_atributo = 215;
            ajusta_multiplicador_medida();
            textBox_reg123.Text = tmp_string;

            // Reg 129 - Zona de atuação da proteção de distância (-/-/Z1B/Z9)
            indice_do_atributo = 220;
            ajusta_multiplicador_medida();
            textBox_reg124.Text = tmp_string;

            // Reg 130 - Bandeirolas (-/ZLC/SOFT/69/81R/81O/81U/SIST)
            indice_do_atributo = 225;
            // All sixteen bits of entry 225 are mapped here. Byte +1 bits 0x01 to 0x80 go to coils
            // 16 to 23, and byte +0 bits 0x01 to 0x08 go to coils 24 to 27.
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x01) == 0x01) button_coil16_6104.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil16_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x02) == 0x02) button_coil17_6104.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil17_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x04) == 0x04) button_coil18_6104.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil18_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x08) == 0x08) button_coil19_6104.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil19_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x10) == 0x10) button_coil20_6104.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil20_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x20) == 0x20) button_coil21_6104.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil21_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x40) == 0x40) button_coil22_6104.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil22_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x80) == 0x80) button_coil23_6104.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil23_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x01) == 0x01) button_coil24_6104.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil24_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x02) == 0x02) button_coil25_6104.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil25_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x04) == 0x04) button_coil26_6104.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil26_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x08) == 0x08) button_coil27_6104.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_coil27_6104.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            // Byte +0 bits 0x10 to 0x80 of entry 225 go to button5, button6, button7 and button30.
            // Bit 0x80 is the one that also chose the label layout above.
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x10) == 0x10) button5.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button5.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x20) == 0x20) button6.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button6.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x40) == 0x40) button7.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button7.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x80) == 0x80) button30.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button30.Image = SerialURP_CP.Properties.Resources.quadrado_branco;

            // Reg 131 - Registro da temperatura (temperatura da CPU)
            indice_do_atributo = 230;
            // The indices jump from 230 to 240 here, so entry 235 is not shown on this page.
            ajusta_multiplicador_medida();
            textBox7.Text = tmp_string;

            // Reg 132 - Medida de frequência do sistema
            indice_do_atributo = 240;
            ajusta_multiplicador_medida();
            textBox_reg128_6104.Text = tmp_string;

            // Reg 133 - Medida de oscilação (F-RET)
            indice_do_atributo = 245;
            ajusta_multiplicador_medida();
            textBox_reg129_6104.Text = tmp_string;

            //Reg 134 - Medidas das imputações da GOOSE - Bloco 1
            indice_do_atributo = 250;
            // The next six entries, 250 to 275 in steps of 5, each fill one text box in turn,
            // textBox_reg130_6104 through textBox_reg135_6104.
            ajusta_multiplicador_medida();
            textBox_reg130_6104.Text = tmp_string;

            //Reg 135 - Medidas das imputações da GOOSE - Bloco 2
            indice_do_atributo = 255;
            ajusta_multiplicador_medida();
            textBox_reg131_6104.Text = tmp_string;

            //Reg 136 - Medidas das imputações da GOOSE - Bloco 3
            indice_do_atributo = 260;
            ajusta_multiplicador_medida();
            textBox_reg132_6104.Text = tmp_string;

            //Reg 137 - Medidas das imputações da GOOSE - Bloco 4
            indice_do_atributo = 265;
            ajusta_multiplicador_medida();
            textBox_reg133_6104.Text = tmp_string;

            //Reg 138 - Medidas das imputações da GOOSE - Bloco 5
            indice_do_atributo = 270;
            ajusta_multiplicador_medida();
            textBox_reg134_6104.Text = tmp_string;

            //Reg 139 - Medidas das imputações da GOOSE - Bloco 6
            indice_do_atributo = 275;
            ajusta_multiplicador_medida();
            textBox_reg135_6104.Text = tmp_string;

            //Reg 145 - Estado das portas de comunicação (MBUS1/DNP3/TNC/MBUS2/MBUS3/USB/PRP/SERVER)
            indice_do_atributo = 295;
            // Entry 295 comes after a gap from 275. Its byte +1 is split into eight single-bit
            // indicators, with each mask 0x01 to 0x80 going to one button.
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x01) == 0x01) button19.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button19.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x02) == 0x02) button20.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button20.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x04) == 0x04) button21.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button21.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x08) == 0x08) button18.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button18.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x10) == 0x10) button8.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button8.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x20) == 0x20) button9.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button9.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x40) == 0x40) button10.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button10.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x80) == 0x80) button4.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button4.Image = SerialURP_CP.Properties.Resources.quadrado_branco;

            //Reg 146 - Supervisão do tempo na comunicação (CYL_O/T_PM/DS_WARN/Res/CYL_O/BCLCLK/BCLEXT/LINK)
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x01) == 0x01) button17.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button17.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            // No new index is set, so the block that starts one line above still reads entry 295,
            // but through byte +0. Only masks 0x01 to 0x40 are tested, for seven indicators.
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x02) == 0x02) button22.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button22.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x04) == 0x04) button23.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button23.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x08) == 0x08) button11.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button11.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x10) == 0x10) button12.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button12.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x20) == 0x20) button16.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button16.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 0] & 0x40) == 0x40) button24.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button24.Image = SerialURP_CP.Properties.Resources.quadrado_branco;

            // Reg 147 - Tensão de alimentação do cartão TP
            indice_do_atributo = 300;
            // Entry 300 is shown as text in the same way as the other measured values.
            ajusta_multiplicador_medida();
            textBox8.Text = tmp_string;

            //Reg 148 - Supervisão do tempo na comunicação (64S/CIRC87/F_52B/CF_52/A52BF/87L1B/BLQ/DTTF)
            indice_do_atributo = 305;
            // The entries 305 checks that follow each test one bit of byte +1: 0x04, 0x20, 0x40,
            // 0x08 and 0x10. Bits 0x01, 0x02 and 0x80 are not displayed.
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x04) == 0x04) button_FALHA_TP.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_FALHA_TP.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            indice_do_atributo = 305;
            // Bit 0x20 colours button32 even when the layout chosen earlier left that button
            // hidden.
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x20) == 0x20)
            {
                button32.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            }
            else button32.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            indice_do_atributo = 305;
            // When bit 0x40 is set, this block also clears the 42A/42F squares and both state
            // labels. Because it runs after the 0x10 test at entry 175, it overrides the
            // ABERTO/FECHADO display drawn there.
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x40) == 0x40)
            {
                button31.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
                button_coil42A.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
                button_coil42F.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
                label272.Text = "";
                label270.Text = "";
            }
            else button31.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            indice_do_atributo = 305;
            // Bits 0x08 and 0x10 of the same byte drive the two 86 indicators.
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x08) == 0x08) button_86I.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_86I.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            indice_do_atributo = 305;
            if ((medidas_reg_6104[(int)medidas_atributo_6104[indice_do_atributo + 2] + 1] & 0x10) == 0x10) button_86V.Image = SerialURP_CP.Properties.Resources.quadrado_vermelho;
            else button_86V.Image = SerialURP_CP.Properties.Resources.quadrado_branco;
            
            // This label depends only on the local checkbox, not on any register byte, so it
            // follows the checkbox state on each refresh.
            if (checkBox_B27.Checked) label279.Text = "XB4 - BLOQUEIO DE SUBTENSÃO (27)";
            else label279.Text = "XB4 - REGISTRO MÁX./MÍN.";
        
            //Retorna as cores do form principal, acho que alguém alterou pra cor do tema ao pressionar o botão caixa de medidas
            textBox_mensagens.Text = "Aguardando comando";
            // Once the page is filled, the message box is set back to its idle text with the
            // system window colour. The two file and config buttons and the communication icon go
            // back to their default look.
            textBox_mensagens.BackColor = System.Drawing.SystemColors.Window;
            ler_config_icone.BackColor = System.Drawing.SystemColors.Control;
            button_ler_arquivo_icone.BackColor = System.Drawing.SystemColors.Control;
            pictureBox_Comunicacao.BackgroundImage = SerialURP_CP.Properties.Resources.Comunicação_Icone_URPEx104x;
            // The tooltip is set on every refresh, so it keeps the same text no matter what
            // changed it before. The chart is generated only after all fields above are filled.
            toolTip1.SetToolTip(pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");
            //14/08/2020:
            //Começava a plotar os gráficos no início da leitura da página de medidas,
            //agora ao terminar, produto da engenharia 
            GerarGrafico();

            //Indica relé desconectado, no caso de medidas em tempo real sem fechar comunicação primeiro
            //15/04/2019
            piscar = false;
            //12/12/2018
            radioButton_Tema.Enabled = true;
            // The theme choices and the tree menu are enabled only at the end of a measurements
            // refresh. The menu comment ties it to being on the measurements page, and piscar is
            // cleared just before.
            radioButton_Tema_Escuro.Enabled = true;
            //Habilita escolha de menu apenas quando estiver na página medidas
            treeView1.Enabled = true;

        }


        /// <summary>
        /// Prepares a read of the identifier register without sending it itself. It stops
        /// timerMain, makes sure the port is open, clears crc_ok, sets the function code and
        /// address, and turns the timer back on last. The wait cursor is skipped when
        /// medidas_pre_leitura_config is already set, as in the cyclic loop.
        /// </summary>
        private void ler_tipo_versao_click()
        {
            //Server busy problem.. 18/01/08
            if (!medidas_pre_leitura_config) this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // The retry counter is reset so each new request starts counting from zero.
                tentativas_counter = 0;
                // The timer stays off while the port and modbus fields change. It is re-enabled
                // only at the end of the try block, after function_code and address are both set.
                timerMain.Enabled = false;
                // The port is opened only if the modbus object is missing or closed, so repeated
                // cycles reuse an open connection.
                if (modbus == null || !modbus.IsOpen) OpenPort();
                // crc_ok is cleared before the new request goes out.
                modbus.crc_ok = false;
                //Ler identificador
                modbus.function_code = 0x03; //Read Holding Registers
                // 136 is the decimal form of 0x88, the same register that ler_tipo_versao puts
                // into its frame.
                modbus.address = 136; //0088h
                timerMain.Enabled = true;
            }
            catch (System.IO.IOException)
            {
                // If OpenPort or a modbus access throws after the timer was stopped, timerMain
                // stays disabled, so the read does not restart on its own. The user sees the gold
                // warning and the normal cursor.
                textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
                textBox_mensagens.BackColor = System.Drawing.Color.Gold;
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
            catch (System.ObjectDisposedException)
            {
                // The handling for a disposed port is the same as for an I/O error: the same text
                // and colour, with the timer left off.
                textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
                textBox_mensagens.BackColor = System.Drawing.Color.Gold;
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
            catch (TimeoutException)
            {
                // A timeout repeats the whole setup once. A second exception thrown inside this
                // handler is not caught by the sibling catch blocks and goes up to the caller.
                tentativas_counter = 0;
                timerMain.Enabled = false;
                if (modbus == null || !modbus.IsOpen) OpenPort();
                modbus.crc_ok = false;
                //Ler identificador
                modbus.function_code = 0x03; //Read Holding Registers
                modbus.address = 136; //0088h
                timerMain.Enabled = true;
            }
        }









        /// <summary>
        /// Builds the 6-byte Modbus request that reads three holding registers starting at 0x0088
        /// and passes it to modbus.SendReturnData together with the function code and the length.
        /// </summary>
        private void ler_tipo_versao()
        {
            int temp;
            byte endereco_high = 0x00, endereco_low = 0x00;
            byte function = 0x03; //Read Holding Registers
            byte[] TxData = new byte[6];

            //Identificador do relé
            temp = 0x88; //Palavra 37-6 - Tipo do Relé e Versão do Firmware
            // The start address is split high/low: 0x88 = 136 gives 136 / 256 = 0 for the high
            // byte and 136 % 256 = 136 (0x88) for the low byte.
            endereco_high = (byte)(temp / 256);
            endereco_low = (byte)(temp % 256);
            // The byte cast keeps only the low 8 bits of rele_address, so it fits one byte of the
            // frame.
            TxData[0] = (byte)rele_address;
            TxData[1] = function; //READ_HOLDING_REGISTERS_CODE;
            TxData[2] = endereco_high;
            TxData[3] = endereco_low;
            // The register count is sent as two bytes, 0x00 and 0x03, which means three registers
            // are read.
            TxData[4] = 0x00;  //Number_of_Points_High   - Hi-order byte of number of words to return
            TxData[5] = 0x03; //Number_of_Points_Low    - Low-order byte of number of words to return
            // 6 is the number of frame bytes filled above, so it must change if TxData grows.
            modbus.SendReturnData(function, 6, TxData);

        }


        /// <summary>
        /// Refreshes the type and version display first, then runs only the first pending operation
        /// in the if/else order. Reading the programming comes before writing it, then the
        /// measurements pre-read, then the coil actions 48, 49, 32, 34, 36 and 38, and finally the
        /// cyclic or stop case.
        /// </summary>
        private void update_tipo_versao()
        {
            atualiza_box_tipo_versao();

            // While reading the programming, the config and file buttons are disabled before the
            // read starts, so no other operation can begin during it.
            if (LendoProgEnable)
            {
                //24/09/2019
                ler_config_icone.Enabled = false;
                carregar_config_icone.Enabled = false;
                button_ler_arquivo_icone.Enabled = false;
                button_gravar_arquivo_icone.Enabled = false;
                ler_prog_click1();
            }
            //05/02/2019
            else if (write_prog1)
            {
                // Writing is allowed only when tipo_versao[7] is 1. In that case the address is
                // reset to 0x0000 before write_prog_6_click starts the write.
                if (tipo_versao[7] == 1)
                {
                    //24/09/2019
                    ler_config_icone.Enabled = false;
                    carregar_config_icone.Enabled = false;
                    button_ler_arquivo_icone.Enabled = false;
                    button_gravar_arquivo_icone.Enabled = false;
                    modbus.address = 0x0000;
                    write_prog_6_click();
                }
                else
                {
                    // If writing is not allowed, communication is closed, piscar is set, and all
                    // reading, writing and report flags are cleared. This keeps any later
                    // identifier reply from re-entering one of these branches.
                    timerMain.Enabled = false;
                    finalizar_comunicacao();
                    textBox_mensagens.Text = "Programação através da serial (Prog Hbl) desativada";
                    //11/08/2020
                    piscar = true;
                    //Relatório COMTRADE
                    lendo_perfil_oscilo_eventos = false;
                    oscilo_pre_leitura_config = false;
                    eventos_pre_leitura_config = false;
                    perfil_pre_leitura_config = false;
                    //07/07/2020 
                    medidas_pre_leitura_config = false;
                    LendoProgEnable = false;
                    write_prog1 = false;
                }
                // The arrow cursor is set after either outcome of the write branch. This uses
                // Cursor.Current, while ler_tipo_versao_click set this.Cursor.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Arrow;
            }
            //17/01/08, Caso iniciando leitura de medidas
            else if (medidas_pre_leitura_config)
            {
                //07/07/2020
                //Sempre vai ler os itens para sinalizar alarmes e trip no arquivo COMTRADE
                ler_prog_click1();
            }
            else if (coil_48_pre_leitura_tipo_versao) // Função de Apagar Bandeirolas
            {
                // Each coil flag runs its own action only when none of the flags checked before it
                // is set. Only one action runs per identifier reply.
                reset_bandeirolas();
            }
            else if (coil_49_pre_leitura_tipo_versao) // Função de Reset MAX/MIN
            {
                reset_max_min();
            }
            else if (coil_32_pre_leitura_tipo_versao) // Função de Habilitar IPN
            {
                checkBox_IPN_Click_run();
            }
            else if (coil_34_pre_leitura_tipo_versao) // Função de Habilitar IPF
            {
                checkBox_IPF_Click_run();
            }
            else if (coil_36_pre_leitura_tipo_versao) // Função de Habilitar 51N
            {
                checkBox_51_Click_run();
            }
            else if (coil_38_pre_leitura_tipo_versao) // Função de Habilitar 50N
            {
                checkBox_50_Click_run();
            }
            else //Quer dizer que está dentro da timerMain.Enable (método ler_tipo_versao_click()) por conta do server busy
            {//Substitui somente se tiver na página de medidas
                //18/01/08, Se for chegar aqui é porque está em medidas_pre_leitura_config ou toggle para atualizar página de medidas
                if (checkBox_ciclico.Checked) //Test Cíclico
                {
                    // In cyclic mode the reconnect counter is reset and medidas_pre_leitura_config
                    // is set. Then ler_tipo_versao_click is called, so the next identifier reply
                    // comes back to this method and takes the measurements branch above.
                    tentativas_reconectar = 0;
                    medidas_pre_leitura_config = true;
                    //Desabilitado enquanto lendo para não entrar em mais de uma vez
                    button_ler_medidas_sinalizacoes_6104_7104.Enabled = false;
                    //Função para ler tipo e versão cíclica 
                    ler_tipo_versao_click();

                    //24/09/2019 Desativado enquanto lendo medidas na página de medidas,
                    //Lendo e gravando arquivos ELLAREL.DAT
                    groupBox23.Enabled = false;
                    // The file-related group boxes and buttons stay disabled while the cyclic
                    // measurements loop is running.
                    groupBox25.Enabled = false;
                    carregar_config_icone.Enabled = false;
                    button_gravar_arquivo_icone.Enabled = false;
                }
                else
                {
                    // This branch runs when no operation flag is set and cyclic mode is off.
                    // Communication is closed, the message names Produto_text, and the same flags
                    // as the write-refused path are cleared.
                    timerMain.Enabled = false;
                    finalizar_comunicacao();
                    textBox_mensagens.Text = "Identificador não corresponde ao " + Produto_text;
                    //Relatório COMTRADE
                    lendo_perfil_oscilo_eventos = false;
                    oscilo_pre_leitura_config = false;
                    eventos_pre_leitura_config = false;
                    perfil_pre_leitura_config = false;
                    //07/07/2020 
                    medidas_pre_leitura_config = false;
                    LendoProgEnable = false;
                    write_prog1 = false;
                }
            }
        }


    }
}

/*
 * Talks Modbus with a protection relay and mirrors its settings on the form. It decodes a device
 * type and version and adapts which controls are shown, then reads and writes the setting
 * registers, forces coils and loads setting files. The *_click, reset_* and update_prog2 to 7
 * methods send nothing: they stage a function code and register address in the shared modbus
 * object and enable timerMain. The ler_prog*, forca_coil* and write_prog_* methods build the
 * actual frame from rele_address, an address and programacao_reg, then pass it to
 * modbus.SendReturnData. The flags LendoProgEnable, write_prog1 and medidas_pre_leitura_config
 * record why a read started, and update_prog checks them to end the session or move on to
 * measurements. A setting file takes the same route: its header fills tipo_versao for
 * atualiza_box_tipo_versao, and its body fills programacao_reg before the view is refreshed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
namespace Microsoft.Samples.SerialTest
{
	public partial class MainForm : System.Windows.Forms.Form
	{ 
		//Sessão básica
		//------------------------------------------------------------------------------//
		//------------------------------------------------------------------------------//
		//1 - Atualiza box type_version
		//------------------------------------------------------------------------------//
		private void atualiza_box_tipo_versao()
		{
			// Bytes 3 and 4 of tipo_versao hold the device type, low byte first: for example 39
			// and 1 give 39 + 1*256 = 295, the type the 7104T-5 branch below expects.
			indice_do_atributo = 3;
			temp_float = tipo_versao[indice_do_atributo] + tipo_versao[indice_do_atributo + 1] * 256;
			tipo_float = temp_float;
			convert_data_to_string1(temp_float);
			indice_do_atributo = 5;
			// The whole part of the version is byte 5. Byte 6 is split into its high nibble (value
			// / 16) as the tens and its low nibble (value % 16) as the units of the hundredths.
			// With integer bytes, 10 and 0x25 give 10 + (2*10 + 5)/100 = 10.25.
			versao_float = tipo_versao[indice_do_atributo] + (tipo_versao[indice_do_atributo + 1] / 16 * 10 + tipo_versao[indice_do_atributo + 1] % 16) / 100f;
			convert_data_to_string1(versao_float);
			textBox_reg136_URPEX104.Text = "S" + tipo_float.ToString();
			textBox_reg137_URPEX104.Text = "V" + versao_float.ToString();
            // A version of 0 fails the first test and takes the else branch, so the frequency and
            // 27_0 controls stay visible. Only a nonzero version below 11.38 hides them and moves
            // the 86 row up.
            if(versao_float != 0 && versao_float < 11.38)
            {
                groupBox_frequencia_config.Visible = false;
                groupBox_frequencia_medicao.Visible = false;
                groupBox_frequencia_medicao.Location = new Point(543,55);
                groupBox27_0.Visible = false;
                groupBox27_0.Location = new Point(723,55);
                checkBox_27_0.Visible = false;
                label27_0.Visible = false;
                label274.Text = "50-50N/GS)";

                label_86.Location = new Point(3, 46);
                comboBox_86.Location = new Point(381, 41);
            }
            else
            {
                groupBox_frequencia_config.Visible = true;
                groupBox_frequencia_medicao.Visible = true;
                groupBox_frequencia_medicao.Location = new Point(543,55);
                groupBox27_0.Visible = true;
                groupBox27_0.Location = new Point(723,55);
                checkBox_27_0.Visible = true;
                label27_0.Visible = true;
                label274.Text = "50-50N/GS-27_0)";
                label_86.Location = new Point(3, 62);
                comboBox_86.Location = new Point(388, 57);
            }
            // Each product branch needs the decoded type and the product chosen in SelecaoProduto
            // to agree. It then sets seleciona_1A_5A to 5, names the model in textBox4 and may
            // override the frequency visibility set just above.
            if (tipo_float == 295 && SelecaoProduto == "7104T-5")
			{
				seleciona_1A_5A = 5;
                textBox4.Text = "URPE7104T-5A";
                // Below 10.25 the 27/86 group with its buttons and labels, the neutral CT group
                // and both frequency groups are hidden.
                if (versao_float < 10.25)
                {
                    groupBox_27_86.Visible = false;
                    button_FALHA_TP.Visible = false;
                    label_FALHA_TP.Visible = false;
                    button_86I.Visible = false;
                    label_86I.Visible = false;
                    button_86V.Visible = false;
                    label_86V.Visible = false;

                    groupBox_TC_N.Visible = false;

                    groupBox_frequencia_config.Visible = false;
                    groupBox_frequencia_medicao.Visible = false;
                    // The child at Nodes[1] is removed only when it is named NodeRearme, so a
                    // repeated call leaves alone whatever node has moved into that slot. After a
                    // removal the later siblings shift down one index, so Nodes[3] then refers to
                    // a different node than before.
                    if (treeView1.Nodes[0].Nodes[1].Nodes[1].Name == "NodeRearme")
                    {
                        treeView1.Nodes[0].Nodes[1].Nodes[1].Remove();
                    }
                    treeView1.Nodes[0].Nodes[1].Nodes[3].ToolTipText = "Frequência Disponivel para versões maiores 10.25";
                }
                else
                {
                    groupBox_27_86.Visible = true;
                    button_FALHA_TP.Visible = true;
                    label_FALHA_TP.Visible = true;
                    button_86I.Visible = true;
                    label_86I.Visible = true;
                    button_86V.Visible = true;
                    label_86V.Visible = true;

                    groupBox_TC_N.Visible = true;
                    // The hundredths have two digits, so greater than 10.3199 means 10.32 or
                    // above. Versions 10.25 to 10.31 show the 27/86 controls but keep frequency
                    // hidden.
                    if (versao_float > 10.3199)
                    {
                        groupBox_frequencia_config.Visible = true;
                        groupBox_frequencia_medicao.Visible = true;
                        // The NodeRearme check guards this removal in the same way, and the
                        // tooltip then picks which text Nodes[3] gets.
                        if (treeView1.Nodes[0].Nodes[1].Nodes[1].Name == "NodeRearme")
                        {
                            treeView1.Nodes[0].Nodes[1].Nodes[1].Remove();
                            treeView1.Nodes[0].Nodes[1].Nodes[3].ToolTipText = "Frequência Disponivel para versões maiores 10.25";
                        }
                        else
                        {
                            treeView1.Nodes[0].Nodes[1].Nodes[3].ToolTipText = "Frequência";
                        }
                    }
                    else 
                    {
                        groupBox_frequencia_config.Visible = false;
                        groupBox_frequencia_medicao.Visible = false;
                    }
                }
			}
			else if (tipo_float == 338 && SelecaoProduto == "8104TU-5")
			{
				seleciona_1A_5A = 5;
				textBox4.Text = "URPE8104TU-5A";
                groupBox_27_86.Visible = true;
                button_FALHA_TP.Visible = true;
                label_FALHA_TP.Visible = true;
                button_86I.Visible = true;
                label_86I.Visible = true;
                button_86V.Visible = true;
                label_86V.Visible = true;
                // This model shows the 27/86 controls and frequency but hides the neutral CT
                // group, with no version test.
                groupBox_TC_N.Visible = false;

                groupBox_frequencia_config.Visible = true;
                groupBox_frequencia_medicao.Visible = true;
            }
			else if (tipo_float == 76 && SelecaoProduto == "7104-5")
			{
				seleciona_1A_5A = 5;
				textBox4.Text = "URPE7104-5A";
                if (versao_float < 10.25)
                {
                    groupBox_27_86.Visible = false;
                    button_FALHA_TP.Visible = false;
                    label_FALHA_TP.Visible = false;
                    button_86I.Visible = false;
                    label_86I.Visible = false;
                    button_86V.Visible = false;
                    label_86V.Visible = false;
                    groupBox_TC_N.Visible = false;
                    groupBox_frequencia_config.Visible = false;
                    groupBox_frequencia_medicao.Visible = false;
				}
                else
                {
                    groupBox_27_86.Visible = true;
                    button_FALHA_TP.Visible = true;
                    label_FALHA_TP.Visible = true;
                    button_86I.Visible = true;
                    label_86I.Visible = true;
                    button_86V.Visible = true;
                    label_86V.Visible = true;
                    groupBox_TC_N.Visible = true;
                    if (versao_float > 10.3199)
                    {
                        groupBox_frequencia_config.Visible = true;
                        groupBox_frequencia_medicao.Visible = true;
                    }
                    else 
                    {
                        groupBox_frequencia_config.Visible = false;
                        groupBox_frequencia_medicao.Visible = false;
                    }
                }
                // These four lines run after the version block, so for 7104-5 the 86 label, combo
                // box, 86I button and its label stay hidden even on versions that showed them
                // above.
                label_86.Visible = false;
                comboBox_86.Visible = false;
                button_86I.Visible = false;
                label_86I.Visible = false;
            }
            else if (tipo_float == 299 && SelecaoProduto == "7104P-5")
            {
                seleciona_1A_5A = 5;
                textBox4.Text = "URPE7104P-5A";
                if (versao_float < 10.25)
                {
                    groupBox_27_86.Visible = false;
                    button_FALHA_TP.Visible = false;
                    label_FALHA_TP.Visible = false;
                    button_86I.Visible = false;
                    label_86I.Visible = false;
                    button_86V.Visible = false;
                    label_86V.Visible = false;

                    groupBox_TC_N.Visible = false;

                    groupBox_frequencia_config.Visible = false;
                    groupBox_frequencia_medicao.Visible = false;
                    // As for 7104T-5, each node's name is checked so it goes only once.
                    if (treeView1.Nodes[0].Nodes[1].Nodes[1].Name == "NodeRearme")
                        treeView1.Nodes[0].Nodes[1].Nodes[1].Remove();
                    if (treeView1.Nodes[0].Nodes[1].Nodes[3].Name == "NodeFrequência")
                        treeView1.Nodes[0].Nodes[1].Nodes[3].Remove();
                }
                else
                {
                    groupBox_27_86.Visible = true;
                    button_FALHA_TP.Visible = true;
                    label_FALHA_TP.Visible = true;
                    button_86I.Visible = true;
                    label_86I.Visible = true;
                    button_86V.Visible = true;
                    label_86V.Visible = true;

                    groupBox_TC_N.Visible = true;
                    if (versao_float > 10.3199)
                    {
                        groupBox_frequencia_config.Visible = true;
                        groupBox_frequencia_medicao.Visible = true;
                    }
                    else
                    {
                        groupBox_frequencia_config.Visible = false;
                        groupBox_frequencia_medicao.Visible = false;
                        // In this version range the frequency node is looked up at index 4. That
                        // is one slot later than in the branch below 10.25, where NodeRearme is
                        // removed first.
                        if (treeView1.Nodes[0].Nodes[1].Nodes[4].Name == "NodeFrequência")
                            treeView1.Nodes[0].Nodes[1].Nodes[4].Remove();
                    }
                }
            }
			else
			{
				// A type and product that match no branch clear all three session flags, so none
				// of update_prog's follow-up branches run for this device. The configuration tab
				// is brought forward with the mismatch message, and piscar is set.
				medidas_pre_leitura_config = false;
				write_prog1 = false;
				LendoProgEnable = false;
				textBox_reg136_URPEX104.Text = "S" + tipo_float.ToString();
				textBox_reg137_URPEX104.Text = "V" + versao_float.ToString();
				tabControl_URPE_6104_7104.SelectedTab = tabPage_configuracoes_6104_7104;
				textBox_mensagens.Text = "Identificador de arquivo não compatível com o " + Produto_text;
				piscar = true;
			}
		}

		//------------------------------------------------------------------------------//
		//2 - Forçar estado das Coils
		private void forca_coil32()
		{
			int add;
			byte add_hi = 0;
			byte add_lo = 0;
			// Builds a function 5 (write single coil) frame for coil 32: slave address, function,
			// coil address high and low, then the value. The value follows checkBox_IPN, and six
			// bytes go to SendReturnData.
			byte function = 5;
			byte[] bufferTX = new byte[6];
			add = 32;
			// Dividing by 256 and taking the remainder split the address into big-endian high and
			// low bytes; for 32 that gives 0 and 32.
			add_hi = (byte) (add / 256);
			add_lo = (byte) (add % 256);
			// The cast keeps only the low 8 bits of rele_address.
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			// 255 in the high byte with 0 in the low byte forms 0xFF00, the Modbus value for on;
			// 0x0000 is off.
			if (checkBox_IPN.Checked) bufferTX[4] = 255;
			else bufferTX[4] = 0;
			bufferTX[5] = 0;
			modbus.SendReturnData(function, 6, bufferTX);
		}

		private void forca_coil34()
		{
			int add;
			byte add_hi = 0;
			byte add_lo = 0;
			// Same frame as forca_coil32, for coil 34, following checkBox_IPF.
			byte function = 5;
			byte[] bufferTX = new byte[6];
			add = 34;
			add_hi = (byte) (add / 256);
			add_lo = (byte) (add % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			if (checkBox_IPF.Checked) bufferTX[4] = 255;
			else bufferTX[4] = 0;
			bufferTX[5] = 0;
			modbus.SendReturnData(function, 6, bufferTX);
		}

		private void forca_coil36()
		{
			int add;
			byte add_hi = 0;
			byte add_lo = 0;
			// Same frame for coil 36, following checkBox_51.
			byte function = 5;
			byte[] bufferTX = new byte[6];
			add = 36;
			add_hi = (byte) (add / 256);
			add_lo = (byte) (add % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			if (checkBox_51.Checked) bufferTX[4] = 255;
			else bufferTX[4] = 0;
			bufferTX[5] = 0;
			modbus.SendReturnData(function, 6, bufferTX);
		}

		private void forca_coil38()
		{
			int add;
			byte add_hi = 0;
			byte add_lo = 0;
			// Same frame for coil 38, following checkBox_50.
			byte function = 5;
			byte[] bufferTX = new byte[6];
			add = 38;
			add_hi = (byte) (add / 256);
			add_lo = (byte) (add % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			if (checkBox_50.Checked) bufferTX[4] = 255;
			else bufferTX[4] = 0;
			bufferTX[5] = 0;
			modbus.SendReturnData(function, 6, bufferTX);
		}

		private void forca_coil48()
		{
			int add;
			byte add_hi = 0;
			byte add_lo = 0;
			// Coil 48 is always written as on, with no checkbox; reset_bandeirolas stages this
			// same address.
			byte function = 5;
			byte[] bufferTX = new byte[6];
			add = 48;
			add_hi = (byte) (add / 256);
			add_lo = (byte) (add % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			bufferTX[4] = 255;
			bufferTX[5] = 0;
			modbus.SendReturnData(function, 6, bufferTX);
		}

		private void forca_coil49()
		{
			int add;
			byte add_hi = 0;
			byte add_lo = 0;
			// Coil 49 is always written as on; reset_max_min stages this same address.
			byte function = 5;
			byte[] bufferTX = new byte[6];
			add = 49;
			add_hi = (byte) (add / 256);
			add_lo = (byte) (add % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			bufferTX[4] = 255;
			bufferTX[5] = 0;
			modbus.SendReturnData(function, 6, bufferTX);
		}

		//------------------------------------------------------------------------------//
		//3 - Reset de bandeirolas
		private void reset_bandeirolas()
		{
			// Unchecks checkBox_ciclico and restores the arrow cursor. It records function 5 and
			// coil address 48 in modbus, clears crc_ok and enables timerMain.
			checkBox_ciclico.CheckState = CheckState.Unchecked;
			this.Cursor = Cursors.Arrow;
			modbus.crc_ok = false;
			modbus.function_code = 5;
			modbus.address = 48;
			timerMain.Enabled = true;
		}

		//------------------------------------------------------------------------------//

		//4 - Reset min máx
		private void reset_max_min()
		{
			// Stages coil 49 the same way reset_bandeirolas stages coil 48.
			checkBox_ciclico.CheckState = CheckState.Unchecked;
			this.Cursor = Cursors.Arrow;
			modbus.crc_ok = false;
			modbus.function_code = 5;
			modbus.address = 49;
			timerMain.Enabled = true;
		}

		//------------------------------------------------------------------------------//
		//5 - Ler config icone
		private void ler_config_icone_click(Object sender, EventArgs e)
		{
			// A read starts with the type and version request. LendoProgEnable marks the session
			// as a plain read, which update_prog ends with finalizar_comunicacao, and the
			// reconnect counter starts again from zero.
			tentativas_reconectar = 0;
			LendoProgEnable = true;
			ler_tipo_versao_click();
		}

		//------------------------------------------------------------------------------//
		//6 - Ler prog click
		private void ler_prog_click1()
		{
			// Stages a function 3 read at register 0. Unlike ler_prog_click2 to 7, it leaves
			// timerMain as it is.
			modbus.crc_ok = false;
			modbus.function_code = 3;
			modbus.address = 0;
		}

		private void ler_prog_click2()
		{
			// ler_prog_click2 to 7 stage reads at registers 4, 8, 12, 16, 20 and 24, four apart,
			// and each enables timerMain.
			modbus.crc_ok = false;
			modbus.function_code = 3;
			modbus.address = 4;
			timerMain.Enabled = true;
		}

		private void ler_prog_click3()
		{
			modbus.crc_ok = false;
			modbus.function_code = 3;
			modbus.address = 8;
			timerMain.Enabled = true;
		}

		private void ler_prog_click4()
		{
			modbus.crc_ok = false;
			modbus.function_code = 3;
			modbus.address = 12;
			timerMain.Enabled = true;
		}

		private void ler_prog_click5()
		{
			modbus.crc_ok = false;
			modbus.function_code = 3;
			modbus.address = 16;
			timerMain.Enabled = true;
		}

		private void ler_prog_click6()
		{
			modbus.crc_ok = false;
			modbus.function_code = 3;
			modbus.address = 20;
			timerMain.Enabled = true;
		}

		private void ler_prog_click7()
		{
			modbus.crc_ok = false;
			modbus.function_code = 3;
			modbus.address = 24;
			timerMain.Enabled = true;
		}

		//------------------------------------------------------------------------------//
		//7 - Ler prog
		private void ler_prog1()
		{
			byte add_hi = 0;
			byte add_lo = 0;
			byte function = 3;
			byte[] bufferTX = new byte[6];
			// Function 3 (read holding registers) frame: the start address comes from
			// modbus.address, followed by a 16-bit register count whose high byte is 0.
			add_hi = (byte) (modbus.address / 256);
			add_lo = (byte) (modbus.address % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			bufferTX[4] = 0;
			// The count is 35 only when the version is at least 9.18, the type is not 298 and the
			// product is not 7104T-LE; otherwise it is 4. From register 0, 35 registers span 0 to
			// 34, the same span write_prog_16_1 and write_prog_16_2 write together.
			if ((versao_float >= 9.18) && (tipo_float != 298 && SelecaoProduto != "7104T-LE"))
				bufferTX[5] = 35;
			else
				bufferTX[5] = 4;
			modbus.SendReturnData(function, 6, bufferTX);
		}

		private void ler_prog2()
		{
			byte add_hi = 0;
			byte add_lo = 0;
			byte function = 3;
			byte[] bufferTX = new byte[6];
			add_hi = (byte) (modbus.address / 256);
			add_lo = (byte) (modbus.address % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			bufferTX[4] = 0;
			// Asks for 4 registers starting at the staged address.
			bufferTX[5] = 4;
			modbus.SendReturnData(function, 6, bufferTX);
		}

		private void ler_prog3()
		{
			byte add_hi = 0;
			byte add_lo = 0;
			byte function = 3;
			byte[] bufferTX = new byte[6];
			// ler_prog3, ler_prog5 and ler_prog6 build the same 4-register request as ler_prog2,
			// differing only by the address staged before them.
			add_hi = (byte) (modbus.address / 256);
			add_lo = (byte) (modbus.address % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			bufferTX[4] = 0;
			bufferTX[5] = 4;
			modbus.SendReturnData(function, 6, bufferTX);
		}

		private void ler_prog4()
		{
			byte add_hi = 0;
			byte add_lo = 0;
			byte function = 3;
			byte[] bufferTX = new byte[6];
			add_hi = (byte) (modbus.address / 256);
			add_lo = (byte) (modbus.address % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			bufferTX[4] = 0;
			// ler_prog4 asks for a single register.
			bufferTX[5] = 1;
			modbus.SendReturnData(function, 6, bufferTX);
		}

		private void ler_prog5()
		{
			byte add_hi = 0;
			byte add_lo = 0;
			byte function = 3;
			byte[] bufferTX = new byte[6];
			add_hi = (byte) (modbus.address / 256);
			add_lo = (byte) (modbus.address % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			bufferTX[4] = 0;
			bufferTX[5] = 4;
			modbus.SendReturnData(function, 6, bufferTX);
		}

		private void ler_prog6()
		{
			byte add_hi = 0;
			byte add_lo = 0;
			byte function = 3;
			byte[] bufferTX = new byte[6];
			add_hi = (byte) (modbus.address / 256);
			add_lo = (byte) (modbus.address % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			bufferTX[4] = 0;
			bufferTX[5] = 4;
			modbus.SendReturnData(function, 6, bufferTX);
		}

		private void ler_prog7()
		{
			byte add_hi = 0;
			byte add_lo = 0;
			byte function = 3;
			byte[] bufferTX = new byte[6];
			add_hi = (byte) (modbus.address / 256);
			add_lo = (byte) (modbus.address % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			bufferTX[4] = 0;
			// ler_prog7 asks for 2 registers.
			bufferTX[5] = 2;
			modbus.SendReturnData(function, 6, bufferTX);
		}

		//------------------------------------------------------------------------------//
		//8 - Update prog
		private void update_prog()
		{
			// Stops timerMain before the controls are refreshed and the next step is chosen.
			timerMain.Enabled = false;
			// prog_view_run is true only around the two programacao_view calls and is false again
			// before the session flags are checked.
			prog_view_run = true;
			programacao_view();
			programacao_view();
			prog_view_run = false;
			EnableButton_Ler_Rele_Arquivo();
			// A plain read ends the session here. If measurements were asked for before the read,
			// that flag is cleared and ler_medidas_click follows instead. Each flag is cleared
			// before its follow-up call, so a second run of update_prog does not repeat it.
			if (LendoProgEnable && !medidas_pre_leitura_config)
			{
				LendoProgEnable = false;
				finalizar_comunicacao();
			}
			if (medidas_pre_leitura_config)
			{
				medidas_pre_leitura_config = false;
				ler_medidas_click();
			}
			// A session started by carregar_config ends the same way once its flag is seen.
			if (write_prog1)
			{
				write_prog1 = false;
				finalizar_comunicacao();
			}

		}

		private void update_prog2()
		{
			// update_prog2 to 7 each stage the next block read, from register 4 up to register 24.
			ler_prog_click2();
		}

		private void update_prog3()
		{
			ler_prog_click3();
		}

		private void update_prog4()
		{
			ler_prog_click4();
		}

		private void update_prog5()
		{
			ler_prog_click5();
		}

		private void update_prog6()
		{
			ler_prog_click6();
		}

		private void update_prog7()
		{
			ler_prog_click7();
		}
		
		//------------------------------------------------------------------------------//
		//9 - Carregar config icone

		private void carregar_config_icone_Click(Object sender, EventArgs e)
		{
			carregar_config();
		}

		private void carregar_config()
		{
			// write_prog1 is set before the type and version read starts. atualiza_box_tipo_versao
			// clears it on a mismatch, and update_prog clears it and calls finalizar_comunicacao.
			write_prog1 = true;
			ler_tipo_versao_click();
		}

		//------------------------------------------------------------------------------//
		//10 - Write prog click 6
		private void write_prog_6_click()
		{
			// Picks the write mode by version: from 9.18 on, function 16 (write multiple
			// registers); older versions use function 6 (write single register). The address is
			// left as already staged.
			Cursor = Cursors.WaitCursor;
			modbus.crc_ok = false;
			if (versao_float >= 9.18)
				modbus.function_code = 16;
			else
				modbus.function_code = 6;
			timerMain.Enabled = true;
		}

		//------------------------------------------------------------------------------//
		//11 - Write prog 6
		private void write_prog_6()
		{
			byte add_hi = 0;
			byte add_lo = 0;
			// Function 6 writes one register at modbus.address. Its two data bytes come from
			// programacao_reg, where register n sits at bytes 2n+3 and 2n+4.
			byte function = 6;
			byte[] bufferTX = new byte[270];
			// timerMain is off while the frame is built and sent, and on again afterwards.
			timerMain.Enabled = false;
			add_hi = (byte) (modbus.address / 256);
			add_lo = (byte) (modbus.address % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			// The source offset uses the low address byte: address 5 copies programacao_reg[13]
			// and [14] into frame bytes 4 and 5. The buffer holds 270 bytes, but only the first 6
			// are passed on.
			Array.Copy(programacao_reg, add_lo * 2 + 3, bufferTX, 4, 2);
			modbus.SendReturnData(function, 6, bufferTX);
			timerMain.Enabled = true;
			// Both the current cursor and the form's cursor go back to the arrow, replacing the
			// WaitCursor set in write_prog_6_click.
			Cursor.Current = Cursors.Arrow;
            Cursor = Cursors.Arrow;
        }

		//------------------------------------------------------------------------------//
		//12 - Write prog click 16
		private void write_prog_16_2_click()
		{
			Cursor = Cursors.WaitCursor;
			// Stages the second write block, starting at register 20, with function 16.
			modbus.address = 20;
			modbus.crc_ok = false;
			modbus.function_code = 16;
			timerMain.Enabled = true;
		}

		//------------------------------------------------------------------------------//
		//13 - Write prog 16 part1
		private void write_prog_16_1()
		{
			// Function 16 frame: start register 0, register count 20 in bytes 4 and 5, and byte
			// count 40 in byte 6. Then come 40 data bytes, programacao_reg[3] to [42], for a total
			// length of 7 + 40 = 47.
			int add;
			byte add_hi = 0;
			byte add_lo = 0;
			byte function = 16;
			byte[] bufferTX = new byte[270];
			timerMain.Enabled = false;
			add = 0;
			add_hi = (byte) (add / 256);
			add_lo = (byte) (add % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			bufferTX[4] = 0;
			bufferTX[5] = 20;
			bufferTX[6] = 40;
			Array.Copy(programacao_reg, 3, bufferTX, 7, 40);
			modbus.SendReturnData(function, 47, bufferTX);
			timerMain.Enabled = true;
			Cursor.Current = Cursors.Arrow;
            Cursor = Cursors.Arrow;
        }

		//------------------------------------------------------------------------------//
		//14 - Write prog 16 part 2
		private void write_prog_16_2()
		{
			int add;
			byte add_hi = 0;
			byte add_lo = 0;
			byte function = 16;
			byte[] bufferTX = new byte[270];
			timerMain.Enabled = false;
			add = 20;
			add_hi = (byte) (add / 256);
			add_lo = (byte) (add % 256);
			bufferTX[0] = (byte) rele_address;
			bufferTX[1] = function;
			bufferTX[2] = add_hi;
			bufferTX[3] = add_lo;
			bufferTX[4] = 0;
			// Second block: 15 registers from register 20, with 30 data bytes from
			// programacao_reg[20*2+3] = [43] to [72], for 7 + 30 = 37 bytes. With the first block
			// this covers registers 0 to 34, bytes 3 to 72, the 73 bytes a revision 14 file fills.
			bufferTX[5] = 15;
			bufferTX[6] = 30;
			Array.Copy(programacao_reg, add_lo * 2 + 3, bufferTX, 7, 30);
			modbus.SendReturnData(function, 37, bufferTX);
			timerMain.Enabled = true;
			Cursor.Current = Cursors.Arrow;
            Cursor = Cursors.Arrow;
        }
		
		//------------------------------------------------------------------------------//
		//15 - Atualiza grupo de programação
		private void programacao_view()
		{
			// The RTC values are single bytes at offsets 27 and 53. RTP is a big-endian 16-bit
			// value from offsets 49 and 50, so bytes 1 and 244 give 1*256 + 244 = 500.
			temp_point = 27;
			temp_float = programacao_reg[temp_point++];
			rtc_float = temp_float;
			temp_point = 53;
			temp_float = programacao_reg[temp_point++];
			rtc_gs_float = temp_float;
			temp_point = 49;
			temp_float = (float) (programacao_reg[temp_point++] * 256) +
			             programacao_reg[temp_point++];
			rtp_float = temp_float;
			// Attribute indices run seven apart. Each is set in indice_do_atributo before
			// ajusta_multiplicador_tipo is called, and the line after each call copies tmp_string
			// or comboBox_select into that field's control.
			indice_do_atributo = 7;
			ajusta_multiplicador_tipo();
			maskedTextBox_I_INST_F.Text = tmp_string;
			indice_do_atributo = 14;
			ajusta_multiplicador_tipo();
			maskedTextBox_I_INST_N.Text = tmp_string;
			indice_do_atributo = 21;
			ajusta_multiplicador_tipo();
			maskedTextBox_IP_F.Text = tmp_string;
			indice_do_atributo = 28;
			ajusta_multiplicador_tipo();
			maskedTextBox_IP_N.Text = tmp_string;
			indice_do_atributo = 35;
			ajusta_multiplicador_tipo();
			comboBox_CURVA_F.SelectedIndex = (int) comboBox_select;
			indice_do_atributo = 42;
			ajusta_multiplicador_tipo();
			comboBox_CURVA_N.SelectedIndex = (int) comboBox_select;
			indice_do_atributo = 49;
			ajusta_multiplicador_tipo();
			maskedTextBox_DT_F.Text = tmp_string;
			indice_do_atributo = 56;
			ajusta_multiplicador_tipo();
			maskedTextBox_DT_N.Text = tmp_string;
			indice_do_atributo = 63;
			ajusta_multiplicador_tipo();
			maskedTextBox_IP_DEF_F.Text = tmp_string;
			indice_do_atributo = 70;
			ajusta_multiplicador_tipo();
			maskedTextBox_IP_DEF_N.Text = tmp_string;
			indice_do_atributo = 77;
			ajusta_multiplicador_tipo();
			maskedTextBox_T_DEF_F.Text = tmp_string;
			indice_do_atributo = 84;
			ajusta_multiplicador_tipo();
			maskedTextBox_T_DEF_N.Text = tmp_string;
			indice_do_atributo = 91;
			ajusta_multiplicador_tipo();
			maskedTextBox_RTC_RELE.Text = tmp_string;
			indice_do_atributo = 98;
			ajusta_multiplicador_tipo();
			comboBox_BPS.SelectedIndex = (int) comboBox_select;
			indice_do_atributo = 105;
			ajusta_multiplicador_tipo();
			maskedTextBox_endereco_rede.Text = tmp_string;
			indice_do_atributo = 112;
			ajusta_multiplicador_tipo();
			comboBox_StopBit.SelectedIndex = (int) comboBox_select;
			// Parity always shows the first entry, whatever the registers hold.
			comboBox_paridade.SelectedIndex = 0;
			indice_do_atributo = 119;
			// Flag registers are read directly: registro_atributo[index + 2] gives the offset of
			// the high byte in programacao_reg, and the next byte is the low one. A value of 256
			// or more means the high byte is nonzero. Bytes 1, 0 give 256 and check both HBL
			// boxes; bytes 0, 1 give 1 and leave them unchecked.
			temp_float = (float) (programacao_reg[(int) registro_atributo[indice_do_atributo + 2]] * 256) +
			             programacao_reg[(int) registro_atributo[indice_do_atributo + 2] + 1];
			if (temp_float >= 256)
			{
				checkBox_Prog_Hbl.Checked = true;
				checkBox_Hbl.Checked = true;
			}
			else
			{
				checkBox_Prog_Hbl.Checked = false;
				checkBox_Hbl.Checked = false;
			}
			indice_do_atributo = 126;
			temp_float = (float) (programacao_reg[(int) registro_atributo[indice_do_atributo + 2]] * 256) +
			             programacao_reg[(int) registro_atributo[indice_do_atributo + 2] + 1];
			if (temp_float >= 256) checkBox_B27.Checked = true;
			else checkBox_B27.Checked = false;
			// Index 203 is read here as the 27_0 flag and again below, through
			// ajusta_multiplicador_tipo, for maskedTextBox1.
			indice_do_atributo = 203;
			temp_float = (float) (programacao_reg[(int) registro_atributo[indice_do_atributo + 2]] * 256) +
			             programacao_reg[(int) registro_atributo[indice_do_atributo + 2] + 1];
			if (temp_float >= 256) checkBox_27_0.Checked = true;
			else checkBox_27_0.Checked = false;
			indice_do_atributo = 133;
			ajusta_multiplicador_tipo();
			comboBox_86.SelectedIndex = (int) comboBox_select;
			indice_do_atributo = 140;
			ajusta_multiplicador_tipo();
			maskedTextBox_reg19.Text = tmp_string;
			indice_do_atributo = 147;
			ajusta_multiplicador_tipo();
			maskedTextBox_reg20.Text = tmp_string;
			indice_do_atributo = 154;
			ajusta_multiplicador_tipo();
			maskedTextBox_reg21.Text = tmp_string;
			indice_do_atributo = 161;
			ajusta_multiplicador_tipo();
			maskedTextBox_reg22.Text = tmp_string;
			indice_do_atributo = 168;
			ajusta_multiplicador_tipo();
			maskedTextBox_RTP_RELE.Text = tmp_string;
			indice_do_atributo = 175;
			temp_float = (float) (programacao_reg[(int) registro_atributo[indice_do_atributo + 2]] * 256) +
			             programacao_reg[(int) registro_atributo[indice_do_atributo + 2] + 1];
			// Unlike the other flags, the RTC step box is checked only for a value of exactly 1;
			// 256 leaves it unchecked.
			if (temp_float == 1) checkBox_degrau_rtc.Checked = true;
			else checkBox_degrau_rtc.Checked = false;
			indice_do_atributo = 182;
			ajusta_multiplicador_tipo();
			maskedTextBox_RTC_GS.Text = tmp_string;
			indice_do_atributo = 203;
			ajusta_multiplicador_tipo();
			maskedTextBox1.Text = tmp_string;
			indice_do_atributo = 224;
			ajusta_multiplicador_tipo();
			maskedTextBox_reg31.Text = tmp_string;
			indice_do_atributo = 231;
			ajusta_multiplicador_tipo();
			maskedTextBox_reg32.Text = tmp_string;
			indice_do_atributo = 238;
			ajusta_multiplicador_tipo();
			maskedTextBox_reg33.Text = tmp_string;
			indice_do_atributo = 245;
			ajusta_multiplicador_tipo();
			maskedTextBox_reg34.Text = tmp_string;
			// Once all fields are filled, the message, icon colours, communication image and
			// tooltip are reset. The graph is then rebuilt, blinking stops, and the theme buttons
			// and tree are enabled.
			textBox_mensagens.Text = "Aguardando comando";
			textBox_mensagens.BackColor = SystemColors.Window;
			ler_config_icone.BackColor = SystemColors.Control;
			button_ler_arquivo_icone.BackColor = SystemColors.Control;
			pictureBox_Comunicacao.BackgroundImage = SerialURP_CP.Properties.Resources.Comunicação_Icone_URPEx104x;
			toolTip1.SetToolTip(pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");
			GerarGrafico();
			piscar = false;
			radioButton_Tema.Enabled = true;
			radioButton_Tema_Escuro.Enabled = true;
			treeView1.Enabled = true;
		}

		//------------------------------------------------------------------------------//
		//16 - Ler arquivo de configuração
		private void button_ler_arquivo_config_icone_Click(Object sender, EventArgs e)
		{
			ler_arquivo_config_void();
		}

		private void ler_arquivo_config_void()
		{
			// This layout uses 11 as its threshold, while atualiza_box_tipo_versao uses 11.38. The
			// version here is the one decoded before the file is read; the
			// atualiza_box_tipo_versao call further down sets these visibilities and positions
			// again from the file's version.
			if (versao_float != 0 && versao_float < 11)
			{
				label27_0.Visible = false;
				checkBox_27_0.Visible = false;

				label_86.Location = new Point(5, 45);
				comboBox_86.Location = new Point(388, 40);
			}
            else
            {
                label27_0.Visible = true;
                checkBox_27_0.Visible = true;
                label_86.Location = new Point(3, 62);
                comboBox_86.Location = new Point(388, 57);
            }
            textBox_mensagens.Text = "Lendo Arquivo";
            OpenFileDialog rConfFile = new OpenFileDialog();
			rConfFile.InitialDirectory = path_RELE;
			rConfFile.ShowReadOnly = true;
			rConfFile.Filter = "rcf files (*.rcf)|*.rcf";
			rConfFile.Title = "Ler arquivo de configuração";
			// A cancelled dialog leaves only the message and the layout changes above.
			if (rConfFile.ShowDialog() == DialogResult.OK)
			{
				// The whole file is read into memory at once. Its first four bytes fill
				// tipo_versao[3] to [6] in the order atualiza_box_tipo_versao decodes them: type
				// low, type high, version whole part, version hundredths.
				MemoryStream fs = new MemoryStream(File.ReadAllBytes(rConfFile.FileName));
				BinaryReader reader = new BinaryReader(fs);
				indice_do_atributo = 3;
				tipo_versao[indice_do_atributo] = reader.ReadByte();
				tipo_versao[indice_do_atributo + 1] = reader.ReadByte();
				indice_do_atributo = 5;
				tipo_versao[indice_do_atributo] = reader.ReadByte();
				tipo_versao[indice_do_atributo + 1] = reader.ReadByte();
				// Decoding runs before the type check below, so a rejected file has already
				// replaced tipo_float and versao_float and updated the S and V boxes.
				atualiza_box_tipo_versao();
				// Only types 76, 295, 296, 299 and 338 are loaded; any other type closes the file
				// and shows the mismatch message.
				if (tipo_float == 76 || tipo_float == 295 || tipo_float == 296 || tipo_float == 299 ||
				    tipo_float == 338)
				{
					// Nine bytes of version text follow, and the last three are ASCII digits.
					// Subtracting 48 from each gives the revision: '0', '1', '4' give 0*100 + 1*10
					// + 4 = 14.
					Arquivo_Versao_text[0] = reader.ReadByte();
					Arquivo_Versao_text[1] = reader.ReadByte();
					Arquivo_Versao_text[2] = reader.ReadByte();
					Arquivo_Versao_text[3] = reader.ReadByte();
					Arquivo_Versao_text[4] = reader.ReadByte();
					Arquivo_Versao_text[5] = reader.ReadByte();
					Arquivo_Versao_text[6] = reader.ReadByte();
					Arquivo_Versao_text[7] = reader.ReadByte();
					Arquivo_Versao_text[8] = reader.ReadByte();
					revisao_arquivo = (Arquivo_Versao_text[6] - 48) * 100 + (Arquivo_Versao_text[7] - 48) * 10 +
					                  (Arquivo_Versao_text[8] - 48);
					// Types 295 and 296 set seleciona_1A_5A to 5 and 0 whatever product is
					// selected. Types 76, 299 and 338 set 5 only when SelecaoProduto names the
					// matching model, and otherwise leave it unchanged.
					if (tipo_float == 295)
					{
						seleciona_1A_5A = 5;
					}
					else if (tipo_float == 296)
					{
						seleciona_1A_5A = 0;
					}
					else if (tipo_float == 76 && SelecaoProduto == "7104-5")
					{
						seleciona_1A_5A = 5;
					}
					else if (tipo_float == 299 && SelecaoProduto == "7104P-5")
					{
						seleciona_1A_5A = 5;
					}
					else if (tipo_float == 338 && SelecaoProduto == "8104TU-5")
					{
						seleciona_1A_5A = 5;
					}

					// Revision 14 or later carries 73 setting bytes, older files 53; with 53,
					// bytes 53 to 72 keep what they held before. A file shorter than this makes
					// ReadByte throw EndOfStreamException before the reader is closed.
					if (revisao_arquivo >= 14)
					{
						for (int j = 0; j < 73; j++)
						{
							programacao_reg[j] = reader.ReadByte();
						}

					}
					else
					{
						for (int j = 0; j < 53; j++)
						{
                            programacao_reg[j] = reader.ReadByte();
						}
					}

					// The view is refreshed twice with prog_view_run set, as in update_prog, but
					// no session flag is checked afterwards.
					reader.Close();
					fs.Close();
					prog_view_run = true;
					programacao_view();
					programacao_view();
					prog_view_run = false;
					EnableButton_Ler_Rele_Arquivo();
					textBox_mensagens.Text = "Aguardando comando";
					textBox_mensagens.BackColor = SystemColors.Window;
					ler_config_icone.BackColor = SystemColors.Control;
					button_ler_arquivo_icone.BackColor = SystemColors.Control;
					pictureBox_Comunicacao.BackgroundImage = SerialURP_CP.Properties.Resources.Comunicação_Icone_URPEx104x;
					toolTip1.SetToolTip(pictureBox_Comunicacao, "Configurações do Relé ou Arquivo carregado");
					GerarGrafico();
					piscar = false;
					radioButton_Tema.Enabled = true;
					radioButton_Tema_Escuro.Enabled = true;
					treeView1.Enabled = true;
				}
				else
				{
					// Any type reaching here also missed every product branch of
					// atualiza_box_tipo_versao, which has already cleared the session flags and
					// shown this same message.
					reader.Close();
					fs.Close();
					tabControl_URPE_6104_7104.SelectedTab = tabPage_configuracoes_6104_7104;
					textBox_mensagens.Text = "Identificador de arquivo não compatível com o " + Produto_text;
					piscar = true;
				}
			}
		}
	}
}

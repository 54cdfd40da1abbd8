/*
 * Polls a relay over Modbus RTU from a Windows Forms timer. Methods named *_click only record the
 * next request: they clear modbus.crc_ok, set modbus.function_code and modbus.address, and enable
 * timerMain. On each tick, timerMain_Tick either sends that request or, once a reply with a valid
 * CRC from rele_address has arrived, stores its data and has an update method queue the next
 * request. A measurement cycle reads coils 20 to 27 one at a time and then holding registers,
 * either at 80 or at 128 followed by 132, depending on firmware version and product. The cycle
 * ends in update_medidas, which shows the values and then either starts another cycle or closes
 * the link and unlocks the form. tentativas_counter counts unanswered sends and
 * tentativas_reconectar counts restarts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SerialURP_CP;

namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Lacos_Atualização_GUI
        /// <summary>
        /// Each tick does exactly one of four things. It shuts down if the port is closed, restarts
        /// after too many unanswered sends, handles a reply that has arrived, or sends the pending
        /// request described by modbus.function_code and modbus.address. A handled reply clears
        /// crc_ok, so the next tick normally takes the send branch with whatever request the update
        /// method chose.
        /// </summary>
        private void timerMain_Tick(object sender, System.EventArgs e)
        {

            // With the port closed, nothing is sent and the form is put back to idle in the final
            // else branch.
            if (modbus.IsOpen == true)
            {
                // tentativas_counter goes up by one on each tick that finds no valid reply, and
                // any handled reply resets it to 0. Starting from 0, six sends go out unanswered
                // before it reaches 6 and this branch runs.
                if (tentativas_counter > 5)
                {
                    // tentativas_prog caps the number of restarts. tentativas_reconectar is set
                    // back to 0 by the read button and by checking the cyclic box, so each start
                    // by the user gets the full count.
                    if (tentativas_reconectar >= tentativas_prog)
                    {
                        timerMain.Enabled = false;
                        finalizar_comunicacao();
                        // Once the restarts are used up, the link is closed and the warning is
                        // shown in gold.
                        textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
                        textBox_mensagens.BackColor = Color.Gold;
                    }
                    else
                    {
                        timerMain.Enabled = false;
                        // Restarts are counted from 1, and label_reconectando shows the value
                        // after the increment.
                        tentativas_reconectar += 1;
                        tmp_string = Convert.ToString(tentativas_reconectar);
                        label_reconectando.Text = tmp_string;
                        ler_tipo_versao_click(); // Chama refresh medicoes button
                    }

                }
                else
                {
                    // A reply is accepted only when its CRC checked out and its first byte, the
                    // slave address, equals rele_address. Anything else counts as no answer and
                    // leads to a resend in the else branch.
                    if ((modbus.crc_ok == true) && (modbus.receiveBuffer[0] == rele_address))
                    {
                        // Any accepted reply resets the attempt count and switches the indicators
                        // to show receive activity.
                        tentativas_counter = 0;
                        button_tx.Image = SerialURP_CP.Properties.Resources.circulo_branco;
                        button_rx.Image = SerialURP_CP.Properties.Resources.circulo_vermelho;

                        // The switch uses the function code echoed in the reply. modbus.address
                        // still holds the start address of the request that was sent, so the two
                        // together say which read or write this reply answers.
                        switch (modbus.receiveBuffer[1])
                        {
                            case 05:
                                // Reply to a single-coil write. For the coils listed with calls,
                                // polling goes back to the measurement read; for 33, 35 and 37 no
                                // next request is chosen here.
                                switch (modbus.address)
                                {
                                    case 32:
                                        ler_medidas_click();
                                        break;

                                    case 34:
                                        ler_medidas_click();
                                        break;

                                    case 36:
                                        ler_medidas_click();
                                        break;

                                    case 38:
                                        ler_medidas_click();
                                        break;

                                    case 48:
                                        ler_medidas_click();
                                        break;

                                    case 49:
                                        ler_medidas_click();
                                        break;

                                    case 33:
                                        break;

                                    case 35:
                                        break;

                                    case 37:
                                        break;

                                }
                                break;

                            // Reply to a one-coil read. Data is copied from after the 3-byte
                            // header (slave, function, byte count) into medidas_reg_6104, starting
                            // at index 122 for coil 20 and rising by one per coil to 129 for coil
                            // 27.
                            case 01:
                                timerMain.Interval = timer_ciclico / 25;
                                switch (modbus.address)
                                {
                                    case 20:
                                        Array.Copy(modbus.receiveBuffer, 3, medidas_reg_6104, 122, 5);
                                        // update_medidas_coil20 queues coil 21. Each coil case
                                        // below does the same for the next coil, and after coil 27
                                        // the chain moves to the register read in
                                        // ler_medidas_click1.
                                        update_medidas_coil20();

                                        break;
                                    case 21:
                                        Array.Copy(modbus.receiveBuffer, 3, medidas_reg_6104, 123, 5);
                                        update_medidas_coil21();
                                        break;
                                    case 22:
                                        Array.Copy(modbus.receiveBuffer, 3, medidas_reg_6104, 124, 5);
                                        update_medidas_coil22();
                                        break;
                                    case 23:
                                        Array.Copy(modbus.receiveBuffer, 3, medidas_reg_6104, 125, 5);
                                        update_medidas_coil23();
                                        break;
                                    case 24:
                                        Array.Copy(modbus.receiveBuffer, 3, medidas_reg_6104, 126, 5);
                                        update_medidas_coil24();
                                        break;
                                    case 25:

                                        Array.Copy(modbus.receiveBuffer, 3, medidas_reg_6104, 127, 5);
                                        update_medidas_coil25();
                                        break;
                                    case 26:
                                        Array.Copy(modbus.receiveBuffer, 3, medidas_reg_6104, 128, 5);
                                        update_medidas_coil26();
                                        break;
                                    case 27:
                                        Array.Copy(modbus.receiveBuffer, 3, medidas_reg_6104, 129, 5);
                                        update_medidas_coil27();
                                        break;
                                }

                                break;
                            // Reply to a holding-register read. Depending on the start address of
                            // the request, the data fills programacao_reg, medidas_reg_6104 or
                            // tipo_versao.
                            case 03:
                                switch (modbus.address)
                                {
                                    case 0000:
                                        // This is the same gate as in ler_medidas_click: firmware
                                        // 9.18 or newer, a type value other than 298 and a product
                                        // other than 7104T-LE. When it passes, the first program
                                        // reply is kept as a 73-byte block, header included, and
                                        // update_prog runs at once. Otherwise only 11 bytes (the
                                        // 3-byte header plus 4 registers) are kept before
                                        // update_prog2.
                                        if ((versao_float >= 9.18f) && ((tipo_float != 298.0f) && (SelecaoProduto != "7104T-LE")))
                                        {
                                            Array.Copy(modbus.receiveBuffer, programacao_reg, 73);
                                            update_prog();
                                        }
                                        else
                                        {
                                            Array.Copy(modbus.receiveBuffer, programacao_reg, 11);
                                            update_prog2();
                                        }

                                        break;
                                    case 0004:
                                        // The later program blocks drop the header and go to fixed
                                        // offsets in programacao_reg: address 4 at 11, 8 at 19, 12
                                        // at 27, 16 at 35, 0x14 at 43 and 0x18 at 51. Each copies
                                        // eight bytes, except 12 with two and 0x18 with four.
                                        Array.Copy(modbus.receiveBuffer, 3, programacao_reg, 11, 8);
                                        update_prog3();
                                        break;
                                    case 0008:
                                        Array.Copy(modbus.receiveBuffer, 3, programacao_reg, 19, 8);
                                        update_prog4();
                                        break;
                                    case 0012:
                                        Array.Copy(modbus.receiveBuffer, 3, programacao_reg, 27, 2);
                                        update_prog5();
                                        break;

                                    case 0016:
                                        Array.Copy(modbus.receiveBuffer, 3, programacao_reg, 35, 8);
                                        update_prog6();
                                        break;

                                    case 0x14:
                                        Array.Copy(modbus.receiveBuffer, 3, programacao_reg, 43, 8);
                                        update_prog7();
                                        break;

                                    case 0x18:
                                        Array.Copy(modbus.receiveBuffer, 3, programacao_reg, 51, 4);
                                        // 0x18 is the highest program block handled here, and its
                                        // reply goes straight to update_prog.
                                        update_prog();
                                        break;

                                    // ler_medidasV may send its request starting at 80 or at 115,
                                    // but modbus.address stays 0x50 in both cases, so both replies
                                    // are handled here. Only the reply itself is copied: its 3
                                    // header bytes and the byte count in receiveBuffer[2].
                                    case 0x50:
                                        Array.Copy(modbus.receiveBuffer, medidas_reg_6104, modbus.receiveBuffer[2] + 3);
                                        update_medidas();
                                        break;
      
                                    // 59 bytes is the 3-byte header plus 28 two-byte registers,
                                    // which is the size of the reply to a 28-register read.
                                    case 0x73:
                                        Array.Copy(modbus.receiveBuffer, medidas_reg_6104, 59);
                                        update_medidas();
                                        break;


                                    
                                    case 0x80:
                                        
                                        // First part of the older-firmware measurement path. The
                                        // header plus the 4 registers read from 128 are stored at
                                        // the start of medidas_reg_6104, and update_medidas2 then
                                        // queues the read at 132.
                                        Array.Copy(modbus.receiveBuffer, medidas_reg_6104, 11);
                                        update_medidas2();
                                        break;

                                    case 0x84:
                                        // Second part: the reply to the read at 132 skips its
                                        // header and is stored from index 11, right after the
                                        // first part, before the values are shown.
                                        Array.Copy(modbus.receiveBuffer, 3, medidas_reg_6104, 11, 11);
                                        update_medidas();
                                        break;

                                    case 0x88:
                                        // Reply to the read at 0x88 (136). Nine bytes, header
                                        // included, go to tipo_versao for update_tipo_versao.
                                        Array.Copy(modbus.receiveBuffer, tipo_versao, 9);
                                        update_tipo_versao();
                                        break;



                                }

                                break;

                            // Reply to a single-register write. It moves on to the next register
                            // and either writes it or, at the end, finishes with update_prog. The
                            // end is 15 for firmware 9.18 or newer and 13 for older firmware.
                            // Example: on 9.18, a reply while the address is 14 raises it to 15,
                            // so update_prog runs instead of another write.
                            case 06:

                                modbus.address++;

                                if (versao_float >= 9.18f)
                                {
                                    timerMain.Interval = timer_ciclico / 25;
                                    if (modbus.address >= 15)
                                        update_prog();

                                    else
                                        write_prog_6_click();

                                }
                                else
                                {
                                    if (modbus.address >= 13)
                                        update_prog();

                                    else
                                        write_prog_6_click();

                                }

                                break;

                            // Reply to a multi-register write. The block at 0 is followed by the
                            // block at 0x14 through write_prog_16_2_click, and the reply to that
                            // block ends with update_prog.
                            case 16:
                                switch (modbus.address)
                                {
                                    case 0000:
                                        timerMain.Interval = timer_ciclico;
                                        write_prog_16_2_click();

                                        break;

                                    case 0x14:
                                        timerMain.Interval = timer_ciclico;
                                        update_prog();
                                        break;

                                }

                                break;


                            // 0x90 is function 16 with the high bit set, the form Modbus uses for
                            // an exception reply. Like 0x02 and 0x04, it changes no request state.
                            // After the reset below, crc_ok is false, so the next tick sends the
                            // same request again.
                            case 0x90:

                                break;

                            case 0x02:



                                break;

                            case 0x04:


                                break;
                        }

                        // Clearing crc_ok makes the next tick send instead of handling this reply
                        // a second time. The 50 ms interval is set after the switch, so it
                        // replaces any interval assigned in the cases above.
                        modbus.crc_ok = false;
                        timerMain.Interval = 50;



                    }

                    else
                    {
                        // No valid reply yet, so the pending request is sent or sent again, and
                        // each pass counts as one attempt. The label shows the count from before
                        // the increment.
                        button_tx.Image = SerialURP_CP.Properties.Resources.circulo_vermelho;
                        button_rx.Image = SerialURP_CP.Properties.Resources.circulo_branco;
                        tmp_string = Convert.ToString(tentativas_counter);
                        label_tentativas.Text = tmp_string;

                        tentativas_counter += 1;

                        // The first send waits timer_ciclico, and once a send has gone unanswered,
                        // each resend waits twice as long. Example: with timer_ciclico at 500, the
                        // first send waits 500 ms and each retry 1000 ms, unless a case below sets
                        // its own interval.
                        if (tentativas_counter > 1)
                            timerMain.Interval = timer_ciclico * 2;
                        else
                            timerMain.Interval = timer_ciclico;

                        // The sender is chosen from the same function code and address pair that
                        // the reply branch checks. The request therefore stays the same until an
                        // update method changes it.
                        switch (modbus.function_code)
                        {
                            // Single-coil writes go through the forca_coil methods; addresses 33,
                            // 35 and 37 send nothing.
                            case 05:
                                switch (modbus.address)
                                {
                                    case 32:
                                        forca_coil32();
                                        break;

                                    case 34:
                                        forca_coil34();
                                        break;

                                    case 36:
                                        forca_coil36();
                                        break;

                                    case 38:
                                        forca_coil38();
                                        break;

                                    case 48:
                                        forca_coil48();
                                        break;

                                    case 49:
                                        forca_coil49();
                                        break;

                                    case 33:
                                        break;

                                    case 35:
                                        break;

                                    case 37:
                                        break;

                                }
                                break;


                            //Ler Medidas 01
                            case 01:

                                // Coil reads use a short interval of timer_ciclico / 25, done as
                                // integer division, for example 20 ms for 500. timer_ciclico must
                                // be at least 25, because a smaller value gives 0 and a Windows
                                // Forms timer rejects intervals below 1.
                                timerMain.Interval = timer_ciclico / 25;
                                switch (modbus.address)
                                {
                                    case 20:
                                        ler_medidas_coil20();
                                        break;
                                    case 21:
                                        ler_medidas_coil21();
                                        break;
                                    case 22:
                                        ler_medidas_coil22();
                                        break;
                                    case 23:
                                        ler_medidas_coil23();
                                        break;
                                    case 24:
                                        ler_medidas_coil24();
                                        break;
                                    case 25:
                                        ler_medidas_coil25();
                                        break;
                                    case 26:
                                        ler_medidas_coil26();
                                        break;
                                    case 27:
                                        ler_medidas_coil27();
                                        break;

                                }

                                break;
                            case 03:
                                switch (modbus.address)
                                {
                                    case 0000:
                                        ler_prog1();
                                        break;
                                    case 0004:
                                        ler_prog2();
                                        break;
                                    case 0008:
                                        ler_prog3();
                                        break;
                                    case 0012:
                                        ler_prog4();
                                        break;
                                    case 0016:
                                        ler_prog5();
                                        break;
                                    case 0x14:
                                        ler_prog6();
                                        break;

                                    case 0x18:
                                        ler_prog7();
                                        break;

                                    // Both 0x50 and 0x73 go to ler_medidasV, which picks the real
                                    // start address from the firmware version.
                                    case 0x50:
                                        ler_medidasV();
                                        break;

                                    case 0x73:
                                        ler_medidasV();
                                        break;


                                    // 0x80 and 0x84 are registers 128 and 132, each read four
                                    // registers at a time.
                                    case 0x80:
                                        ler_medidas2();
                                        break;

                                    case 0x84:
                                        ler_medidas();
                                        break;

                                    // 0x88 is register 136, whose reply is stored in tipo_versao
                                    // by the reply branch.
                                    case 0x88:
                                        ler_tipo_versao();
                                        break;

                                }
                                break;

                            case 06:

                                // The 06 reply case raises modbus.address by one before this send
                                // runs again, so consecutive registers are written one per round
                                // trip.
                                timerMain.Interval = timer_ciclico / 25;
                                write_prog_6();
                                break;

                            // Multi-register writes: block 0 first, then block 0x14.
                            case 16:
                                switch (modbus.address)
                                {
                                    case 0000:
                                        write_prog_16_1();
                                        break;

                                    case 0x14:
                                        write_prog_16_2();
                                        break;

                                }
                                break;

                            // An unknown function code sends nothing. The attempt counter still
                            // rises on every tick, which leads to the restart branch.
                            default:
                                timerMain.Interval = timer_ciclico;
                                break;
                        }
                    }

                }

                // This check runs after every tick with the port open, whichever branch ran. A
                // failed send stops polling, turns cyclic mode off and unlocks groupBox25.
                if (modbus.send_ok == false)
                {
                    textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
                    textBox_mensagens.BackColor = Color.Gold;
                    finalizar_comunicacao();
                    timerMain.Enabled = false;
                    checkBox_ciclico.Checked = false;
                    groupBox25.Enabled = true;
                }
            }


            else
            {
                // Closed port: the same shutdown as a failed send.
                textBox_mensagens.Text = "COM configurada não responde aos comandos enviados, verificar configuração/conexão";
                textBox_mensagens.BackColor = Color.Gold;

                finalizar_comunicacao();
                timerMain.Enabled = false;
                checkBox_ciclico.Checked = false;
                groupBox25.Enabled = true;
            }
        }
        #endregion

        #region  tempo_ciclico
        /// <summary>
        /// Sets medidas_pre_leitura_config first and then starts over from the type/version read,
        /// so the flag is already set when that sequence runs.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, System.EventArgs e)
        {

            medidas_pre_leitura_config = true;

            ler_tipo_versao_click(); // Chama refresh medicoes button
        }

        /// <summary>
        /// One-shot read. It locks the configuration groups, the file buttons and the cyclic
        /// checkbox, resets the restart count and starts from the type/version read. update_medidas
        /// releases the groups and file buttons when the read ends without cyclic mode.
        /// </summary>
        private void button_ler_medidas_sinalizacoes_6104_7104_Click(object sender, System.EventArgs e)
        {
            groupBox23.Enabled = false;
            groupBox25.Enabled = false;
            carregar_config_icone.Enabled = false;
            button_gravar_arquivo_icone.Enabled = false;

            tentativas_reconectar = 0;

            medidas_pre_leitura_config = true;
            checkBox_ciclico.Enabled = false;
            ler_tipo_versao_click(); // Chama refresh medicoes button
        }

        /// <summary>
        /// Checking the box starts cyclic reading and locks the configuration controls and the
        /// one-shot button. Unchecking only unlocks the controls and does not stop the timer. The
        /// running cycle stops at its next update_medidas, which sees the box unchecked and calls
        /// finalizar_comunicacao.
        /// </summary>
        private void checkBox_ciclico_6104_7104_Click(object sender, System.EventArgs e)
        {
            if (checkBox_ciclico.Checked == true)
            {

                tentativas_reconectar = 0;
                medidas_pre_leitura_config = true;
                button_ler_medidas_sinalizacoes_6104_7104.Enabled = false;
                ler_tipo_versao_click();
                groupBox23.Enabled = false;
                groupBox25.Enabled = false;
                carregar_config_icone.Enabled = false;
                button_gravar_arquivo_icone.Enabled = false;
            }
            else
            {
                groupBox23.Enabled = true;
                groupBox25.Enabled = true;
                carregar_config_icone.Enabled = true;
                button_gravar_arquivo_icone.Enabled = true;

            }

        }
        #endregion
        #region "Comandos_Modbus"
        
        /// <summary>
        /// Starts a measurement cycle. Firmware 9.18 or newer, with a type value other than 298 and
        /// a product other than 7104T-LE, goes straight to the register read. Every other case
        /// first reads coils 20 to 27 one by one. Nothing is sent here; enabling the timer makes
        /// the next tick send the request.
        /// </summary>
        private void ler_medidas_click()
        {

            // Clearing crc_ok makes the next tick treat the new request as unanswered and send it.
            modbus.crc_ok = false;


            if ((versao_float >= 9.18f) && ((tipo_float != 298.0f) && (SelecaoProduto != "7104T-LE")))
            {
                ler_medidas_click1();
            }
            else
            {
                modbus.function_code = 0x01;
                modbus.address = 20;
            }

            timerMain.Enabled = true;
        }

        /// <summary>
        /// Queues the read of coil 21. The methods for coils 22 to 27 below differ only in the
        /// address.
        /// </summary>
        private void ler_medidas_click_coil21()
        {
            modbus.crc_ok = false;
            modbus.function_code = 0x01;
            modbus.address = 21;
            timerMain.Enabled = true;
        }
        private void ler_medidas_click_coil22()
        {
            modbus.crc_ok = false;
            modbus.function_code = 0x01;
            modbus.address = 22;
            timerMain.Enabled = true;
        }

        private void ler_medidas_click_coil23()
        {
            modbus.crc_ok = false;
            modbus.function_code = 0x01;
            modbus.address = 23;

            timerMain.Enabled = true;
        }

        private void ler_medidas_click_coil24()
        {
            modbus.crc_ok = false;
            modbus.function_code = 0x01;
            modbus.address = 24;
            timerMain.Enabled = true;
        }


        private void ler_medidas_click_coil25()
        {
            modbus.crc_ok = false;
            modbus.function_code = 0x01;
            modbus.address = 25;
            timerMain.Enabled = true;
        }


        private void ler_medidas_click_coil26()
        {
            modbus.crc_ok = false;
            modbus.function_code = 0x01;
            modbus.address = 26;
            timerMain.Enabled = true;
        }


        private void ler_medidas_click_coil27()
        {
            modbus.crc_ok = false;
            modbus.function_code = 0x01;
            modbus.address = 27;
            timerMain.Enabled = true;
        }

        /// <summary>
        /// Chooses the register read: 80 on firmware 9.18 or newer, handled by ler_medidasV,
        /// otherwise 128, the first of the two four-register reads. Example: a device on 9.10
        /// finishes its coil chain here and continues at 128.
        /// </summary>
        private void ler_medidas_click1()
        {
            modbus.crc_ok = false;
            modbus.function_code = 0x03;
           if (versao_float >= 9.18f)
            modbus.address = 80;
           else
               modbus.address = 128;


            timerMain.Enabled = true;
        }

        /// <summary>
        /// Queues the second older-firmware read at 132; it is reached from update_medidas2.
        /// </summary>
        private void ler_medidas_click2()
        {
            modbus.crc_ok = false;
            modbus.function_code = 0x03;
            modbus.address = 132;
            timerMain.Enabled = true;
        }

        #endregion
        #region "Rotinas Modbus"
        /// <summary>
        /// Builds the 6-byte request to read coil 20: slave address, function 1, start address as
        /// high and low byte, and a quantity of one coil. The array holds no checksum bytes, and
        /// SendReturnData receives the function code and the length 6 with it.
        /// </summary>
        private void ler_medidas_coil20()
        {
            // The "><" text marks a read in progress, and update_medidas sets it back to "<>".
            button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
            int add;
            byte add_hi = 0x00;
            byte add_lo = 0x00;

            byte function = 0x01;
            byte[] datasend = new byte[6];
            add = 20;
            // For 20, add / 256 is 0 and add % 256 is 20. Convert.ToByte throws for a quotient
            // above 255, which these fixed addresses never reach.
            add_hi = Convert.ToByte(add / 256);
            add_lo = Convert.ToByte(add % 256);

            datasend[0] = (byte)rele_address;    //modbus address
            datasend[1] = function;         //function code
            datasend[2] = add_hi;       //starting address Hi
            datasend[3] = add_lo;       //starting address Lo
            datasend[4] = 0x00;           //2 bytes Hi
            datasend[5] = 0x01;           //2 bytes Lo
            modbus.SendReturnData(function, 6, datasend);

        }

        /// <summary>
        /// Same frame as coil 20, for coil 21.
        /// </summary>
        private void ler_medidas_coil21()
        {
            button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
            int add;
            byte add_hi = 0x00;
            byte add_lo = 0x00;

            byte function = 0x01;
            byte[] datasend = new byte[6];
            add = 21;
            add_hi = Convert.ToByte(add / 256);
            add_lo = Convert.ToByte(add % 256);

            datasend[0] = (byte)rele_address;    //modbus address
            datasend[1] = function;         //function code
            datasend[2] = add_hi;       //starting address Hi
            datasend[3] = add_lo;       //starting address Lo
            datasend[4] = 0x00;           //2 bytes Hi
            datasend[5] = 0x01;           //2 bytes Lo
            modbus.SendReturnData(function, 6, datasend);

        }

        /// <summary>
        /// Same frame, for coil 22.
        /// </summary>
        private void ler_medidas_coil22()
        {
            button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
            int add;
            byte add_hi = 0x00;
            byte add_lo = 0x00;

            byte function = 0x01;
            byte[] datasend = new byte[6];
            add = 22;
            add_hi = Convert.ToByte(add / 256);
            add_lo = Convert.ToByte(add % 256);

            datasend[0] = (byte)rele_address;    //modbus address
            datasend[1] = function;         //function code
            datasend[2] = add_hi;       //starting address Hi
            datasend[3] = add_lo;       //starting address Lo
            datasend[4] = 0x00;           //2 bytes Hi
            datasend[5] = 0x01;           //2 bytes Lo
            modbus.SendReturnData(function, 6, datasend);

        }

        /// <summary>
        /// Same frame, for coil 23.
        /// </summary>
        private void ler_medidas_coil23()
        {
            button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
            int add;
            byte add_hi = 0x00;
            byte add_lo = 0x00;

            byte function = 0x01;
            byte[] datasend = new byte[6];
            add = 23;
            add_hi = Convert.ToByte(add / 256);
            add_lo = Convert.ToByte(add % 256);

            datasend[0] = (byte)rele_address;    //modbus address
            datasend[1] = function;         //function code
            datasend[2] = add_hi;       //starting address Hi
            datasend[3] = add_lo;       //starting address Lo
            datasend[4] = 0x00;           //2 bytes Hi
            datasend[5] = 0x01;           //2 bytes Lo
            modbus.SendReturnData(function, 6, datasend);

        }

        /// <summary>
        /// Same frame, for coil 24.
        /// </summary>
        private void ler_medidas_coil24()
        {
            button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
            int add;
            byte add_hi = 0x00;
            byte add_lo = 0x00;

            byte function = 0x01;
            byte[] datasend = new byte[6];
            add = 24;
            add_hi = Convert.ToByte(add / 256);
            add_lo = Convert.ToByte(add % 256);

            datasend[0] = (byte)rele_address;    //modbus address
            datasend[1] = function;         //function code
            datasend[2] = add_hi;       //starting address Hi
            datasend[3] = add_lo;       //starting address Lo
            datasend[4] = 0x00;           //2 bytes Hi
            datasend[5] = 0x01;           //2 bytes Lo
            modbus.SendReturnData(function, 6, datasend);

        }
        /// <summary>
        /// Same frame, for coil 25.
        /// </summary>
        private void ler_medidas_coil25()
        {
            button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
            int add;
            byte add_hi = 0x00;
            byte add_lo = 0x00;

            byte function = 0x01;
            byte[] datasend = new byte[6];
            add = 25;
            add_hi = Convert.ToByte(add / 256);
            add_lo = Convert.ToByte(add % 256);

            datasend[0] = (byte)rele_address;    //modbus address
            datasend[1] = function;         //function code
            datasend[2] = add_hi;       //starting address Hi
            datasend[3] = add_lo;       //starting address Lo
            datasend[4] = 0x00;           //2 bytes Hi
            datasend[5] = 0x01;           //2 bytes Lo
            modbus.SendReturnData(function, 6, datasend);

        }

        /// <summary>
        /// Same frame, for coil 26.
        /// </summary>
        private void ler_medidas_coil26()
        {
            button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
            int add;
            byte add_hi = 0x00;
            byte add_lo = 0x00;

            byte function = 0x01;
            byte[] datasend = new byte[6];
            add = 26;
            add_hi = Convert.ToByte(add / 256);
            add_lo = Convert.ToByte(add % 256);

            datasend[0] = (byte)rele_address;    //modbus address
            datasend[1] = function;         //function code
            datasend[2] = add_hi;       //starting address Hi
            datasend[3] = add_lo;       //starting address Lo
            datasend[4] = 0x00;           //2 bytes Hi
            datasend[5] = 0x01;           //2 bytes Lo
            modbus.SendReturnData(function, 6, datasend);

        }

        /// <summary>
        /// Same frame, for coil 27, the last coil before the register read.
        /// </summary>
        private void ler_medidas_coil27()
        {
            button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
            int add;
            byte add_hi = 0x00;
            byte add_lo = 0x00;

            byte function = 0x01;
            byte[] datasend = new byte[6];
            add = 27;
            add_hi = Convert.ToByte(add / 256);
            add_lo = Convert.ToByte(add % 256);

            datasend[0] = (byte)rele_address;    //modbus address
            datasend[1] = function;         //function code
            datasend[2] = add_hi;       //starting address Hi
            datasend[3] = add_lo;       //starting address Lo
            datasend[4] = 0x00;           //2 bytes Hi
            datasend[5] = 0x01;           //2 bytes Lo
            modbus.SendReturnData(function, 6, datasend);

        }

        /// <summary>
        /// Builds the measurement register read for firmware 9.18 or newer. Above 10.31 it reads 63
        /// registers (0x3F) from 80. Otherwise it starts at 115, reading 28 registers (0x1C) from
        /// 10.25 on and 26 (0x1A) below that. Example: on 10.28 the request is start 0x0073,
        /// quantity 0x001C, so the reply's byte count is 56 and the 0x50 case copies 59 bytes.
        /// </summary>
        private void ler_medidasV()
        {
            button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
            int add;
            byte add_hi = 0x00;
            byte add_lo = 0x00;
            byte function = 0x03;
            byte[] datasend = new byte[6];
            
            if (versao_float > 10.31f)
               add =  80;
           else
               add = 115;
            
            add_hi = Convert.ToByte(add / 256);
            add_lo = Convert.ToByte(add % 256);
            datasend[0] = (byte)rele_address;    //modbus address
            datasend[1] = function;         //function code
            datasend[2] = add_hi;       //starting address Hi
            datasend[3] = add_lo;       //starting address Lo
            datasend[4] = 0x00;           //2 bytes Hi

            if (versao_float > 10.31f)
                datasend[5] = 0x3F;           //2 bytes Lo
            else if (versao_float >= 10.25f)
                datasend[5] = 0x1C;           //2 bytes Lo
            else
                datasend[5] = 0x1A;           //2 bytes Lo
            modbus.SendReturnData(function, 6, datasend);
        }

        /// <summary>
        /// Reads four registers from 128 on older firmware; the reply is handled in the 0x80 case.
        /// </summary>
        private void ler_medidas2()
        {
            button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
            int add;
            byte add_hi = 0x00;
            byte add_lo = 0x00;

            byte function = 0x03;
            byte[] datasend = new byte[6];
            add = 128;
            add_hi = Convert.ToByte(add / 256);
            add_lo = Convert.ToByte(add % 256);

            datasend[0] = (byte)rele_address;    //modbus address
            datasend[1] = function;         //function code
            datasend[2] = add_hi;       //starting address Hi
            datasend[3] = add_lo;       //starting address Lo
            datasend[4] = 0x00;           //2 bytes Hi
            datasend[5] = 0x04;           //2 bytes Lo
            modbus.SendReturnData(function, 6, datasend);
        }


        /// <summary>
        /// Reads four registers from 132; its reply completes the older-firmware measurement set in
        /// the 0x84 case.
        /// </summary>
        private void ler_medidas()
        {
            button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  ><";
            int add;
            byte add_hi = 0x00;
            byte add_lo = 0x00;

            byte function = 0x03;
            byte[] datasend = new byte[6];
            add = 132;
            add_hi = Convert.ToByte(add / 256);
            add_lo = Convert.ToByte(add % 256);

            datasend[0] = (byte)rele_address;    //modbus address
            datasend[1] = function;         //function code
            datasend[2] = add_hi;       //starting address Hi
            datasend[3] = add_lo;       //starting address Lo
            datasend[4] = 0x00;           //2 bytes Hi
            datasend[5] = 0x04;           //2 bytes Lo
            modbus.SendReturnData(function, 6, datasend);
        }
        #endregion

        #region "Tratar_response_messages"

        /// <summary>
        /// Each coil update method only queues the next coil, which forms the chain from 20 up to
        /// 27.
        /// </summary>
        private void update_medidas_coil20()
        {
            ler_medidas_click_coil21();
        }

        private void update_medidas_coil21()
        {

            ler_medidas_click_coil22();
        }

        private void update_medidas_coil22()
        {

            ler_medidas_click_coil23();
        }

        private void update_medidas_coil23()
        {

            ler_medidas_click_coil24();
        }

        private void update_medidas_coil24()
        {

            ler_medidas_click_coil25();
        }
        private void update_medidas_coil25()
        {

            ler_medidas_click_coil26();
        }

        private void update_medidas_coil26()
        {

            ler_medidas_click_coil27();
        }

        private void update_medidas_coil27()
        {

            // After coil 27 the chain moves to the register read, whose start address depends on
            // the firmware version.
            ler_medidas_click1();
        }
        private void update_medidas2()
        {

            // Moves from the read at 128 to the read at 132.
            ler_medidas_click2();
        }

        /// <summary>
        /// Ends a measurement cycle. The values are displayed first. With cyclic mode on and the
        /// measurements tab selected, a new cycle is queued at once. Otherwise the link is closed,
        /// the checkbox is cleared so that leaving the tab also ends cyclic mode, the timer is
        /// stopped and the locked controls are released.
        /// </summary>
        private void update_medidas()
        {

            medidas_view();

            button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  <>";

            if ((checkBox_ciclico.Checked == true) && (tabControl_URPE_6104_7104.SelectedTab == tabPage_medicoes_6104_7104))
            {
                ler_medidas_click();
            }
            else
            {
                finalizar_comunicacao();
            checkBox_ciclico.CheckState = CheckState.Unchecked;
                timerMain.Enabled = false;
                groupBox23.Enabled = true;
                groupBox25.Enabled = true;
                carregar_config_icone.Enabled = true;
                button_gravar_arquivo_icone.Enabled = true;
                EnableButton_Ler_Rele_Arquivo();

            }
        }



        #endregion




    }
}

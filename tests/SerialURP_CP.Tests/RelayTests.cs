using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialURP_CP.Tests
{
    public class RelayTests
    {
        static Program Connected()
        {
            var program = new Program();
            program.AcceptTerms();
            Program.Ui(() => program.Get<ComboBox>("comboBox_seleciona_com").SelectedItem = Relay.ProgramPort);
            return program;
        }

        /// <summary>What the program says and what the relay answered, for a failed wait.</summary>
        static string State(Program program, Relay relay)
        {
            return program.Message + "\n" + string.Join("\n", relay.Log);
        }

        static bool Idle(Program program)
        {
            // The form counts as idle when its main timer is off and the read button is enabled
            // again.
            return !program.Get<Timer>("timerMain").Enabled && program.Get<Button>("ler_config_icone").Enabled;
        }

        [Fact]
        public void ReadingTheSettingsShowsTheSeededValuesScaledByTheRatios()
        {
            using (var relay = new Relay())
            using (var program = ReadFrom(relay))
            {
                Assert.Equal("400", program.Text("maskedTextBox_I_INST_F"));
                Assert.Equal("40", program.Text("maskedTextBox_IP_F"));
                Assert.Equal("80", program.Text("maskedTextBox_IP_DEF_N"));
                Assert.Equal("0,5", program.Text("maskedTextBox_DT_F"));
                Assert.Equal(1, Program.Ui(() => program.Get<ComboBox>("comboBox_CURVA_F").SelectedIndex));
                Assert.Equal("S76", program.Text("textBox_reg136_URPEX104"));
                // The settings arrive in one function 03 request covering registers 0 to 34, which
                // is 35 registers.
                Assert.Contains(relay.Log, line => line.StartsWith("03 read registers 0..34"));
            }
        }
    
        [Fact]
        public void ARelayWithFirmware925ReadsToo()
        {
            using (var relay = new Relay(1, "register 0x89 = 0x0925"))
            using (var program = ReadFrom(relay))
            {
                // 0x89 is register 137, the one the box is named for, and 0x0925 shows there as
                // V9,25.
                Assert.Equal("V9,25", program.Text("textBox_reg137_URPEX104"));
                Assert.Equal("400", program.Text("maskedTextBox_I_INST_F"));
                Assert.Equal(4, Program.Ui(() => program.Get<TreeView>("treeView1").Nodes[0].Nodes[1].Nodes.Count));
            }
        }
    
        static Program ReadFrom(Relay relay)
        {
            var program = Connected();
            program.Click("ler_config_icone");
            Assert.True(Program.WaitFor(() => program.Text("maskedTextBox_RTC_RELE") == "40" && Idle(program)), State(program, relay));
            return program;
        }

        [Fact]
        public void WritingAfterEditingTwoSettingsLandsTheNewBytesInTheRelay()
        {
            using (var relay = new Relay())
            using (var program = ReadFrom(relay))
            {
                program.Enter("maskedTextBox_IP_F", "80");
                program.Enter("maskedTextBox_T_DEF_F", "1,25");
                program.Click("carregar_config_icone");
                // The write goes out as two function 16 requests, 0 to 19 and 20 to 34. Seeing the
                // second means both were sent.
                Assert.True(Program.WaitFor(() => relay.Log.Any(line => line.StartsWith("16 write registers 20..34")) && Idle(program)), State(program, relay));
                // Last takes the latest write of the first block. After the '=' the log gives one
                // four-digit hex word per register, so index n is register n.
                string[] first = relay.Log.Last(line => line.StartsWith("16 write registers 0..19")).Split('=')[1].Trim().Split(' ');
                Assert.Equal("0200", first[2]);
                Assert.Equal("0140", first[10]);
                Assert.Equal("2800", first[12]);
            }
        }

        [Fact]
        public void WithSerialProgrammingOffNothingIsWritten()
        {
            // 0x8A is register 138. A zero there makes the program refuse the write and show the
            // message below.
            using (var relay = new Relay(1, "register 0x8A = 0x0000"))
            using (var program = ReadFrom(relay))
            {
                program.Enter("maskedTextBox_IP_F", "80");
                program.Click("carregar_config_icone");
                Assert.True(Program.WaitFor(() => program.Message == "Programação através da serial (Prog Hbl) desativada" && Idle(program)));
                Assert.DoesNotContain(relay.Log, line => line.StartsWith("16 ") || line.StartsWith("06 "));
            }
        }

        static System.Drawing.Color Lamp(Program program, string button)
        {
            // The lamp color comes from one pixel of the button image, and the checks compare a
            // single channel.
            return Program.Ui(() => ((System.Drawing.Bitmap)program.Get<Button>(button).Image).GetPixel(8, 8));
        }

        [Fact]
        public void ReadingMeasurementsOnceShowsTheSeededValuesAndFlags()
        {
            using (var relay = new Relay())
            using (var program = Connected())
            {
                program.Tab = "tabPage_medicoes_6104_7104";
                program.Click("button_ler_medidas_sinalizacoes_6104_7104");
                // A non-empty first measurement box together with an idle form means the reply has
                // been shown.
                Assert.True(Program.WaitFor(() => program.Text("textBox_reg128_6104") != "" && Idle(program)));
                Assert.Equal("100", program.Text("textBox_reg128_6104"));
                Assert.Equal("130", program.Text("textBox_reg130_6104"));
                Assert.Equal("20", program.Text("textBox_reg131_6104"));
                Assert.Equal("10", program.Text("textBox_reg088"));
                Assert.Equal(230, Lamp(program, "button_coil16_6104").R);
                Assert.Equal(255, Lamp(program, "button_coil17_6104").G);
                Assert.Equal(192, Lamp(program, "button_coil42A").G);
                Assert.Equal("ABERTO", program.Text("label272"));
                // Single checks that one click makes exactly one read of registers 80 to 142.
                Assert.Single(relay.Log, line => line.StartsWith("03 read registers 80..142"));
            }
        }

        [Fact]
        public void AShorterMeasurementReplyLeavesTheBytesPastItAlone()
        {
            // Firmware 10.25 reads 28 registers from 115; the settings read before it filled the
            // receive buffer further than that reply reaches.
            using (var relay = new Relay(1, "register 0x89 = 0x0A25"))
            using (var program = ReadFrom(relay))
            {
                program.Tab = "tabPage_medicoes_6104_7104";
                program.Click("button_ler_medidas_sinalizacoes_6104_7104");
                // Those 28 registers carry 56 data bytes, against 70 for the 35 settings registers
                // read before.
                Assert.True(Program.WaitFor(() => relay.Log.Any(line => line.StartsWith("03 read registers 115..142")) && Idle(program)), State(program, relay));
                var measurements = program.Get<byte[]>("medidas_reg_6104");
                Assert.Equal(0x10, measurements[4]);
                Assert.All(measurements.Skip(59), b => Assert.Equal(0, b));
            }
        }

        [Fact]
        public void TheCyclicBoxKeepsReadingWhileTheMeasurementsTabIsShown()
        {
            using (var relay = new Relay())
            using (var program = Connected())
            {
                program.Tab = "tabPage_medicoes_6104_7104";
                program.Click("checkBox_ciclico");
                // Three reads show that the reading repeats, rather than happening once on the
                // click.
                Assert.True(Program.WaitFor(() => relay.Log.Count(line => line.StartsWith("03 read registers 80..142")) >= 3));
                program.Tab = "tabPage_configuracoes_6104_7104";
                Assert.True(Program.WaitFor(() => Idle(program)));
                int reads = relay.Log.Count(line => line.StartsWith("03 read registers 80..142"));
                System.Threading.Thread.Sleep(1500);
                // After the tab change and an idle form, 1.5 s with no new read shows that the
                // cycle has stopped.
                Assert.Equal(reads, relay.Log.Count(line => line.StartsWith("03 read registers 80..142")));
            }
        }

        [Fact]
        public void CommandsReachTheRelayAsCoilWrites()
        {
            using (var relay = new Relay())
            using (var program = Connected())
            {
                program.Tab = "tabPage_medicoes_6104_7104";
                foreach (var command in new[] { "button_reset_bandeirolas", "button_rearme_max_min", "checkBox_IPN" })
                {
                    program.Click(command);
                    Assert.True(Program.WaitFor(() => !Program.Ui(() => program.Get<Timer>("timerMain").Enabled) && Program.Ui(() => program.Get<GroupBox>("groupBox25").Enabled)));
                }
                Assert.Equal(new[] { "05 write coil 48 = 1", "05 write coil 49 = 1", "05 write coil 32 = 1" },
                    relay.Log.Where(line => line.StartsWith("05 ")).Distinct().ToArray());
            }
        }

        [Fact]
        public void WithNoRelayAnsweringTheProgramSaysSo()
        {
            using (var relay = new Relay(2))
            using (var program = Connected())
            {
                // The try count is set through Validate, since Mono never raises
                // TypeValidationCompleted for this box.
                program.Validate("maskedTextBox_tentativas", "3");
                program.Click("ler_config_icone");
                Assert.True(Program.WaitFor(() => program.Message == "COM configurada não responde aos comandos enviados, verificar configuração/conexão", 40000));
                Assert.DoesNotContain(relay.Log, line => line.StartsWith("03 "));
            }
        }
    
        [Fact]
        public void SendReturnsTheReplyAndAfterCloseFailsWithoutStoppingItsCaller()
        {
            using (var relay = new Relay())
            {
                var modbus = new Microsoft.Samples.SerialTest.Serial_modbus(Relay.ProgramPort, 500, 1, 0, 0);
                // Both threads are fetched before Close, so the test can still join them
                // afterwards.
                var threads = new[] { "receiveThread", "eventThread" }.Select(name => (System.Threading.Thread)typeof(Microsoft.Samples.SerialTest.Serial_modbus)
                    .GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(modbus)).ToArray();
                try
                {
                    // Reading 3 registers from 0x88 gives 6 data bytes. The array returned holds
                    // address, function, byte count and those 6 bytes, 9 in all, with no CRC.
                    Assert.Equal(new byte[] { 1, 3, 6, 0x4C, 0, 0x0A, 0x32, 1, 0 }, modbus.SendReturnData(3, 6, new byte[] { 1, 3, 0, 0x88, 0, 3 }));

                    // Close stops both of its threads.
                    modbus.Close();
                    Assert.All(threads, thread => Assert.True(thread.Join(3000)));

                    // A send on the closed port returns nothing and clears send_ok; the calling thread goes on.
                    bool returned = false;
                    byte[] reply = new byte[0];
                    // The send runs on its own thread, so a blocked call cannot stop the test.
                    // returned is set only if the call comes back.
                    var caller = new System.Threading.Thread(() => { reply = modbus.SendReturnData(3, 6, new byte[] { 1, 3, 0, 0x88, 0, 3 }); returned = true; });
                    caller.Start();
                    caller.Join(3000);
                    Assert.True(returned);
                    Assert.Null(reply);
                    Assert.False(modbus.send_ok);
                }
                finally
                {
                    modbus.Close();
                }
            }
        }

        [Fact]
        public void AReplyWithAWrongCrcIsNotTaken()
        {
            var link = Relay.StartLink();
            using (var relayIn = new System.IO.FileStream("/tmp/relay", System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite, 1))
            using (var relayOut = new System.IO.FileStream("/tmp/relay", System.IO.FileMode.Open, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite, 1))
            {
                var modbus = new Microsoft.Samples.SerialTest.Serial_modbus(Relay.ProgramPort, 500, 1, 0, 0);
                try
                {
                    // The Modbus CRC of 01 03 00 00 00 0A goes on the wire as C5 CD.
                    modbus.SendReturnData(3, 6, new byte[] { 1, 3, 0, 0, 0, 0x0A });
                    var request = new byte[8];
                    // Read may return fewer bytes than asked for, so the loop runs until all 8 are
                    // in.
                    for (int read = 0; read < 8; )
                        read += relayIn.Read(request, read, 8 - read);
                    Assert.Equal(new byte[] { 1, 3, 0, 0, 0, 0x0A, 0xC5, 0xCD }, request);

                    var reply = new byte[] { 1, 3, 2, 0x12, 0x34, 0, 0 };
                    ushort crc = Microsoft.Samples.WindowsCe.Serial.CRCGenerator.GenerateCRC(reply, 0, 5, 0xFFFF);
                    reply[5] = (byte)(crc >> 8);
                    // Inverting the second CRC byte makes the check fail while the rest of the
                    // reply stays right.
                    reply[6] = (byte)~crc;
                    relayOut.Write(reply, 0, 7);
                    relayOut.Flush();
                    // Half a second gives the receive thread time to take the reply before the
                    // test checks that it was refused.
                    System.Threading.Thread.Sleep(500);
                    Assert.False(modbus.crc_ok);

                    reply[6] = (byte)crc;
                    relayOut.Write(reply, 0, 7);
                    relayOut.Flush();
                    Assert.True(Program.WaitFor(() => modbus.crc_ok, 3000));

                    // Close must stop the receive thread before the port goes: a read on the closed
                    // port throws on that thread and ends the whole program.
                    modbus.Close();
                    // Gives the receive thread time to fail on the closed port, if it were still
                    // reading, before the link is stopped.
                    System.Threading.Thread.Sleep(1500);
                }
                finally
                {
                    modbus.Close();
                    Relay.Stop(link);
                }
            }
        }
    }
}

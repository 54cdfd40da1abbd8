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

        static bool Idle(Program program)
        {
            return !program.Get<Timer>("timerMain").Enabled && program.Get<Button>("ler_config_icone").Enabled;
        }

        [Fact]
        public void ReadingTheSettingsShowsTheSeededValuesScaledByTheRatios()
        {
            using (var relay = new Relay())
            using (var program = Connected())
            {
                program.Click("ler_config_icone");
                Assert.True(Program.WaitFor(() => program.Text("maskedTextBox_RTC_RELE") == "40" && Idle(program)));
                Assert.Equal("400", program.Text("maskedTextBox_I_INST_F"));
                Assert.Equal("40", program.Text("maskedTextBox_IP_F"));
                Assert.Equal("80", program.Text("maskedTextBox_IP_DEF_N"));
                Assert.Equal("0,5", program.Text("maskedTextBox_DT_F"));
                Assert.Equal(1, Program.Ui(() => program.Get<ComboBox>("comboBox_CURVA_F").SelectedIndex));
                Assert.Equal("S76", program.Text("textBox_reg136_URPEX104"));
                Assert.Contains(relay.Log, line => line.StartsWith("03 read registers 0..34"));
            }
        }
    
        [Fact]
        public void ARelayWithFirmware925ReadsToo()
        {
            using (var relay = new Relay(1, "register 0x89 = 0x0925"))
            using (var program = Connected())
            {
                program.Click("ler_config_icone");
                Assert.True(Program.WaitFor(() => program.Text("maskedTextBox_RTC_RELE") == "40" && Idle(program)));
                Assert.Equal("V9,25", program.Text("textBox_reg137_URPEX104"));
                Assert.Equal("400", program.Text("maskedTextBox_I_INST_F"));
                Assert.Equal(4, Program.Ui(() => program.Get<TreeView>("treeView1").Nodes[0].Nodes[1].Nodes.Count));
            }
        }
    }
}

/*
 * Drives the form through its file buttons and typed entries to check how the settings held in
 * programacao_reg are loaded, saved and edited. Each test gets a fresh working folder from the
 * harness, copies a factory settings resource into it, and picks that file through the real file
 * dialog. A loaded file fills the boxes and the register array. A file with a changed identifier
 * is refused and leaves both as they were. A save writes a header, a version string and the
 * register bytes, and loading that file restores the same bytes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialURP_CP.Tests
{
    public class FileTests
    {
        /// <summary>A second start, after the terms were accepted: the settings groups are locked.</summary>
        static Program Restarted()
        {
            // The first window accepts the terms and is disposed before the second is made, so
            // both windows use the same working folder and never run at the same time.
            string folder;
            using (var first = new Program())
            {
                first.AcceptTerms();
                folder = first.Folder;
            }
            return new Program(folder);
        }

        internal static string FactoryFile(Program program, string version)
        {
            // Each call writes the file again, so a test may change the bytes it reads back
            // without affecting a later call for the same version.
            string path = Path.Combine(program.Folder, "factory_" + version + ".rcf");
            File.WriteAllBytes(path, (byte[])Program.Resource("padrao_fabrica_5A_default_" + version));
            return path;
        }

        [Fact]
        public void LoadingAFileFillsTheSettingsAndAnUnknownTypeIsRefused()
        {
            using (var program = Restarted())
            {
                // On the restarted form this group stays disabled until a file is loaded.
                Assert.False(Program.Ui(() => program.Get<GroupBox>("groupBox43").Enabled));
                program.ClickAndChooseFile("button_ler_arquivo_icone", FactoryFile(program, "10_32"));
                Assert.Equal("20", program.Text("maskedTextBox_RTC_RELE"));
                Assert.Equal("200", program.Text("maskedTextBox_I_INST_F"));
                Assert.Equal("10", program.Text("maskedTextBox_IP_N"));
                Assert.True(Program.Ui(() => program.Get<GroupBox>("groupBox43").Enabled));
                Assert.True(Program.Ui(() => program.Get<Button>("button_gravar_arquivo_icone").Enabled));

                string unknown = Path.Combine(program.Folder, "unknown.rcf");
                // In the layout the save test checks, byte 0 is the first header byte (76 there)
                // and byte 20 lies in the register bytes that start at 13.
                var bytes = File.ReadAllBytes(FactoryFile(program, "10_32"));
                bytes[0] = 77;
                bytes[20] = 99;
                File.WriteAllBytes(unknown, bytes);
                program.ClickAndChooseFile("button_ler_arquivo_icone", unknown);
                // The refusal leaves the boxes and the register bytes as the earlier load set
                // them.
                Assert.StartsWith("Identificador de arquivo não compatível com o ", program.Message);
                Assert.Equal("200", program.Text("maskedTextBox_I_INST_F"));
                Assert.Equal(10, program.Get<byte[]>("programacao_reg")[3]);
            }
        }

        [Fact]
        public void SavedSettingsLoadBackTheSame()
        {
            using (var program = new Program())
            {
                program.AcceptTerms();
                program.ClickAndChooseFile("button_ler_arquivo_icone", FactoryFile(program, "10_32"));
                program.Enter("maskedTextBox_IP_F", "30");
                program.Tab = "tabPage_comunicacao_6104_7104";
                program.Click("checkBox_Prog_Hbl");
                // The copy is cloned because the form keeps writing into the same array, which the
                // later edit changes, as the NotEqual check shows.
                var saved = (byte[])program.Get<byte[]>("programacao_reg").Clone();

                string path = Path.Combine(program.Folder, "saved.rcf");
                program.ClickAndChooseFile("button_gravar_arquivo_icone", path);
                byte[] file = File.ReadAllBytes(path);
                // The 86 bytes are 4 header bytes, the 9-character version string from 4, and 73
                // register bytes from 13 on.
                Assert.Equal(86, file.Length);
                Assert.Equal(new byte[] { 76, 0, 10, 0x32 }, file.Take(4));
                Assert.Equal("1.0.0.025", new string(file.Skip(4).Take(9).Select(b => (char)b).ToArray()));
                Assert.Equal(saved, file.Skip(13));

                // Changing the value first means the later equality shows that the load, and not
                // leftover state, restored the bytes.
                program.Enter("maskedTextBox_IP_F", "60");
                Assert.NotEqual(saved, program.Get<byte[]>("programacao_reg"));
                program.ClickAndChooseFile("button_ler_arquivo_icone", path);
                Assert.Equal(saved, program.Get<byte[]>("programacao_reg"));
                // With the ratio of 20 from this factory file, 30 A is stored as 1 and 129/256.
                // That is 30.078 A, which shows as 30,08 with a comma for the decimal point.
                Assert.Equal("30,08", program.Text("maskedTextBox_IP_F"));
                Assert.False(Program.Ui(() => program.Get<CheckBox>("checkBox_Prog_Hbl").Checked));
            }
        }

        [Fact]
        public void EnterTakesAValueAndMarksAMistake()
        {
            using (var program = new Program())
            {
                program.AcceptTerms();
                program.ClickAndChooseFile("button_ler_arquivo_icone", FactoryFile(program, "11_38"));
                // The reference is taken once. The checks below see each edit only because the
                // form writes into this same array.
                var registers = program.Get<byte[]>("programacao_reg");

                // 30 A over RTC 20 is 1.5: integer part, then the fraction in 1/256 rounded up.
                program.Enter("maskedTextBox_IP_F", "30");
                // 1.5 splits into 1 and 0.5 × 256 = 128, and rounding up gives 129.
                Assert.Equal(new byte[] { 1, 129 }, registers.Skip(7).Take(2));
                // The two bad entries both show ERRO, and the check after them finds the stored
                // bytes unchanged.
                program.Enter("maskedTextBox_IP_F", "1000");
                Assert.Equal("ERRO", program.Text("maskedTextBox_IP_F"));
                program.Enter("maskedTextBox_DT_N", "dois");
                Assert.Equal("ERRO", program.Text("maskedTextBox_DT_N"));
                Assert.Equal(new byte[] { 1, 129 }, registers.Skip(7).Take(2));

                // A new current ratio rescales the boxes shown in primary amperes.
                program.Enter("maskedTextBox_RTC_RELE", "40");
                Assert.Equal(40, registers[27]);
                // The same stored value shows as twice the primary current once the ratio goes
                // from 20 to 40.
                Assert.Equal("20", program.Text("maskedTextBox_IP_N"));
                // With the x10 step the ratio typed is ten times the one stored.
                program.Click("checkBox_degrau_rtc");
                program.Enter("maskedTextBox_RTC_RELE", "500");
                Assert.Equal(50, registers[27]);

                // Setting SelectedIndex in code stands in for a pick with the mouse. The change
                // alone writes the register.
                Program.Ui(() => program.Get<ComboBox>("comboBox_CURVA_F").SelectedIndex = 3);
                Assert.Equal(3, registers[11]);
                // Enter moves on and keeps the curve picked with the mouse.
                program.Enter("comboBox_CURVA_F", "LONG");
                Assert.Equal(3, registers[11]);
                Assert.Equal(3, Program.Ui(() => program.Get<ComboBox>("comboBox_CURVA_F").SelectedIndex));
                program.Click("checkBox_27_0");
                Assert.Equal(1, registers[59]);
            }
        }
    }
}

/*
 * These tests check what the window draws once the terms are accepted. They cover the protection
 * curves built from a loaded factory file and from the curve inputs, a zero neutral pickup that
 * must still finish loading, the two theme radio buttons, and the help panel with its close
 * button. Each reads control state through Program.Ui, and most load a file by clicking a button
 * and answering the file dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace SerialURP_CP.Tests
{
    public class ViewTests
    {
        [Fact]
        public void TheCurvesAreDrawnFromTheSettingsAndTheCurveInputs()
        {
            using (var program = new Program())
            {
                program.AcceptTerms();
                program.ClickAndChooseFile("button_ler_arquivo_icone", FileTests.FactoryFile(program, "10_32"));
                program.Tab = "tabPage_grafico_A_6104_7104";

                var chart = program.Get<Chart>("chart1");
                // Neutral NI curve: pickup 10 A (0.5 x RTC 20), dial 0.5; first point at 1.05 x 1.02 x pickup.
                DataPoint first = Program.Ui(() => chart.Series[0].Points[0]);
                // The X value is 1.05 × 1.02 × 10 = 10.71, compared to 2 decimal places.
                Assert.Equal(10.71, first.XValue, 2);
                // This is the standard inverse-time formula 0.14·dial/((I/Ip)^0.02 − 1) at I/Ip =
                // 1.05, which gives about 0.07 / 0.000976 ≈ 71.7 s.
                Assert.Equal(0.14 * 0.5 / (Math.Pow(1.05, 0.02) - 1), first.YValue, 2);
                Assert.True(Program.Ui(() => chart.Series[1].Points.Count) > 2);
                program.Enter("maskedTextBox_CORRENTE_MAG", "80");
                // Entering 80 in the magnetizing current box makes series 2 start at X = 80, so
                // that series follows the input rather than the file.
                Assert.Equal(80, Program.Ui(() => chart.Series[2].Points[0].XValue));
                Assert.Equal(3, Program.Ui(() => program.Get<Chart>("chart2").Series[0].Points.Count));
                // A nominal voltage out of range marks its own box, not the magnetizing current's.
                program.Validate("maskedTextBox_TENSAO_NOMINAL", "0");
                Assert.Equal("ERRO", program.Text("maskedTextBox_TENSAO_NOMINAL"));
                Assert.Equal("80", program.Text("maskedTextBox_CORRENTE_MAG"));

                // The chart is rendered offscreen at its own size so its pixels can be inspected.
                using (var bitmap = Program.Ui(() =>
                {
                    var image = new Bitmap(chart.Width, chart.Height);
                    chart.DrawToBitmap(image, new Rectangle(0, 0, chart.Width, chart.Height));
                    return image;
                }))
                {
                    bool blue = false;
                    // The scan stops at the first pixel exactly equal to Color.Blue. Anti-aliased
                    // near-blue pixels do not count.
                    for (int x = 0; x < bitmap.Width && !blue; x++)
                        for (int y = 0; y < bitmap.Height && !blue; y++)
                            blue = bitmap.GetPixel(x, y).ToArgb() == Color.Blue.ToArgb();
                    Assert.True(blue);
                }
            }
        }

        [Fact]
        public void AZeroNeutralPickupDrawsNoNeutralCurveAndTheLoadEnds()
        {
            // There is no using here: the harness is disposed only after the load is known to have
            // ended.
            var program = new Program();
            program.AcceptTerms();
            string path = FileTests.FactoryFile(program, "10_32");
            var bytes = System.IO.File.ReadAllBytes(path);
            // Zeroing these two bytes of the factory file makes maskedTextBox_IP_N load as 0, as
            // asserted below.
            bytes[13 + 9] = 0;
            bytes[13 + 10] = 0;
            System.IO.File.WriteAllBytes(path, bytes);
            // Without an end the curve loop holds the window's thread, so the test is not disposed then.
            Assert.True(System.Threading.Tasks.Task.Run(() => program.ClickAndChooseFile("button_ler_arquivo_icone", path)).Wait(20000), "the curves never end");
            using (program)
            {
                Assert.Equal("0", program.Text("maskedTextBox_IP_N"));
                var chart = program.Get<Chart>("chart1");
                // With a zero neutral pickup, series 0 holds exactly two points instead of a full
                // curve, while series 1 is still drawn.
                Assert.Equal(2, Program.Ui(() => chart.Series[0].Points.Count));
                Assert.True(Program.Ui(() => chart.Series[1].Points.Count) > 2);
            }
        }

        [Fact]
        public void TheThemeButtonsRepaintTheWindowEachWay()
        {
            using (var program = new Program())
            {
                program.AcceptTerms();
                program.Click("radioButton_Tema_Escuro");
                // The dark theme sets the form to 64,64,64 and the tree to Gray. The light button
                // below must restore the system colours, so switching is checked both ways.
                Assert.Equal(Color.FromArgb(64, 64, 64), Program.Ui(() => program.Form.BackColor));
                Assert.Equal(Color.Gray, Program.Ui(() => program.Get<TreeView>("treeView1").BackColor));
                program.Click("radioButton_Tema");
                Assert.Equal(SystemColors.Control, Program.Ui(() => program.Form.BackColor));
                Assert.Equal(SystemColors.ControlLight, Program.Ui(() => program.Get<TreeView>("treeView1").BackColor));
            }
        }

        [Fact]
        public void WithNoBrowserTheHelpPanelShowsAndItsXClosesIt()
        {
            using (var program = new Program())
            {
                // No AcceptTerms call is needed here: the help button works while the terms are
                // still pending.
                Assert.False(Program.Ui(() => program.Get<RichTextBox>("richTextBox_HELP").Visible));
                program.Click("button_HELP_TC");
                Assert.True(Program.Ui(() => program.Get<RichTextBox>("richTextBox_HELP").Visible));
                var x = program.Get<Button>("button_x");
                // GetChildAtPoint at the button's centre must return the button itself, so the
                // visible help box does not cover the X that closes it.
                Assert.Same(x, Program.Ui(() => program.Form.GetChildAtPoint(new Point(x.Left + x.Width / 2, x.Top + x.Height / 2))));
                program.Click("button_x");
                Assert.False(Program.Ui(() => program.Get<RichTextBox>("richTextBox_HELP").Visible));
            }
        }
    }
}

/*
 * These tests drive the application through the Program test harness and check its start-up
 * behaviour. It opens on the terms tab with the read buttons disabled, and accepting the terms
 * enables them. A second harness over the same folder skips the terms tab. Start-up writes the
 * factory files, and choosing tree nodes switches tabs and highlights the matching group boxes.
 * Control state is read through Program.Ui.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace SerialURP_CP.Tests
{
    public class StartTests
    {
        [Fact]
        public void OpensOnTermoLockedAndAcceptingUnlocksForGood()
        {
            // The first instance's folder is kept so that the second instance starts over the same
            // files. The test expects the acceptance made here to carry over to that run.
            string folder;
            using (var program = new Program())
            {
                folder = program.Folder;
                Assert.Equal("tabPage_termo_6104_7104", program.Tab);
                Assert.Equal("AGUARDANDO TERMO DE RESPONSABILIDADE", program.Message);
                Assert.False(Program.Ui(() => program.Get<Button>("ler_config_icone").Enabled));
                Assert.False(Program.Ui(() => program.Get<Button>("button_ler_arquivo_icone").Enabled));

                // Until this call every read-related button stays disabled, which is why most
                // other tests call it first.
                program.AcceptTerms();

                Assert.True(Program.Ui(() => program.Get<Button>("ler_config_icone").Enabled));
                Assert.True(Program.Ui(() => program.Get<Button>("button_ler_arquivo_icone").Enabled));
                Assert.True(Program.Ui(() => program.Get<TreeView>("treeView1").Enabled));
            }
            // This is a fresh harness over the same folder. The terms button being hidden and the
            // configuration tab being open prove that acceptance persisted.
            using (var program = new Program(folder))
            {
                Assert.False(Program.Ui(() => program.Get<Button>("button_aceito_6104").Visible));
                Assert.Equal("tabPage_configuracoes_6104_7104", program.Tab);
                Assert.Equal("Para iniciar uma programação, ler rele ou arquivo", program.Message);
                Assert.True(Program.Ui(() => program.Get<Button>("ler_config_icone").Enabled));
            }
        }

        [Fact]
        public void WritesTheFactoryFilesOnStart()
        {
            using (var program = new Program())
            {
                string folder = Path.Combine(program.Folder, "c:\\Calvano\\URPEx104");
                // The written files must match the embedded resources byte for byte, not just
                // exist.
                Assert.Equal(Program.Resource("padrao_fabrica_5A_default_10_32"),
                    File.ReadAllBytes(folder + "\\URPEx104_default_10_32.rcf"));
                Assert.Equal(Program.Resource("URPE7104"), File.ReadAllBytes(folder + "\\URPE7104.pdf"));
            }
        }

        [Fact]
        public void SelectingATreeNodeShowsItsTabAndMarksItsGroups()
        {
            using (var program = new Program())
            {
                program.AcceptTerms();
                Program.Ui(() =>
                {
                    var tree = program.Get<TreeView>("treeView1");
                    // The index path fixes the tree's shape: the second child of the first root.
                    // Passing false to Find searches only that level, so a renamed or moved node
                    // makes the [0] index throw.
                    tree.SelectedNode = tree.Nodes[0].Nodes[1].Nodes.Find("NodeSobrecorrenteF", false)[0];
                });
                Assert.Equal("tabPage_configuracoes_6104_7104", program.Tab);
                // Only the selected node's groups turn orange. groupBox4 is checked so that a
                // blanket recolour of every box would fail.
                Assert.Equal(System.Drawing.Color.Orange, Program.Ui(() => program.Get<GroupBox>("groupBox43").BackColor));
                Assert.NotEqual(System.Drawing.Color.Orange, Program.Ui(() => program.Get<GroupBox>("groupBox4").BackColor));

                Program.Ui(() =>
                {
                    var tree = program.Get<TreeView>("treeView1");
                    // This node sits directly under the first root, one level higher than the
                    // previous one, and it opens a different tab.
                    tree.SelectedNode = tree.Nodes[0].Nodes.Find("NodeMedição", false)[0];
                });
                Assert.Equal("tabPage_medicoes_6104_7104", program.Tab);
            }
        }
    }
}

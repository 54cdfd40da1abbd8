/*
 * Handles the main form's help buttons and its dark-theme radio button. Each help handler compares
 * the shared SelecaoProduto string against fixed product values. On a match, it starts an external
 * program with the path of a local PDF manual and a page for that topic. It then hides the in-form
 * help box richTextBox_HELP and its close button button_x, or shows them if starting the program
 * throws. The theme handler recolours controls one by one. Its tree-node recolouring depends on
 * SelecaoProduto matching the nodes the tree actually holds.
 */
using System;
using System.Drawing;
using System.Diagnostics;

namespace Microsoft.Samples.SerialTest
{
    // começo MainForm 
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the current-transformer topic of the selected product's manual. It uses the same
        /// try, match, hide or show pattern as every other help handler below, so a change to that
        /// pattern has to be repeated in each of them.
        /// </summary>
        private void button_HELP_TC_Click(object sender, EventArgs e)
        {
            // Process.Start throws if the program cannot be found or started. The try turns that
            // failure into showing the in-form help box rather than an unhandled exception in a
            // click event.
            try
            {
                // The checks are separate ifs rather than else-ifs, but they compare one string
                // for equality against distinct values, so at most one branch starts a process per
                // click. If SelecaoProduto matches none of them, for example when it is still
                // null, nothing is started and execution falls through to hiding the help box.
                if(SelecaoProduto == "8104TU-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE8104TU\\URPE8104TU.pdf#page=3");
                if (SelecaoProduto == "7104-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPEx104\\URPE7104.pdf#page=3");
                if (SelecaoProduto == "7104P-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104P\\URPE7104P.pdf#page=9");
                if (SelecaoProduto == "7104T-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104T\\URPE7104T.pdf#page=3");
                // This line is reached whenever no exception occurred, including when no product
                // matched. So a successful launch and an unmatched product both leave the in-form
                // help hidden.
                richTextBox_HELP.Visible = false;
                button_x.Visible = false;
            }
            catch
            {
                // Only reached when starting the process threw. Showing the box together with
                // button_x keeps the pair consistent, since button_x_Click hides both at once.
                richTextBox_HELP.Visible = true;
                button_x.Visible = true;
            }
        }
        /// <summary>
        /// Opens the phase topic. The page numbers differ per manual, for example page 25 in one
        /// manual and page 21 in another, so each product has its own hard-coded page.
        /// </summary>
        private void button_HELP_FASE_Click(object sender, EventArgs e)
        {
            try
            {
                if(SelecaoProduto == "8104TU-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE8104TU\\URPE8104TU.pdf#page=25");
                if (SelecaoProduto == "7104-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPEx104\\URPE7104.pdf#page=21");
                if (SelecaoProduto == "7104P-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104P\\URPE7104P.pdf#page=26");
                if (SelecaoProduto == "7104T-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104T\\URPE7104T.pdf#page=29");
                richTextBox_HELP.Visible = false;
                button_x.Visible = false;
            }
            catch
            {
                richTextBox_HELP.Visible = true;
                button_x.Visible = true;
            }
        }
        /// <summary>
        /// Opens exactly the same files and pages as button_HELP_FASE_Click for every product.
        /// Editing a page here does not change the phase button, and editing that one does not
        /// change this.
        /// </summary>
        private void button_HELP_NEUTRO_Click(object sender, EventArgs e)
        {
            try
            {
                if(SelecaoProduto == "8104TU-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE8104TU\\URPE8104TU.pdf#page=25");
                if (SelecaoProduto == "7104-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPEx104\\URPE7104.pdf#page=21");
                if (SelecaoProduto == "7104P-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104P\\URPE7104P.pdf#page=26");
                if (SelecaoProduto == "7104T-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104T\\URPE7104T.pdf#page=29");
                richTextBox_HELP.Visible = false;
                button_x.Visible = false;
            }
            catch
            {
                richTextBox_HELP.Visible = true;
                button_x.Visible = true;
            }
        }
        /// <summary>
        /// Only three product values are tested here. When the fourth value checked by other
        /// handlers is selected, no manual opens and the help box is simply hidden.
        /// </summary>
        private void button_HELP_SUBTENSÃO_Click(object sender, EventArgs e)
        {
            try
            {
                if(SelecaoProduto == "8104TU-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE8104TU\\URPE8104TU.pdf#page=30");
                if (SelecaoProduto == "7104P-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104P\\URPE7104P.pdf#page=31");
                if (SelecaoProduto == "7104T-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104T\\URPE7104T.pdf#page=35");
                richTextBox_HELP.Visible = false;
                button_x.Visible = false;
            }
            catch
            {
                richTextBox_HELP.Visible = true;
                button_x.Visible = true;
            }
        }
        /// <summary>
        /// Checks the same three products as the undervoltage handler, each pointing one page
        /// before that handler's page: 29 versus 30, 30 versus 31 and 34 versus 35.
        /// </summary>
        private void button_HELP_SOBRETENSÃO_Click(object sender, EventArgs e)
        {
            try
            {
                if(SelecaoProduto == "8104TU-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE8104TU\\URPE8104TU.pdf#page=29");
                if (SelecaoProduto == "7104P-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104P\\URPE7104P.pdf#page=30");
                if (SelecaoProduto == "7104T-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104T\\URPE7104T.pdf#page=34");
                richTextBox_HELP.Visible = false;
                button_x.Visible = false;
            }
            catch
            {
                richTextBox_HELP.Visible = true;
                button_x.Visible = true;
            }
        }
        /// <summary>
        /// Opens the frequency topic for the same three products. For the fourth product, a click
        /// starts nothing and only hides the help box.
        /// </summary>
        private void button_HELP_FREQUENCIA_Click(object sender, EventArgs e)
        {
            try
            {
                if(SelecaoProduto == "8104TU-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE8104TU\\URPE8104TU.pdf#page=32");
                if (SelecaoProduto == "7104P-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104P\\URPE7104P.pdf#page=33");
                if (SelecaoProduto == "7104T-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104T\\URPE7104T.pdf#page=37");
                richTextBox_HELP.Visible = false;
                button_x.Visible = false;
            }
            catch
            {
                richTextBox_HELP.Visible = true;
                button_x.Visible = true;
            }
        }
        /// <summary>
        /// Covers all four products. The communication pages fall early in each manual: page 13,
        /// 13, 14 and 16 respectively.
        /// </summary>
        private void button_HELP_Comunicação_Click(object sender, EventArgs e)
        {
            try
            {
                if(SelecaoProduto == "8104TU-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE8104TU\\URPE8104TU.pdf#page=13");
                if (SelecaoProduto == "7104-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPEx104\\URPE7104.pdf#page=13");
                if (SelecaoProduto == "7104P-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104P\\URPE7104P.pdf#page=14");
                if (SelecaoProduto == "7104T-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104T\\URPE7104T.pdf#page=16");
                richTextBox_HELP.Visible = false;
                button_x.Visible = false;
            }
            catch
            {
                richTextBox_HELP.Visible = true;
                button_x.Visible = true;
            }
        }
        /// <summary>
        /// Covers all four products. For two of them it opens the same pages as the phase and
        /// neutral handlers: page 25 and page 26.
        /// </summary>
        private void button_HELP_Curvas_Click(object sender, EventArgs e)
        {
             try
            {
                if(SelecaoProduto == "8104TU-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE8104TU\\URPE8104TU.pdf#page=25");
                if (SelecaoProduto == "7104-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPEx104\\URPE7104.pdf#page=22");
                if (SelecaoProduto == "7104P-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104P\\URPE7104P.pdf#page=26");
                if (SelecaoProduto == "7104T-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104T\\URPE7104T.pdf#page=31");
                richTextBox_HELP.Visible = false;
                button_x.Visible = false;
            }
            catch
            {
                richTextBox_HELP.Visible = true;
                button_x.Visible = true;
            }
        }
        /// <summary>
        /// Uses the same three products, files and pages as button_HELP_SOBRETENSÃO_Click, so both
        /// buttons land on the same manual page.
        /// </summary>
        private void button_HELP_Curvas_V_Click(object sender, EventArgs e)
        {
            try
            {
                if(SelecaoProduto == "8104TU-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE8104TU\\URPE8104TU.pdf#page=29");
                if (SelecaoProduto == "7104P-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104P\\URPE7104P.pdf#page=30");
                if (SelecaoProduto == "7104T-5")
                    Process.Start("CHROME", "file:C:\\Calvano\\URPE7104T\\URPE7104T.pdf#page=34");
                richTextBox_HELP.Visible = false;
                button_x.Visible = false;
            }
            catch
            {
                richTextBox_HELP.Visible = true;
                button_x.Visible = true;
            }
        }
        /// <summary>
        /// Closes the in-form help by hiding both the text box and this button. It is the
        /// counterpart of the catch blocks above that show them.
        /// </summary>
        private void button_x_Click(object sender, EventArgs e)
        {
            richTextBox_HELP.Visible = false;
            button_x.Visible = false;
        }

        /// <summary>
        /// Applies the dark palette by assigning colours to each named control directly. There is
        /// no loop over Controls, so a control added to the form later keeps its designer colours
        /// unless a line is added here. The body does not read radioButton_Tema_Escuro.Checked; it
        /// assigns the same colours on every CheckedChanged event.
        /// </summary>
        private void radioButton_Tema_Escuro_CheckedChanged(object sender, EventArgs e)
        {
            radioButton_Tema.ForeColor = Color.White;
            radioButton_Tema_Escuro.ForeColor = Color.White;
            // RGB 64,64,64 is a dark grey. It is reused below for the quick-command icon buttons
            // so that they match the form background.
            BackColor = Color.FromArgb(64, 64, 64);

            // Form - Menu
            treeView1.BackColor = Color.Gray;
            // The tree itself gets grey and white here, but each node's own BackColor is also
            // assigned further down.
            treeView1.ForeColor = Color.White;

            // Form - Caixa de Mensagens
            textBox_mensagens.BackColor = Color.White;
            // The message box is set to black on white rather than the grey used elsewhere, so
            // messages stay on a light background.
            textBox_mensagens.ForeColor = Color.Black;

            // Form - Comandos Rápidos - Icones
            carregar_config_icone.BackColor = Color.FromArgb(64, 64, 64);
            // Each icon button gets the same value for its back colour and its flat border colour.
            // With both equal to the form background, the button shows no visible box around the
            // icon.
            carregar_config_icone.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
            ler_config_icone.BackColor = Color.FromArgb(64, 64, 64);
            ler_config_icone.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
            button_gravar_arquivo_icone.BackColor = Color.FromArgb(64, 64, 64);
            button_gravar_arquivo_icone.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
            button_ler_arquivo_icone.BackColor = Color.FromArgb(64, 64, 64);
            button_ler_arquivo_icone.FlatAppearance.BorderColor = Color.FromArgb(64, 64, 64);
            label_Ler_Rele.ForeColor = Color.White;
            label_Gravar_Rele.ForeColor = Color.White;
            label_Ler_Arquivo.ForeColor = Color.White;
            label_Gravar_Arquivo.ForeColor = Color.White;

            //Form - Reconectando
            labelReconectando.ForeColor = Color.White;
            // The reconnection labels only get white text. Their background is left as it is, so
            // they show over the dark form colour set above.
            label_reconectando.ForeColor = Color.White;
            label_tentativas_tela.ForeColor = Color.White;
            label_tentativas.ForeColor = Color.White;
            label353.ForeColor = Color.White;
            label350.ForeColor = Color.White;

            //Form - Menu - Ajuda

            button_HELP_FREQUENCIA.BackColor = Color.Gray;
            // The help buttons get grey backgrounds. The first six get a white border so their
            // edges show against the grey.
            button_HELP_FREQUENCIA.FlatAppearance.BorderColor = Color.White;
            button_HELP_NEUTRO.BackColor = Color.Gray;
            button_HELP_NEUTRO.FlatAppearance.BorderColor = Color.White;
            button_HELP_SUBTENSÃO.BackColor = Color.Gray;
            button_HELP_SUBTENSÃO.FlatAppearance.BorderColor = Color.White;
            button_HELP_SOBRETENSÃO.BackColor = Color.Gray;
            button_HELP_SOBRETENSÃO.FlatAppearance.BorderColor = Color.White;
            button_HELP_TC.BackColor = Color.Gray;
            button_HELP_TC.FlatAppearance.BorderColor = Color.White;
            button_HELP_FASE.BackColor = Color.Gray;
            button_HELP_FASE.FlatAppearance.BorderColor = Color.White;
            button_HELP_Comunicação.BackColor = Color.Gray;
            // The last three help buttons get a grey border, the same as their background, so
            // unlike the six above they show no visible border.
            button_HELP_Comunicação.FlatAppearance.BorderColor = Color.Gray;
            button_HELP_Curvas_A.BackColor = Color.Gray;
            button_HELP_Curvas_A.FlatAppearance.BorderColor = Color.Gray;
            button_HELP_Curvas_V.BackColor = Color.Gray;
            button_HELP_Curvas_V.FlatAppearance.BorderColor = Color.Gray;

            // Tree nodes are coloured by index. Each index must exist when this runs, because an
            // index past the end of a node collection throws and stops the rest of this handler.
            // Under node 1, the first four children, indices 0 to 3, are always recoloured.
            treeView1.Nodes[0].BackColor = Color.Gray;
            treeView1.Nodes[0].Nodes[0].BackColor = Color.Gray;
            treeView1.Nodes[0].Nodes[1].BackColor = Color.Gray;
            treeView1.Nodes[0].Nodes[1].Nodes[0].BackColor = Color.Gray;
            treeView1.Nodes[0].Nodes[1].Nodes[1].BackColor = Color.Gray;
            treeView1.Nodes[0].Nodes[1].Nodes[2].BackColor = Color.Gray;
            treeView1.Nodes[0].Nodes[1].Nodes[3].BackColor = Color.Gray;
            // Two products get extra children under node 1: indices 4 to 7 for this one and 4 to 8
            // for the next. The tree must already hold those nodes for the selected product, and
            // any other product value colours only children 0 to 3.
            if (SelecaoProduto == "7104T-5")
            {
                treeView1.Nodes[0].Nodes[1].Nodes[4].BackColor = Color.Gray;
                treeView1.Nodes[0].Nodes[1].Nodes[5].BackColor = Color.Gray;
                treeView1.Nodes[0].Nodes[1].Nodes[6].BackColor = Color.Gray;
                treeView1.Nodes[0].Nodes[1].Nodes[7].BackColor = Color.Gray;
            }
            if (SelecaoProduto == "8104TU-5")
            {
                treeView1.Nodes[0].Nodes[1].Nodes[4].BackColor = Color.Gray;
                treeView1.Nodes[0].Nodes[1].Nodes[5].BackColor = Color.Gray;
                treeView1.Nodes[0].Nodes[1].Nodes[6].BackColor = Color.Gray;
                treeView1.Nodes[0].Nodes[1].Nodes[7].BackColor = Color.Gray;
                treeView1.Nodes[0].Nodes[1].Nodes[8].BackColor = Color.Gray;
            }
            // Nodes 2 and 3 of the root are recoloured for every product, so the tree needs at
            // least four top-level children under Nodes[0].
            treeView1.Nodes[0].Nodes[2].BackColor = Color.Gray;
            treeView1.Nodes[0].Nodes[3].BackColor = Color.Gray;

            //Form - Aba Termo 

            tabPage_termo_6104_7104.BackColor = Color.Gray;
            // In the terms tab, the text areas get grey backgrounds with white text, except
            // textBox28 below.
            tabPage_termo_6104_7104.ForeColor = Color.White;
            textBox1.BackColor = Color.Gray;
            textBox1.ForeColor = Color.White;

            textBox27.BackColor = Color.Gray;
            textBox27.ForeColor = Color.White;

            // The accept and decline buttons get system button colours rather than grey, so they
            // keep a standard button look on the dark tab.
            button_nao_aceito_6104.BackColor = SystemColors.ButtonFace;
            button_nao_aceito_6104.ForeColor = SystemColors.ActiveCaptionText;

            textBox28.BackColor = Color.Gray;
            // This text box gets red text on grey instead of white, so it stands out from the
            // other terms text boxes.
            textBox28.ForeColor = Color.Red;

            button_aceito_6104.BackColor = SystemColors.ButtonFace;
            button_aceito_6104.ForeColor = SystemColors.ActiveCaptionText;

            textBox29.BackColor = Color.Gray;
            textBox29.ForeColor = Color.White;
            textBox30.BackColor = Color.Gray;
            textBox30.ForeColor = Color.White;
            textBox31.BackColor = Color.Gray;
            textBox31.ForeColor = Color.White;
            textBox32.BackColor = Color.Gray;
            textBox32.ForeColor = Color.White;

            //Form - Aba Configurações

            tabPage_configuracoes_6104_7104.BackColor = Color.Gray;
            // Each group box in the configuration tab gets both colours set explicitly, which
            // gives the same white-on-grey as the tab page itself.
            tabPage_configuracoes_6104_7104.ForeColor = Color.White;
            groupBox13.ForeColor = Color.White;
            groupBox13.BackColor = Color.Gray;
            groupBox43.ForeColor = Color.White;
            groupBox43.BackColor = Color.Gray;
            groupBox_27_86.ForeColor = Color.White;
            groupBox_27_86.BackColor = Color.Gray;
            groupBox_frequencia_config.ForeColor = Color.White;
            groupBox_frequencia_config.BackColor = Color.Gray;
            groupBox_TC_N.ForeColor = Color.White;
            groupBox_TC_N.BackColor = Color.Gray;
            groupBox6.ForeColor = Color.White;
            groupBox6.BackColor = Color.Gray;
            groupBox5.ForeColor = Color.White;
            groupBox5.BackColor = Color.Gray;
            groupBox4.ForeColor = Color.White;
            groupBox4.BackColor = Color.Gray;
            groupBox3.ForeColor = Color.White;
            groupBox3.BackColor = Color.Gray;
            groupBox2.ForeColor = Color.White;
            groupBox2.BackColor = Color.Gray;
            groupBox1.ForeColor = Color.White;
            groupBox1.BackColor = Color.Gray;
            groupBox48.ForeColor = Color.White;
            groupBox48.BackColor = Color.Gray;
            groupBox46.ForeColor = Color.White;
            groupBox46.BackColor = Color.Gray;
            groupBox45.ForeColor = Color.White;
            groupBox45.BackColor = Color.Gray;

            //Form - Aba Comunicação

            tabPage_comunicacao_6104_7104.BackColor = Color.Gray;
            // Only the tab background and some foregrounds are set here. The group boxes keep
            // their own back colours, and button_SearchCOM uses system button colours with black
            // text.
            groupBox121.ForeColor = Color.White;
            groupBox74.ForeColor = Color.White;
            // This label is given red text, unlike the white used for the other labels on the tab.
            label228.ForeColor = Color.Red;
            button_SearchCOM.BackColor = SystemColors.ButtonFace;
            button_SearchCOM.ForeColor = Color.Black;
            label321.ForeColor = Color.White;

            //Form - Aba Medicoes

            tabPage_medicoes_6104_7104.BackColor = Color.Gray;
            // In the measurements tab, most group boxes and labels follow the same white-on-grey
            // pairing as the other tabs.
            tabPage_medicoes_6104_7104.ForeColor = Color.White;

            groupBox19.BackColor = Color.Gray;
            groupBox19.ForeColor = Color.White;

            label_86V.BackColor = Color.Gray;
            label_86V.ForeColor = Color.White;

            label_86I.BackColor = Color.Gray;
            label_86I.ForeColor = Color.White;

            groupBox14.BackColor = Color.Gray;
            groupBox14.ForeColor = Color.White;
            groupBox15.BackColor = Color.Gray;
            groupBox15.ForeColor = Color.White;

            groupBox18.BackColor = Color.Gray;
            groupBox18.ForeColor = Color.White;
            groupBox17.BackColor = Color.Gray;
            groupBox17.ForeColor = Color.White;
            groupBox16.BackColor = Color.Gray;
            groupBox16.ForeColor = Color.White;
            label180.BackColor = Color.Gray;
            label180.ForeColor = Color.White;
            groupBox25.BackColor = Color.Gray;
            groupBox25.ForeColor = Color.White;
            // These two buttons only get their text colour changed to the system caption-text
            // colour, and their backgrounds are left as they are.
            button_rearme_max_min.ForeColor = SystemColors.ActiveCaptionText;
            button_reset_bandeirolas.ForeColor = SystemColors.ActiveCaptionText;
            groupBox23.BackColor = Color.Gray;
            groupBox23.ForeColor = Color.White;
            groupBox22.BackColor = Color.Gray;
            groupBox22.ForeColor = Color.White;
            groupBox41.BackColor = Color.Gray;
            groupBox41.ForeColor = Color.White;
            // This panel uses DimGray, a shade darker than the Gray used for the surrounding group
            // boxes.
            panel19.BackColor = Color.DimGray;
            panel19.ForeColor = Color.White;
            // This label is set to the system control-text colour instead of white.
            label_aberto_fechado.ForeColor = SystemColors.ControlText;
            groupBox12.BackColor = Color.Gray;
            groupBox12.ForeColor = Color.White;
            groupBox11.BackColor = Color.Gray;
            groupBox11.ForeColor = Color.White;
            // RGB 0,192,0 is a medium green, used for this label's text and for label386 below.
            label167.ForeColor = Color.FromArgb(0, 192, 0);
            groupBox10.BackColor = Color.Gray;
            groupBox10.ForeColor = Color.White;
            groupBox9.BackColor = Color.Gray;
            groupBox9.ForeColor = Color.White;
            groupBox8.BackColor = Color.Gray;
            groupBox8.ForeColor = Color.White;
            groupBox7.BackColor = Color.Gray;
            groupBox7.ForeColor = Color.White;
            groupBox66.BackColor = Color.Gray;
            groupBox66.ForeColor = Color.White;
            label386.ForeColor = Color.FromArgb(0, 192, 0);
            checkBox_ciclico.BackColor = Color.Gray;
            checkBox_ciclico.ForeColor = Color.White;
            // The read button for measurements and signals uses system button and control-text
            // colours, like the other action buttons in this handler.
            button_ler_medidas_sinalizacoes_6104_7104.BackColor = SystemColors.ButtonFace;
            button_ler_medidas_sinalizacoes_6104_7104.ForeColor = SystemColors.ControlText;
            label524.BackColor = Color.Gray;
            label524.ForeColor = Color.White;
            label320.BackColor = Color.Gray;
            label320.ForeColor = Color.White;
            // The register text boxes use the system control colour. textBox_reg137_URPEX104 also
            // gets black text.
            textBox_reg137_URPEX104.BackColor = SystemColors.Control;
            textBox_reg137_URPEX104.ForeColor = Color.Black;
            // Only the back colour is assigned for this box, so its text colour stays whatever it
            // was before.
            textBox_reg136_URPEX104.BackColor = SystemColors.Control;
            groupBox47.BackColor = Color.Gray;
            groupBox47.ForeColor = Color.White;
            groupBox44.BackColor = Color.Gray;
            groupBox44.ForeColor = Color.White;
            groupBox_frequencia_medicao.BackColor = Color.Gray;
            groupBox_frequencia_medicao.ForeColor = Color.White;

            //Form - Aba Gráfico A

            tabPage_grafico_A_6104_7104.BackColor = Color.Gray;
            // On the current graph tab, the chart control gets the same grey background and white
            // foreground as its tab.
            tabPage_grafico_A_6104_7104.ForeColor = Color.White;
            groupBox20.BackColor = Color.Gray;
            groupBox20.ForeColor = Color.White;
            chart1.BackColor = Color.Gray;
            chart1.ForeColor = Color.White;

            //Form - Aba Gráfico V

            tabPage_grafico_V_6104_7104.BackColor = Color.Gray;
            // The voltage graph tab uses the same grey and white assignments as the current graph
            // tab above.
            tabPage_grafico_V_6104_7104.ForeColor = Color.White;
            groupBox21.BackColor = Color.Gray;
            groupBox21.ForeColor = Color.White;
            chart2.BackColor = Color.Gray;
            chart2.ForeColor = Color.White;
        }
    }
    // fim do MainForm 
}
// fim do namespace

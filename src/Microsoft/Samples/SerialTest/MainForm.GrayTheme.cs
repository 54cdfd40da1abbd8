/*
 * Applies a light gray palette to the whole form whenever the gray-theme radio button's checked
 * state changes. It reads no Checked value, so it runs both when the button is checked and when it
 * is unchecked. It resets the other theme buttons' text and then works across the screen: the
 * command tree, message box, icon and help buttons, and then the tab pages for terms, settings,
 * communication, measurements and the two charts. Most colors come from SystemColors, so the gray
 * follows the Windows system palette, while text is mostly fixed black. How many tree nodes are
 * colored depends on SelecaoProduto.
 */
using System.Drawing;
using System;

namespace Microsoft.Samples.SerialTest {
    public partial class MainForm : System.Windows.Forms.Form {
        private void radioButton_Tema_Cinza_CheckedChanged(object sender, EventArgs e)
        {
            // Text of the two other theme radio buttons is set to black, matching the
            // dark-on-light text used throughout this palette.
            radioButton_Tema.ForeColor = Color.Black;
            radioButton_Tema_Escuro.ForeColor = Color.Black;

            //Tela

            BackColor = SystemColors.Control;

            //Coluna1 - Comandos

            treeView1.BackColor = SystemColors.ControlLight;
            // The tree's own BackColor covers its empty area. Node rows are colored one by one
            // further down, because a node whose own BackColor is set is drawn with that color
            // instead of the tree's.
            treeView1.ForeColor = Color.Black;
            textBox_mensagens.BackColor = Color.White;
            textBox_mensagens.ForeColor = Color.Black;
            // Each icon button gets a border color equal to its back color, so a flat-style border
            // blends into the button face. FlatAppearance takes effect only when FlatStyle is
            // Flat.
            carregar_config_icone.BackColor = SystemColors.ButtonFace;
            carregar_config_icone.FlatAppearance.BorderColor = SystemColors.ButtonFace;
            ler_config_icone.BackColor = SystemColors.ButtonFace;
            ler_config_icone.FlatAppearance.BorderColor = SystemColors.ButtonFace;
            button_gravar_arquivo_icone.BackColor = SystemColors.ButtonFace;
            button_gravar_arquivo_icone.FlatAppearance.BorderColor = SystemColors.ButtonFace;
            button_ler_arquivo_icone.BackColor = SystemColors.ButtonFace;
            button_ler_arquivo_icone.FlatAppearance.BorderColor = SystemColors.ButtonFace;

            label_Ler_Rele.ForeColor = Color.Black;
            label_Gravar_Rele.ForeColor = Color.Black;
            label_Ler_Arquivo.ForeColor = Color.Black;
            label_Gravar_Arquivo.ForeColor = Color.Black;

            // The reconnect labels use SystemColors.ControlText, which follows the system palette,
            // where the four labels above use fixed black.
            labelReconectando.ForeColor = SystemColors.ControlText;
            label_reconectando.ForeColor = SystemColors.ControlText;
            label_tentativas_tela.ForeColor = SystemColors.ControlText;
            label_tentativas.ForeColor = SystemColors.ControlText;

            label353.ForeColor = SystemColors.ControlText;
            label350.ForeColor = SystemColors.ControlText;

            // The help buttons use ControlLight, the tree's color, with a matching flat border,
            // not the ButtonFace used by the icon buttons above.
            button_HELP_FREQUENCIA.BackColor = SystemColors.ControlLight;
            button_HELP_FREQUENCIA.FlatAppearance.BorderColor = SystemColors.ControlLight;

            button_HELP_NEUTRO.BackColor = SystemColors.ControlLight;
            button_HELP_NEUTRO.FlatAppearance.BorderColor = SystemColors.ControlLight;

            button_HELP_SUBTENSÃO.BackColor = SystemColors.ControlLight;
            button_HELP_SUBTENSÃO.FlatAppearance.BorderColor = SystemColors.ControlLight;

            button_HELP_SOBRETENSÃO.BackColor = SystemColors.ControlLight;
            button_HELP_SOBRETENSÃO.FlatAppearance.BorderColor = SystemColors.ControlLight;

            button_HELP_TC.BackColor = SystemColors.ControlLight;
            button_HELP_TC.FlatAppearance.BorderColor = SystemColors.ControlLight;

            button_HELP_FASE.BackColor = SystemColors.ControlLight;
            button_HELP_FASE.FlatAppearance.BorderColor = SystemColors.ControlLight;

            button_HELP_Comunicação.BackColor = SystemColors.ControlLight;
            button_HELP_Comunicação.FlatAppearance.BorderColor = SystemColors.ControlLight;

            button_HELP_Curvas_A.BackColor = SystemColors.ControlLight;
            button_HELP_Curvas_A.FlatAppearance.BorderColor = SystemColors.ControlLight;

            button_HELP_Curvas_V.BackColor = SystemColors.ControlLight;
            button_HELP_Curvas_V.FlatAppearance.BorderColor = SystemColors.ControlLight;

            // Nodes are reached by fixed index paths: the root node 0, its children 0 to 3, and
            // children 0 to 3 of child 1. An index past the end of a TreeNodeCollection throws
            // ArgumentOutOfRangeException, so the tree must already hold at least these nodes when
            // the handler runs.
            treeView1.Nodes[0].BackColor = SystemColors.ControlLight;
            treeView1.Nodes[0].Nodes[0].BackColor = SystemColors.ControlLight;
            treeView1.Nodes[0].Nodes[1].BackColor = SystemColors.ControlLight;
            treeView1.Nodes[0].Nodes[1].Nodes[0].BackColor = SystemColors.ControlLight;
            treeView1.Nodes[0].Nodes[1].Nodes[1].BackColor = SystemColors.ControlLight;
            treeView1.Nodes[0].Nodes[1].Nodes[2].BackColor = SystemColors.ControlLight;
            treeView1.Nodes[0].Nodes[1].Nodes[3].BackColor = SystemColors.ControlLight;
            // Children from index 4 up of node 0/1 are colored only for two product strings:
            // indexes 4 to 7 for "7104T-5" and 4 to 8 for "8104TU-5". The comparison is exact and
            // case-sensitive, so for any other value only the first four children are colored.
            if (SelecaoProduto == "7104T-5")
            {
                treeView1.Nodes[0].Nodes[1].Nodes[4].BackColor = SystemColors.ControlLight;
                treeView1.Nodes[0].Nodes[1].Nodes[5].BackColor = SystemColors.ControlLight;
                treeView1.Nodes[0].Nodes[1].Nodes[6].BackColor = SystemColors.ControlLight;
                treeView1.Nodes[0].Nodes[1].Nodes[7].BackColor = SystemColors.ControlLight;
            }
            // The two checks are separate ifs, not else-if, but no string can equal both values,
            // so at most one block runs.
            if (SelecaoProduto == "8104TU-5")
            {
                treeView1.Nodes[0].Nodes[1].Nodes[4].BackColor = SystemColors.ControlLight;
                treeView1.Nodes[0].Nodes[1].Nodes[5].BackColor = SystemColors.ControlLight;
                treeView1.Nodes[0].Nodes[1].Nodes[6].BackColor = SystemColors.ControlLight;
                treeView1.Nodes[0].Nodes[1].Nodes[7].BackColor = SystemColors.ControlLight;
                treeView1.Nodes[0].Nodes[1].Nodes[8].BackColor = SystemColors.ControlLight;
            }
            treeView1.Nodes[0].Nodes[2].BackColor = SystemColors.ControlLight;
            treeView1.Nodes[0].Nodes[3].BackColor = SystemColors.ControlLight;


            //Coluna2 - Menus

            tabPage_termo_6104_7104.BackColor = SystemColors.ControlLight;
            // Tab pages set ForeColor as well as BackColor. A child control that keeps its default
            // ForeColor inherits its parent's, so the page's black reaches controls not set one by
            // one.
            tabPage_termo_6104_7104.ForeColor = Color.Black;

            // Text boxes on the terms page share the page's ControlLight background. Of these,
            // only textBox28 gets red text.
            textBox1.BackColor = SystemColors.ControlLight;
            textBox1.ForeColor = SystemColors.ControlText;


                
            textBox27.BackColor = SystemColors.ControlLight;
            textBox27.ForeColor = SystemColors.ControlText;

            // The accept and decline buttons use ButtonFace with ActiveCaptionText. Both are
            // system colors, so the buttons track the system theme.
            button_nao_aceito_6104.BackColor = SystemColors.ButtonFace;
            button_nao_aceito_6104.ForeColor = SystemColors.ActiveCaptionText;
            textBox28.BackColor = SystemColors.ControlLight;
            textBox28.ForeColor = Color.Red;
            button_aceito_6104.BackColor = SystemColors.ButtonFace;
            button_aceito_6104.ForeColor = SystemColors.ActiveCaptionText;

            textBox29.BackColor = SystemColors.ControlLight;
            textBox29.ForeColor = SystemColors.ControlText;
            textBox30.BackColor = SystemColors.ControlLight;
            textBox30.ForeColor = SystemColors.ControlText;
            textBox31.BackColor = SystemColors.ControlLight;
            textBox31.ForeColor = SystemColors.ControlText;
            textBox32.BackColor = SystemColors.ControlLight;
            textBox32.ForeColor = SystemColors.ControlText;

            // On the settings page every group box gets black text on ControlLight, the same pair
            // as the page. Setting each box explicitly replaces any color already stored on the
            // box itself.
            tabPage_configuracoes_6104_7104.BackColor = SystemColors.ControlLight;
            tabPage_configuracoes_6104_7104.ForeColor = Color.Black;
            groupBox13.ForeColor = Color.Black;
            groupBox13.BackColor = SystemColors.ControlLight;

            groupBox43.ForeColor = Color.Black;
            groupBox43.BackColor = SystemColors.ControlLight;

            groupBox_27_86.ForeColor = Color.Black;
            groupBox_27_86.BackColor = SystemColors.ControlLight;

            groupBox_frequencia_config.ForeColor = Color.Black;
            groupBox_frequencia_config.BackColor = SystemColors.ControlLight;

            groupBox_TC_N.ForeColor = Color.Black;
            groupBox_TC_N.BackColor = SystemColors.ControlLight;



            groupBox6.ForeColor = Color.Black;
            groupBox6.BackColor = SystemColors.ControlLight;

            groupBox5.ForeColor = Color.Black;
            groupBox5.BackColor = SystemColors.ControlLight;

            groupBox4.ForeColor = Color.Black;
            groupBox4.BackColor = SystemColors.ControlLight;

            groupBox3.ForeColor = Color.Black;
            groupBox3.BackColor = SystemColors.ControlLight;

            groupBox2.ForeColor = Color.Black;
            groupBox2.BackColor = SystemColors.ControlLight;

            groupBox1.ForeColor = Color.Black;
            groupBox1.BackColor = SystemColors.ControlLight;

            groupBox48.ForeColor = Color.Black;
            groupBox48.BackColor = SystemColors.ControlLight;

            groupBox46.ForeColor = Color.Black;
            groupBox46.BackColor = SystemColors.ControlLight;

            groupBox45.ForeColor = Color.Black;
            groupBox45.BackColor = SystemColors.ControlLight;

            // The communication page sets only its BackColor. Its two group boxes get black text,
            // label228 gets red, and the COM search button gets ButtonFace with black text.
            tabPage_comunicacao_6104_7104.BackColor = SystemColors.ControlLight;

            groupBox121.ForeColor = Color.Black;
            groupBox74.ForeColor = Color.Black;
            label228.ForeColor = Color.Red;

            button_SearchCOM.BackColor = SystemColors.ButtonFace;
            button_SearchCOM.ForeColor = Color.Black;

            label321.ForeColor = Color.Black;

            // The measurements page repeats the settings pattern: ControlLight with black text for
            // the page, its group boxes and several labels.
            tabPage_medicoes_6104_7104.BackColor = SystemColors.ControlLight;
            tabPage_medicoes_6104_7104.ForeColor = Color.Black;
            groupBox19.BackColor = SystemColors.ControlLight;
            groupBox19.ForeColor = Color.Black;

            label_86V.BackColor = SystemColors.ControlLight;
            label_86V.ForeColor = Color.Black;
            label_86I.BackColor = SystemColors.ControlLight;
            label_86I.ForeColor = Color.Black;
            groupBox14.BackColor = SystemColors.ControlLight;
            groupBox14.ForeColor = Color.Black;

            groupBox15.BackColor = SystemColors.ControlLight;
            groupBox15.ForeColor = Color.Black;
            
            groupBox18.BackColor = SystemColors.ControlLight;
            groupBox18.ForeColor = Color.Black;

            groupBox17.BackColor = SystemColors.ControlLight;
            groupBox17.ForeColor = Color.Black;

            groupBox16.BackColor = SystemColors.ControlLight;
            groupBox16.ForeColor = Color.Black;

            label180.BackColor = SystemColors.ControlLight;
            label180.ForeColor = Color.Black;

            groupBox25.BackColor = SystemColors.ControlLight;
            groupBox25.ForeColor = Color.Black;

            // Only the text color of this button changes here, so its background keeps whatever
            // value it already held.
            button_rearme_max_min.ForeColor = SystemColors.ActiveCaptionText;

            groupBox23.BackColor = SystemColors.ControlLight;
            groupBox23.ForeColor = Color.Black;

            groupBox22.BackColor = SystemColors.ControlLight;
            groupBox22.ForeColor = Color.Black;
            
            groupBox41.BackColor = SystemColors.ControlLight;
            groupBox41.ForeColor = Color.Black;

            // panel19 is the one control in this palette given WhiteSmoke, a fixed near-white,
            // instead of a system color.
            panel19.BackColor = Color.WhiteSmoke;
            panel19.ForeColor = Color.Black;

            label_aberto_fechado.ForeColor = SystemColors.ControlText;

            groupBox12.BackColor = SystemColors.ControlLight;
            groupBox12.ForeColor = Color.Black;

            groupBox11.BackColor = SystemColors.ControlLight;
            groupBox11.ForeColor = Color.Black;


            // FromArgb(0, 192, 0) is a medium green, with red 0, green 192 and blue 0. label386
            // further down gets the same value.
            label167.ForeColor = Color.FromArgb(0, 192, 0);

            groupBox10.BackColor = SystemColors.ControlLight;
            groupBox10.ForeColor = Color.Black;
            
            // textBox4 and the register text box below use Control, the darker form background,
            // instead of ControlLight.
            textBox4.BackColor = SystemColors.Control;
            textBox4.ForeColor = Color.Black;

            groupBox9.BackColor = SystemColors.ControlLight;
            groupBox9.ForeColor = Color.Black;

            groupBox8.BackColor = SystemColors.ControlLight;
            groupBox8.ForeColor = Color.Black;

            groupBox7.BackColor = SystemColors.ControlLight;
            groupBox7.ForeColor = Color.Black;

            groupBox66.BackColor = SystemColors.ControlLight;
            groupBox66.ForeColor = Color.Black;

            label386.ForeColor = Color.FromArgb(0, 192, 0);

            checkBox_ciclico.BackColor = SystemColors.ControlLight;
            checkBox_ciclico.ForeColor = Color.Black;

            // The read-measurements button uses ButtonFace with ControlText, like the other
            // command buttons, not the page's ControlLight.
            button_ler_medidas_sinalizacoes_6104_7104.BackColor = SystemColors.ButtonFace;
            button_ler_medidas_sinalizacoes_6104_7104.ForeColor = SystemColors.ControlText;

            label524.BackColor = SystemColors.ControlLight;
            label524.ForeColor = Color.Black;

            label320.BackColor = SystemColors.ControlLight;
            label320.ForeColor = Color.Black;

            textBox_reg137_URPEX104.BackColor = SystemColors.Control;
            textBox_reg137_URPEX104.ForeColor = Color.Black;

            // textBox_reg136 gets only a background here, and textBox_reg131 below gets only a
            // text color. The other color of each keeps its current value.
            textBox_reg136_URPEX104.BackColor = SystemColors.Control;

            groupBox47.BackColor = SystemColors.ControlLight;
            groupBox47.ForeColor = Color.Black;

            groupBox44.BackColor = SystemColors.ControlLight;
            groupBox44.ForeColor = Color.Black;

            textBox_reg131_6104.ForeColor = Color.Black;

            groupBox_frequencia_medicao.BackColor = SystemColors.ControlLight;
            groupBox_frequencia_medicao.ForeColor = Color.Black;

            // On the graph pages only the chart control's own BackColor is set. Chart areas and
            // series are separate objects, and this handler leaves them unchanged.
            tabPage_grafico_A_6104_7104.BackColor = SystemColors.ControlLight;
            tabPage_grafico_A_6104_7104.ForeColor = Color.Black;

            groupBox20.BackColor = SystemColors.ControlLight;
            groupBox20.ForeColor = Color.Black;

            chart1.BackColor = SystemColors.ControlLight;

            // tabPage_grafico_V_6104_7104 receives the same page, group box and chart colors as
            // the grafico_A page above.
            tabPage_grafico_V_6104_7104.BackColor = SystemColors.ControlLight;
            tabPage_grafico_V_6104_7104.ForeColor = Color.Black;


            groupBox21.BackColor = SystemColors.ControlLight;
            groupBox21.ForeColor = Color.Black;

            chart2.BackColor = SystemColors.ControlLight;
        }
    }
}

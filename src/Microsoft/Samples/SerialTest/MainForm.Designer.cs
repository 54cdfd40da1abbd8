namespace Microsoft.Samples.SerialTest
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Termo");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Relação TC/TP");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Rearme");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Sobrecorrente de neutro");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Sobrecorrente de fase");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Frequência");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Sobretensão");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Subtensão");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Gráfico de corrente");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Gráfico de tensão");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Configurações", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Comunicação");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Medições");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("URPE x104-5", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode11,
            treeNode12,
            treeNode13});
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.richTextBox_HELP = new System.Windows.Forms.RichTextBox();
            this.button_x = new System.Windows.Forms.Button();
            this.ler_config_icone = new System.Windows.Forms.Button();
            this.carregar_config_icone = new System.Windows.Forms.Button();
            this.button_ler_arquivo_icone = new System.Windows.Forms.Button();
            this.button_gravar_arquivo_icone = new System.Windows.Forms.Button();
            this.label_Ler_Rele = new System.Windows.Forms.Label();
            this.label_Gravar_Rele = new System.Windows.Forms.Label();
            this.label_Ler_Arquivo = new System.Windows.Forms.Label();
            this.label_Gravar_Arquivo = new System.Windows.Forms.Label();
            this.pictureBox_Comunicacao = new System.Windows.Forms.PictureBox();
            this.button_tx = new System.Windows.Forms.Button();
            this.label350 = new System.Windows.Forms.Label();
            this.button_rx = new System.Windows.Forms.Button();
            this.label353 = new System.Windows.Forms.Label();
            this.labelReconectando = new System.Windows.Forms.Label();
            this.label_reconectando = new System.Windows.Forms.Label();
            this.label_tentativas_tela = new System.Windows.Forms.Label();
            this.label_tentativas = new System.Windows.Forms.Label();
            this.radioButton_Tema = new System.Windows.Forms.RadioButton();
            this.radioButton_Tema_Escuro = new System.Windows.Forms.RadioButton();
            this.textBox_mensagens = new System.Windows.Forms.TextBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.button_HELP_TC = new System.Windows.Forms.Button();
            this.button_HELP_FASE = new System.Windows.Forms.Button();
            this.button_HELP_NEUTRO = new System.Windows.Forms.Button();
            this.button_HELP_SOBRETENSÃO = new System.Windows.Forms.Button();
            this.button_HELP_SUBTENSÃO = new System.Windows.Forms.Button();
            this.button_HELP_FREQUENCIA = new System.Windows.Forms.Button();
            this.button_HELP_Comunicação = new System.Windows.Forms.Button();
            this.button_HELP_Curvas_A = new System.Windows.Forms.Button();
            this.button_HELP_Curvas_V = new System.Windows.Forms.Button();
            this.tabControl_URPE_6104_7104 = new System.Windows.Forms.TabControl();
            this.tabPage_termo_6104_7104 = new System.Windows.Forms.TabPage();
            this.tabPage_configuracoes_6104_7104 = new System.Windows.Forms.TabPage();
            this.tabPage_comunicacao_6104_7104 = new System.Windows.Forms.TabPage();
            this.tabPage_medicoes_6104_7104 = new System.Windows.Forms.TabPage();
            this.tabPage_grafico_A_6104_7104 = new System.Windows.Forms.TabPage();
            this.tabPage_grafico_V_6104_7104 = new System.Windows.Forms.TabPage();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.richTextBox4 = new System.Windows.Forms.RichTextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.button_aceito_6104 = new System.Windows.Forms.Button();
            this.button_nao_aceito_6104 = new System.Windows.Forms.Button();
            this.groupBox48 = new System.Windows.Forms.GroupBox();
            this.label310 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.maskedTextBox_RTC_RELE = new System.Windows.Forms.MaskedTextBox();
            this.label181 = new System.Windows.Forms.Label();
            this.checkBox_degrau_rtc = new System.Windows.Forms.CheckBox();
            this.groupBox_TC_N = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedTextBox_RTC_GS = new System.Windows.Forms.MaskedTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.maskedTextBox_RTP_RELE = new System.Windows.Forms.MaskedTextBox();
            this.groupBox43 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.maskedTextBox_IP_F = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox_CURVA_F = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.maskedTextBox_DT_F = new System.Windows.Forms.MaskedTextBox();
            this.groupBox45 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.maskedTextBox_IP_DEF_F = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.maskedTextBox_T_DEF_F = new System.Windows.Forms.MaskedTextBox();
            this.groupBox46 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.maskedTextBox_I_INST_F = new System.Windows.Forms.MaskedTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.maskedTextBox_IP_N = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox_CURVA_N = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.maskedTextBox_DT_N = new System.Windows.Forms.MaskedTextBox();
            this.label220 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.maskedTextBox_IP_DEF_N = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.maskedTextBox_T_DEF_N = new System.Windows.Forms.MaskedTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.maskedTextBox_I_INST_N = new System.Windows.Forms.MaskedTextBox();
            this.label221 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.maskedTextBox_reg19 = new System.Windows.Forms.MaskedTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.maskedTextBox_reg20 = new System.Windows.Forms.MaskedTextBox();
            this.label230 = new System.Windows.Forms.Label();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.label231 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.maskedTextBox_reg21 = new System.Windows.Forms.MaskedTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.maskedTextBox_reg22 = new System.Windows.Forms.MaskedTextBox();
            this.groupBox_frequencia_config = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.maskedTextBox_reg31 = new System.Windows.Forms.MaskedTextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.maskedTextBox_reg32 = new System.Windows.Forms.MaskedTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.maskedTextBox_reg33 = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.maskedTextBox_reg34 = new System.Windows.Forms.MaskedTextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.groupBox_27_86 = new System.Windows.Forms.GroupBox();
            this.label_B27 = new System.Windows.Forms.Label();
            this.checkBox_B27 = new System.Windows.Forms.CheckBox();
            this.label27_0 = new System.Windows.Forms.Label();
            this.checkBox_27_0 = new System.Windows.Forms.CheckBox();
            this.label_86 = new System.Windows.Forms.Label();
            this.comboBox_86 = new System.Windows.Forms.ComboBox();
            this.groupBox121 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.maskedTextBox_endereco_rede = new System.Windows.Forms.MaskedTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBox_BPS = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBox_StopBit = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.comboBox_paridade = new System.Windows.Forms.ComboBox();
            this.checkBox_Prog_Hbl = new System.Windows.Forms.CheckBox();
            this.checkBox_Hbl = new System.Windows.Forms.CheckBox();
            this.label228 = new System.Windows.Forms.Label();
            this.groupBox74 = new System.Windows.Forms.GroupBox();
            this.label321 = new System.Windows.Forms.Label();
            this.comboBox_seleciona_com = new System.Windows.Forms.ComboBox();
            this.button_SearchCOM = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.maskedTextBox_endereco_computador = new System.Windows.Forms.MaskedTextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.comboBox_seleciona_BPS_computador = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.comboBox_stopbit_comp = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.comboBox_Paridade_Comp = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.maskedTextBox_tempo_retransmissao = new System.Windows.Forms.MaskedTextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.maskedTextBox_tentativas = new System.Windows.Forms.MaskedTextBox();
            this.button_ler_medidas_sinalizacoes_6104_7104 = new System.Windows.Forms.Button();
            this.checkBox_ciclico = new System.Windows.Forms.CheckBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.checkBox_IPN = new System.Windows.Forms.CheckBox();
            this.checkBox_IPF = new System.Windows.Forms.CheckBox();
            this.checkBox_51 = new System.Windows.Forms.CheckBox();
            this.checkBox_50 = new System.Windows.Forms.CheckBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.button_reset_bandeirolas = new System.Windows.Forms.Button();
            this.button_rearme_max_min = new System.Windows.Forms.Button();
            this.groupBox_frequencia_medicao = new System.Windows.Forms.GroupBox();
            this.groupBox27_0 = new System.Windows.Forms.GroupBox();
            this.groupBox66 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label524 = new System.Windows.Forms.Label();
            this.textBox_reg136_URPEX104 = new System.Windows.Forms.TextBox();
            this.label320 = new System.Windows.Forms.Label();
            this.textBox_reg137_URPEX104 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.textBox_reg088 = new System.Windows.Forms.TextBox();
            this.label386 = new System.Windows.Forms.Label();
            this.button_coil64 = new System.Windows.Forms.Button();
            this.button_coil65 = new System.Windows.Forms.Button();
            this.button_coil67 = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label167 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.textBox_reg128_6104 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textBox_reg129_6104 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.textBox_reg130_6104 = new System.Windows.Forms.TextBox();
            this.label312 = new System.Windows.Forms.Label();
            this.textBox_reg131_6104 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBox_reg132_6104 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox_reg133_6104 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textBox_reg134_6104 = new System.Windows.Forms.TextBox();
            this.label319 = new System.Windows.Forms.Label();
            this.textBox_reg135_6104 = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.groupBox47 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox_reg116 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox_reg117 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox_reg118 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox_reg119 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBox_reg120 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox_reg121 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBox_reg122 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBox_reg123 = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBox_reg124 = new System.Windows.Forms.TextBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.button_coil16_6104 = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.button_coil17_6104 = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.button_coil18_6104 = new System.Windows.Forms.Button();
            this.label55 = new System.Windows.Forms.Label();
            this.button_coil19_6104 = new System.Windows.Forms.Button();
            this.label56 = new System.Windows.Forms.Label();
            this.button_coil20_6104 = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.button_coil21_6104 = new System.Windows.Forms.Button();
            this.label58 = new System.Windows.Forms.Label();
            this.button_coil22_6104 = new System.Windows.Forms.Button();
            this.label59 = new System.Windows.Forms.Label();
            this.button_coil23_6104 = new System.Windows.Forms.Button();
            this.label60 = new System.Windows.Forms.Label();
            this.button_coil24_6104 = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.button_coil25_6104 = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.button_coil26_6104 = new System.Windows.Forms.Button();
            this.label63 = new System.Windows.Forms.Label();
            this.button_coil27_6104 = new System.Windows.Forms.Button();
            this.label64 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.label65 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.label67 = new System.Windows.Forms.Label();
            this.button30 = new System.Windows.Forms.Button();
            this.label180 = new System.Windows.Forms.Label();
            this.groupBox41 = new System.Windows.Forms.GroupBox();
            this.button_saida_51 = new System.Windows.Forms.Button();
            this.label271 = new System.Windows.Forms.Label();
            this.button_saida_50 = new System.Windows.Forms.Button();
            this.label274 = new System.Windows.Forms.Label();
            this.button26 = new System.Windows.Forms.Button();
            this.label175 = new System.Windows.Forms.Label();
            this.button_coil_59 = new System.Windows.Forms.Button();
            this.label178 = new System.Windows.Forms.Label();
            this.button_coil_56 = new System.Windows.Forms.Button();
            this.label281 = new System.Windows.Forms.Label();
            this.button_coil_57 = new System.Windows.Forms.Button();
            this.label278 = new System.Windows.Forms.Label();
            this.button_coil_58 = new System.Windows.Forms.Button();
            this.label279 = new System.Windows.Forms.Label();
            this.button28 = new System.Windows.Forms.Button();
            this.label68 = new System.Windows.Forms.Label();
            this.button13 = new System.Windows.Forms.Button();
            this.label69 = new System.Windows.Forms.Label();
            this.button14 = new System.Windows.Forms.Button();
            this.label70 = new System.Windows.Forms.Label();
            this.button15 = new System.Windows.Forms.Button();
            this.label71 = new System.Windows.Forms.Label();
            this.button25 = new System.Windows.Forms.Button();
            this.label72 = new System.Windows.Forms.Label();
            this.button_DEF_POT_TOTAL = new System.Windows.Forms.Button();
            this.label73 = new System.Windows.Forms.Label();
            this.groupBox44 = new System.Windows.Forms.GroupBox();
            this.button19 = new System.Windows.Forms.Button();
            this.label74 = new System.Windows.Forms.Label();
            this.button20 = new System.Windows.Forms.Button();
            this.label75 = new System.Windows.Forms.Label();
            this.button21 = new System.Windows.Forms.Button();
            this.label76 = new System.Windows.Forms.Label();
            this.button18 = new System.Windows.Forms.Button();
            this.label77 = new System.Windows.Forms.Label();
            this.button8 = new System.Windows.Forms.Button();
            this.label78 = new System.Windows.Forms.Label();
            this.button9 = new System.Windows.Forms.Button();
            this.label79 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.label80 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.label81 = new System.Windows.Forms.Label();
            this.button17 = new System.Windows.Forms.Button();
            this.label82 = new System.Windows.Forms.Label();
            this.button22 = new System.Windows.Forms.Button();
            this.label83 = new System.Windows.Forms.Label();
            this.button23 = new System.Windows.Forms.Button();
            this.label84 = new System.Windows.Forms.Label();
            this.button11 = new System.Windows.Forms.Button();
            this.label85 = new System.Windows.Forms.Label();
            this.button12 = new System.Windows.Forms.Button();
            this.label86 = new System.Windows.Forms.Label();
            this.button16 = new System.Windows.Forms.Button();
            this.label87 = new System.Windows.Forms.Label();
            this.button24 = new System.Windows.Forms.Button();
            this.label88 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.label_aberto_fechado = new System.Windows.Forms.Label();
            this.button_coil42A = new System.Windows.Forms.Button();
            this.label272 = new System.Windows.Forms.Label();
            this.button_coil42F = new System.Windows.Forms.Button();
            this.label270 = new System.Windows.Forms.Label();
            this.button31 = new System.Windows.Forms.Button();
            this.label222 = new System.Windows.Forms.Label();
            this.button32 = new System.Windows.Forms.Button();
            this.label223 = new System.Windows.Forms.Label();
            this.button_86I = new System.Windows.Forms.Button();
            this.label_86I = new System.Windows.Forms.Label();
            this.button_86V = new System.Windows.Forms.Button();
            this.label_86V = new System.Windows.Forms.Label();
            this.button_FALHA_TP = new System.Windows.Forms.Button();
            this.label_FALHA_TP = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label89 = new System.Windows.Forms.Label();
            this.maskedTextBox_CORRENTE_MAG = new System.Windows.Forms.MaskedTextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.maskedTextBox_T_CORRENTE_MAG = new System.Windows.Forms.MaskedTextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.maskedTextBox_EXATIDAO_MAG = new System.Windows.Forms.MaskedTextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.maskedTextBox_P_ANSI_FASE = new System.Windows.Forms.MaskedTextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.maskedTextBox_T_ANSI_FASE = new System.Windows.Forms.MaskedTextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.maskedTextBox_EXATIDAO_P_ANSI_FASE = new System.Windows.Forms.MaskedTextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.maskedTextBox_P_ANSI_NEUTRO = new System.Windows.Forms.MaskedTextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.maskedTextBox_T_ANSI_NEUTRO = new System.Windows.Forms.MaskedTextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.maskedTextBox_EXATIDAO_P_ANSI_NEUTRO = new System.Windows.Forms.MaskedTextBox();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label98 = new System.Windows.Forms.Label();
            this.maskedTextBox_TENSAO_NOMINAL = new System.Windows.Forms.MaskedTextBox();
            this.chart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.timer_watch_dog = new System.Windows.Forms.Timer(this.components);
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl_URPE_6104_7104.SuspendLayout();
            this.tabPage_termo_6104_7104.SuspendLayout();
            this.tabPage_configuracoes_6104_7104.SuspendLayout();
            this.tabPage_comunicacao_6104_7104.SuspendLayout();
            this.tabPage_medicoes_6104_7104.SuspendLayout();
            this.tabPage_grafico_A_6104_7104.SuspendLayout();
            this.tabPage_grafico_V_6104_7104.SuspendLayout();
            this.groupBox48.SuspendLayout();
            this.groupBox_TC_N.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox43.SuspendLayout();
            this.groupBox45.SuspendLayout();
            this.groupBox46.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox_frequencia_config.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox_27_86.SuspendLayout();
            this.groupBox121.SuspendLayout();
            this.groupBox74.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox_frequencia_medicao.SuspendLayout();
            this.groupBox27_0.SuspendLayout();
            this.groupBox66.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox47.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox41.SuspendLayout();
            this.groupBox44.SuspendLayout();
            this.panel19.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.SuspendLayout();
            // 
            // richTextBox_HELP
            // 
            this.richTextBox_HELP.Location = new System.Drawing.Point(240, 110);
            this.richTextBox_HELP.Name = "richTextBox_HELP";
            this.richTextBox_HELP.Size = new System.Drawing.Size(600, 180);
            this.richTextBox_HELP.Visible = false;
            this.richTextBox_HELP.ReadOnly = true;
            this.richTextBox_HELP.Text = "Não foi possível abrir o manual no navegador.\nO manual do relé está gravado na pasta do programa (URPE7104.pdf).";
            // 
            // button_x
            // 
            this.button_x.Location = new System.Drawing.Point(815, 112);
            this.button_x.Name = "button_x";
            this.button_x.Size = new System.Drawing.Size(22, 22);
            this.button_x.Visible = false;
            this.button_x.Text = "x";
            this.button_x.Click += new System.EventHandler(this.button_x_Click);
            // 
            // ler_config_icone
            // 
            this.ler_config_icone.Location = new System.Drawing.Point(8, 6);
            this.ler_config_icone.Name = "ler_config_icone";
            this.ler_config_icone.Size = new System.Drawing.Size(64, 56);
            this.ler_config_icone.Text = "";
            this.ler_config_icone.Image = global::SerialURP_CP.Properties.Resources.PM7104T1_Ler;
            this.ler_config_icone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ler_config_icone.Click += new System.EventHandler(this.ler_config_icone_click);
            // 
            // carregar_config_icone
            // 
            this.carregar_config_icone.Location = new System.Drawing.Point(78, 6);
            this.carregar_config_icone.Name = "carregar_config_icone";
            this.carregar_config_icone.Size = new System.Drawing.Size(64, 56);
            this.carregar_config_icone.Text = "";
            this.carregar_config_icone.Image = global::SerialURP_CP.Properties.Resources.PM7104T1_Carregar;
            this.carregar_config_icone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.carregar_config_icone.Click += new System.EventHandler(this.carregar_config_icone_Click);
            // 
            // button_ler_arquivo_icone
            // 
            this.button_ler_arquivo_icone.Location = new System.Drawing.Point(148, 6);
            this.button_ler_arquivo_icone.Name = "button_ler_arquivo_icone";
            this.button_ler_arquivo_icone.Size = new System.Drawing.Size(64, 56);
            this.button_ler_arquivo_icone.Text = "";
            this.button_ler_arquivo_icone.Image = global::SerialURP_CP.Properties.Resources.load_1;
            this.button_ler_arquivo_icone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_ler_arquivo_icone.Click += new System.EventHandler(this.button_ler_arquivo_config_icone_Click);
            // 
            // button_gravar_arquivo_icone
            // 
            this.button_gravar_arquivo_icone.Location = new System.Drawing.Point(218, 6);
            this.button_gravar_arquivo_icone.Name = "button_gravar_arquivo_icone";
            this.button_gravar_arquivo_icone.Size = new System.Drawing.Size(64, 56);
            this.button_gravar_arquivo_icone.Text = "";
            this.button_gravar_arquivo_icone.Image = global::SerialURP_CP.Properties.Resources.save_1;
            this.button_gravar_arquivo_icone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_gravar_arquivo_icone.Click += new System.EventHandler(this.button_gravar_arquivo_config_icone_Click);
            // 
            // label_Ler_Rele
            // 
            this.label_Ler_Rele.Location = new System.Drawing.Point(8, 64);
            this.label_Ler_Rele.Name = "label_Ler_Rele";
            this.label_Ler_Rele.Size = new System.Drawing.Size(64, 15);
            this.label_Ler_Rele.Text = "Ler Relé";
            this.label_Ler_Rele.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Gravar_Rele
            // 
            this.label_Gravar_Rele.Location = new System.Drawing.Point(78, 64);
            this.label_Gravar_Rele.Name = "label_Gravar_Rele";
            this.label_Gravar_Rele.Size = new System.Drawing.Size(64, 15);
            this.label_Gravar_Rele.Text = "Gravar Relé";
            this.label_Gravar_Rele.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Ler_Arquivo
            // 
            this.label_Ler_Arquivo.Location = new System.Drawing.Point(148, 64);
            this.label_Ler_Arquivo.Name = "label_Ler_Arquivo";
            this.label_Ler_Arquivo.Size = new System.Drawing.Size(64, 15);
            this.label_Ler_Arquivo.Text = "Ler Arquivo";
            this.label_Ler_Arquivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Gravar_Arquivo
            // 
            this.label_Gravar_Arquivo.Location = new System.Drawing.Point(218, 64);
            this.label_Gravar_Arquivo.Name = "label_Gravar_Arquivo";
            this.label_Gravar_Arquivo.Size = new System.Drawing.Size(70, 15);
            this.label_Gravar_Arquivo.Text = "Gravar Arquivo";
            this.label_Gravar_Arquivo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox_Comunicacao
            // 
            this.pictureBox_Comunicacao.Location = new System.Drawing.Point(296, 6);
            this.pictureBox_Comunicacao.Name = "pictureBox_Comunicacao";
            this.pictureBox_Comunicacao.Size = new System.Drawing.Size(64, 56);
            this.pictureBox_Comunicacao.BackgroundImage = global::SerialURP_CP.Properties.Resources.Comunicação_Icone;
            this.pictureBox_Comunicacao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            // 
            // button_tx
            // 
            this.button_tx.Location = new System.Drawing.Point(370, 8);
            this.button_tx.Name = "button_tx";
            this.button_tx.Size = new System.Drawing.Size(24, 24);
            this.button_tx.Text = "";
            this.button_tx.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label350
            // 
            this.label350.Location = new System.Drawing.Point(396, 13);
            this.label350.Name = "label350";
            this.label350.Size = new System.Drawing.Size(25, 15);
            this.label350.Text = "TX";
            // 
            // button_rx
            // 
            this.button_rx.Location = new System.Drawing.Point(370, 38);
            this.button_rx.Name = "button_rx";
            this.button_rx.Size = new System.Drawing.Size(24, 24);
            this.button_rx.Text = "";
            this.button_rx.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label353
            // 
            this.label353.Location = new System.Drawing.Point(396, 43);
            this.label353.Name = "label353";
            this.label353.Size = new System.Drawing.Size(25, 15);
            this.label353.Text = "RX";
            // 
            // labelReconectando
            // 
            this.labelReconectando.Location = new System.Drawing.Point(425, 13);
            this.labelReconectando.Name = "labelReconectando";
            this.labelReconectando.Size = new System.Drawing.Size(90, 15);
            this.labelReconectando.Text = "Reconectando:";
            // 
            // label_reconectando
            // 
            this.label_reconectando.Location = new System.Drawing.Point(518, 13);
            this.label_reconectando.Name = "label_reconectando";
            this.label_reconectando.Size = new System.Drawing.Size(30, 15);
            this.label_reconectando.Text = "0";
            // 
            // label_tentativas_tela
            // 
            this.label_tentativas_tela.Location = new System.Drawing.Point(425, 43);
            this.label_tentativas_tela.Name = "label_tentativas_tela";
            this.label_tentativas_tela.Size = new System.Drawing.Size(90, 15);
            this.label_tentativas_tela.Text = "Tentativas:";
            // 
            // label_tentativas
            // 
            this.label_tentativas.Location = new System.Drawing.Point(518, 43);
            this.label_tentativas.Name = "label_tentativas";
            this.label_tentativas.Size = new System.Drawing.Size(30, 15);
            this.label_tentativas.Text = "0";
            // 
            // radioButton_Tema
            // 
            this.radioButton_Tema.Location = new System.Drawing.Point(555, 10);
            this.radioButton_Tema.Name = "radioButton_Tema";
            this.radioButton_Tema.Size = new System.Drawing.Size(110, 22);
            this.radioButton_Tema.Text = "Tema claro";
            this.radioButton_Tema.Checked = true;
            this.radioButton_Tema.Enabled = false;
            this.radioButton_Tema.CheckedChanged += new System.EventHandler(this.radioButton_Tema_Cinza_CheckedChanged);
            // 
            // radioButton_Tema_Escuro
            // 
            this.radioButton_Tema_Escuro.Location = new System.Drawing.Point(555, 38);
            this.radioButton_Tema_Escuro.Name = "radioButton_Tema_Escuro";
            this.radioButton_Tema_Escuro.Size = new System.Drawing.Size(110, 22);
            this.radioButton_Tema_Escuro.Text = "Tema escuro";
            this.radioButton_Tema_Escuro.Enabled = false;
            this.radioButton_Tema_Escuro.CheckedChanged += new System.EventHandler(this.radioButton_Tema_Escuro_CheckedChanged);
            // 
            // textBox_mensagens
            // 
            this.textBox_mensagens.Location = new System.Drawing.Point(675, 8);
            this.textBox_mensagens.Name = "textBox_mensagens";
            this.textBox_mensagens.Size = new System.Drawing.Size(560, 52);
            this.textBox_mensagens.Multiline = true;
            this.textBox_mensagens.ReadOnly = true;
            this.textBox_mensagens.Text = "AGUARDANDO TERMO DE RESPONSABILIDADE";
            // 
            // treeView1
            // 
            treeNode1.Name = "NodeTermo";
            treeNode1.Text = "Termo";
            treeNode1.ToolTipText = "Termo";
            treeNode2.Name = "NodeRelaçãoTC/TP";
            treeNode2.Text = "Relação TC/TP";
            treeNode2.ToolTipText = "Relação TC/TP";
            treeNode3.Name = "NodeRearme";
            treeNode3.Text = "Rearme";
            treeNode3.ToolTipText = "Rearme";
            treeNode4.Name = "NodeSobrecorrenteN";
            treeNode4.Text = "Sobrecorrente de neutro";
            treeNode4.ToolTipText = "Sobrecorrente de neutro";
            treeNode5.Name = "NodeSobrecorrenteF";
            treeNode5.Text = "Sobrecorrente de fase";
            treeNode5.ToolTipText = "Sobrecorrente de fase";
            treeNode6.Name = "NodeFrequência";
            treeNode6.Text = "Frequência";
            treeNode6.ToolTipText = "Frequência";
            treeNode7.Name = "NodeSobretensão";
            treeNode7.Text = "Sobretensão";
            treeNode7.ToolTipText = "Sobretensão";
            treeNode8.Name = "NodeSubtensão";
            treeNode8.Text = "Subtensão";
            treeNode8.ToolTipText = "Subtensão";
            treeNode9.Name = "NodeGráfico_Corrente";
            treeNode9.Text = "Gráfico de corrente";
            treeNode9.ToolTipText = "Gráfico de corrente";
            treeNode10.Name = "NodeGráfico_Tensao";
            treeNode10.Text = "Gráfico de tensão";
            treeNode10.ToolTipText = "Gráfico de tensão";
            treeNode11.Name = "NodeConfiguração";
            treeNode11.Text = "Configurações";
            treeNode11.ToolTipText = "Configurações";
            treeNode12.Name = "NodeComunicação";
            treeNode12.Text = "Comunicação";
            treeNode12.ToolTipText = "Comunicação";
            treeNode13.Name = "NodeMedição";
            treeNode13.Text = "Medições";
            treeNode13.ToolTipText = "Medições";
            treeNode14.Name = "NodeRele";
            treeNode14.Text = "URPE x104-5";
            treeNode14.ToolTipText = "URPE x104-5";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode14});
            this.treeView1.Location = new System.Drawing.Point(8, 90);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(222, 470);
            this.treeView1.Enabled = false;
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.HideSelection = false;
            this.treeView1.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeView1_BeforeSelect);
            // 
            // button_HELP_TC
            // 
            this.button_HELP_TC.Location = new System.Drawing.Point(8, 570);
            this.button_HELP_TC.Name = "button_HELP_TC";
            this.button_HELP_TC.Size = new System.Drawing.Size(110, 25);
            this.button_HELP_TC.Text = "Ajuda: TC/TP";
            this.button_HELP_TC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_HELP_TC.Click += new System.EventHandler(this.button_HELP_TC_Click);
            // 
            // button_HELP_FASE
            // 
            this.button_HELP_FASE.Location = new System.Drawing.Point(120, 570);
            this.button_HELP_FASE.Name = "button_HELP_FASE";
            this.button_HELP_FASE.Size = new System.Drawing.Size(110, 25);
            this.button_HELP_FASE.Text = "Ajuda: fase";
            this.button_HELP_FASE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_HELP_FASE.Click += new System.EventHandler(this.button_HELP_FASE_Click);
            // 
            // button_HELP_NEUTRO
            // 
            this.button_HELP_NEUTRO.Location = new System.Drawing.Point(8, 598);
            this.button_HELP_NEUTRO.Name = "button_HELP_NEUTRO";
            this.button_HELP_NEUTRO.Size = new System.Drawing.Size(110, 25);
            this.button_HELP_NEUTRO.Text = "Ajuda: neutro";
            this.button_HELP_NEUTRO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_HELP_NEUTRO.Click += new System.EventHandler(this.button_HELP_NEUTRO_Click);
            // 
            // button_HELP_SOBRETENSÃO
            // 
            this.button_HELP_SOBRETENSÃO.Location = new System.Drawing.Point(120, 598);
            this.button_HELP_SOBRETENSÃO.Name = "button_HELP_SOBRETENSÃO";
            this.button_HELP_SOBRETENSÃO.Size = new System.Drawing.Size(110, 25);
            this.button_HELP_SOBRETENSÃO.Text = "Ajuda: sobretensão";
            this.button_HELP_SOBRETENSÃO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_HELP_SOBRETENSÃO.Click += new System.EventHandler(this.button_HELP_SOBRETENSÃO_Click);
            // 
            // button_HELP_SUBTENSÃO
            // 
            this.button_HELP_SUBTENSÃO.Location = new System.Drawing.Point(8, 626);
            this.button_HELP_SUBTENSÃO.Name = "button_HELP_SUBTENSÃO";
            this.button_HELP_SUBTENSÃO.Size = new System.Drawing.Size(110, 25);
            this.button_HELP_SUBTENSÃO.Text = "Ajuda: subtensão";
            this.button_HELP_SUBTENSÃO.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_HELP_SUBTENSÃO.Click += new System.EventHandler(this.button_HELP_SUBTENSÃO_Click);
            // 
            // button_HELP_FREQUENCIA
            // 
            this.button_HELP_FREQUENCIA.Location = new System.Drawing.Point(120, 626);
            this.button_HELP_FREQUENCIA.Name = "button_HELP_FREQUENCIA";
            this.button_HELP_FREQUENCIA.Size = new System.Drawing.Size(110, 25);
            this.button_HELP_FREQUENCIA.Text = "Ajuda: frequência";
            this.button_HELP_FREQUENCIA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_HELP_FREQUENCIA.Click += new System.EventHandler(this.button_HELP_FREQUENCIA_Click);
            // 
            // button_HELP_Comunicação
            // 
            this.button_HELP_Comunicação.Location = new System.Drawing.Point(8, 654);
            this.button_HELP_Comunicação.Name = "button_HELP_Comunicação";
            this.button_HELP_Comunicação.Size = new System.Drawing.Size(110, 25);
            this.button_HELP_Comunicação.Text = "Ajuda: comunicação";
            this.button_HELP_Comunicação.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_HELP_Comunicação.Click += new System.EventHandler(this.button_HELP_Comunicação_Click);
            // 
            // button_HELP_Curvas_A
            // 
            this.button_HELP_Curvas_A.Location = new System.Drawing.Point(120, 654);
            this.button_HELP_Curvas_A.Name = "button_HELP_Curvas_A";
            this.button_HELP_Curvas_A.Size = new System.Drawing.Size(110, 25);
            this.button_HELP_Curvas_A.Text = "Ajuda: curvas A";
            this.button_HELP_Curvas_A.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_HELP_Curvas_A.Click += new System.EventHandler(this.button_HELP_Curvas_Click);
            // 
            // button_HELP_Curvas_V
            // 
            this.button_HELP_Curvas_V.Location = new System.Drawing.Point(8, 682);
            this.button_HELP_Curvas_V.Name = "button_HELP_Curvas_V";
            this.button_HELP_Curvas_V.Size = new System.Drawing.Size(110, 25);
            this.button_HELP_Curvas_V.Text = "Ajuda: curvas V";
            this.button_HELP_Curvas_V.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_HELP_Curvas_V.Click += new System.EventHandler(this.button_HELP_Curvas_V_Click);
            // 
            // tabControl_URPE_6104_7104
            // 
            this.tabControl_URPE_6104_7104.Controls.Add(this.tabPage_termo_6104_7104);
            this.tabControl_URPE_6104_7104.Controls.Add(this.tabPage_configuracoes_6104_7104);
            this.tabControl_URPE_6104_7104.Controls.Add(this.tabPage_comunicacao_6104_7104);
            this.tabControl_URPE_6104_7104.Controls.Add(this.tabPage_medicoes_6104_7104);
            this.tabControl_URPE_6104_7104.Controls.Add(this.tabPage_grafico_A_6104_7104);
            this.tabControl_URPE_6104_7104.Controls.Add(this.tabPage_grafico_V_6104_7104);
            this.tabControl_URPE_6104_7104.Location = new System.Drawing.Point(238, 84);
            this.tabControl_URPE_6104_7104.Name = "tabControl_URPE_6104_7104";
            this.tabControl_URPE_6104_7104.Size = new System.Drawing.Size(1000, 636);
            this.tabControl_URPE_6104_7104.SelectedIndexChanged += new System.EventHandler(this.tabControl_URPE_6104_7104_SelectedIndexChanged);
            // 
            // tabPage_termo_6104_7104
            // 
            this.tabPage_termo_6104_7104.Controls.Add(this.textBox31);
            this.tabPage_termo_6104_7104.Controls.Add(this.textBox27);
            this.tabPage_termo_6104_7104.Controls.Add(this.richTextBox4);
            this.tabPage_termo_6104_7104.Controls.Add(this.textBox1);
            this.tabPage_termo_6104_7104.Controls.Add(this.textBox28);
            this.tabPage_termo_6104_7104.Controls.Add(this.textBox30);
            this.tabPage_termo_6104_7104.Controls.Add(this.textBox32);
            this.tabPage_termo_6104_7104.Controls.Add(this.textBox29);
            this.tabPage_termo_6104_7104.Controls.Add(this.button_aceito_6104);
            this.tabPage_termo_6104_7104.Controls.Add(this.button_nao_aceito_6104);
            this.tabPage_termo_6104_7104.Location = new System.Drawing.Point(4, 22);
            this.tabPage_termo_6104_7104.Name = "tabPage_termo_6104_7104";
            this.tabPage_termo_6104_7104.Size = new System.Drawing.Size(992, 624);
            this.tabPage_termo_6104_7104.Text = "Termo";
            // 
            // tabPage_configuracoes_6104_7104
            // 
            this.tabPage_configuracoes_6104_7104.Controls.Add(this.groupBox48);
            this.tabPage_configuracoes_6104_7104.Controls.Add(this.groupBox_TC_N);
            this.tabPage_configuracoes_6104_7104.Controls.Add(this.groupBox1);
            this.tabPage_configuracoes_6104_7104.Controls.Add(this.groupBox43);
            this.tabPage_configuracoes_6104_7104.Controls.Add(this.groupBox45);
            this.tabPage_configuracoes_6104_7104.Controls.Add(this.groupBox46);
            this.tabPage_configuracoes_6104_7104.Controls.Add(this.groupBox4);
            this.tabPage_configuracoes_6104_7104.Controls.Add(this.groupBox5);
            this.tabPage_configuracoes_6104_7104.Controls.Add(this.groupBox6);
            this.tabPage_configuracoes_6104_7104.Controls.Add(this.groupBox2);
            this.tabPage_configuracoes_6104_7104.Controls.Add(this.groupBox3);
            this.tabPage_configuracoes_6104_7104.Controls.Add(this.groupBox_frequencia_config);
            this.tabPage_configuracoes_6104_7104.Controls.Add(this.groupBox13);
            this.tabPage_configuracoes_6104_7104.Location = new System.Drawing.Point(4, 22);
            this.tabPage_configuracoes_6104_7104.Name = "tabPage_configuracoes_6104_7104";
            this.tabPage_configuracoes_6104_7104.Size = new System.Drawing.Size(992, 624);
            this.tabPage_configuracoes_6104_7104.Text = "Configurações";
            // 
            // tabPage_comunicacao_6104_7104
            // 
            this.tabPage_comunicacao_6104_7104.Controls.Add(this.groupBox121);
            this.tabPage_comunicacao_6104_7104.Controls.Add(this.groupBox74);
            this.tabPage_comunicacao_6104_7104.Location = new System.Drawing.Point(4, 22);
            this.tabPage_comunicacao_6104_7104.Name = "tabPage_comunicacao_6104_7104";
            this.tabPage_comunicacao_6104_7104.Size = new System.Drawing.Size(992, 624);
            this.tabPage_comunicacao_6104_7104.Text = "Comunicação";
            // 
            // tabPage_medicoes_6104_7104
            // 
            this.tabPage_medicoes_6104_7104.Controls.Add(this.button_ler_medidas_sinalizacoes_6104_7104);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.checkBox_ciclico);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox23);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox25);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox_frequencia_medicao);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox27_0);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox66);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox11);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox47);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox22);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox41);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox44);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.panel19);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.button_86I);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.label_86I);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.button_86V);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.label_86V);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.button_FALHA_TP);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.label_FALHA_TP);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox7);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox8);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox9);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox10);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox12);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox14);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox15);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox16);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox17);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox18);
            this.tabPage_medicoes_6104_7104.Controls.Add(this.groupBox19);
            this.tabPage_medicoes_6104_7104.Location = new System.Drawing.Point(4, 22);
            this.tabPage_medicoes_6104_7104.Name = "tabPage_medicoes_6104_7104";
            this.tabPage_medicoes_6104_7104.Size = new System.Drawing.Size(992, 624);
            this.tabPage_medicoes_6104_7104.Text = "Medições";
            // 
            // tabPage_grafico_A_6104_7104
            // 
            this.tabPage_grafico_A_6104_7104.Controls.Add(this.groupBox20);
            this.tabPage_grafico_A_6104_7104.Controls.Add(this.chart1);
            this.tabPage_grafico_A_6104_7104.Location = new System.Drawing.Point(4, 22);
            this.tabPage_grafico_A_6104_7104.Name = "tabPage_grafico_A_6104_7104";
            this.tabPage_grafico_A_6104_7104.Size = new System.Drawing.Size(992, 624);
            this.tabPage_grafico_A_6104_7104.Text = "Gráfico A";
            // 
            // tabPage_grafico_V_6104_7104
            // 
            this.tabPage_grafico_V_6104_7104.Controls.Add(this.groupBox21);
            this.tabPage_grafico_V_6104_7104.Controls.Add(this.chart2);
            this.tabPage_grafico_V_6104_7104.Location = new System.Drawing.Point(4, 22);
            this.tabPage_grafico_V_6104_7104.Name = "tabPage_grafico_V_6104_7104";
            this.tabPage_grafico_V_6104_7104.Size = new System.Drawing.Size(992, 624);
            this.tabPage_grafico_V_6104_7104.Text = "Gráfico V";
            // 
            // textBox31
            // 
            this.textBox31.Location = new System.Drawing.Point(10, 10);
            this.textBox31.Name = "textBox31";
            this.textBox31.Size = new System.Drawing.Size(700, 20);
            this.textBox31.ReadOnly = true;
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(10, 36);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(700, 20);
            this.textBox27.ReadOnly = true;
            // 
            // richTextBox4
            // 
            this.richTextBox4.Location = new System.Drawing.Point(10, 62);
            this.richTextBox4.Name = "richTextBox4";
            this.richTextBox4.Size = new System.Drawing.Size(700, 200);
            this.richTextBox4.ReadOnly = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(10, 268);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(700, 20);
            this.textBox1.ReadOnly = true;
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(10, 294);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(700, 20);
            this.textBox28.ReadOnly = true;
            this.textBox28.ForeColor = System.Drawing.Color.Red;
            this.textBox28.Text = "Leia o termo de responsabilidade acima antes de utilizar o programa.";
            // 
            // textBox30
            // 
            this.textBox30.Location = new System.Drawing.Point(10, 320);
            this.textBox30.Name = "textBox30";
            this.textBox30.Size = new System.Drawing.Size(700, 20);
            this.textBox30.ReadOnly = true;
            this.textBox30.Text = "Aceito: o termo não será apresentado novamente neste computador.";
            // 
            // textBox32
            // 
            this.textBox32.Location = new System.Drawing.Point(10, 346);
            this.textBox32.Name = "textBox32";
            this.textBox32.Size = new System.Drawing.Size(700, 20);
            this.textBox32.ReadOnly = true;
            this.textBox32.Text = "Não aceito: o programa será encerrado.";
            // 
            // textBox29
            // 
            this.textBox29.Location = new System.Drawing.Point(10, 372);
            this.textBox29.Name = "textBox29";
            this.textBox29.Size = new System.Drawing.Size(700, 20);
            this.textBox29.ReadOnly = true;
            // 
            // button_aceito_6104
            // 
            this.button_aceito_6104.Location = new System.Drawing.Point(10, 404);
            this.button_aceito_6104.Name = "button_aceito_6104";
            this.button_aceito_6104.Size = new System.Drawing.Size(120, 30);
            this.button_aceito_6104.Text = "Aceito";
            this.button_aceito_6104.Click += new System.EventHandler(this.button_aceito_6104_Click);
            // 
            // button_nao_aceito_6104
            // 
            this.button_nao_aceito_6104.Location = new System.Drawing.Point(140, 404);
            this.button_nao_aceito_6104.Name = "button_nao_aceito_6104";
            this.button_nao_aceito_6104.Size = new System.Drawing.Size(120, 30);
            this.button_nao_aceito_6104.Text = "Não aceito";
            this.button_nao_aceito_6104.Click += new System.EventHandler(this.button_nao_aceito_6104_Click);
            // 
            // groupBox48
            // 
            this.groupBox48.Controls.Add(this.label310);
            this.groupBox48.Controls.Add(this.label1);
            this.groupBox48.Controls.Add(this.maskedTextBox_RTC_RELE);
            this.groupBox48.Controls.Add(this.label181);
            this.groupBox48.Controls.Add(this.checkBox_degrau_rtc);
            this.groupBox48.Location = new System.Drawing.Point(6, 6);
            this.groupBox48.Name = "groupBox48";
            this.groupBox48.Size = new System.Drawing.Size(320, 100);
            this.groupBox48.Text = "Relação do transformador de corrente de fase";
            // 
            // label310
            // 
            this.label310.Location = new System.Drawing.Point(8, 20);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(300, 15);
            this.label310.Text = "RTC = relação do TC de fase";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 43);
            this.label1.Name = "label1";
            this.label1.Text = "RTC";
            this.label1.AutoSize = true;
            // 
            // maskedTextBox_RTC_RELE
            // 
            this.maskedTextBox_RTC_RELE.Location = new System.Drawing.Point(150, 40);
            this.maskedTextBox_RTC_RELE.Name = "maskedTextBox_RTC_RELE";
            this.maskedTextBox_RTC_RELE.Size = new System.Drawing.Size(110, 20);
            this.maskedTextBox_RTC_RELE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_RTC_RELE_KeyPress);
            // 
            // label181
            // 
            this.label181.Location = new System.Drawing.Point(8, 72);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(50, 15);
            this.label181.Text = "Degrau:";
            // 
            // checkBox_degrau_rtc
            // 
            this.checkBox_degrau_rtc.Location = new System.Drawing.Point(60, 68);
            this.checkBox_degrau_rtc.Name = "checkBox_degrau_rtc";
            this.checkBox_degrau_rtc.Size = new System.Drawing.Size(250, 22);
            this.checkBox_degrau_rtc.Text = "Degrau de 1   (CH - Posição 2 = ON)";
            this.checkBox_degrau_rtc.CheckedChanged += new System.EventHandler(this.checkBox_degrau_rtc_CheckedChanged);
            // 
            // groupBox_TC_N
            // 
            this.groupBox_TC_N.Controls.Add(this.label2);
            this.groupBox_TC_N.Controls.Add(this.maskedTextBox_RTC_GS);
            this.groupBox_TC_N.Location = new System.Drawing.Point(332, 6);
            this.groupBox_TC_N.Name = "groupBox_TC_N";
            this.groupBox_TC_N.Size = new System.Drawing.Size(320, 100);
            this.groupBox_TC_N.Text = "Relação do transformador de corrente de neutro";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 43);
            this.label2.Name = "label2";
            this.label2.Text = "RTC GS";
            this.label2.AutoSize = true;
            // 
            // maskedTextBox_RTC_GS
            // 
            this.maskedTextBox_RTC_GS.Location = new System.Drawing.Point(150, 40);
            this.maskedTextBox_RTC_GS.Name = "maskedTextBox_RTC_GS";
            this.maskedTextBox_RTC_GS.Size = new System.Drawing.Size(110, 20);
            this.maskedTextBox_RTC_GS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_RTC_GS_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.maskedTextBox_RTP_RELE);
            this.groupBox1.Location = new System.Drawing.Point(658, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 100);
            this.groupBox1.Text = "Relação do transformador de potencial";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 43);
            this.label3.Name = "label3";
            this.label3.Text = "RTP";
            this.label3.AutoSize = true;
            // 
            // maskedTextBox_RTP_RELE
            // 
            this.maskedTextBox_RTP_RELE.Location = new System.Drawing.Point(150, 40);
            this.maskedTextBox_RTP_RELE.Name = "maskedTextBox_RTP_RELE";
            this.maskedTextBox_RTP_RELE.Size = new System.Drawing.Size(110, 20);
            this.maskedTextBox_RTP_RELE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_RTP_RELE_KeyPress);
            // 
            // groupBox43
            // 
            this.groupBox43.Controls.Add(this.label4);
            this.groupBox43.Controls.Add(this.maskedTextBox_IP_F);
            this.groupBox43.Controls.Add(this.label5);
            this.groupBox43.Controls.Add(this.comboBox_CURVA_F);
            this.groupBox43.Controls.Add(this.label6);
            this.groupBox43.Controls.Add(this.maskedTextBox_DT_F);
            this.groupBox43.Location = new System.Drawing.Point(6, 112);
            this.groupBox43.Name = "groupBox43";
            this.groupBox43.Size = new System.Drawing.Size(320, 114);
            this.groupBox43.Text = "Sobrecorrente de FASE por curva";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 25);
            this.label4.Name = "label4";
            this.label4.Text = "Partida (x RTC)";
            this.label4.AutoSize = true;
            // 
            // maskedTextBox_IP_F
            // 
            this.maskedTextBox_IP_F.Location = new System.Drawing.Point(180, 22);
            this.maskedTextBox_IP_F.Name = "maskedTextBox_IP_F";
            this.maskedTextBox_IP_F.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_IP_F.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_IP_F_KeyPress);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 53);
            this.label5.Name = "label5";
            this.label5.Text = "Curva";
            this.label5.AutoSize = true;
            // 
            // comboBox_CURVA_F
            // 
            this.comboBox_CURVA_F.Items.AddRange(new object[] {
            "NI",
            "MI",
            "EI",
            "LONG",
            "IT",
            "I²T"});
            this.comboBox_CURVA_F.Location = new System.Drawing.Point(180, 50);
            this.comboBox_CURVA_F.Name = "comboBox_CURVA_F";
            this.comboBox_CURVA_F.Size = new System.Drawing.Size(120, 20);
            this.comboBox_CURVA_F.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CURVA_F.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CURVA_F_KeyDown);
            this.comboBox_CURVA_F.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CURVA_F_KeyPress);
            this.comboBox_CURVA_F.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBox_CURVA_F_KeyUp);
            this.comboBox_CURVA_F.SelectedIndexChanged += new System.EventHandler(this.comboBox_CURVA_F_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 81);
            this.label6.Name = "label6";
            this.label6.Text = "Dial de tempo";
            this.label6.AutoSize = true;
            // 
            // maskedTextBox_DT_F
            // 
            this.maskedTextBox_DT_F.Location = new System.Drawing.Point(180, 78);
            this.maskedTextBox_DT_F.Name = "maskedTextBox_DT_F";
            this.maskedTextBox_DT_F.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_DT_F.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_DT_F_KeyPress);
            // 
            // groupBox45
            // 
            this.groupBox45.Controls.Add(this.label7);
            this.groupBox45.Controls.Add(this.maskedTextBox_IP_DEF_F);
            this.groupBox45.Controls.Add(this.label8);
            this.groupBox45.Controls.Add(this.maskedTextBox_T_DEF_F);
            this.groupBox45.Location = new System.Drawing.Point(6, 232);
            this.groupBox45.Name = "groupBox45";
            this.groupBox45.Size = new System.Drawing.Size(320, 86);
            this.groupBox45.Text = "Sobrecorrente de FASE por tempo definido";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 25);
            this.label7.Name = "label7";
            this.label7.Text = "Partida (x RTC)";
            this.label7.AutoSize = true;
            // 
            // maskedTextBox_IP_DEF_F
            // 
            this.maskedTextBox_IP_DEF_F.Location = new System.Drawing.Point(180, 22);
            this.maskedTextBox_IP_DEF_F.Name = "maskedTextBox_IP_DEF_F";
            this.maskedTextBox_IP_DEF_F.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_IP_DEF_F.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_IP_DEF_F_KeyPress);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 53);
            this.label8.Name = "label8";
            this.label8.Text = "Tempo (s)";
            this.label8.AutoSize = true;
            // 
            // maskedTextBox_T_DEF_F
            // 
            this.maskedTextBox_T_DEF_F.Location = new System.Drawing.Point(180, 50);
            this.maskedTextBox_T_DEF_F.Name = "maskedTextBox_T_DEF_F";
            this.maskedTextBox_T_DEF_F.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_T_DEF_F.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_T_DEF_F_KeyPress);
            // 
            // groupBox46
            // 
            this.groupBox46.Controls.Add(this.label9);
            this.groupBox46.Controls.Add(this.maskedTextBox_I_INST_F);
            this.groupBox46.Location = new System.Drawing.Point(6, 324);
            this.groupBox46.Name = "groupBox46";
            this.groupBox46.Size = new System.Drawing.Size(320, 58);
            this.groupBox46.Text = "Sobrecorrente de FASE por instantâneo";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 25);
            this.label9.Name = "label9";
            this.label9.Text = "Partida (x RTC)";
            this.label9.AutoSize = true;
            // 
            // maskedTextBox_I_INST_F
            // 
            this.maskedTextBox_I_INST_F.Location = new System.Drawing.Point(180, 22);
            this.maskedTextBox_I_INST_F.Name = "maskedTextBox_I_INST_F";
            this.maskedTextBox_I_INST_F.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_I_INST_F.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_I_INST_F_KeyPress);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.maskedTextBox_IP_N);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.comboBox_CURVA_N);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.maskedTextBox_DT_N);
            this.groupBox4.Controls.Add(this.label220);
            this.groupBox4.Location = new System.Drawing.Point(332, 112);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(320, 114);
            this.groupBox4.Text = "Sobrecorrente de NEUTRO por curva";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 25);
            this.label10.Name = "label10";
            this.label10.Text = "Partida (x RTC)";
            this.label10.AutoSize = true;
            // 
            // maskedTextBox_IP_N
            // 
            this.maskedTextBox_IP_N.Location = new System.Drawing.Point(180, 22);
            this.maskedTextBox_IP_N.Name = "maskedTextBox_IP_N";
            this.maskedTextBox_IP_N.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_IP_N.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_IP_N_KeyPress);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 53);
            this.label11.Name = "label11";
            this.label11.Text = "Curva";
            this.label11.AutoSize = true;
            // 
            // comboBox_CURVA_N
            // 
            this.comboBox_CURVA_N.Items.AddRange(new object[] {
            "NI",
            "MI",
            "EI",
            "LONG",
            "IT",
            "I²T"});
            this.comboBox_CURVA_N.Location = new System.Drawing.Point(180, 50);
            this.comboBox_CURVA_N.Name = "comboBox_CURVA_N";
            this.comboBox_CURVA_N.Size = new System.Drawing.Size(120, 20);
            this.comboBox_CURVA_N.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CURVA_N.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_CURVA_N_KeyDown);
            this.comboBox_CURVA_N.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_CURVA_N_KeyPress);
            this.comboBox_CURVA_N.KeyUp += new System.Windows.Forms.KeyEventHandler(this.comboBox_CURVA_N_KeyUp);
            this.comboBox_CURVA_N.SelectedIndexChanged += new System.EventHandler(this.comboBox_CURVA_N_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 81);
            this.label12.Name = "label12";
            this.label12.Text = "Dial de tempo";
            this.label12.AutoSize = true;
            // 
            // maskedTextBox_DT_N
            // 
            this.maskedTextBox_DT_N.Location = new System.Drawing.Point(180, 78);
            this.maskedTextBox_DT_N.Name = "maskedTextBox_DT_N";
            this.maskedTextBox_DT_N.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_DT_N.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_DT_N_KeyPress);
            // 
            // label220
            // 
            this.label220.Location = new System.Drawing.Point(8, 96);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(300, 15);
            this.label220.Text = "Neutro calculado a partir das correntes de fase";
            this.label220.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.maskedTextBox_IP_DEF_N);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.maskedTextBox_T_DEF_N);
            this.groupBox5.Location = new System.Drawing.Point(332, 232);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(320, 86);
            this.groupBox5.Text = "Sobrecorrente de NEUTRO por tempo definido";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 25);
            this.label13.Name = "label13";
            this.label13.Text = "Partida (x TC N)";
            this.label13.AutoSize = true;
            // 
            // maskedTextBox_IP_DEF_N
            // 
            this.maskedTextBox_IP_DEF_N.Location = new System.Drawing.Point(180, 22);
            this.maskedTextBox_IP_DEF_N.Name = "maskedTextBox_IP_DEF_N";
            this.maskedTextBox_IP_DEF_N.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_IP_DEF_N.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_IP_DEF_N_KeyPress);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 53);
            this.label14.Name = "label14";
            this.label14.Text = "Tempo (s)";
            this.label14.AutoSize = true;
            // 
            // maskedTextBox_T_DEF_N
            // 
            this.maskedTextBox_T_DEF_N.Location = new System.Drawing.Point(180, 50);
            this.maskedTextBox_T_DEF_N.Name = "maskedTextBox_T_DEF_N";
            this.maskedTextBox_T_DEF_N.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_T_DEF_N.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_T_DEF_N_KeyPress);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label15);
            this.groupBox6.Controls.Add(this.maskedTextBox_I_INST_N);
            this.groupBox6.Controls.Add(this.label221);
            this.groupBox6.Location = new System.Drawing.Point(332, 324);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(320, 76);
            this.groupBox6.Text = "Sobrecorrente de NEUTRO por instantâneo";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 25);
            this.label15.Name = "label15";
            this.label15.Text = "Partida (x RTC)";
            this.label15.AutoSize = true;
            // 
            // maskedTextBox_I_INST_N
            // 
            this.maskedTextBox_I_INST_N.Location = new System.Drawing.Point(180, 22);
            this.maskedTextBox_I_INST_N.Name = "maskedTextBox_I_INST_N";
            this.maskedTextBox_I_INST_N.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_I_INST_N.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_I_INST_N_KeyPress);
            // 
            // label221
            // 
            this.label221.Location = new System.Drawing.Point(8, 54);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(300, 15);
            this.label221.Text = "Neutro calculado a partir das correntes de fase";
            this.label221.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.maskedTextBox_reg19);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.maskedTextBox_reg20);
            this.groupBox2.Controls.Add(this.label230);
            this.groupBox2.Controls.Add(this.maskedTextBox1);
            this.groupBox2.Controls.Add(this.label231);
            this.groupBox2.Location = new System.Drawing.Point(658, 112);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 114);
            this.groupBox2.Text = "Sobretensão";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 25);
            this.label16.Name = "label16";
            this.label16.Text = "Partida (x RTP)";
            this.label16.AutoSize = true;
            // 
            // maskedTextBox_reg19
            // 
            this.maskedTextBox_reg19.Location = new System.Drawing.Point(180, 22);
            this.maskedTextBox_reg19.Name = "maskedTextBox_reg19";
            this.maskedTextBox_reg19.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_reg19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_reg19_KeyPress);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 53);
            this.label17.Name = "label17";
            this.label17.Text = "Tempo (s)";
            this.label17.AutoSize = true;
            // 
            // maskedTextBox_reg20
            // 
            this.maskedTextBox_reg20.Location = new System.Drawing.Point(180, 50);
            this.maskedTextBox_reg20.Name = "maskedTextBox_reg20";
            this.maskedTextBox_reg20.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_reg20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_reg20_KeyPress);
            // 
            // label230
            // 
            this.label230.Location = new System.Drawing.Point(8, 85);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(100, 15);
            this.label230.Text = "DT Sobretensão";
            this.label230.Visible = false;
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(110, 82);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox1.Visible = false;
            this.maskedTextBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox1_KeyPress);
            // 
            // label231
            // 
            this.label231.Location = new System.Drawing.Point(196, 85);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(110, 15);
            this.label231.Text = "TDT Sobretensão";
            this.label231.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.maskedTextBox_reg21);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.maskedTextBox_reg22);
            this.groupBox3.Location = new System.Drawing.Point(658, 232);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(320, 86);
            this.groupBox3.Text = "Subtensão";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 25);
            this.label18.Name = "label18";
            this.label18.Text = "Partida (x RTP)";
            this.label18.AutoSize = true;
            // 
            // maskedTextBox_reg21
            // 
            this.maskedTextBox_reg21.Location = new System.Drawing.Point(180, 22);
            this.maskedTextBox_reg21.Name = "maskedTextBox_reg21";
            this.maskedTextBox_reg21.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_reg21.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_reg21_KeyPress);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 53);
            this.label19.Name = "label19";
            this.label19.Text = "Tempo (s)";
            this.label19.AutoSize = true;
            // 
            // maskedTextBox_reg22
            // 
            this.maskedTextBox_reg22.Location = new System.Drawing.Point(180, 50);
            this.maskedTextBox_reg22.Name = "maskedTextBox_reg22";
            this.maskedTextBox_reg22.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_reg22.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_reg22_KeyPress);
            // 
            // groupBox_frequencia_config
            // 
            this.groupBox_frequencia_config.Controls.Add(this.label20);
            this.groupBox_frequencia_config.Controls.Add(this.maskedTextBox_reg31);
            this.groupBox_frequencia_config.Controls.Add(this.label21);
            this.groupBox_frequencia_config.Controls.Add(this.maskedTextBox_reg32);
            this.groupBox_frequencia_config.Controls.Add(this.label22);
            this.groupBox_frequencia_config.Controls.Add(this.maskedTextBox_reg33);
            this.groupBox_frequencia_config.Controls.Add(this.label23);
            this.groupBox_frequencia_config.Controls.Add(this.maskedTextBox_reg34);
            this.groupBox_frequencia_config.Location = new System.Drawing.Point(658, 324);
            this.groupBox_frequencia_config.Name = "groupBox_frequencia_config";
            this.groupBox_frequencia_config.Size = new System.Drawing.Size(320, 142);
            this.groupBox_frequencia_config.Text = "Frequência";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 25);
            this.label20.Name = "label20";
            this.label20.Text = "Sobrefrequência (Hz)";
            this.label20.AutoSize = true;
            // 
            // maskedTextBox_reg31
            // 
            this.maskedTextBox_reg31.Location = new System.Drawing.Point(180, 22);
            this.maskedTextBox_reg31.Name = "maskedTextBox_reg31";
            this.maskedTextBox_reg31.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_reg31.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_reg31_KeyPress);
            this.maskedTextBox_reg31.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_reg31_TypeValidationCompleted);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 53);
            this.label21.Name = "label21";
            this.label21.Text = "Tempo (s)";
            this.label21.AutoSize = true;
            // 
            // maskedTextBox_reg32
            // 
            this.maskedTextBox_reg32.Location = new System.Drawing.Point(180, 50);
            this.maskedTextBox_reg32.Name = "maskedTextBox_reg32";
            this.maskedTextBox_reg32.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_reg32.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_reg32_KeyPress);
            this.maskedTextBox_reg32.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_reg32_TypeValidationCompleted);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 81);
            this.label22.Name = "label22";
            this.label22.Text = "Subfrequência (Hz)";
            this.label22.AutoSize = true;
            // 
            // maskedTextBox_reg33
            // 
            this.maskedTextBox_reg33.Location = new System.Drawing.Point(180, 78);
            this.maskedTextBox_reg33.Name = "maskedTextBox_reg33";
            this.maskedTextBox_reg33.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_reg33.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_reg33_KeyPress);
            this.maskedTextBox_reg33.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_reg33_TypeValidationCompleted);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 109);
            this.label23.Name = "label23";
            this.label23.Text = "Tempo (s)";
            this.label23.AutoSize = true;
            // 
            // maskedTextBox_reg34
            // 
            this.maskedTextBox_reg34.Location = new System.Drawing.Point(180, 106);
            this.maskedTextBox_reg34.Name = "maskedTextBox_reg34";
            this.maskedTextBox_reg34.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_reg34.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_reg34_KeyPress);
            this.maskedTextBox_reg34.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_reg34_TypeValidationCompleted);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.groupBox_27_86);
            this.groupBox13.Location = new System.Drawing.Point(6, 440);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(646, 120);
            this.groupBox13.Text = "Rearme";
            // 
            // groupBox_27_86
            // 
            this.groupBox_27_86.Controls.Add(this.label_B27);
            this.groupBox_27_86.Controls.Add(this.checkBox_B27);
            this.groupBox_27_86.Controls.Add(this.label27_0);
            this.groupBox_27_86.Controls.Add(this.checkBox_27_0);
            this.groupBox_27_86.Controls.Add(this.label_86);
            this.groupBox_27_86.Controls.Add(this.comboBox_86);
            this.groupBox_27_86.Location = new System.Drawing.Point(6, 18);
            this.groupBox_27_86.Name = "groupBox_27_86";
            this.groupBox_27_86.Size = new System.Drawing.Size(634, 94);
            this.groupBox_27_86.Text = "Bloqueios";
            // 
            // label_B27
            // 
            this.label_B27.Location = new System.Drawing.Point(3, 24);
            this.label_B27.Name = "label_B27";
            this.label_B27.Size = new System.Drawing.Size(370, 15);
            this.label_B27.Text = "B27 (Habilita o bloqueio de subtensão)";
            // 
            // checkBox_B27
            // 
            this.checkBox_B27.Location = new System.Drawing.Point(388, 22);
            this.checkBox_B27.Name = "checkBox_B27";
            this.checkBox_B27.Size = new System.Drawing.Size(20, 20);
            this.checkBox_B27.Text = "";
            this.checkBox_B27.Click += new System.EventHandler(this.checkBox_B27_Click);
            // 
            // label27_0
            // 
            this.label27_0.Location = new System.Drawing.Point(3, 46);
            this.label27_0.Name = "label27_0";
            this.label27_0.Size = new System.Drawing.Size(370, 15);
            this.label27_0.Text = "27_0 (Habilita a subtensão com tensão zero)";
            // 
            // checkBox_27_0
            // 
            this.checkBox_27_0.Location = new System.Drawing.Point(388, 44);
            this.checkBox_27_0.Name = "checkBox_27_0";
            this.checkBox_27_0.Size = new System.Drawing.Size(20, 20);
            this.checkBox_27_0.Text = "";
            this.checkBox_27_0.Click += new System.EventHandler(this.checkBox_27_0_Click);
            // 
            // label_86
            // 
            this.label_86.Location = new System.Drawing.Point(3, 62);
            this.label_86.Name = "label_86";
            this.label_86.Size = new System.Drawing.Size(370, 15);
            this.label_86.Text = "86 (Bloqueio por atuação)";
            // 
            // comboBox_86
            // 
            this.comboBox_86.Location = new System.Drawing.Point(388, 57);
            this.comboBox_86.Name = "comboBox_86";
            this.comboBox_86.Size = new System.Drawing.Size(100, 21);
            this.comboBox_86.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_86.SelectedIndexChanged += new System.EventHandler(this.comboBox_86_SelectedIndexChanged);
            // 
            // groupBox121
            // 
            this.groupBox121.Controls.Add(this.label24);
            this.groupBox121.Controls.Add(this.maskedTextBox_endereco_rede);
            this.groupBox121.Controls.Add(this.label25);
            this.groupBox121.Controls.Add(this.comboBox_BPS);
            this.groupBox121.Controls.Add(this.label26);
            this.groupBox121.Controls.Add(this.comboBox_StopBit);
            this.groupBox121.Controls.Add(this.label27);
            this.groupBox121.Controls.Add(this.comboBox_paridade);
            this.groupBox121.Controls.Add(this.checkBox_Prog_Hbl);
            this.groupBox121.Controls.Add(this.checkBox_Hbl);
            this.groupBox121.Controls.Add(this.label228);
            this.groupBox121.Location = new System.Drawing.Point(6, 6);
            this.groupBox121.Name = "groupBox121";
            this.groupBox121.Size = new System.Drawing.Size(420, 220);
            this.groupBox121.Text = "Comunicação serial do relé";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 27);
            this.label24.Name = "label24";
            this.label24.Text = "Endereço na rede";
            this.label24.AutoSize = true;
            // 
            // maskedTextBox_endereco_rede
            // 
            this.maskedTextBox_endereco_rede.Location = new System.Drawing.Point(200, 24);
            this.maskedTextBox_endereco_rede.Name = "maskedTextBox_endereco_rede";
            this.maskedTextBox_endereco_rede.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_endereco_rede.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_endereco_rede_KeyPress);
            this.maskedTextBox_endereco_rede.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_endereco_rede_TypeValidationCompleted_1);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 55);
            this.label25.Name = "label25";
            this.label25.Text = "Velocidade (kbps)";
            this.label25.AutoSize = true;
            // 
            // comboBox_BPS
            // 
            this.comboBox_BPS.Items.AddRange(new object[] {
            "0.60",
            "1.20",
            "2.40",
            "4.80",
            "9.60",
            "14.4",
            "19.2",
            "28.8",
            "38.4",
            "57.6",
            "115"});
            this.comboBox_BPS.Location = new System.Drawing.Point(200, 52);
            this.comboBox_BPS.Name = "comboBox_BPS";
            this.comboBox_BPS.Size = new System.Drawing.Size(120, 20);
            this.comboBox_BPS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_BPS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_BPS_KeyPress);
            this.comboBox_BPS.SelectedIndexChanged += new System.EventHandler(this.comboBox_BPS_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 83);
            this.label26.Name = "label26";
            this.label26.Text = "Stop bits";
            this.label26.AutoSize = true;
            // 
            // comboBox_StopBit
            // 
            this.comboBox_StopBit.Items.AddRange(new object[] {
            "1",
            "2"});
            this.comboBox_StopBit.Location = new System.Drawing.Point(200, 80);
            this.comboBox_StopBit.Name = "comboBox_StopBit";
            this.comboBox_StopBit.Size = new System.Drawing.Size(120, 20);
            this.comboBox_StopBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StopBit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_StopBit_KeyPress);
            this.comboBox_StopBit.SelectedIndexChanged += new System.EventHandler(this.comboBox_StopBit_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(8, 111);
            this.label27.Name = "label27";
            this.label27.Text = "Paridade";
            this.label27.AutoSize = true;
            // 
            // comboBox_paridade
            // 
            this.comboBox_paridade.Items.AddRange(new object[] {
            "Nenhuma",
            "Ímpar",
            "Par"});
            this.comboBox_paridade.Location = new System.Drawing.Point(200, 108);
            this.comboBox_paridade.Name = "comboBox_paridade";
            this.comboBox_paridade.Size = new System.Drawing.Size(120, 20);
            this.comboBox_paridade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_paridade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_paridade_KeyPress);
            this.comboBox_paridade.SelectedIndexChanged += new System.EventHandler(this.comboBox_paridade_SelectedIndexChanged);
            // 
            // checkBox_Prog_Hbl
            // 
            this.checkBox_Prog_Hbl.Location = new System.Drawing.Point(8, 136);
            this.checkBox_Prog_Hbl.Name = "checkBox_Prog_Hbl";
            this.checkBox_Prog_Hbl.Size = new System.Drawing.Size(400, 22);
            this.checkBox_Prog_Hbl.Text = "Prog Hbl (programação através da serial)";
            this.checkBox_Prog_Hbl.CheckedChanged += new System.EventHandler(this.checkBox_Prog_Hbl_CheckedChanged);
            // 
            // checkBox_Hbl
            // 
            this.checkBox_Hbl.Location = new System.Drawing.Point(8, 160);
            this.checkBox_Hbl.Name = "checkBox_Hbl";
            this.checkBox_Hbl.Size = new System.Drawing.Size(400, 22);
            this.checkBox_Hbl.Text = "Hbl (comunicação serial habilitada)";
            this.checkBox_Hbl.Enabled = false;
            // 
            // label228
            // 
            this.label228.Location = new System.Drawing.Point(8, 190);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(400, 15);
            this.label228.Text = "Alterações valem após gravar no relé (Gravar Relé)";
            this.label228.ForeColor = System.Drawing.Color.Red;
            // 
            // groupBox74
            // 
            this.groupBox74.Controls.Add(this.label321);
            this.groupBox74.Controls.Add(this.comboBox_seleciona_com);
            this.groupBox74.Controls.Add(this.button_SearchCOM);
            this.groupBox74.Controls.Add(this.label28);
            this.groupBox74.Controls.Add(this.maskedTextBox_endereco_computador);
            this.groupBox74.Controls.Add(this.label29);
            this.groupBox74.Controls.Add(this.comboBox_seleciona_BPS_computador);
            this.groupBox74.Controls.Add(this.label30);
            this.groupBox74.Controls.Add(this.comboBox_stopbit_comp);
            this.groupBox74.Controls.Add(this.label31);
            this.groupBox74.Controls.Add(this.comboBox_Paridade_Comp);
            this.groupBox74.Controls.Add(this.label32);
            this.groupBox74.Controls.Add(this.maskedTextBox_tempo_retransmissao);
            this.groupBox74.Controls.Add(this.label33);
            this.groupBox74.Controls.Add(this.maskedTextBox_tentativas);
            this.groupBox74.Location = new System.Drawing.Point(432, 6);
            this.groupBox74.Name = "groupBox74";
            this.groupBox74.Size = new System.Drawing.Size(440, 270);
            this.groupBox74.Text = "Comunicação serial do computador";
            // 
            // label321
            // 
            this.label321.Location = new System.Drawing.Point(8, 27);
            this.label321.Name = "label321";
            this.label321.Size = new System.Drawing.Size(180, 15);
            this.label321.Text = "Porta serial";
            // 
            // comboBox_seleciona_com
            // 
            this.comboBox_seleciona_com.Location = new System.Drawing.Point(200, 24);
            this.comboBox_seleciona_com.Name = "comboBox_seleciona_com";
            this.comboBox_seleciona_com.Size = new System.Drawing.Size(120, 21);
            this.comboBox_seleciona_com.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_seleciona_com.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_seleciona_com_KeyPress);
            this.comboBox_seleciona_com.SelectedIndexChanged += new System.EventHandler(this.comboBox_seleciona_com_SelectedIndexChanged);
            // 
            // button_SearchCOM
            // 
            this.button_SearchCOM.Location = new System.Drawing.Point(326, 22);
            this.button_SearchCOM.Name = "button_SearchCOM";
            this.button_SearchCOM.Size = new System.Drawing.Size(100, 25);
            this.button_SearchCOM.Text = "Procurar";
            this.button_SearchCOM.Click += new System.EventHandler(this.button_SearchCOM_Click);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 59);
            this.label28.Name = "label28";
            this.label28.Text = "Endereço do relé";
            this.label28.AutoSize = true;
            // 
            // maskedTextBox_endereco_computador
            // 
            this.maskedTextBox_endereco_computador.Location = new System.Drawing.Point(200, 56);
            this.maskedTextBox_endereco_computador.Name = "maskedTextBox_endereco_computador";
            this.maskedTextBox_endereco_computador.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_endereco_computador.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_endereco_computador_KeyPress);
            this.maskedTextBox_endereco_computador.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_endereco_computador_TypeValidationCompleted);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 87);
            this.label29.Name = "label29";
            this.label29.Text = "Velocidade (bps)";
            this.label29.AutoSize = true;
            // 
            // comboBox_seleciona_BPS_computador
            // 
            this.comboBox_seleciona_BPS_computador.Items.AddRange(new object[] {
            "4800",
            "9600",
            "14400",
            "19200",
            "28800"});
            this.comboBox_seleciona_BPS_computador.Location = new System.Drawing.Point(200, 84);
            this.comboBox_seleciona_BPS_computador.Name = "comboBox_seleciona_BPS_computador";
            this.comboBox_seleciona_BPS_computador.Size = new System.Drawing.Size(120, 20);
            this.comboBox_seleciona_BPS_computador.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_seleciona_BPS_computador.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_seleciona_BPS_computador_KeyPress);
            this.comboBox_seleciona_BPS_computador.SelectedIndexChanged += new System.EventHandler(this.comboBox_seleciona_BPS_computador_SelectedIndexChanged);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 115);
            this.label30.Name = "label30";
            this.label30.Text = "Stop bits";
            this.label30.AutoSize = true;
            // 
            // comboBox_stopbit_comp
            // 
            this.comboBox_stopbit_comp.Items.AddRange(new object[] {
            "1",
            "2",
            "Padrão da porta"});
            this.comboBox_stopbit_comp.Location = new System.Drawing.Point(200, 112);
            this.comboBox_stopbit_comp.Name = "comboBox_stopbit_comp";
            this.comboBox_stopbit_comp.Size = new System.Drawing.Size(120, 20);
            this.comboBox_stopbit_comp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_stopbit_comp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_stopbit_comp_KeyPress);
            this.comboBox_stopbit_comp.SelectedIndexChanged += new System.EventHandler(this.comboBox_stopbit_comp_SelectedIndexChanged);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 143);
            this.label31.Name = "label31";
            this.label31.Text = "Paridade";
            this.label31.AutoSize = true;
            // 
            // comboBox_Paridade_Comp
            // 
            this.comboBox_Paridade_Comp.Items.AddRange(new object[] {
            "Nenhuma",
            "Ímpar",
            "Par"});
            this.comboBox_Paridade_Comp.Location = new System.Drawing.Point(200, 140);
            this.comboBox_Paridade_Comp.Name = "comboBox_Paridade_Comp";
            this.comboBox_Paridade_Comp.Size = new System.Drawing.Size(120, 20);
            this.comboBox_Paridade_Comp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Paridade_Comp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Paridade_Comp_KeyPress);
            this.comboBox_Paridade_Comp.SelectedIndexChanged += new System.EventHandler(this.comboBox_Paridade_Comp_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(8, 171);
            this.label32.Name = "label32";
            this.label32.Text = "Tempo de retransmissão (ms)";
            this.label32.AutoSize = true;
            // 
            // maskedTextBox_tempo_retransmissao
            // 
            this.maskedTextBox_tempo_retransmissao.Location = new System.Drawing.Point(200, 168);
            this.maskedTextBox_tempo_retransmissao.Name = "maskedTextBox_tempo_retransmissao";
            this.maskedTextBox_tempo_retransmissao.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_tempo_retransmissao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_tempo_retransmissao_KeyPress);
            this.maskedTextBox_tempo_retransmissao.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_tempo_retransmissao_TypeValidationCompleted);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 199);
            this.label33.Name = "label33";
            this.label33.Text = "Tentativas";
            this.label33.AutoSize = true;
            // 
            // maskedTextBox_tentativas
            // 
            this.maskedTextBox_tentativas.Location = new System.Drawing.Point(200, 196);
            this.maskedTextBox_tentativas.Name = "maskedTextBox_tentativas";
            this.maskedTextBox_tentativas.Size = new System.Drawing.Size(120, 20);
            this.maskedTextBox_tentativas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_tentativas_KeyPress);
            this.maskedTextBox_tentativas.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_tentativas_TypeValidationCompleted);
            // 
            // button_ler_medidas_sinalizacoes_6104_7104
            // 
            this.button_ler_medidas_sinalizacoes_6104_7104.Location = new System.Drawing.Point(6, 6);
            this.button_ler_medidas_sinalizacoes_6104_7104.Name = "button_ler_medidas_sinalizacoes_6104_7104";
            this.button_ler_medidas_sinalizacoes_6104_7104.Size = new System.Drawing.Size(220, 28);
            this.button_ler_medidas_sinalizacoes_6104_7104.Text = "Ler medidas e sinalizações  <>";
            this.button_ler_medidas_sinalizacoes_6104_7104.Click += new System.EventHandler(this.button_ler_medidas_sinalizacoes_6104_7104_Click);
            // 
            // checkBox_ciclico
            // 
            this.checkBox_ciclico.Location = new System.Drawing.Point(232, 9);
            this.checkBox_ciclico.Name = "checkBox_ciclico";
            this.checkBox_ciclico.Size = new System.Drawing.Size(140, 22);
            this.checkBox_ciclico.Text = "Leitura cíclica";
            this.checkBox_ciclico.Click += new System.EventHandler(this.checkBox_ciclico_6104_7104_Click);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.checkBox_IPN);
            this.groupBox23.Controls.Add(this.checkBox_IPF);
            this.groupBox23.Controls.Add(this.checkBox_51);
            this.groupBox23.Controls.Add(this.checkBox_50);
            this.groupBox23.Location = new System.Drawing.Point(6, 40);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(260, 80);
            this.groupBox23.Text = "Comandos";
            // 
            // checkBox_IPN
            // 
            this.checkBox_IPN.Location = new System.Drawing.Point(8, 20);
            this.checkBox_IPN.Name = "checkBox_IPN";
            this.checkBox_IPN.Size = new System.Drawing.Size(120, 22);
            this.checkBox_IPN.Text = "IPN";
            this.checkBox_IPN.Click += new System.EventHandler(this.checkBox_IPN_Click);
            // 
            // checkBox_IPF
            // 
            this.checkBox_IPF.Location = new System.Drawing.Point(133, 20);
            this.checkBox_IPF.Name = "checkBox_IPF";
            this.checkBox_IPF.Size = new System.Drawing.Size(120, 22);
            this.checkBox_IPF.Text = "IPF";
            this.checkBox_IPF.Click += new System.EventHandler(this.checkBox_IPF_Click);
            // 
            // checkBox_51
            // 
            this.checkBox_51.Location = new System.Drawing.Point(8, 46);
            this.checkBox_51.Name = "checkBox_51";
            this.checkBox_51.Size = new System.Drawing.Size(120, 22);
            this.checkBox_51.Text = "51";
            this.checkBox_51.Click += new System.EventHandler(this.checkBox_51_Click);
            // 
            // checkBox_50
            // 
            this.checkBox_50.Location = new System.Drawing.Point(133, 46);
            this.checkBox_50.Name = "checkBox_50";
            this.checkBox_50.Size = new System.Drawing.Size(120, 22);
            this.checkBox_50.Text = "50";
            this.checkBox_50.Click += new System.EventHandler(this.checkBox_50_Click);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.button_reset_bandeirolas);
            this.groupBox25.Controls.Add(this.button_rearme_max_min);
            this.groupBox25.Location = new System.Drawing.Point(272, 40);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(262, 80);
            this.groupBox25.Text = "Reset";
            // 
            // button_reset_bandeirolas
            // 
            this.button_reset_bandeirolas.Location = new System.Drawing.Point(8, 20);
            this.button_reset_bandeirolas.Name = "button_reset_bandeirolas";
            this.button_reset_bandeirolas.Size = new System.Drawing.Size(246, 25);
            this.button_reset_bandeirolas.Text = "Apagar bandeirolas";
            this.button_reset_bandeirolas.Click += new System.EventHandler(this.button_reset_remoto_Click);
            // 
            // button_rearme_max_min
            // 
            this.button_rearme_max_min.Location = new System.Drawing.Point(8, 48);
            this.button_rearme_max_min.Name = "button_rearme_max_min";
            this.button_rearme_max_min.Size = new System.Drawing.Size(246, 25);
            this.button_rearme_max_min.Text = "Rearme máx./mín.";
            this.button_rearme_max_min.Click += new System.EventHandler(this.button_rearme_max_min_Click);
            // 
            // groupBox_frequencia_medicao
            // 
            this.groupBox_frequencia_medicao.Location = new System.Drawing.Point(543, 55);
            this.groupBox_frequencia_medicao.Name = "groupBox_frequencia_medicao";
            this.groupBox_frequencia_medicao.Size = new System.Drawing.Size(175, 60);
            this.groupBox_frequencia_medicao.Text = "Frequência";
            // 
            // groupBox27_0
            // 
            this.groupBox27_0.Location = new System.Drawing.Point(723, 55);
            this.groupBox27_0.Name = "groupBox27_0";
            this.groupBox27_0.Size = new System.Drawing.Size(175, 60);
            this.groupBox27_0.Text = "27_0";
            // 
            // groupBox66
            // 
            this.groupBox66.Controls.Add(this.label34);
            this.groupBox66.Controls.Add(this.textBox4);
            this.groupBox66.Controls.Add(this.label524);
            this.groupBox66.Controls.Add(this.textBox_reg136_URPEX104);
            this.groupBox66.Controls.Add(this.label320);
            this.groupBox66.Controls.Add(this.textBox_reg137_URPEX104);
            this.groupBox66.Controls.Add(this.label35);
            this.groupBox66.Controls.Add(this.textBox_reg088);
            this.groupBox66.Controls.Add(this.label386);
            this.groupBox66.Controls.Add(this.button_coil64);
            this.groupBox66.Controls.Add(this.button_coil65);
            this.groupBox66.Controls.Add(this.button_coil67);
            this.groupBox66.Location = new System.Drawing.Point(6, 126);
            this.groupBox66.Name = "groupBox66";
            this.groupBox66.Size = new System.Drawing.Size(320, 160);
            this.groupBox66.Text = "Relé";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 23);
            this.label34.Name = "label34";
            this.label34.Text = "Modelo";
            this.label34.AutoSize = true;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(140, 20);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(160, 20);
            this.textBox4.ReadOnly = true;
            // 
            // label524
            // 
            this.label524.Location = new System.Drawing.Point(8, 49);
            this.label524.Name = "label524";
            this.label524.Size = new System.Drawing.Size(120, 15);
            this.label524.Text = "Tipo";
            // 
            // textBox_reg136_URPEX104
            // 
            this.textBox_reg136_URPEX104.Location = new System.Drawing.Point(140, 46);
            this.textBox_reg136_URPEX104.Name = "textBox_reg136_URPEX104";
            this.textBox_reg136_URPEX104.Size = new System.Drawing.Size(160, 20);
            this.textBox_reg136_URPEX104.ReadOnly = true;
            // 
            // label320
            // 
            this.label320.Location = new System.Drawing.Point(8, 75);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(120, 15);
            this.label320.Text = "Versão";
            // 
            // textBox_reg137_URPEX104
            // 
            this.textBox_reg137_URPEX104.Location = new System.Drawing.Point(140, 72);
            this.textBox_reg137_URPEX104.Name = "textBox_reg137_URPEX104";
            this.textBox_reg137_URPEX104.Size = new System.Drawing.Size(160, 20);
            this.textBox_reg137_URPEX104.ReadOnly = true;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 101);
            this.label35.Name = "label35";
            this.label35.Text = "Reg. 88";
            this.label35.AutoSize = true;
            // 
            // textBox_reg088
            // 
            this.textBox_reg088.Location = new System.Drawing.Point(140, 98);
            this.textBox_reg088.Name = "textBox_reg088";
            this.textBox_reg088.Size = new System.Drawing.Size(160, 20);
            this.textBox_reg088.ReadOnly = true;
            // 
            // label386
            // 
            this.label386.Location = new System.Drawing.Point(8, 126);
            this.label386.Name = "label386";
            this.label386.Size = new System.Drawing.Size(60, 15);
            this.label386.Text = "Reg. 87:";
            // 
            // button_coil64
            // 
            this.button_coil64.Location = new System.Drawing.Point(70, 122);
            this.button_coil64.Name = "button_coil64";
            this.button_coil64.Size = new System.Drawing.Size(76, 24);
            this.button_coil64.Text = "bit 0";
            // 
            // button_coil65
            // 
            this.button_coil65.Location = new System.Drawing.Point(150, 122);
            this.button_coil65.Name = "button_coil65";
            this.button_coil65.Size = new System.Drawing.Size(76, 24);
            this.button_coil65.Text = "bit 1";
            // 
            // button_coil67
            // 
            this.button_coil67.Location = new System.Drawing.Point(230, 122);
            this.button_coil67.Name = "button_coil67";
            this.button_coil67.Size = new System.Drawing.Size(76, 24);
            this.button_coil67.Text = "bit 3";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label167);
            this.groupBox11.Controls.Add(this.label36);
            this.groupBox11.Controls.Add(this.textBox_reg128_6104);
            this.groupBox11.Controls.Add(this.label37);
            this.groupBox11.Controls.Add(this.textBox_reg129_6104);
            this.groupBox11.Controls.Add(this.label38);
            this.groupBox11.Controls.Add(this.textBox_reg130_6104);
            this.groupBox11.Controls.Add(this.label312);
            this.groupBox11.Controls.Add(this.textBox_reg131_6104);
            this.groupBox11.Controls.Add(this.label39);
            this.groupBox11.Controls.Add(this.textBox_reg132_6104);
            this.groupBox11.Controls.Add(this.label40);
            this.groupBox11.Controls.Add(this.textBox_reg133_6104);
            this.groupBox11.Controls.Add(this.label41);
            this.groupBox11.Controls.Add(this.textBox_reg134_6104);
            this.groupBox11.Controls.Add(this.label319);
            this.groupBox11.Controls.Add(this.textBox_reg135_6104);
            this.groupBox11.Controls.Add(this.label42);
            this.groupBox11.Controls.Add(this.textBox7);
            this.groupBox11.Controls.Add(this.label43);
            this.groupBox11.Controls.Add(this.textBox8);
            this.groupBox11.Location = new System.Drawing.Point(6, 292);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(320, 320);
            this.groupBox11.Text = "Medidas (x RTC)";
            // 
            // label167
            // 
            this.label167.Location = new System.Drawing.Point(8, 18);
            this.label167.Name = "label167";
            this.label167.Size = new System.Drawing.Size(300, 15);
            this.label167.Text = "Valores no primário";
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(8, 41);
            this.label36.Name = "label36";
            this.label36.Text = "Reg. 128";
            this.label36.AutoSize = true;
            // 
            // textBox_reg128_6104
            // 
            this.textBox_reg128_6104.Location = new System.Drawing.Point(140, 38);
            this.textBox_reg128_6104.Name = "textBox_reg128_6104";
            this.textBox_reg128_6104.Size = new System.Drawing.Size(160, 20);
            this.textBox_reg128_6104.ReadOnly = true;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(8, 68);
            this.label37.Name = "label37";
            this.label37.Text = "Reg. 129";
            this.label37.AutoSize = true;
            // 
            // textBox_reg129_6104
            // 
            this.textBox_reg129_6104.Location = new System.Drawing.Point(140, 65);
            this.textBox_reg129_6104.Name = "textBox_reg129_6104";
            this.textBox_reg129_6104.Size = new System.Drawing.Size(160, 20);
            this.textBox_reg129_6104.ReadOnly = true;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(8, 95);
            this.label38.Name = "label38";
            this.label38.Text = "Reg. 130";
            this.label38.AutoSize = true;
            // 
            // textBox_reg130_6104
            // 
            this.textBox_reg130_6104.Location = new System.Drawing.Point(140, 92);
            this.textBox_reg130_6104.Name = "textBox_reg130_6104";
            this.textBox_reg130_6104.Size = new System.Drawing.Size(160, 20);
            this.textBox_reg130_6104.ReadOnly = true;
            // 
            // label312
            // 
            this.label312.Location = new System.Drawing.Point(8, 122);
            this.label312.Name = "label312";
            this.label312.Size = new System.Drawing.Size(120, 15);
            this.label312.Text = "Reg. 131 (x RTC GS)";
            // 
            // textBox_reg131_6104
            // 
            this.textBox_reg131_6104.Location = new System.Drawing.Point(140, 119);
            this.textBox_reg131_6104.Name = "textBox_reg131_6104";
            this.textBox_reg131_6104.Size = new System.Drawing.Size(160, 20);
            this.textBox_reg131_6104.ReadOnly = true;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(8, 149);
            this.label39.Name = "label39";
            this.label39.Text = "Reg. 132";
            this.label39.AutoSize = true;
            // 
            // textBox_reg132_6104
            // 
            this.textBox_reg132_6104.Location = new System.Drawing.Point(140, 146);
            this.textBox_reg132_6104.Name = "textBox_reg132_6104";
            this.textBox_reg132_6104.Size = new System.Drawing.Size(160, 20);
            this.textBox_reg132_6104.ReadOnly = true;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(8, 176);
            this.label40.Name = "label40";
            this.label40.Text = "Reg. 133";
            this.label40.AutoSize = true;
            // 
            // textBox_reg133_6104
            // 
            this.textBox_reg133_6104.Location = new System.Drawing.Point(140, 173);
            this.textBox_reg133_6104.Name = "textBox_reg133_6104";
            this.textBox_reg133_6104.Size = new System.Drawing.Size(160, 20);
            this.textBox_reg133_6104.ReadOnly = true;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(8, 203);
            this.label41.Name = "label41";
            this.label41.Text = "Reg. 134";
            this.label41.AutoSize = true;
            // 
            // textBox_reg134_6104
            // 
            this.textBox_reg134_6104.Location = new System.Drawing.Point(140, 200);
            this.textBox_reg134_6104.Name = "textBox_reg134_6104";
            this.textBox_reg134_6104.Size = new System.Drawing.Size(160, 20);
            this.textBox_reg134_6104.ReadOnly = true;
            // 
            // label319
            // 
            this.label319.Location = new System.Drawing.Point(8, 230);
            this.label319.Name = "label319";
            this.label319.Size = new System.Drawing.Size(120, 15);
            this.label319.Text = "Reg. 135 (x RTC GS)";
            // 
            // textBox_reg135_6104
            // 
            this.textBox_reg135_6104.Location = new System.Drawing.Point(140, 227);
            this.textBox_reg135_6104.Name = "textBox_reg135_6104";
            this.textBox_reg135_6104.Size = new System.Drawing.Size(160, 20);
            this.textBox_reg135_6104.ReadOnly = true;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(8, 257);
            this.label42.Name = "label42";
            this.label42.Text = "Reg. 126";
            this.label42.AutoSize = true;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(140, 254);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(160, 20);
            this.textBox7.ReadOnly = true;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(8, 284);
            this.label43.Name = "label43";
            this.label43.Text = "Reg. 140";
            this.label43.AutoSize = true;
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(140, 281);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(160, 20);
            this.textBox8.ReadOnly = true;
            // 
            // groupBox47
            // 
            this.groupBox47.Controls.Add(this.label44);
            this.groupBox47.Controls.Add(this.textBox_reg116);
            this.groupBox47.Controls.Add(this.label45);
            this.groupBox47.Controls.Add(this.textBox_reg117);
            this.groupBox47.Controls.Add(this.label46);
            this.groupBox47.Controls.Add(this.textBox_reg118);
            this.groupBox47.Controls.Add(this.label47);
            this.groupBox47.Controls.Add(this.textBox_reg119);
            this.groupBox47.Controls.Add(this.label48);
            this.groupBox47.Controls.Add(this.textBox_reg120);
            this.groupBox47.Controls.Add(this.label49);
            this.groupBox47.Controls.Add(this.textBox_reg121);
            this.groupBox47.Controls.Add(this.label50);
            this.groupBox47.Controls.Add(this.textBox_reg122);
            this.groupBox47.Controls.Add(this.label51);
            this.groupBox47.Controls.Add(this.textBox_reg123);
            this.groupBox47.Controls.Add(this.label52);
            this.groupBox47.Controls.Add(this.textBox_reg124);
            this.groupBox47.Location = new System.Drawing.Point(332, 126);
            this.groupBox47.Name = "groupBox47";
            this.groupBox47.Size = new System.Drawing.Size(200, 280);
            this.groupBox47.Text = "Entradas e saídas";
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(8, 23);
            this.label44.Name = "label44";
            this.label44.Text = "Reg. 116";
            this.label44.AutoSize = true;
            // 
            // textBox_reg116
            // 
            this.textBox_reg116.Location = new System.Drawing.Point(80, 20);
            this.textBox_reg116.Name = "textBox_reg116";
            this.textBox_reg116.Size = new System.Drawing.Size(100, 20);
            this.textBox_reg116.ReadOnly = true;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(8, 51);
            this.label45.Name = "label45";
            this.label45.Text = "Reg. 117";
            this.label45.AutoSize = true;
            // 
            // textBox_reg117
            // 
            this.textBox_reg117.Location = new System.Drawing.Point(80, 48);
            this.textBox_reg117.Name = "textBox_reg117";
            this.textBox_reg117.Size = new System.Drawing.Size(100, 20);
            this.textBox_reg117.ReadOnly = true;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(8, 79);
            this.label46.Name = "label46";
            this.label46.Text = "Reg. 118";
            this.label46.AutoSize = true;
            // 
            // textBox_reg118
            // 
            this.textBox_reg118.Location = new System.Drawing.Point(80, 76);
            this.textBox_reg118.Name = "textBox_reg118";
            this.textBox_reg118.Size = new System.Drawing.Size(100, 20);
            this.textBox_reg118.ReadOnly = true;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(8, 107);
            this.label47.Name = "label47";
            this.label47.Text = "Reg. 119";
            this.label47.AutoSize = true;
            // 
            // textBox_reg119
            // 
            this.textBox_reg119.Location = new System.Drawing.Point(80, 104);
            this.textBox_reg119.Name = "textBox_reg119";
            this.textBox_reg119.Size = new System.Drawing.Size(100, 20);
            this.textBox_reg119.ReadOnly = true;
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(8, 135);
            this.label48.Name = "label48";
            this.label48.Text = "Reg. 120";
            this.label48.AutoSize = true;
            // 
            // textBox_reg120
            // 
            this.textBox_reg120.Location = new System.Drawing.Point(80, 132);
            this.textBox_reg120.Name = "textBox_reg120";
            this.textBox_reg120.Size = new System.Drawing.Size(100, 20);
            this.textBox_reg120.ReadOnly = true;
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(8, 163);
            this.label49.Name = "label49";
            this.label49.Text = "Reg. 121";
            this.label49.AutoSize = true;
            // 
            // textBox_reg121
            // 
            this.textBox_reg121.Location = new System.Drawing.Point(80, 160);
            this.textBox_reg121.Name = "textBox_reg121";
            this.textBox_reg121.Size = new System.Drawing.Size(100, 20);
            this.textBox_reg121.ReadOnly = true;
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(8, 191);
            this.label50.Name = "label50";
            this.label50.Text = "Reg. 122";
            this.label50.AutoSize = true;
            // 
            // textBox_reg122
            // 
            this.textBox_reg122.Location = new System.Drawing.Point(80, 188);
            this.textBox_reg122.Name = "textBox_reg122";
            this.textBox_reg122.Size = new System.Drawing.Size(100, 20);
            this.textBox_reg122.ReadOnly = true;
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(8, 219);
            this.label51.Name = "label51";
            this.label51.Text = "Reg. 123";
            this.label51.AutoSize = true;
            // 
            // textBox_reg123
            // 
            this.textBox_reg123.Location = new System.Drawing.Point(80, 216);
            this.textBox_reg123.Name = "textBox_reg123";
            this.textBox_reg123.Size = new System.Drawing.Size(100, 20);
            this.textBox_reg123.ReadOnly = true;
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(8, 247);
            this.label52.Name = "label52";
            this.label52.Text = "Reg. 124";
            this.label52.AutoSize = true;
            // 
            // textBox_reg124
            // 
            this.textBox_reg124.Location = new System.Drawing.Point(80, 244);
            this.textBox_reg124.Name = "textBox_reg124";
            this.textBox_reg124.Size = new System.Drawing.Size(100, 20);
            this.textBox_reg124.ReadOnly = true;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.button_coil16_6104);
            this.groupBox22.Controls.Add(this.label53);
            this.groupBox22.Controls.Add(this.button_coil17_6104);
            this.groupBox22.Controls.Add(this.label54);
            this.groupBox22.Controls.Add(this.button_coil18_6104);
            this.groupBox22.Controls.Add(this.label55);
            this.groupBox22.Controls.Add(this.button_coil19_6104);
            this.groupBox22.Controls.Add(this.label56);
            this.groupBox22.Controls.Add(this.button_coil20_6104);
            this.groupBox22.Controls.Add(this.label57);
            this.groupBox22.Controls.Add(this.button_coil21_6104);
            this.groupBox22.Controls.Add(this.label58);
            this.groupBox22.Controls.Add(this.button_coil22_6104);
            this.groupBox22.Controls.Add(this.label59);
            this.groupBox22.Controls.Add(this.button_coil23_6104);
            this.groupBox22.Controls.Add(this.label60);
            this.groupBox22.Controls.Add(this.button_coil24_6104);
            this.groupBox22.Controls.Add(this.label61);
            this.groupBox22.Controls.Add(this.button_coil25_6104);
            this.groupBox22.Controls.Add(this.label62);
            this.groupBox22.Controls.Add(this.button_coil26_6104);
            this.groupBox22.Controls.Add(this.label63);
            this.groupBox22.Controls.Add(this.button_coil27_6104);
            this.groupBox22.Controls.Add(this.label64);
            this.groupBox22.Controls.Add(this.button5);
            this.groupBox22.Controls.Add(this.label65);
            this.groupBox22.Controls.Add(this.button6);
            this.groupBox22.Controls.Add(this.label66);
            this.groupBox22.Controls.Add(this.button7);
            this.groupBox22.Controls.Add(this.label67);
            this.groupBox22.Controls.Add(this.button30);
            this.groupBox22.Controls.Add(this.label180);
            this.groupBox22.Location = new System.Drawing.Point(538, 126);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(450, 240);
            this.groupBox22.Text = "Bandeirolas (reg. 125)";
            // 
            // button_coil16_6104
            // 
            this.button_coil16_6104.Location = new System.Drawing.Point(8, 20);
            this.button_coil16_6104.Name = "button_coil16_6104";
            this.button_coil16_6104.Size = new System.Drawing.Size(24, 22);
            this.button_coil16_6104.Text = "";
            this.button_coil16_6104.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(36, 24);
            this.label53.Name = "label53";
            this.label53.Text = "bit 0";
            this.label53.AutoSize = true;
            // 
            // button_coil17_6104
            // 
            this.button_coil17_6104.Location = new System.Drawing.Point(228, 20);
            this.button_coil17_6104.Name = "button_coil17_6104";
            this.button_coil17_6104.Size = new System.Drawing.Size(24, 22);
            this.button_coil17_6104.Text = "";
            this.button_coil17_6104.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(256, 24);
            this.label54.Name = "label54";
            this.label54.Text = "bit 1";
            this.label54.AutoSize = true;
            // 
            // button_coil18_6104
            // 
            this.button_coil18_6104.Location = new System.Drawing.Point(8, 46);
            this.button_coil18_6104.Name = "button_coil18_6104";
            this.button_coil18_6104.Size = new System.Drawing.Size(24, 22);
            this.button_coil18_6104.Text = "";
            this.button_coil18_6104.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(36, 50);
            this.label55.Name = "label55";
            this.label55.Text = "bit 2";
            this.label55.AutoSize = true;
            // 
            // button_coil19_6104
            // 
            this.button_coil19_6104.Location = new System.Drawing.Point(228, 46);
            this.button_coil19_6104.Name = "button_coil19_6104";
            this.button_coil19_6104.Size = new System.Drawing.Size(24, 22);
            this.button_coil19_6104.Text = "";
            this.button_coil19_6104.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(256, 50);
            this.label56.Name = "label56";
            this.label56.Text = "bit 3";
            this.label56.AutoSize = true;
            // 
            // button_coil20_6104
            // 
            this.button_coil20_6104.Location = new System.Drawing.Point(8, 72);
            this.button_coil20_6104.Name = "button_coil20_6104";
            this.button_coil20_6104.Size = new System.Drawing.Size(24, 22);
            this.button_coil20_6104.Text = "";
            this.button_coil20_6104.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(36, 76);
            this.label57.Name = "label57";
            this.label57.Text = "bit 4";
            this.label57.AutoSize = true;
            // 
            // button_coil21_6104
            // 
            this.button_coil21_6104.Location = new System.Drawing.Point(228, 72);
            this.button_coil21_6104.Name = "button_coil21_6104";
            this.button_coil21_6104.Size = new System.Drawing.Size(24, 22);
            this.button_coil21_6104.Text = "";
            this.button_coil21_6104.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(256, 76);
            this.label58.Name = "label58";
            this.label58.Text = "bit 5";
            this.label58.AutoSize = true;
            // 
            // button_coil22_6104
            // 
            this.button_coil22_6104.Location = new System.Drawing.Point(8, 98);
            this.button_coil22_6104.Name = "button_coil22_6104";
            this.button_coil22_6104.Size = new System.Drawing.Size(24, 22);
            this.button_coil22_6104.Text = "";
            this.button_coil22_6104.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(36, 102);
            this.label59.Name = "label59";
            this.label59.Text = "bit 6";
            this.label59.AutoSize = true;
            // 
            // button_coil23_6104
            // 
            this.button_coil23_6104.Location = new System.Drawing.Point(228, 98);
            this.button_coil23_6104.Name = "button_coil23_6104";
            this.button_coil23_6104.Size = new System.Drawing.Size(24, 22);
            this.button_coil23_6104.Text = "";
            this.button_coil23_6104.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(256, 102);
            this.label60.Name = "label60";
            this.label60.Text = "bit 7";
            this.label60.AutoSize = true;
            // 
            // button_coil24_6104
            // 
            this.button_coil24_6104.Location = new System.Drawing.Point(8, 124);
            this.button_coil24_6104.Name = "button_coil24_6104";
            this.button_coil24_6104.Size = new System.Drawing.Size(24, 22);
            this.button_coil24_6104.Text = "";
            this.button_coil24_6104.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(36, 128);
            this.label61.Name = "label61";
            this.label61.Text = "bit 8";
            this.label61.AutoSize = true;
            // 
            // button_coil25_6104
            // 
            this.button_coil25_6104.Location = new System.Drawing.Point(228, 124);
            this.button_coil25_6104.Name = "button_coil25_6104";
            this.button_coil25_6104.Size = new System.Drawing.Size(24, 22);
            this.button_coil25_6104.Text = "";
            this.button_coil25_6104.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(256, 128);
            this.label62.Name = "label62";
            this.label62.Text = "bit 9";
            this.label62.AutoSize = true;
            // 
            // button_coil26_6104
            // 
            this.button_coil26_6104.Location = new System.Drawing.Point(8, 150);
            this.button_coil26_6104.Name = "button_coil26_6104";
            this.button_coil26_6104.Size = new System.Drawing.Size(24, 22);
            this.button_coil26_6104.Text = "";
            this.button_coil26_6104.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(36, 154);
            this.label63.Name = "label63";
            this.label63.Text = "bit 10";
            this.label63.AutoSize = true;
            // 
            // button_coil27_6104
            // 
            this.button_coil27_6104.Location = new System.Drawing.Point(228, 150);
            this.button_coil27_6104.Name = "button_coil27_6104";
            this.button_coil27_6104.Size = new System.Drawing.Size(24, 22);
            this.button_coil27_6104.Text = "";
            this.button_coil27_6104.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(256, 154);
            this.label64.Name = "label64";
            this.label64.Text = "bit 11";
            this.label64.AutoSize = true;
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(8, 176);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(24, 22);
            this.button5.Text = "";
            this.button5.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(36, 180);
            this.label65.Name = "label65";
            this.label65.Text = "bit 12";
            this.label65.AutoSize = true;
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(228, 176);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(24, 22);
            this.button6.Text = "";
            this.button6.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(256, 180);
            this.label66.Name = "label66";
            this.label66.Text = "bit 13";
            this.label66.AutoSize = true;
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(8, 202);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(24, 22);
            this.button7.Text = "";
            this.button7.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(36, 206);
            this.label67.Name = "label67";
            this.label67.Text = "bit 14";
            this.label67.AutoSize = true;
            // 
            // button30
            // 
            this.button30.Location = new System.Drawing.Point(228, 202);
            this.button30.Name = "button30";
            this.button30.Size = new System.Drawing.Size(24, 22);
            this.button30.Text = "";
            this.button30.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label180
            // 
            this.label180.Location = new System.Drawing.Point(256, 206);
            this.label180.Name = "label180";
            this.label180.Size = new System.Drawing.Size(188, 15);
            this.label180.Text = "bit 15";
            // 
            // groupBox41
            // 
            this.groupBox41.Controls.Add(this.button_saida_51);
            this.groupBox41.Controls.Add(this.label271);
            this.groupBox41.Controls.Add(this.button_saida_50);
            this.groupBox41.Controls.Add(this.label274);
            this.groupBox41.Controls.Add(this.button26);
            this.groupBox41.Controls.Add(this.label175);
            this.groupBox41.Controls.Add(this.button_coil_59);
            this.groupBox41.Controls.Add(this.label178);
            this.groupBox41.Controls.Add(this.button_coil_56);
            this.groupBox41.Controls.Add(this.label281);
            this.groupBox41.Controls.Add(this.button_coil_57);
            this.groupBox41.Controls.Add(this.label278);
            this.groupBox41.Controls.Add(this.button_coil_58);
            this.groupBox41.Controls.Add(this.label279);
            this.groupBox41.Controls.Add(this.button28);
            this.groupBox41.Controls.Add(this.label68);
            this.groupBox41.Controls.Add(this.button13);
            this.groupBox41.Controls.Add(this.label69);
            this.groupBox41.Controls.Add(this.button14);
            this.groupBox41.Controls.Add(this.label70);
            this.groupBox41.Controls.Add(this.button15);
            this.groupBox41.Controls.Add(this.label71);
            this.groupBox41.Controls.Add(this.button25);
            this.groupBox41.Controls.Add(this.label72);
            this.groupBox41.Controls.Add(this.button_DEF_POT_TOTAL);
            this.groupBox41.Controls.Add(this.label73);
            this.groupBox41.Location = new System.Drawing.Point(538, 372);
            this.groupBox41.Name = "groupBox41";
            this.groupBox41.Size = new System.Drawing.Size(450, 240);
            this.groupBox41.Text = "Estados (reg. 115)";
            // 
            // button_saida_51
            // 
            this.button_saida_51.Location = new System.Drawing.Point(8, 20);
            this.button_saida_51.Name = "button_saida_51";
            this.button_saida_51.Size = new System.Drawing.Size(24, 22);
            this.button_saida_51.Text = "";
            this.button_saida_51.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label271
            // 
            this.label271.Location = new System.Drawing.Point(36, 24);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(188, 15);
            this.label271.Text = "51-51N/GS";
            // 
            // button_saida_50
            // 
            this.button_saida_50.Location = new System.Drawing.Point(228, 20);
            this.button_saida_50.Name = "button_saida_50";
            this.button_saida_50.Size = new System.Drawing.Size(24, 22);
            this.button_saida_50.Text = "";
            this.button_saida_50.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label274
            // 
            this.label274.Location = new System.Drawing.Point(256, 24);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(188, 15);
            this.label274.Text = "50-50N/GS";
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(8, 46);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(24, 22);
            this.button26.Text = "";
            this.button26.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label175
            // 
            this.label175.Location = new System.Drawing.Point(36, 50);
            this.label175.Name = "label175";
            this.label175.Size = new System.Drawing.Size(188, 15);
            this.label175.Text = "IPF";
            // 
            // button_coil_59
            // 
            this.button_coil_59.Location = new System.Drawing.Point(228, 46);
            this.button_coil_59.Name = "button_coil_59";
            this.button_coil_59.Size = new System.Drawing.Size(24, 22);
            this.button_coil_59.Text = "";
            this.button_coil_59.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label178
            // 
            this.label178.Location = new System.Drawing.Point(256, 50);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(188, 15);
            this.label178.Text = "IPN";
            // 
            // button_coil_56
            // 
            this.button_coil_56.Location = new System.Drawing.Point(8, 72);
            this.button_coil_56.Name = "button_coil_56";
            this.button_coil_56.Size = new System.Drawing.Size(24, 22);
            this.button_coil_56.Text = "";
            this.button_coil_56.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label281
            // 
            this.label281.Location = new System.Drawing.Point(36, 76);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(188, 15);
            this.label281.Text = "XB1 - 52a";
            // 
            // button_coil_57
            // 
            this.button_coil_57.Location = new System.Drawing.Point(228, 72);
            this.button_coil_57.Name = "button_coil_57";
            this.button_coil_57.Size = new System.Drawing.Size(24, 22);
            this.button_coil_57.Text = "";
            this.button_coil_57.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label278
            // 
            this.label278.Location = new System.Drawing.Point(256, 76);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(188, 15);
            this.label278.Text = "XB2";
            // 
            // button_coil_58
            // 
            this.button_coil_58.Location = new System.Drawing.Point(8, 98);
            this.button_coil_58.Name = "button_coil_58";
            this.button_coil_58.Size = new System.Drawing.Size(24, 22);
            this.button_coil_58.Text = "";
            this.button_coil_58.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label279
            // 
            this.label279.Location = new System.Drawing.Point(36, 102);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(188, 15);
            this.label279.Text = "XB4 - REGISTRO MÁX./MÍN.";
            // 
            // button28
            // 
            this.button28.Location = new System.Drawing.Point(228, 98);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(24, 22);
            this.button28.Text = "";
            this.button28.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(256, 102);
            this.label68.Name = "label68";
            this.label68.Text = "bit 13";
            this.label68.AutoSize = true;
            // 
            // button13
            // 
            this.button13.Location = new System.Drawing.Point(8, 124);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(24, 22);
            this.button13.Text = "";
            this.button13.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(36, 128);
            this.label69.Name = "label69";
            this.label69.Text = "bit 3 (alto)";
            this.label69.AutoSize = true;
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(228, 124);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(24, 22);
            this.button14.Text = "";
            this.button14.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(256, 128);
            this.label70.Name = "label70";
            this.label70.Text = "bit 4 (alto)";
            this.label70.AutoSize = true;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(8, 150);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(24, 22);
            this.button15.Text = "";
            this.button15.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(36, 154);
            this.label71.Name = "label71";
            this.label71.Text = "bit 5 (alto)";
            this.label71.AutoSize = true;
            // 
            // button25
            // 
            this.button25.Location = new System.Drawing.Point(228, 150);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(24, 22);
            this.button25.Text = "";
            this.button25.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(256, 154);
            this.label72.Name = "label72";
            this.label72.Text = "bit 6 (alto)";
            this.label72.AutoSize = true;
            // 
            // button_DEF_POT_TOTAL
            // 
            this.button_DEF_POT_TOTAL.Location = new System.Drawing.Point(8, 176);
            this.button_DEF_POT_TOTAL.Name = "button_DEF_POT_TOTAL";
            this.button_DEF_POT_TOTAL.Size = new System.Drawing.Size(24, 22);
            this.button_DEF_POT_TOTAL.Text = "";
            this.button_DEF_POT_TOTAL.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(36, 180);
            this.label73.Name = "label73";
            this.label73.Text = "Potência total";
            this.label73.AutoSize = true;
            // 
            // groupBox44
            // 
            this.groupBox44.Controls.Add(this.button19);
            this.groupBox44.Controls.Add(this.label74);
            this.groupBox44.Controls.Add(this.button20);
            this.groupBox44.Controls.Add(this.label75);
            this.groupBox44.Controls.Add(this.button21);
            this.groupBox44.Controls.Add(this.label76);
            this.groupBox44.Controls.Add(this.button18);
            this.groupBox44.Controls.Add(this.label77);
            this.groupBox44.Controls.Add(this.button8);
            this.groupBox44.Controls.Add(this.label78);
            this.groupBox44.Controls.Add(this.button9);
            this.groupBox44.Controls.Add(this.label79);
            this.groupBox44.Controls.Add(this.button10);
            this.groupBox44.Controls.Add(this.label80);
            this.groupBox44.Controls.Add(this.button4);
            this.groupBox44.Controls.Add(this.label81);
            this.groupBox44.Controls.Add(this.button17);
            this.groupBox44.Controls.Add(this.label82);
            this.groupBox44.Controls.Add(this.button22);
            this.groupBox44.Controls.Add(this.label83);
            this.groupBox44.Controls.Add(this.button23);
            this.groupBox44.Controls.Add(this.label84);
            this.groupBox44.Controls.Add(this.button11);
            this.groupBox44.Controls.Add(this.label85);
            this.groupBox44.Controls.Add(this.button12);
            this.groupBox44.Controls.Add(this.label86);
            this.groupBox44.Controls.Add(this.button16);
            this.groupBox44.Controls.Add(this.label87);
            this.groupBox44.Controls.Add(this.button24);
            this.groupBox44.Controls.Add(this.label88);
            this.groupBox44.Location = new System.Drawing.Point(332, 412);
            this.groupBox44.Name = "groupBox44";
            this.groupBox44.Size = new System.Drawing.Size(200, 200);
            this.groupBox44.Text = "Supervisão (reg. 139)";
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(8, 20);
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(24, 22);
            this.button19.Text = "";
            this.button19.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(36, 24);
            this.label74.Name = "label74";
            this.label74.Text = "b0";
            this.label74.AutoSize = true;
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(103, 20);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(24, 22);
            this.button20.Text = "";
            this.button20.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(131, 24);
            this.label75.Name = "label75";
            this.label75.Text = "b1";
            this.label75.AutoSize = true;
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(8, 46);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(24, 22);
            this.button21.Text = "";
            this.button21.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(36, 50);
            this.label76.Name = "label76";
            this.label76.Text = "b2";
            this.label76.AutoSize = true;
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(103, 46);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(24, 22);
            this.button18.Text = "";
            this.button18.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(131, 50);
            this.label77.Name = "label77";
            this.label77.Text = "b3";
            this.label77.AutoSize = true;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(8, 72);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(24, 22);
            this.button8.Text = "";
            this.button8.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(36, 76);
            this.label78.Name = "label78";
            this.label78.Text = "b4";
            this.label78.AutoSize = true;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(103, 72);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(24, 22);
            this.button9.Text = "";
            this.button9.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(131, 76);
            this.label79.Name = "label79";
            this.label79.Text = "b5";
            this.label79.AutoSize = true;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(8, 98);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(24, 22);
            this.button10.Text = "";
            this.button10.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(36, 102);
            this.label80.Name = "label80";
            this.label80.Text = "b6";
            this.label80.AutoSize = true;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(103, 98);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(24, 22);
            this.button4.Text = "";
            this.button4.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(131, 102);
            this.label81.Name = "label81";
            this.label81.Text = "b7";
            this.label81.AutoSize = true;
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(8, 124);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(24, 22);
            this.button17.Text = "";
            this.button17.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(36, 128);
            this.label82.Name = "label82";
            this.label82.Text = "b8";
            this.label82.AutoSize = true;
            // 
            // button22
            // 
            this.button22.Location = new System.Drawing.Point(103, 124);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(24, 22);
            this.button22.Text = "";
            this.button22.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(131, 128);
            this.label83.Name = "label83";
            this.label83.Text = "b9";
            this.label83.AutoSize = true;
            // 
            // button23
            // 
            this.button23.Location = new System.Drawing.Point(8, 150);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(24, 22);
            this.button23.Text = "";
            this.button23.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(36, 154);
            this.label84.Name = "label84";
            this.label84.Text = "b10";
            this.label84.AutoSize = true;
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(103, 150);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(24, 22);
            this.button11.Text = "";
            this.button11.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(131, 154);
            this.label85.Name = "label85";
            this.label85.Text = "b11";
            this.label85.AutoSize = true;
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(8, 176);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(24, 22);
            this.button12.Text = "";
            this.button12.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(36, 180);
            this.label86.Name = "label86";
            this.label86.Text = "b12";
            this.label86.AutoSize = true;
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(103, 176);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(24, 22);
            this.button16.Text = "";
            this.button16.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(131, 180);
            this.label87.Name = "label87";
            this.label87.Text = "b13";
            this.label87.AutoSize = true;
            // 
            // button24
            // 
            this.button24.Location = new System.Drawing.Point(8, 202);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(24, 22);
            this.button24.Text = "";
            this.button24.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(36, 206);
            this.label88.Name = "label88";
            this.label88.Text = "b14";
            this.label88.AutoSize = true;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.label_aberto_fechado);
            this.panel19.Controls.Add(this.button_coil42A);
            this.panel19.Controls.Add(this.label272);
            this.panel19.Controls.Add(this.button_coil42F);
            this.panel19.Controls.Add(this.label270);
            this.panel19.Controls.Add(this.button31);
            this.panel19.Controls.Add(this.label222);
            this.panel19.Controls.Add(this.button32);
            this.panel19.Controls.Add(this.label223);
            this.panel19.Location = new System.Drawing.Point(378, 40);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(160, 80);
            // 
            // label_aberto_fechado
            // 
            this.label_aberto_fechado.Location = new System.Drawing.Point(4, 4);
            this.label_aberto_fechado.Name = "label_aberto_fechado";
            this.label_aberto_fechado.Size = new System.Drawing.Size(150, 15);
            this.label_aberto_fechado.Text = "Disjuntor";
            // 
            // button_coil42A
            // 
            this.button_coil42A.Location = new System.Drawing.Point(4, 24);
            this.button_coil42A.Name = "button_coil42A";
            this.button_coil42A.Size = new System.Drawing.Size(24, 22);
            this.button_coil42A.Text = "";
            this.button_coil42A.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label272
            // 
            this.label272.Location = new System.Drawing.Point(30, 28);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(60, 15);
            this.label272.Text = "";
            // 
            // button_coil42F
            // 
            this.button_coil42F.Location = new System.Drawing.Point(4, 50);
            this.button_coil42F.Name = "button_coil42F";
            this.button_coil42F.Size = new System.Drawing.Size(24, 22);
            this.button_coil42F.Text = "";
            this.button_coil42F.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label270
            // 
            this.label270.Location = new System.Drawing.Point(30, 54);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(60, 15);
            this.label270.Text = "";
            // 
            // button31
            // 
            this.button31.Location = new System.Drawing.Point(92, 24);
            this.button31.Name = "button31";
            this.button31.Size = new System.Drawing.Size(24, 22);
            this.button31.Text = "";
            this.button31.Visible = false;
            this.button31.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label222
            // 
            this.label222.Location = new System.Drawing.Point(118, 28);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(40, 15);
            this.label222.Text = "52a";
            this.label222.Visible = false;
            // 
            // button32
            // 
            this.button32.Location = new System.Drawing.Point(92, 50);
            this.button32.Name = "button32";
            this.button32.Size = new System.Drawing.Size(24, 22);
            this.button32.Text = "";
            this.button32.Visible = false;
            this.button32.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label223
            // 
            this.label223.Location = new System.Drawing.Point(118, 54);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(40, 15);
            this.label223.Text = "86";
            this.label223.Visible = false;
            // 
            // button_86I
            // 
            this.button_86I.Location = new System.Drawing.Point(904, 40);
            this.button_86I.Name = "button_86I";
            this.button_86I.Size = new System.Drawing.Size(24, 22);
            this.button_86I.Text = "";
            this.button_86I.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label_86I
            // 
            this.label_86I.Location = new System.Drawing.Point(930, 44);
            this.label_86I.Name = "label_86I";
            this.label_86I.Size = new System.Drawing.Size(55, 15);
            this.label_86I.Text = "86 I";
            // 
            // button_86V
            // 
            this.button_86V.Location = new System.Drawing.Point(904, 66);
            this.button_86V.Name = "button_86V";
            this.button_86V.Size = new System.Drawing.Size(24, 22);
            this.button_86V.Text = "";
            this.button_86V.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label_86V
            // 
            this.label_86V.Location = new System.Drawing.Point(930, 70);
            this.label_86V.Name = "label_86V";
            this.label_86V.Size = new System.Drawing.Size(55, 15);
            this.label_86V.Text = "86 V";
            // 
            // button_FALHA_TP
            // 
            this.button_FALHA_TP.Location = new System.Drawing.Point(904, 92);
            this.button_FALHA_TP.Name = "button_FALHA_TP";
            this.button_FALHA_TP.Size = new System.Drawing.Size(24, 22);
            this.button_FALHA_TP.Text = "";
            this.button_FALHA_TP.Image = global::SerialURP_CP.Properties.Resources.quadrado_branco;
            // 
            // label_FALHA_TP
            // 
            this.label_FALHA_TP.Location = new System.Drawing.Point(930, 96);
            this.label_FALHA_TP.Name = "label_FALHA_TP";
            this.label_FALHA_TP.Size = new System.Drawing.Size(55, 15);
            this.label_FALHA_TP.Text = "Falha TP";
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(6, 600);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(10, 10);
            this.groupBox7.Text = "";
            this.groupBox7.Visible = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(16, 600);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(10, 10);
            this.groupBox8.Text = "";
            this.groupBox8.Visible = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Location = new System.Drawing.Point(26, 600);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(10, 10);
            this.groupBox9.Text = "";
            this.groupBox9.Visible = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Location = new System.Drawing.Point(36, 600);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(10, 10);
            this.groupBox10.Text = "";
            this.groupBox10.Visible = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Location = new System.Drawing.Point(46, 600);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(10, 10);
            this.groupBox12.Text = "";
            this.groupBox12.Visible = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Location = new System.Drawing.Point(56, 600);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(10, 10);
            this.groupBox14.Text = "";
            this.groupBox14.Visible = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Location = new System.Drawing.Point(66, 600);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(10, 10);
            this.groupBox15.Text = "";
            this.groupBox15.Visible = true;
            // 
            // groupBox16
            // 
            this.groupBox16.Location = new System.Drawing.Point(76, 600);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(10, 10);
            this.groupBox16.Text = "";
            this.groupBox16.Visible = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Location = new System.Drawing.Point(86, 600);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(10, 10);
            this.groupBox17.Text = "";
            this.groupBox17.Visible = true;
            // 
            // groupBox18
            // 
            this.groupBox18.Location = new System.Drawing.Point(96, 600);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(10, 10);
            this.groupBox18.Text = "";
            this.groupBox18.Visible = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Location = new System.Drawing.Point(106, 600);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(10, 10);
            this.groupBox19.Text = "";
            this.groupBox19.Visible = true;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label89);
            this.groupBox20.Controls.Add(this.maskedTextBox_CORRENTE_MAG);
            this.groupBox20.Controls.Add(this.label90);
            this.groupBox20.Controls.Add(this.maskedTextBox_T_CORRENTE_MAG);
            this.groupBox20.Controls.Add(this.label91);
            this.groupBox20.Controls.Add(this.maskedTextBox_EXATIDAO_MAG);
            this.groupBox20.Controls.Add(this.label92);
            this.groupBox20.Controls.Add(this.maskedTextBox_P_ANSI_FASE);
            this.groupBox20.Controls.Add(this.label93);
            this.groupBox20.Controls.Add(this.maskedTextBox_T_ANSI_FASE);
            this.groupBox20.Controls.Add(this.label94);
            this.groupBox20.Controls.Add(this.maskedTextBox_EXATIDAO_P_ANSI_FASE);
            this.groupBox20.Controls.Add(this.label95);
            this.groupBox20.Controls.Add(this.maskedTextBox_P_ANSI_NEUTRO);
            this.groupBox20.Controls.Add(this.label96);
            this.groupBox20.Controls.Add(this.maskedTextBox_T_ANSI_NEUTRO);
            this.groupBox20.Controls.Add(this.label97);
            this.groupBox20.Controls.Add(this.maskedTextBox_EXATIDAO_P_ANSI_NEUTRO);
            this.groupBox20.Location = new System.Drawing.Point(6, 6);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(300, 300);
            this.groupBox20.Text = "Pontos de coordenação";
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(8, 25);
            this.label89.Name = "label89";
            this.label89.Text = "Corrente de magnetização (A)";
            this.label89.AutoSize = true;
            // 
            // maskedTextBox_CORRENTE_MAG
            // 
            this.maskedTextBox_CORRENTE_MAG.Location = new System.Drawing.Point(200, 22);
            this.maskedTextBox_CORRENTE_MAG.Name = "maskedTextBox_CORRENTE_MAG";
            this.maskedTextBox_CORRENTE_MAG.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox_CORRENTE_MAG.Text = "50";
            this.maskedTextBox_CORRENTE_MAG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_CORRENTE_MAG_KeyPress);
            this.maskedTextBox_CORRENTE_MAG.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_CORRENTE_MAG_TypeValidationCompleted);
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(8, 53);
            this.label90.Name = "label90";
            this.label90.Text = "Tempo de magnetização (s)";
            this.label90.AutoSize = true;
            // 
            // maskedTextBox_T_CORRENTE_MAG
            // 
            this.maskedTextBox_T_CORRENTE_MAG.Location = new System.Drawing.Point(200, 50);
            this.maskedTextBox_T_CORRENTE_MAG.Name = "maskedTextBox_T_CORRENTE_MAG";
            this.maskedTextBox_T_CORRENTE_MAG.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox_T_CORRENTE_MAG.Text = "0,1";
            this.maskedTextBox_T_CORRENTE_MAG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_T_CORRENTE_MAG_KeyPress);
            this.maskedTextBox_T_CORRENTE_MAG.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_T_CORRENTE_MAG_TypeValidationCompleted);
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(8, 81);
            this.label91.Name = "label91";
            this.label91.Text = "Exatidão magnetização (%)";
            this.label91.AutoSize = true;
            // 
            // maskedTextBox_EXATIDAO_MAG
            // 
            this.maskedTextBox_EXATIDAO_MAG.Location = new System.Drawing.Point(200, 78);
            this.maskedTextBox_EXATIDAO_MAG.Name = "maskedTextBox_EXATIDAO_MAG";
            this.maskedTextBox_EXATIDAO_MAG.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox_EXATIDAO_MAG.Text = "10";
            this.maskedTextBox_EXATIDAO_MAG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_EXATIDAO_MAG_KeyPress);
            this.maskedTextBox_EXATIDAO_MAG.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_EXATIDAO_MAG_TypeValidationCompleted);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(8, 109);
            this.label92.Name = "label92";
            this.label92.Text = "Ponto ANSI fase (A)";
            this.label92.AutoSize = true;
            // 
            // maskedTextBox_P_ANSI_FASE
            // 
            this.maskedTextBox_P_ANSI_FASE.Location = new System.Drawing.Point(200, 106);
            this.maskedTextBox_P_ANSI_FASE.Name = "maskedTextBox_P_ANSI_FASE";
            this.maskedTextBox_P_ANSI_FASE.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox_P_ANSI_FASE.Text = "200";
            this.maskedTextBox_P_ANSI_FASE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_P_ANSI_FASE_KeyPress);
            this.maskedTextBox_P_ANSI_FASE.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_P_ANSI_FASE_TypeValidationCompleted);
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(8, 137);
            this.label93.Name = "label93";
            this.label93.Text = "Tempo ANSI fase (s)";
            this.label93.AutoSize = true;
            // 
            // maskedTextBox_T_ANSI_FASE
            // 
            this.maskedTextBox_T_ANSI_FASE.Location = new System.Drawing.Point(200, 134);
            this.maskedTextBox_T_ANSI_FASE.Name = "maskedTextBox_T_ANSI_FASE";
            this.maskedTextBox_T_ANSI_FASE.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox_T_ANSI_FASE.Text = "2";
            this.maskedTextBox_T_ANSI_FASE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_T_ANSI_FASE_KeyPress);
            this.maskedTextBox_T_ANSI_FASE.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_T_ANSI_FASE_TypeValidationCompleted);
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(8, 165);
            this.label94.Name = "label94";
            this.label94.Text = "Exatidão ANSI fase (%)";
            this.label94.AutoSize = true;
            // 
            // maskedTextBox_EXATIDAO_P_ANSI_FASE
            // 
            this.maskedTextBox_EXATIDAO_P_ANSI_FASE.Location = new System.Drawing.Point(200, 162);
            this.maskedTextBox_EXATIDAO_P_ANSI_FASE.Name = "maskedTextBox_EXATIDAO_P_ANSI_FASE";
            this.maskedTextBox_EXATIDAO_P_ANSI_FASE.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox_EXATIDAO_P_ANSI_FASE.Text = "10";
            this.maskedTextBox_EXATIDAO_P_ANSI_FASE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_EXATIDAO_P_ANSI_FASE_KeyPress);
            this.maskedTextBox_EXATIDAO_P_ANSI_FASE.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_EXATIDAO_P_ANSI_FASE_TypeValidationCompleted);
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(8, 193);
            this.label95.Name = "label95";
            this.label95.Text = "Ponto ANSI neutro (A)";
            this.label95.AutoSize = true;
            // 
            // maskedTextBox_P_ANSI_NEUTRO
            // 
            this.maskedTextBox_P_ANSI_NEUTRO.Location = new System.Drawing.Point(200, 190);
            this.maskedTextBox_P_ANSI_NEUTRO.Name = "maskedTextBox_P_ANSI_NEUTRO";
            this.maskedTextBox_P_ANSI_NEUTRO.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox_P_ANSI_NEUTRO.Text = "100";
            this.maskedTextBox_P_ANSI_NEUTRO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_P_ANSI_NEUTRO_KeyPress);
            this.maskedTextBox_P_ANSI_NEUTRO.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_P_ANSI_NEUTRO_TypeValidationCompleted);
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(8, 221);
            this.label96.Name = "label96";
            this.label96.Text = "Tempo ANSI neutro (s)";
            this.label96.AutoSize = true;
            // 
            // maskedTextBox_T_ANSI_NEUTRO
            // 
            this.maskedTextBox_T_ANSI_NEUTRO.Location = new System.Drawing.Point(200, 218);
            this.maskedTextBox_T_ANSI_NEUTRO.Name = "maskedTextBox_T_ANSI_NEUTRO";
            this.maskedTextBox_T_ANSI_NEUTRO.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox_T_ANSI_NEUTRO.Text = "2";
            this.maskedTextBox_T_ANSI_NEUTRO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_T_ANSI_NEUTRO_KeyPress);
            this.maskedTextBox_T_ANSI_NEUTRO.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_T_ANSI_NEUTRO_TypeValidationCompleted);
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(8, 249);
            this.label97.Name = "label97";
            this.label97.Text = "Exatidão ANSI neutro (%)";
            this.label97.AutoSize = true;
            // 
            // maskedTextBox_EXATIDAO_P_ANSI_NEUTRO
            // 
            this.maskedTextBox_EXATIDAO_P_ANSI_NEUTRO.Location = new System.Drawing.Point(200, 246);
            this.maskedTextBox_EXATIDAO_P_ANSI_NEUTRO.Name = "maskedTextBox_EXATIDAO_P_ANSI_NEUTRO";
            this.maskedTextBox_EXATIDAO_P_ANSI_NEUTRO.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox_EXATIDAO_P_ANSI_NEUTRO.Text = "10";
            this.maskedTextBox_EXATIDAO_P_ANSI_NEUTRO.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_EXATIDAO_P_ANSI_NEUTRO_KeyPress);
            this.maskedTextBox_EXATIDAO_P_ANSI_NEUTRO.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_EXATIDAO_P_ANSI_NEUTRO_TypeValidationCompleted);
            // 
            // chart1
            // 
            this.chart1.Location = new System.Drawing.Point(312, 6);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(670, 600);
            chartArea1.AxisX.IsLogarithmic = true;
            chartArea1.AxisY.IsLogarithmic = true;
            chartArea1.AxisX.Title = "Corrente (A)";
            chartArea1.AxisY.Title = "Tempo (s)";
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.BorderWidth = 2;
            series1.Color = System.Drawing.Color.Blue;
            series1.Name = "Curva de neutro";
            this.chart1.Series.Add(series1);
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.BorderWidth = 2;
            series2.Color = System.Drawing.Color.Red;
            series2.Name = "Curva de fase";
            this.chart1.Series.Add(series2);
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.BorderWidth = 2;
            series3.Color = System.Drawing.Color.Green;
            series3.Name = "Ponto de magnetização";
            this.chart1.Series.Add(series3);
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.BorderWidth = 2;
            series4.Color = System.Drawing.Color.DarkOrange;
            series4.Name = "Ponto ANSI fase";
            this.chart1.Series.Add(series4);
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.BorderWidth = 2;
            series5.Color = System.Drawing.Color.Purple;
            series5.Name = "Ponto ANSI neutro";
            this.chart1.Series.Add(series5);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.label98);
            this.groupBox21.Controls.Add(this.maskedTextBox_TENSAO_NOMINAL);
            this.groupBox21.Location = new System.Drawing.Point(6, 6);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(300, 60);
            this.groupBox21.Text = "Tensão";
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(8, 27);
            this.label98.Name = "label98";
            this.label98.Text = "Tensão nominal (V)";
            this.label98.AutoSize = true;
            // 
            // maskedTextBox_TENSAO_NOMINAL
            // 
            this.maskedTextBox_TENSAO_NOMINAL.Location = new System.Drawing.Point(200, 24);
            this.maskedTextBox_TENSAO_NOMINAL.Name = "maskedTextBox_TENSAO_NOMINAL";
            this.maskedTextBox_TENSAO_NOMINAL.Size = new System.Drawing.Size(80, 20);
            this.maskedTextBox_TENSAO_NOMINAL.Text = "220";
            this.maskedTextBox_TENSAO_NOMINAL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.maskedTextBox_TENSAO_NOMINAL_KeyPress);
            this.maskedTextBox_TENSAO_NOMINAL.TypeValidationCompleted += new System.Windows.Forms.TypeValidationEventHandler(this.maskedTextBox_TENSAO_NOMINAL_TypeValidationCompleted);
            // 
            // chart2
            // 
            this.chart2.Location = new System.Drawing.Point(312, 6);
            this.chart2.Name = "chart2";
            this.chart2.Size = new System.Drawing.Size(670, 600);
            chartArea2.AxisX.IsLogarithmic = true;
            chartArea2.AxisY.IsLogarithmic = true;
            chartArea2.AxisX.Title = "Tensão (V)";
            chartArea2.AxisY.Title = "Tempo (s)";
            chartArea2.Name = "ChartArea1";
            this.chart2.ChartAreas.Add(chartArea2);
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.BorderWidth = 2;
            series6.Color = System.Drawing.Color.Red;
            series6.Name = "Sobretensão";
            this.chart2.Series.Add(series6);
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.BorderWidth = 2;
            series7.Color = System.Drawing.Color.Blue;
            series7.Name = "Subtensão";
            this.chart2.Series.Add(series7);
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.BorderWidth = 2;
            series8.Color = System.Drawing.Color.Green;
            series8.Name = "Tensão nominal";
            this.chart2.Series.Add(series8);
            // 
            // timer_watch_dog
            // 
            this.timer_watch_dog.Interval = 1000;
            this.timer_watch_dog.Enabled = true;
            this.timer_watch_dog.Tick += new System.EventHandler(this.timer_watch_dog_Tick);
            // 
            // timerMain
            // 
            this.timerMain.Interval = 250;
            this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1244, 724);
            this.Controls.Add(this.button_x);
            this.Controls.Add(this.richTextBox_HELP);
            this.Controls.Add(this.ler_config_icone);
            this.Controls.Add(this.carregar_config_icone);
            this.Controls.Add(this.button_ler_arquivo_icone);
            this.Controls.Add(this.button_gravar_arquivo_icone);
            this.Controls.Add(this.label_Ler_Rele);
            this.Controls.Add(this.label_Gravar_Rele);
            this.Controls.Add(this.label_Ler_Arquivo);
            this.Controls.Add(this.label_Gravar_Arquivo);
            this.Controls.Add(this.pictureBox_Comunicacao);
            this.Controls.Add(this.button_tx);
            this.Controls.Add(this.label350);
            this.Controls.Add(this.button_rx);
            this.Controls.Add(this.label353);
            this.Controls.Add(this.labelReconectando);
            this.Controls.Add(this.label_reconectando);
            this.Controls.Add(this.label_tentativas_tela);
            this.Controls.Add(this.label_tentativas);
            this.Controls.Add(this.radioButton_Tema);
            this.Controls.Add(this.radioButton_Tema_Escuro);
            this.Controls.Add(this.textBox_mensagens);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.button_HELP_TC);
            this.Controls.Add(this.button_HELP_FASE);
            this.Controls.Add(this.button_HELP_NEUTRO);
            this.Controls.Add(this.button_HELP_SOBRETENSÃO);
            this.Controls.Add(this.button_HELP_SUBTENSÃO);
            this.Controls.Add(this.button_HELP_FREQUENCIA);
            this.Controls.Add(this.button_HELP_Comunicação);
            this.Controls.Add(this.button_HELP_Curvas_A);
            this.Controls.Add(this.button_HELP_Curvas_V);
            this.Controls.Add(this.tabControl_URPE_6104_7104);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parametrização e leitura do relé";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox47.ResumeLayout(false);
            this.groupBox47.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox66.ResumeLayout(false);
            this.groupBox66.PerformLayout();
            this.groupBox27_0.ResumeLayout(false);
            this.groupBox27_0.PerformLayout();
            this.groupBox_frequencia_medicao.ResumeLayout(false);
            this.groupBox_frequencia_medicao.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox74.ResumeLayout(false);
            this.groupBox74.PerformLayout();
            this.groupBox121.ResumeLayout(false);
            this.groupBox121.PerformLayout();
            this.groupBox_27_86.ResumeLayout(false);
            this.groupBox_27_86.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox_frequencia_config.ResumeLayout(false);
            this.groupBox_frequencia_config.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_TC_N.ResumeLayout(false);
            this.groupBox_TC_N.PerformLayout();
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            this.tabPage_grafico_V_6104_7104.ResumeLayout(false);
            this.tabPage_grafico_V_6104_7104.PerformLayout();
            this.tabPage_grafico_A_6104_7104.ResumeLayout(false);
            this.tabPage_grafico_A_6104_7104.PerformLayout();
            this.tabPage_medicoes_6104_7104.ResumeLayout(false);
            this.tabPage_medicoes_6104_7104.PerformLayout();
            this.tabPage_comunicacao_6104_7104.ResumeLayout(false);
            this.tabPage_comunicacao_6104_7104.PerformLayout();
            this.tabPage_configuracoes_6104_7104.ResumeLayout(false);
            this.tabPage_configuracoes_6104_7104.PerformLayout();
            this.tabPage_termo_6104_7104.ResumeLayout(false);
            this.tabPage_termo_6104_7104.PerformLayout();
            this.tabControl_URPE_6104_7104.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox richTextBox_HELP;
        private System.Windows.Forms.Button button_x;
        private System.Windows.Forms.Button ler_config_icone;
        private System.Windows.Forms.Button carregar_config_icone;
        private System.Windows.Forms.Button button_ler_arquivo_icone;
        private System.Windows.Forms.Button button_gravar_arquivo_icone;
        private System.Windows.Forms.Label label_Ler_Rele;
        private System.Windows.Forms.Label label_Gravar_Rele;
        private System.Windows.Forms.Label label_Ler_Arquivo;
        private System.Windows.Forms.Label label_Gravar_Arquivo;
        private System.Windows.Forms.PictureBox pictureBox_Comunicacao;
        private System.Windows.Forms.Button button_tx;
        private System.Windows.Forms.Label label350;
        private System.Windows.Forms.Button button_rx;
        private System.Windows.Forms.Label label353;
        private System.Windows.Forms.Label labelReconectando;
        private System.Windows.Forms.Label label_reconectando;
        private System.Windows.Forms.Label label_tentativas_tela;
        private System.Windows.Forms.Label label_tentativas;
        private System.Windows.Forms.RadioButton radioButton_Tema;
        private System.Windows.Forms.RadioButton radioButton_Tema_Escuro;
        private System.Windows.Forms.TextBox textBox_mensagens;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Button button_HELP_TC;
        private System.Windows.Forms.Button button_HELP_FASE;
        private System.Windows.Forms.Button button_HELP_NEUTRO;
        private System.Windows.Forms.Button button_HELP_SOBRETENSÃO;
        private System.Windows.Forms.Button button_HELP_SUBTENSÃO;
        private System.Windows.Forms.Button button_HELP_FREQUENCIA;
        private System.Windows.Forms.Button button_HELP_Comunicação;
        private System.Windows.Forms.Button button_HELP_Curvas_A;
        private System.Windows.Forms.Button button_HELP_Curvas_V;
        private System.Windows.Forms.TabControl tabControl_URPE_6104_7104;
        private System.Windows.Forms.TabPage tabPage_termo_6104_7104;
        private System.Windows.Forms.TabPage tabPage_configuracoes_6104_7104;
        private System.Windows.Forms.TabPage tabPage_comunicacao_6104_7104;
        private System.Windows.Forms.TabPage tabPage_medicoes_6104_7104;
        private System.Windows.Forms.TabPage tabPage_grafico_A_6104_7104;
        private System.Windows.Forms.TabPage tabPage_grafico_V_6104_7104;
        private System.Windows.Forms.TextBox textBox31;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.RichTextBox richTextBox4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.TextBox textBox32;
        private System.Windows.Forms.TextBox textBox29;
        private System.Windows.Forms.Button button_aceito_6104;
        private System.Windows.Forms.Button button_nao_aceito_6104;
        private System.Windows.Forms.GroupBox groupBox48;
        private System.Windows.Forms.Label label310;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_RTC_RELE;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.CheckBox checkBox_degrau_rtc;
        private System.Windows.Forms.GroupBox groupBox_TC_N;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_RTC_GS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_RTP_RELE;
        private System.Windows.Forms.GroupBox groupBox43;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_IP_F;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_CURVA_F;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_DT_F;
        private System.Windows.Forms.GroupBox groupBox45;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_IP_DEF_F;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_T_DEF_F;
        private System.Windows.Forms.GroupBox groupBox46;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_I_INST_F;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_IP_N;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox_CURVA_N;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_DT_N;
        private System.Windows.Forms.Label label220;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_IP_DEF_N;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_T_DEF_N;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_I_INST_N;
        private System.Windows.Forms.Label label221;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg20;
        private System.Windows.Forms.Label label230;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.Label label231;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg22;
        private System.Windows.Forms.GroupBox groupBox_frequencia_config;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg31;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg32;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg33;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_reg34;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox_27_86;
        private System.Windows.Forms.Label label_B27;
        private System.Windows.Forms.CheckBox checkBox_B27;
        private System.Windows.Forms.Label label27_0;
        private System.Windows.Forms.CheckBox checkBox_27_0;
        private System.Windows.Forms.Label label_86;
        private System.Windows.Forms.ComboBox comboBox_86;
        private System.Windows.Forms.GroupBox groupBox121;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_endereco_rede;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox comboBox_BPS;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox comboBox_StopBit;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox comboBox_paridade;
        private System.Windows.Forms.CheckBox checkBox_Prog_Hbl;
        private System.Windows.Forms.CheckBox checkBox_Hbl;
        private System.Windows.Forms.Label label228;
        private System.Windows.Forms.GroupBox groupBox74;
        private System.Windows.Forms.Label label321;
        private System.Windows.Forms.ComboBox comboBox_seleciona_com;
        private System.Windows.Forms.Button button_SearchCOM;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_endereco_computador;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox comboBox_seleciona_BPS_computador;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox comboBox_stopbit_comp;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox comboBox_Paridade_Comp;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_tempo_retransmissao;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_tentativas;
        private System.Windows.Forms.Button button_ler_medidas_sinalizacoes_6104_7104;
        private System.Windows.Forms.CheckBox checkBox_ciclico;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.CheckBox checkBox_IPN;
        private System.Windows.Forms.CheckBox checkBox_IPF;
        private System.Windows.Forms.CheckBox checkBox_51;
        private System.Windows.Forms.CheckBox checkBox_50;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Button button_reset_bandeirolas;
        private System.Windows.Forms.Button button_rearme_max_min;
        private System.Windows.Forms.GroupBox groupBox_frequencia_medicao;
        private System.Windows.Forms.GroupBox groupBox27_0;
        private System.Windows.Forms.GroupBox groupBox66;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label524;
        private System.Windows.Forms.TextBox textBox_reg136_URPEX104;
        private System.Windows.Forms.Label label320;
        private System.Windows.Forms.TextBox textBox_reg137_URPEX104;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox textBox_reg088;
        private System.Windows.Forms.Label label386;
        private System.Windows.Forms.Button button_coil64;
        private System.Windows.Forms.Button button_coil65;
        private System.Windows.Forms.Button button_coil67;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBox_reg128_6104;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox textBox_reg129_6104;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBox_reg130_6104;
        private System.Windows.Forms.Label label312;
        private System.Windows.Forms.TextBox textBox_reg131_6104;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBox_reg132_6104;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBox_reg133_6104;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textBox_reg134_6104;
        private System.Windows.Forms.Label label319;
        private System.Windows.Forms.TextBox textBox_reg135_6104;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.GroupBox groupBox47;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textBox_reg116;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textBox_reg117;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textBox_reg118;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textBox_reg119;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textBox_reg120;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBox_reg121;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBox_reg122;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBox_reg123;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textBox_reg124;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Button button_coil16_6104;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Button button_coil17_6104;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Button button_coil18_6104;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Button button_coil19_6104;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Button button_coil20_6104;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Button button_coil21_6104;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Button button_coil22_6104;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Button button_coil23_6104;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Button button_coil24_6104;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Button button_coil25_6104;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Button button_coil26_6104;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Button button_coil27_6104;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.GroupBox groupBox41;
        private System.Windows.Forms.Button button_saida_51;
        private System.Windows.Forms.Label label271;
        private System.Windows.Forms.Button button_saida_50;
        private System.Windows.Forms.Label label274;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.Button button_coil_59;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.Button button_coil_56;
        private System.Windows.Forms.Label label281;
        private System.Windows.Forms.Button button_coil_57;
        private System.Windows.Forms.Label label278;
        private System.Windows.Forms.Button button_coil_58;
        private System.Windows.Forms.Label label279;
        private System.Windows.Forms.Button button28;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Button button_DEF_POT_TOTAL;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.GroupBox groupBox44;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Label label_aberto_fechado;
        private System.Windows.Forms.Button button_coil42A;
        private System.Windows.Forms.Label label272;
        private System.Windows.Forms.Button button_coil42F;
        private System.Windows.Forms.Label label270;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Label label222;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Label label223;
        private System.Windows.Forms.Button button_86I;
        private System.Windows.Forms.Label label_86I;
        private System.Windows.Forms.Button button_86V;
        private System.Windows.Forms.Label label_86V;
        private System.Windows.Forms.Button button_FALHA_TP;
        private System.Windows.Forms.Label label_FALHA_TP;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_CORRENTE_MAG;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_T_CORRENTE_MAG;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_EXATIDAO_MAG;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_P_ANSI_FASE;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_T_ANSI_FASE;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_EXATIDAO_P_ANSI_FASE;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_P_ANSI_NEUTRO;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_T_ANSI_NEUTRO;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_EXATIDAO_P_ANSI_NEUTRO;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_TENSAO_NOMINAL;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private System.Windows.Forms.Timer timer_watch_dog;
        private System.Windows.Forms.Timer timerMain;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolTip toolTip1;

        private void treeView1_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {

            /*
            *  Só foram implementados os nodes do relé
            *  ---------------------------------------
            *
            *  Node Relé
            *  Node Termo
            *  Node Configuração
            *  Node Comunicação
            *  Node Medição
            *  Node Relação TC/TP
            *  Node Rearme
            *  Node SobreCorrenteN
            *  Node SobreCorrenteF
            *  Node Sobretensao
            *  Node Subtensao
            *  Node Frequência
            *  Node Gráfico Corrente
            *  Node Gráfico Tensão
            * */

            switch (e.Node.Name)
            {
                /*Muda a tab conforme o nó que é selecionado*/
                case "NodeRele":
                    tabControl_URPE_6104_7104.SelectedTab = tabPage_configuracoes_6104_7104;
                    if (radioButton_Tema_Escuro.Checked)
                    {
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox6.BackColor = Color.Gray;
                        groupBox13.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox46.BackColor = Color.Gray;
                        groupBox48.BackColor = Color.Gray;
                        groupBox_TC_N.BackColor = Color.Gray;
                        groupBox_frequencia_config.BackColor = Color.Gray;
                    }
                    else {
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox6.BackColor = SystemColors.ControlLight;
                        groupBox13.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox46.BackColor = SystemColors.ControlLight;
                        groupBox48.BackColor = SystemColors.ControlLight;
                        groupBox_TC_N.BackColor = SystemColors.ControlLight;
                        groupBox_frequencia_config.BackColor = SystemColors.ControlLight;
                    }
                    
                    
                    break;
                /*Muda a tab conforme o nó que é selecionado*/
                case "NodeTermo":
                    tabControl_URPE_6104_7104.SelectedTab = tabPage_termo_6104_7104;
                    break;
                /*Muda a tab conforme o nó que é selecionado*/
                case "NodeConfiguração":
                    tabControl_URPE_6104_7104.SelectedTab = tabPage_configuracoes_6104_7104;
                    if (radioButton_Tema_Escuro.Checked)
                    {
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox6.BackColor = Color.Gray;
                        groupBox13.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox46.BackColor = Color.Gray;
                        groupBox48.BackColor = Color.Gray;
                        groupBox_TC_N.BackColor = Color.Gray;
                        groupBox_frequencia_config.BackColor = Color.Gray;
                    }
                    else
                    {
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox6.BackColor = SystemColors.ControlLight;
                        groupBox13.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox46.BackColor = SystemColors.ControlLight;
                        groupBox48.BackColor = SystemColors.ControlLight;
                        groupBox_TC_N.BackColor = SystemColors.ControlLight;
                        groupBox_frequencia_config.BackColor = SystemColors.ControlLight;
                    }
                    
                    break;
                /*Muda a tab conforme o nó que é selecionado*/
                case "NodeComunicação":
                    tabControl_URPE_6104_7104.SelectedTab = tabPage_comunicacao_6104_7104;
                    break;
                /*Muda a tab conforme o nó que é selecionado*/
                case "NodeMedição":
                    tabControl_URPE_6104_7104.SelectedTab = tabPage_medicoes_6104_7104;
                    break;
                /*Muda a tab conforme o nó que é selecionado*/
                case "NodeRelaçãoTC/TP":
                    tabControl_URPE_6104_7104.SelectedTab = tabPage_configuracoes_6104_7104;
                    if (radioButton_Tema_Escuro.Checked)
                    {
                        groupBox1.BackColor = Color.LightSkyBlue;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox6.BackColor = Color.Gray;
                        groupBox13.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox46.BackColor = Color.Gray;
                        groupBox48.BackColor = Color.LightSkyBlue;
                        groupBox_TC_N.BackColor = Color.LightSkyBlue;
                        groupBox_frequencia_config.BackColor = Color.Gray;
                    }
                    else
                    {
                        groupBox1.BackColor = Color.Orange;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox6.BackColor = SystemColors.ControlLight;
                        groupBox13.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox46.BackColor = SystemColors.ControlLight;
                        groupBox48.BackColor = Color.Orange;
                        groupBox_TC_N.BackColor = Color.Orange;
                        groupBox_frequencia_config.BackColor = SystemColors.ControlLight;
                    }
                    break;
                /*Muda a tab conforme o nó que é selecionado*/
                case "NodeRearme":
                    tabControl_URPE_6104_7104.SelectedTab = tabPage_configuracoes_6104_7104;
                    if (radioButton_Tema_Escuro.Checked)
                    {
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox6.BackColor = Color.Gray;
                        groupBox13.BackColor = Color.LightSkyBlue;
                        groupBox43.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox46.BackColor = Color.Gray;
                        groupBox48.BackColor = Color.Gray;
                        groupBox_TC_N.BackColor = Color.Gray;
                        groupBox_frequencia_config.BackColor = Color.Gray;
                    }
                    else
                    {
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox6.BackColor = SystemColors.ControlLight;
                        groupBox13.BackColor = Color.Orange;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox46.BackColor = SystemColors.ControlLight;
                        groupBox48.BackColor = SystemColors.ControlLight;
                        groupBox_TC_N.BackColor = SystemColors.ControlLight;
                        groupBox_frequencia_config.BackColor = SystemColors.ControlLight;
                    }
                    break;
                /*Muda a tab conforme o nó que é selecionado*/
                case "NodeSobrecorrenteN":
                    tabControl_URPE_6104_7104.SelectedTab = tabPage_configuracoes_6104_7104;
                    if (radioButton_Tema_Escuro.Checked)
                    {
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.LightSkyBlue;
                        groupBox5.BackColor = Color.LightSkyBlue;
                        groupBox6.BackColor = Color.LightSkyBlue;
                        groupBox13.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox46.BackColor = Color.Gray;
                        groupBox48.BackColor = Color.Gray;
                        groupBox_TC_N.BackColor = Color.Gray;
                        groupBox_frequencia_config.BackColor = Color.Gray;
                    }
                    else
                    {
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = Color.Orange;
                        groupBox5.BackColor = Color.Orange;
                        groupBox6.BackColor = Color.Orange;
                        groupBox13.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox46.BackColor = SystemColors.ControlLight;
                        groupBox48.BackColor = SystemColors.ControlLight;
                        groupBox_TC_N.BackColor = SystemColors.ControlLight;
                        groupBox_frequencia_config.BackColor = SystemColors.ControlLight;
                    }
                    break;
                /*Muda a tab conforme o nó que é selecionado*/
                case "NodeSobrecorrenteF":
                    tabControl_URPE_6104_7104.SelectedTab = tabPage_configuracoes_6104_7104;
                    if (radioButton_Tema_Escuro.Checked)
                    {
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox6.BackColor = Color.Gray;
                        groupBox13.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.LightSkyBlue;
                        groupBox45.BackColor = Color.LightSkyBlue;
                        groupBox46.BackColor = Color.LightSkyBlue;
                        groupBox48.BackColor = Color.Gray;
                        groupBox_TC_N.BackColor = Color.Gray;
                        groupBox_frequencia_config.BackColor = Color.Gray;
                    }
                    else
                    {
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox6.BackColor = SystemColors.ControlLight;
                        groupBox13.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = Color.Orange;
                        groupBox45.BackColor = Color.Orange;
                        groupBox46.BackColor = Color.Orange;
                        groupBox48.BackColor = SystemColors.ControlLight;
                        groupBox_TC_N.BackColor = SystemColors.ControlLight;
                        groupBox_frequencia_config.BackColor = SystemColors.ControlLight;
                    }
                    break;
                /*Muda a tab conforme o nó que é selecionado*/
                case "NodeSobretensão":
                    tabControl_URPE_6104_7104.SelectedTab = tabPage_configuracoes_6104_7104;
                    if (radioButton_Tema_Escuro.Checked)
                    {
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.LightSkyBlue;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox6.BackColor = Color.Gray;
                        groupBox13.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox46.BackColor = Color.Gray;
                        groupBox48.BackColor = Color.Gray;
                        groupBox_TC_N.BackColor = Color.Gray;
                        groupBox_frequencia_config.BackColor = Color.Gray;
                    }
                    else
                    {
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = Color.Orange;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox6.BackColor = SystemColors.ControlLight;
                        groupBox13.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox46.BackColor = SystemColors.ControlLight;
                        groupBox48.BackColor = SystemColors.ControlLight;
                        groupBox_TC_N.BackColor = SystemColors.ControlLight;
                        groupBox_frequencia_config.BackColor = SystemColors.ControlLight;
                    }
                    break;
                /*Muda a tab conforme o nó que é selecionado*/
                case "NodeSubtensão":
                    tabControl_URPE_6104_7104.SelectedTab = tabPage_configuracoes_6104_7104;
                    if (radioButton_Tema_Escuro.Checked)
                    {
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.LightSkyBlue;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox6.BackColor = Color.Gray;
                        groupBox13.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox46.BackColor = Color.Gray;
                        groupBox48.BackColor = Color.Gray;
                        groupBox_TC_N.BackColor = Color.Gray;
                        groupBox_frequencia_config.BackColor = Color.Gray;
                    }
                    else
                    {
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = Color.Orange;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox6.BackColor = SystemColors.ControlLight;
                        groupBox13.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox46.BackColor = SystemColors.ControlLight;
                        groupBox48.BackColor = SystemColors.ControlLight;
                        groupBox_TC_N.BackColor = SystemColors.ControlLight;
                        groupBox_frequencia_config.BackColor = SystemColors.ControlLight;
                    }
                    break;
                /*Muda a tab conforme o nó que é selecionado*/
                case "NodeFrequência":
                    tabControl_URPE_6104_7104.SelectedTab = tabPage_configuracoes_6104_7104;
                    if (radioButton_Tema_Escuro.Checked)
                    {
                        groupBox1.BackColor = Color.Gray;
                        groupBox2.BackColor = Color.Gray;
                        groupBox3.BackColor = Color.Gray;
                        groupBox4.BackColor = Color.Gray;
                        groupBox5.BackColor = Color.Gray;
                        groupBox6.BackColor = Color.Gray;
                        groupBox13.BackColor = Color.Gray;
                        groupBox43.BackColor = Color.Gray;
                        groupBox45.BackColor = Color.Gray;
                        groupBox46.BackColor = Color.Gray;
                        groupBox48.BackColor = Color.Gray;
                        groupBox_TC_N.BackColor = Color.Gray;
                        groupBox_frequencia_config.BackColor = Color.LightSkyBlue;
                    }
                    else
                    {
                        groupBox1.BackColor = SystemColors.ControlLight;
                        groupBox2.BackColor = SystemColors.ControlLight;
                        groupBox3.BackColor = SystemColors.ControlLight;
                        groupBox4.BackColor = SystemColors.ControlLight;
                        groupBox5.BackColor = SystemColors.ControlLight;
                        groupBox6.BackColor = SystemColors.ControlLight;
                        groupBox13.BackColor = SystemColors.ControlLight;
                        groupBox43.BackColor = SystemColors.ControlLight;
                        groupBox45.BackColor = SystemColors.ControlLight;
                        groupBox46.BackColor = SystemColors.ControlLight;
                        groupBox48.BackColor = SystemColors.ControlLight;
                        groupBox_TC_N.BackColor = SystemColors.ControlLight;
                        groupBox_frequencia_config.BackColor = Color.Orange;
                    }
                    break;
                /*Muda a tab conforme o nó que é selecionado*/
                case "NodeGráfico_Corrente":
                    tabControl_URPE_6104_7104.SelectedTab = tabPage_grafico_A_6104_7104;
                    GerarGrafico();
                    break;
                /*Muda a tab conforme o nó que é selecionado*/
                case "NodeGráfico_Tensao":
                    tabControl_URPE_6104_7104.SelectedTab = tabPage_grafico_V_6104_7104;
                    GerarGrafico();
                    break;
                default:
                    break;
            }
        }

        // Tool Tip for TreeView Node Control
        private void InitializeTreeViewWithToolTips()
        {
            treeViewWithToolTips = new TreeView();

            // Create the node and sub node.
            TreeNode someNode = new TreeNode("NodeFrequência");
            someNode.ToolTipText = "Help for Node1";
            TreeNode someNode2 = new TreeNode("NodeSubtensão");
            someNode2.ToolTipText = "A Tip for Node2";

            // Add the nodes to the form.
            treeViewWithToolTips.Nodes.AddRange
                (new TreeNode[] { someNode, someNode2 });
            treeViewWithToolTips.ShowNodeToolTips = true;
            Controls.Add(treeViewWithToolTips);
        }


        /*
        * As mascaras da corrente a magnetização
        * **************************************/
        private void maskedTextBox_CORRENTE_MAG_erro()
        {
            maskedTextBox_CORRENTE_MAG.Text = "ERRO";
        }

        private void maskedTextBox_CORRENTE_MAG_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {

                temp_double = Convert.ToDouble(maskedTextBox_CORRENTE_MAG.Text);
                if (temp_double <= 1 || temp_double > 1000)
                    maskedTextBox_CORRENTE_MAG_erro();

            }
            catch (FormatException)
            {
                maskedTextBox_CORRENTE_MAG_erro();
            }
        }

        private void maskedTextBox_CORRENTE_MAG_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_T_CORRENTE_MAG.Focus();
                maskedTextBox_T_CORRENTE_MAG.SelectAll();
                GerarGrafico();
            }
        }

        private void maskedTextBox_T_CORRENTE_MAG_erro()
        {
            maskedTextBox_T_CORRENTE_MAG.Text = "ERRO";
        }

        private void maskedTextBox_T_CORRENTE_MAG_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_T_CORRENTE_MAG.Text);
                if (temp_double <= 0 || temp_double > 1000)
                    maskedTextBox_T_CORRENTE_MAG_erro();

            }
            catch (FormatException)
            {
                maskedTextBox_T_CORRENTE_MAG_erro();
            }
        }

        private void maskedTextBox_T_CORRENTE_MAG_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_EXATIDAO_MAG.Focus();
                maskedTextBox_EXATIDAO_MAG.SelectAll();
                GerarGrafico();
            }
        }


        /* 
        * As máscaras da corrente de sobrecorrente de fase
        * ************************************************/

        private void maskedTextBox_P_ANSI_FASE_erro()
        {
            maskedTextBox_P_ANSI_FASE.Text = "ERRO";
        }

        private void maskedTextBox_P_ANSI_FASE_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_P_ANSI_FASE.Text);
                if (temp_double <= 1 || temp_double > 1000)
                    maskedTextBox_P_ANSI_FASE_erro();

            }
            catch (FormatException)
            {
                maskedTextBox_P_ANSI_FASE_erro();
            }
        }

        private void maskedTextBox_P_ANSI_FASE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_T_ANSI_FASE.Focus();
                maskedTextBox_T_ANSI_FASE.SelectAll();
                GerarGrafico();
            }
        }

        private void maskedTextBox_T_ANSI_FASE_erro()
        {
            maskedTextBox_T_ANSI_FASE.Text = "ERRO";
        }

        private void maskedTextBox_T_ANSI_FASE_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_T_ANSI_FASE.Text);
                if (temp_double <= 0 || temp_double > 1000)
                    maskedTextBox_T_ANSI_FASE_erro();

            }
            catch (FormatException)
            {
                maskedTextBox_T_ANSI_FASE_erro();
            }
        }

        private void maskedTextBox_T_ANSI_FASE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_EXATIDAO_P_ANSI_FASE.Focus();
                maskedTextBox_EXATIDAO_P_ANSI_FASE.SelectAll();
                GerarGrafico();
            }
        }

        /*
        * As máscaras da corrente do sobrecorrente de neutro
        * **************************************************/

        private void maskedTextBox_P_ANSI_NEUTRO_erro()
        {
            maskedTextBox_P_ANSI_NEUTRO.Text = "ERRO";
        }

        private void maskedTextBox_P_ANSI_NEUTRO_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_P_ANSI_NEUTRO.Text);
                if (temp_double <= 1 || temp_double > 1000)
                    maskedTextBox_P_ANSI_NEUTRO_erro();
            }
            catch (FormatException)
            {
                maskedTextBox_P_ANSI_NEUTRO_erro();
            }
        }

        private void maskedTextBox_P_ANSI_NEUTRO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_T_ANSI_NEUTRO.Focus();
                maskedTextBox_T_ANSI_NEUTRO.SelectAll();
                GerarGrafico();
            }
        }

        private void maskedTextBox_T_ANSI_NEUTRO_erro()
        {
            maskedTextBox_T_ANSI_NEUTRO.Text = "ERRO";
        }

        private void maskedTextBox_T_ANSI_NEUTRO_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_T_ANSI_NEUTRO.Text);
                if (temp_double <= 0 || temp_double > 1000)
                    maskedTextBox_T_ANSI_NEUTRO_erro();

            }
            catch (FormatException)
            {
                maskedTextBox_T_ANSI_NEUTRO_erro();
            }
        }

        private void maskedTextBox_T_ANSI_NEUTRO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_EXATIDAO_P_ANSI_NEUTRO.Focus();
                maskedTextBox_EXATIDAO_P_ANSI_NEUTRO.SelectAll();
                GerarGrafico();
            }
        }

        /*
        * As máscaras da exatidão da corrente a magnetização
        * **************************************************/

        private void maskedTextBox_EXATIDAO_MAG_erro()
        {
            maskedTextBox_EXATIDAO_MAG.Text = "ERRO";
        }

        private void maskedTextBox_EXATIDAO_MAG_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EXATIDAO_MAG.Text);
                if (temp_double <= 1 || temp_double > 100)
                    maskedTextBox_EXATIDAO_MAG_erro();

            }
            catch (FormatException)
            {
                maskedTextBox_EXATIDAO_MAG_erro();
            }
        }

        private void maskedTextBox_EXATIDAO_MAG_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_P_ANSI_FASE.Focus();
                maskedTextBox_P_ANSI_FASE.SelectAll();
                GerarGrafico();
            }
        }

        /*
        * As máscaras da exatidão da corrente do sobrecorrente de fase
        * ************************************************************/


        private void maskedTextBox_EXATIDAO_P_ANSI_FASE_erro()
        {
            maskedTextBox_EXATIDAO_P_ANSI_FASE.Text = "ERRO";
        }

        private void maskedTextBox_EXATIDAO_P_ANSI_FASE_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EXATIDAO_P_ANSI_FASE.Text);
                if (temp_double <= 1 || temp_double > 100)
                    maskedTextBox_EXATIDAO_P_ANSI_FASE_erro();

            }
            catch (FormatException)
            {
                maskedTextBox_EXATIDAO_P_ANSI_FASE_erro();
            }
        }

        private void maskedTextBox_EXATIDAO_P_ANSI_FASE_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_P_ANSI_NEUTRO.Focus();
                maskedTextBox_P_ANSI_NEUTRO.SelectAll();
                GerarGrafico();
            }
        }


        /*
        * As máscaras da exatidão da corrente do sobrecorrente de neutro
        * **************************************************************/


        private void maskedTextBox_EXATIDAO_P_ANSI_NEUTRO_erro()
        {
            maskedTextBox_EXATIDAO_P_ANSI_NEUTRO.Text = "ERRO";
        }

        private void maskedTextBox_EXATIDAO_P_ANSI_NEUTRO_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {
                temp_double = Convert.ToDouble(maskedTextBox_EXATIDAO_P_ANSI_NEUTRO.Text);
                if (temp_double <= 1 || temp_double > 100)
                    maskedTextBox_EXATIDAO_P_ANSI_NEUTRO_erro();

            }
            catch (FormatException)
            {
                maskedTextBox_EXATIDAO_P_ANSI_NEUTRO_erro();
            }
        }

        private void maskedTextBox_EXATIDAO_P_ANSI_NEUTRO_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                maskedTextBox_CORRENTE_MAG.Focus();
                maskedTextBox_CORRENTE_MAG.SelectAll();
                GerarGrafico();
            }
        }

        /*
        * As máscaras da tensão de sobretensão/subtensão
        * ************************************************************/

        private void maskedTextBox_TENSAO_NOMINAL_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            try
            {

                temp_double = Convert.ToDouble(maskedTextBox_TENSAO_NOMINAL.Text);
                if (temp_double <= 1 || temp_double > 1000)
                    maskedTextBox_TENSAO_NOMINAL.Text = "ERRO";

            }
            catch (FormatException)
            {
                maskedTextBox_TENSAO_NOMINAL.Text = "ERRO";
            }
        }

        private void maskedTextBox_TENSAO_NOMINAL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                GerarGrafico();
            }
        }

    }
}

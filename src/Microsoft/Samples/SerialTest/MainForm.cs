/*
 * Holds the state of the relay configuration window as public fields. These include product and
 * version strings, flat numeric attribute tables, range texts for 1 A and 5 A variants, byte
 * buffers, mode flags, serial and file defaults, and multiplier constants. The constructor builds
 * the controls through InitializeComponent, and Dispose releases the component container before
 * handing off to the base form. Every field carries its starting value here, so the window's
 * behaviour before any user action comes from these initialisers.
 */
using System;
using System.Windows.Forms;
namespace Microsoft.Samples.SerialTest
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        public int tentativas_reconectar = 0;
        /// <summary>
        /// Both this field and the next start at 5.
        /// </summary>
        public byte seleciona_1A_5A = 5;
        public byte seleciona_127_220 = 5;
        public String SelecaoProduto = "7104-5";
        public string ArquivoTeste = "";
        public string Versao_text = "versão:1.0.0.025";
        /// <summary>
        /// Fourteen blanks, so code reading this before a product is chosen gets a fixed-width
        /// empty label rather than an empty string.
        /// </summary>
        public string Produto_text = "              ";
        /// <summary>
        /// The product labels keep trailing blanks as part of their values, so trimming them or
        /// comparing them for equality must allow for the padding.
        /// </summary>
        public string Produto_text_URPE7104T = "URPE7104T  ";
        public string Produto_text_URPE8104TU = "URPE8104TU ";
        public string Produto_text_URPE7104 = "URPE6104 ou URPE7104  ";
        public string Produto_text_URPE7104P = "URPE7104P  ";
        public string Copyright_text = "Copyright 2025 Calvano Controles Eletrônicos";
        public string textoTermo = "Programa para parametrização e leitura do ";
        public string textorele = "Este programa deve ser utilizado em relés com versão igual ou superior à 9.20.";



        /// <summary>
        /// A flat table of doubles with no row type, so positions are found by offset; inserting or
        /// removing one number shifts every later entry and changes what each offset reads.
        /// </summary>
        public double[] registro_atributo = {
0,0,0,3,10,0,0,0.01,20,3,19,27,0.04,100,0.01,20,5,19,27,0.04,100,
0.01,6.499,7,19,27,0.04,16,0.01,6.499,9,19,27,0.04,16,0,5,11,0,10,
0,5,0,5,13,0,10,0,5,0.1,2,15,19,10,0.1,2,0.1,2,17,19,10,0.1,2,
0.01,20,19,18,27,0.04,100,0.01,10,21,18,53,0.04,100,0.1,239.9,23,18,10,
0.1,240,0.1,239.9,25,19,10,0.1,240,1,250,27,8,22,1,250,0,0,29,0,10,0,0,
0,0,31,8,10,0,0,0,0,33,0,10,0,0,0,0,35,8,10,0,0,0,0,37,8,10,0,0,0,0,
39,0,10,0,2,10,300,41,15,49,10,300,0.1,239.9,43,19,10,0.1,240,10,300,45,15,49,10,
300,0.1,239.9,47,19,10,0.1,240,1,3999,49,1,10,1,3999,0,0,51,1,10,0,0,1,250,
53,8,22,1,250,0,0,55,9,10,0,0,0,0,57,9,10,0,0,0,0,59,8,10,0,0,0,0,  
61,9,10,0,0,0,0,63,9,10,0,0,0,0,65,18,10,41,70,0,0,67,18,10,0.35,60,0,0,69,18,10,
40,69,0,0,71,18,10,0.35,60,0,0,73,9,10,0,0,0,0,75,9,10,0,0,0,0,77,9,10,0,0,0,0,
79,9,10,0,0,0,0,81,9,10,0,0,0,0,83,9,10,0,0,0,0,85,9,10,0,0,0,0,87,9,10,0,0,0,0,
89,9,10,0,0,0,0,91,9,10,0,0,0,0,93,9,10,0,0,0,0,95,9,10,0,0,0,0,97,9,10,0,0,0,0,
99,9,10,0,0
            };

        /// <summary>
        /// Flat like registro_atributo, and equally sensitive to any change in element count.
        /// </summary>
        public double[] medidas_atributo_6104 = {
0,0,3,1,10,0,0,5,1,10,0,0,7,1,10,0,0,9,1,10,0,0,11,1,10,0,0,
13,1,10,0,0,15,1,10,0,0,17,1,10,0,0,19,3,10,0,0,21,1,10,0,0,23,1,10,0,0,
25,1,10,0,0,27,1,10,0,0,29,1,10,0,0,31,1,10,0,0,33,1,10,0,0,35,1,10,
0,0,37,1,10,0,0,39,1,10,0,0,41,1,10,0,0,43,1,10,0,0,45,1,10,0,0,47,1,10,
0,0,49,1,10,0,0,51,1,10,0,0,53,1,10,0,0,55,1,10,0,0,57,1,10,0,0,59,1,10,
0,0,61,1,10,0,0,63,1,10,0,0,65,1,10,0,0,67,1,10,0,0,69,1,10,0,0,71,1,10,
0,0,73,1,10,0,0,75,17,49,0,0,77,17,49,0,0,79,17,49,0,0,81,17,49,0,0,83,17,49,
0,0,85,17,49,0,0,87,17,49,0,0,89,17,49,0,0,91,17,49,0,0,93,1,10,0,0,95,3,27,0,0,
97,3,10,0,0,99,3,27,0,0,101,3,27,0,0,103,3,27,0,0,105,3,53,0,0,107,3,27,0,0,109,3,27,0,0,
111,3,27,0,0,113,3,53,0,0,115,1,10,0,0,117,1,10,0,0,119,1,10,0,0,121,1,10,0,0,123,3,27,0,0,
125,1,10,0,0,127,1,10
             };

        /// <summary>
        /// There are 24 entries here against 32 in the 5 A list. Positions with text in both arrays
        /// carry matching range labels, so both appear to be indexed the same way, but an index
        /// from 24 to 31 that works on the 5 A list would throw here. An empty string means no
        /// range text for that position.
        /// </summary>
        public string[] texto_faixa_6104_7104_1A = {
 "Faixa: 0,01 à 100 (x RTC)",
 "Faixa: 0,01 à 100 (x RTC)",
 "Faixa: 0,01 à 16 (x RTC)",
 "Faixa: 0,01 à 16 (x RTC)",
 "",
 "",
 "Faixa: 0,10 à 2,00",
 "Faixa: 0,10 à 2,00",
 "Faixa: 0,01 à 100 (x RTC)",
 "Faixa: 0,01 à 100 (x RTC)",
 "Faixa: 0,10 à 240",
 "Faixa: 0,10 à 240",
 "Faixa: 1 à 250(CH.2=ON), 10 A 2500(CH.2=OFF)",
 "",
 "",
 "",
 "",
 "",
 "",
 "Faixa: 10 a 300 (x RTP)\n >295 * RTP = desabilitado",
 "Faixa: 0,10 à 240",
 "Faixa: 10 a 300 (x RTP)\n 10 * RTP = desabilitado",
 "Faixa: 0,10 à 240",
 "Faixa: 1 à 3999"
            };

        /// <summary>
        /// There are 32 entries, and the first 24 line up with texto_faixa_6104_7104_1A, with the 5
        /// A current ranges starting at 0,04 instead of 0,01.
        /// </summary>
        public string[] texto_faixa_6104_7104_5A = {
 "Faixa: 0,04 à 100 (x TC ABC)",
 "Faixa: 0,04 à 100 (x TC ABC)",
 "Faixa: 0,04 à 16 (x TC ABC)",
 "Faixa: 0,04 à 16 (x TC ABC)",
 "Faixa: NI, MI, EI, LONG, IT, I²T",
 "Faixa: NI, MI, EI, LONG, IT, I²T",
 "Faixa: 0,10 à 2,00",
 "Faixa: 0,10 à 2,00",
 "Faixa: 0,04 à 100 (x TC ABC)",
 "Faixa: 0,04 à 100 (x TC ABC)",
 "Faixa: 0,10 à 240",
 "Faixa: 0,10 à 240",
 "Faixa: 1 à 250(CH.2=ON), 10 A 2500(CH.2=OFF)",
 "descrição na tela",
 "descrição na tela",
 "descrição na tela",
 "descrição na tela",
 "Faixa: 0 = Desabilitado, 1 = Habilitado",
 "Faixa: OFF = desligado, On I = Corrente, ALL = Corrente e Tensão",
 "Faixa: 10 a 300 (x RTP)\n >295 * RTP = desabilitado",
 "Faixa: 0,10 à 240",
 "Faixa: 10 a 300 (x RTP)\n 10 * RTP = desabilitado",
 "Faixa: 0,10 à 240",
 "Faixa: 1 à 3999",
 "",
 "Faixa: 1 à 250(CH.2=ON), 10 A 2500(CH.2=OFF)",
 "",
 "Faixa: 41 à 70\n >69 = desabilitado",
 "Faixa: 0,35 à 60",
 "Faixa: 40 à 69 \n <41 = desabilitado",
 "Faixa: 0,35 à 60",
 "Faixa: 10 à 600\n >599 = desabilitado"
            };

        /// <summary>
        /// This array and tipo_versao are both fixed at 9 bytes, so code that fills them must not
        /// write past index 8.
        /// </summary>
        public byte[] Arquivo_Versao_text = new byte[9];

        public bool LendoProgEnable = false;
        public bool read_prog = false;
        public bool write_prog1 = false;
        public bool medidas_pre_leitura_config = false;
        public bool oscilo_pre_leitura_config = false;
        public bool perfil_pre_leitura_config = false;
        public bool eventos_pre_leitura_config = false;
        public bool perfil_pre_leitura_medidas = false;
        public bool lendo_perfil_oscilo_eventos = false;
        public bool fixou_cursor_1 = false;
        public bool fixou_cursor_2 = false;
        public bool prog_view_run = false;
        public bool coil_48_pre_leitura_tipo_versao = false;
        public bool coil_49_pre_leitura_tipo_versao = false;
        public bool coil_32_pre_leitura_tipo_versao = false;
        public bool coil_34_pre_leitura_tipo_versao = false;
        public bool coil_36_pre_leitura_tipo_versao = false;
        public bool coil_38_pre_leitura_tipo_versao = false;
        public bool perfil_em_tela = false;
        /// <summary>
        /// This is the only flag in the group that starts true.
        /// </summary>
        public bool ativar_coil = true;
        public bool left_down = false;
        public bool right_down = false;

        /// <summary>
        /// The fixed lengths of this buffer and the register arrays below are allocated once here,
        /// and any index at or beyond a length throws IndexOutOfRangeException.
        /// </summary>
        public byte[] work_buffer = new byte[86];
        public String portname_string = "COM4";
        public String space_string0 = " ";
        public String space_string1 = " ";
        public String space_string2 = " ";
        public String data_txt = "01/01/2000";


        public byte[] programacao_reg = new byte[73];
        public byte[] medidas_reg_6104 = new byte[403];

        public byte[] buffer_rel = new byte[64];
        public byte[] tipo_versao = new byte[9];
        /// <summary>
        /// All three ticks start equal, so any difference taken between the new and old values is
        /// zero until one of them is updated.
        /// </summary>
        public long time_tic_dnp = 1184150084144;
        public long time_tic_dnp_old = 1184150084144;
        public long time_tic_dnp_new = 1184150084144;

        /// <summary>
        /// These are absolute paths under one folder; path_ini and the .rcf and .pdf paths all sit
        /// inside path_RELE. The capital C in path_config3 makes no difference on Windows paths.
        /// </summary>
        private string path_RELE = "c:\\Calvano\\URPE7104T";
        private string path_ini = "c:\\Calvano\\URPE7104T\\URPE7104T.ini";
        private string path_config1_URPE7104T = "c:\\Calvano\\URPE7104T\\URPE7104T_default_9_25.rcf";
        private string path_config2_URPE7104T = "c:\\Calvano\\URPE7104T\\URPE7104T_default_10_31.rcf";
        private string path_config3_URPE7104T = "C:\\Calvano\\URPE7104T\\URPE7104T.pdf";
        private string path_config4_URPE7104T = "c:\\Calvano\\URPE7104T\\URPE7104T_default_11_38.rcf";
        public string tmp_string = "123456789";

        public bool aceito = false;
        public bool blink = false;
        public bool piscar = false;
        public bool medindo_tempo = false;

        /// <summary>
        /// It is not assigned here, so it stays null until set elsewhere.
        /// </summary>
        public Serial_modbus modbus;
        public float temp_float, tipo_float, versao_float, rtc_float, rtc_gs_float, rtp_float;
        public double temp_double;
        /// <summary>
        /// The numeric fields here get the C# default of zero.
        /// </summary>
        public int indice_do_atributo, temp_point, revisao_arquivo, tentativas_counter, tentativas_prog;
        public int timer_ciclico, read_timeout, rele_address, tempo_termo_de_responsabilidade, comboBox_select;
        public byte ptr_buffer;
        private TreeView treeViewWithToolTips;

        // Multiplier kinds, slot +4 of a registro_atributo row.
        public const int NO_MULT = 10;
        /// <summary>
        /// These are named values for the multiplier slot, next to NO_MULT.
        /// </summary>
        public const int RTC_INDICE_6104 = 27;
        public const int RTC_GS_INDICE_6104 = 53;
        public const int RTP_INDICE_6104 = 49;
        public const int RTC_x1x10 = 22;
        // normaliza_valor_frac_4_1 packs the value times 16.
        public const int FRAC_6 = 16;

        public MainForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// This is the standard dispose pattern. Managed components are released only when
        /// disposing is true, because during finalization they may already have been collected,
        /// while base.Dispose must run in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is null when the form created no container, so the check avoids a
                // NullReferenceException.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}

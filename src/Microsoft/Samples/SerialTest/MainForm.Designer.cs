namespace Microsoft.Samples.SerialTest
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class MainForm : System.Windows.Forms.Form
    {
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

                temp_double = Convert.ToDouble(maskedTextBox_CORRENTE_MAG.Text);
                if (temp_double <= 1 || temp_double > 1000)
                    maskedTextBox_CORRENTE_MAG_erro();

            }
            catch (FormatException)
            {
                maskedTextBox_CORRENTE_MAG_erro();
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

namespace ValidaRetorno {
    partial class frm_principal {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_principal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnl_top = new System.Windows.Forms.Panel();
            this.lbl_titulo = new System.Windows.Forms.Label();
            this.img_ajuda = new System.Windows.Forms.PictureBox();
            this.img_topo = new System.Windows.Forms.PictureBox();
            this.tooltip_generico_txt_box = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pnl_corpo = new System.Windows.Forms.Panel();
            this.gbox_linha = new System.Windows.Forms.GroupBox();
            this.lbl_ocorrencia_15 = new System.Windows.Forms.Label();
            this.txt_ocorrencia_15 = new System.Windows.Forms.Label();
            this.lbl_ocorrencia_14 = new System.Windows.Forms.Label();
            this.txt_ocorrencia_14 = new System.Windows.Forms.Label();
            this.lbl_ocorrencia_13 = new System.Windows.Forms.Label();
            this.txt_ocorrencia_13 = new System.Windows.Forms.Label();
            this.lbl_ocorrencia_12 = new System.Windows.Forms.Label();
            this.txt_ocorrencia_12 = new System.Windows.Forms.Label();
            this.lbl_ocorrencia_11 = new System.Windows.Forms.Label();
            this.txt_ocorrencia_11 = new System.Windows.Forms.Label();
            this.lbl_ocorrencia_10 = new System.Windows.Forms.Label();
            this.txt_ocorrencia_10 = new System.Windows.Forms.Label();
            this.lbl_ocorrencia_9 = new System.Windows.Forms.Label();
            this.txt_ocorrencia_9 = new System.Windows.Forms.Label();
            this.lbl_ocorrencia_8 = new System.Windows.Forms.Label();
            this.txt_ocorrencia_8 = new System.Windows.Forms.Label();
            this.lbl_ocorrencia_7 = new System.Windows.Forms.Label();
            this.txt_ocorrencia_7 = new System.Windows.Forms.Label();
            this.lbl_ocorrencia_6 = new System.Windows.Forms.Label();
            this.txt_ocorrencia_6 = new System.Windows.Forms.Label();
            this.gridObservacao = new System.Windows.Forms.DataGridView();
            this.txt_qnt_ocorrencias = new System.Windows.Forms.Label();
            this.lbl_qnt_ocorrencias = new System.Windows.Forms.Label();
            this.lbl_ocorrencia_5 = new System.Windows.Forms.Label();
            this.txt_ocorrencia_5 = new System.Windows.Forms.Label();
            this.lbl_ocorrencia_4 = new System.Windows.Forms.Label();
            this.txt_ocorrencia_4 = new System.Windows.Forms.Label();
            this.lbl_ocorrencia_3 = new System.Windows.Forms.Label();
            this.txt_ocorrencia_3 = new System.Windows.Forms.Label();
            this.lbl_ocorrencia_2 = new System.Windows.Forms.Label();
            this.txt_ocorrencia_2 = new System.Windows.Forms.Label();
            this.analiseLinhaGrid = new System.Windows.Forms.DataGridView();
            this.lbl_ocorrencia_1 = new System.Windows.Forms.Label();
            this.txt_num_linha = new System.Windows.Forms.Label();
            this.txt_ocorrencia_1 = new System.Windows.Forms.Label();
            this.lbl_num_linha = new System.Windows.Forms.Label();
            this.lbl_tp_reg_linha = new System.Windows.Forms.Label();
            this.txt_status_linha = new System.Windows.Forms.Label();
            this.txt_tp_reg = new System.Windows.Forms.Label();
            this.lbl_status_linha = new System.Windows.Forms.Label();
            this.gbox_arquivo = new System.Windows.Forms.GroupBox();
            this.txt_versao_layout = new System.Windows.Forms.Label();
            this.txt_nsa = new System.Windows.Forms.Label();
            this.lbl_nsa = new System.Windows.Forms.Label();
            this.pnl_reprovado = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_dt_arquivo = new System.Windows.Forms.Label();
            this.lbl_dt_arquivo = new System.Windows.Forms.Label();
            this.txt_nome_empresa = new System.Windows.Forms.Label();
            this.lbl_nome_empresa = new System.Windows.Forms.Label();
            this.txt_conta = new System.Windows.Forms.Label();
            this.lbl_conta = new System.Windows.Forms.Label();
            this.txt_amb_caixa = new System.Windows.Forms.Label();
            this.lbl_amb_caixa = new System.Windows.Forms.Label();
            this.txt_amb_cliente = new System.Windows.Forms.Label();
            this.lbl_amb_cliente = new System.Windows.Forms.Label();
            this.txt_convenio = new System.Windows.Forms.Label();
            this.lbl_convenio = new System.Windows.Forms.Label();
            this.txt_inscricao = new System.Windows.Forms.Label();
            this.lbl_inscricao = new System.Windows.Forms.Label();
            this.txt_tipo_arquivo = new System.Windows.Forms.Label();
            this.lbl_tipo_arquivo = new System.Windows.Forms.Label();
            this.gridView = new System.Windows.Forms.DataGridView();
            this.btn_procura_arquivo = new System.Windows.Forms.Button();
            this.pnl_aprovado = new System.Windows.Forms.Panel();
            this.lbl_msg_aprovada = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtbox_caminho_arquivo = new System.Windows.Forms.TextBox();
            this.lbl_qnt_linhas = new System.Windows.Forms.Label();
            this.lbl_qnt_lotes_arquivo = new System.Windows.Forms.Label();
            this.chk_linhas_erros = new System.Windows.Forms.CheckBox();
            this.txt_qtd_linhas_valor = new System.Windows.Forms.Label();
            this.txt_qnt_lotes_arquivo = new System.Windows.Forms.Label();
            this.btn_analisar = new System.Windows.Forms.Button();
            this.lbl_qnt_erros = new System.Windows.Forms.Label();
            this.txt_qnt_erros = new System.Windows.Forms.Label();
            this.gbox_selecao_layout = new System.Windows.Forms.GroupBox();
            this.rd_btn_sicov150 = new System.Windows.Forms.RadioButton();
            this.rd_btn_siacc240_2 = new System.Windows.Forms.RadioButton();
            this.rd_btn_siacc150 = new System.Windows.Forms.RadioButton();
            this.rd_btn_siacc240 = new System.Windows.Forms.RadioButton();
            this.rd_btn_sigcb400 = new System.Windows.Forms.RadioButton();
            this.rd_btn_sigcb240 = new System.Windows.Forms.RadioButton();
            this.openFile_arquivo_seleciona = new System.Windows.Forms.OpenFileDialog();
            this.pnl_top.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_ajuda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_topo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnl_corpo.SuspendLayout();
            this.gbox_linha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridObservacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analiseLinhaGrid)).BeginInit();
            this.gbox_arquivo.SuspendLayout();
            this.pnl_reprovado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.pnl_aprovado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gbox_selecao_layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_top
            // 
            resources.ApplyResources(this.pnl_top, "pnl_top");
            this.pnl_top.BackColor = System.Drawing.Color.White;
            this.pnl_top.Controls.Add(this.lbl_titulo);
            this.pnl_top.Controls.Add(this.img_ajuda);
            this.pnl_top.Controls.Add(this.img_topo);
            this.pnl_top.Name = "pnl_top";
            // 
            // lbl_titulo
            // 
            resources.ApplyResources(this.lbl_titulo, "lbl_titulo");
            this.lbl_titulo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_titulo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_titulo.ForeColor = System.Drawing.Color.White;
            this.lbl_titulo.Name = "lbl_titulo";
            // 
            // img_ajuda
            // 
            resources.ApplyResources(this.img_ajuda, "img_ajuda");
            this.img_ajuda.BackColor = System.Drawing.Color.Transparent;
            this.img_ajuda.Name = "img_ajuda";
            this.img_ajuda.TabStop = false;
            this.img_ajuda.Click += new System.EventHandler(this.img_ajuda_Click);
            // 
            // img_topo
            // 
            this.img_topo.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.img_topo, "img_topo");
            this.img_topo.Name = "img_topo";
            this.img_topo.TabStop = false;
            // 
            // tooltip_generico_txt_box
            // 
            this.tooltip_generico_txt_box.AutomaticDelay = 100;
            this.tooltip_generico_txt_box.AutoPopDelay = 20000;
            this.tooltip_generico_txt_box.InitialDelay = 100;
            this.tooltip_generico_txt_box.ReshowDelay = 20;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            this.tooltip_generico_txt_box.SetToolTip(this.pictureBox2, resources.GetString("pictureBox2.ToolTip"));
            // 
            // pnl_corpo
            // 
            resources.ApplyResources(this.pnl_corpo, "pnl_corpo");
            this.pnl_corpo.Controls.Add(this.gbox_linha);
            this.pnl_corpo.Controls.Add(this.gbox_arquivo);
            this.pnl_corpo.Controls.Add(this.gbox_selecao_layout);
            this.pnl_corpo.Name = "pnl_corpo";
            // 
            // gbox_linha
            // 
            resources.ApplyResources(this.gbox_linha, "gbox_linha");
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_15);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_15);
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_14);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_14);
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_13);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_13);
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_12);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_12);
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_11);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_11);
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_10);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_10);
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_9);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_9);
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_8);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_8);
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_7);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_7);
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_6);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_6);
            this.gbox_linha.Controls.Add(this.gridObservacao);
            this.gbox_linha.Controls.Add(this.txt_qnt_ocorrencias);
            this.gbox_linha.Controls.Add(this.lbl_qnt_ocorrencias);
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_5);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_5);
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_4);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_4);
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_3);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_3);
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_2);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_2);
            this.gbox_linha.Controls.Add(this.analiseLinhaGrid);
            this.gbox_linha.Controls.Add(this.lbl_ocorrencia_1);
            this.gbox_linha.Controls.Add(this.txt_num_linha);
            this.gbox_linha.Controls.Add(this.txt_ocorrencia_1);
            this.gbox_linha.Controls.Add(this.lbl_num_linha);
            this.gbox_linha.Controls.Add(this.lbl_tp_reg_linha);
            this.gbox_linha.Controls.Add(this.txt_status_linha);
            this.gbox_linha.Controls.Add(this.txt_tp_reg);
            this.gbox_linha.Controls.Add(this.lbl_status_linha);
            this.gbox_linha.Name = "gbox_linha";
            this.gbox_linha.TabStop = false;
            // 
            // lbl_ocorrencia_15
            // 
            resources.ApplyResources(this.lbl_ocorrencia_15, "lbl_ocorrencia_15");
            this.lbl_ocorrencia_15.Name = "lbl_ocorrencia_15";
            // 
            // txt_ocorrencia_15
            // 
            resources.ApplyResources(this.txt_ocorrencia_15, "txt_ocorrencia_15");
            this.txt_ocorrencia_15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_15.Name = "txt_ocorrencia_15";
            // 
            // lbl_ocorrencia_14
            // 
            resources.ApplyResources(this.lbl_ocorrencia_14, "lbl_ocorrencia_14");
            this.lbl_ocorrencia_14.Name = "lbl_ocorrencia_14";
            // 
            // txt_ocorrencia_14
            // 
            resources.ApplyResources(this.txt_ocorrencia_14, "txt_ocorrencia_14");
            this.txt_ocorrencia_14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_14.Name = "txt_ocorrencia_14";
            // 
            // lbl_ocorrencia_13
            // 
            resources.ApplyResources(this.lbl_ocorrencia_13, "lbl_ocorrencia_13");
            this.lbl_ocorrencia_13.Name = "lbl_ocorrencia_13";
            // 
            // txt_ocorrencia_13
            // 
            resources.ApplyResources(this.txt_ocorrencia_13, "txt_ocorrencia_13");
            this.txt_ocorrencia_13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_13.Name = "txt_ocorrencia_13";
            // 
            // lbl_ocorrencia_12
            // 
            resources.ApplyResources(this.lbl_ocorrencia_12, "lbl_ocorrencia_12");
            this.lbl_ocorrencia_12.Name = "lbl_ocorrencia_12";
            // 
            // txt_ocorrencia_12
            // 
            resources.ApplyResources(this.txt_ocorrencia_12, "txt_ocorrencia_12");
            this.txt_ocorrencia_12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_12.Name = "txt_ocorrencia_12";
            // 
            // lbl_ocorrencia_11
            // 
            resources.ApplyResources(this.lbl_ocorrencia_11, "lbl_ocorrencia_11");
            this.lbl_ocorrencia_11.Name = "lbl_ocorrencia_11";
            // 
            // txt_ocorrencia_11
            // 
            resources.ApplyResources(this.txt_ocorrencia_11, "txt_ocorrencia_11");
            this.txt_ocorrencia_11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_11.Name = "txt_ocorrencia_11";
            // 
            // lbl_ocorrencia_10
            // 
            resources.ApplyResources(this.lbl_ocorrencia_10, "lbl_ocorrencia_10");
            this.lbl_ocorrencia_10.Name = "lbl_ocorrencia_10";
            // 
            // txt_ocorrencia_10
            // 
            resources.ApplyResources(this.txt_ocorrencia_10, "txt_ocorrencia_10");
            this.txt_ocorrencia_10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_10.Name = "txt_ocorrencia_10";
            // 
            // lbl_ocorrencia_9
            // 
            resources.ApplyResources(this.lbl_ocorrencia_9, "lbl_ocorrencia_9");
            this.lbl_ocorrencia_9.Name = "lbl_ocorrencia_9";
            // 
            // txt_ocorrencia_9
            // 
            resources.ApplyResources(this.txt_ocorrencia_9, "txt_ocorrencia_9");
            this.txt_ocorrencia_9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_9.Name = "txt_ocorrencia_9";
            // 
            // lbl_ocorrencia_8
            // 
            resources.ApplyResources(this.lbl_ocorrencia_8, "lbl_ocorrencia_8");
            this.lbl_ocorrencia_8.Name = "lbl_ocorrencia_8";
            // 
            // txt_ocorrencia_8
            // 
            resources.ApplyResources(this.txt_ocorrencia_8, "txt_ocorrencia_8");
            this.txt_ocorrencia_8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_8.Name = "txt_ocorrencia_8";
            // 
            // lbl_ocorrencia_7
            // 
            resources.ApplyResources(this.lbl_ocorrencia_7, "lbl_ocorrencia_7");
            this.lbl_ocorrencia_7.Name = "lbl_ocorrencia_7";
            // 
            // txt_ocorrencia_7
            // 
            resources.ApplyResources(this.txt_ocorrencia_7, "txt_ocorrencia_7");
            this.txt_ocorrencia_7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_7.Name = "txt_ocorrencia_7";
            // 
            // lbl_ocorrencia_6
            // 
            resources.ApplyResources(this.lbl_ocorrencia_6, "lbl_ocorrencia_6");
            this.lbl_ocorrencia_6.Name = "lbl_ocorrencia_6";
            // 
            // txt_ocorrencia_6
            // 
            resources.ApplyResources(this.txt_ocorrencia_6, "txt_ocorrencia_6");
            this.txt_ocorrencia_6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_6.Name = "txt_ocorrencia_6";
            // 
            // gridObservacao
            // 
            this.gridObservacao.AllowUserToAddRows = false;
            this.gridObservacao.AllowUserToDeleteRows = false;
            this.gridObservacao.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.gridObservacao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.gridObservacao, "gridObservacao");
            this.gridObservacao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridObservacao.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.gridObservacao.BackgroundColor = System.Drawing.Color.White;
            this.gridObservacao.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridObservacao.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridObservacao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gridObservacao.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridObservacao.DefaultCellStyle = dataGridViewCellStyle9;
            this.gridObservacao.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridObservacao.MultiSelect = false;
            this.gridObservacao.Name = "gridObservacao";
            this.gridObservacao.ReadOnly = true;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridObservacao.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.gridObservacao.RowHeadersVisible = false;
            this.gridObservacao.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.White;
            this.gridObservacao.RowsDefaultCellStyle = dataGridViewCellStyle11;
            this.gridObservacao.RowTemplate.ReadOnly = true;
            this.gridObservacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridObservacao.ShowEditingIcon = false;
            this.gridObservacao.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridObservacao_CellFormatting);
            // 
            // txt_qnt_ocorrencias
            // 
            resources.ApplyResources(this.txt_qnt_ocorrencias, "txt_qnt_ocorrencias");
            this.txt_qnt_ocorrencias.Name = "txt_qnt_ocorrencias";
            // 
            // lbl_qnt_ocorrencias
            // 
            resources.ApplyResources(this.lbl_qnt_ocorrencias, "lbl_qnt_ocorrencias");
            this.lbl_qnt_ocorrencias.Name = "lbl_qnt_ocorrencias";
            // 
            // lbl_ocorrencia_5
            // 
            resources.ApplyResources(this.lbl_ocorrencia_5, "lbl_ocorrencia_5");
            this.lbl_ocorrencia_5.Name = "lbl_ocorrencia_5";
            // 
            // txt_ocorrencia_5
            // 
            resources.ApplyResources(this.txt_ocorrencia_5, "txt_ocorrencia_5");
            this.txt_ocorrencia_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_5.Name = "txt_ocorrencia_5";
            this.txt_ocorrencia_5.Click += new System.EventHandler(this.txt_ocorrencia_5_Click);
            this.txt_ocorrencia_5.MouseHover += new System.EventHandler(this.txt_ocorrencia_5_MouseHover);
            // 
            // lbl_ocorrencia_4
            // 
            resources.ApplyResources(this.lbl_ocorrencia_4, "lbl_ocorrencia_4");
            this.lbl_ocorrencia_4.Name = "lbl_ocorrencia_4";
            // 
            // txt_ocorrencia_4
            // 
            resources.ApplyResources(this.txt_ocorrencia_4, "txt_ocorrencia_4");
            this.txt_ocorrencia_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_4.Name = "txt_ocorrencia_4";
            this.txt_ocorrencia_4.Click += new System.EventHandler(this.txt_ocorrencia_4_Click);
            this.txt_ocorrencia_4.MouseHover += new System.EventHandler(this.txt_ocorrencia_4_MouseHover);
            // 
            // lbl_ocorrencia_3
            // 
            resources.ApplyResources(this.lbl_ocorrencia_3, "lbl_ocorrencia_3");
            this.lbl_ocorrencia_3.Name = "lbl_ocorrencia_3";
            // 
            // txt_ocorrencia_3
            // 
            resources.ApplyResources(this.txt_ocorrencia_3, "txt_ocorrencia_3");
            this.txt_ocorrencia_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_3.Name = "txt_ocorrencia_3";
            this.txt_ocorrencia_3.Click += new System.EventHandler(this.txt_ocorrencia_3_Click);
            this.txt_ocorrencia_3.MouseHover += new System.EventHandler(this.txt_ocorrencia_3_MouseHover);
            // 
            // lbl_ocorrencia_2
            // 
            resources.ApplyResources(this.lbl_ocorrencia_2, "lbl_ocorrencia_2");
            this.lbl_ocorrencia_2.Name = "lbl_ocorrencia_2";
            // 
            // txt_ocorrencia_2
            // 
            resources.ApplyResources(this.txt_ocorrencia_2, "txt_ocorrencia_2");
            this.txt_ocorrencia_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_2.Name = "txt_ocorrencia_2";
            this.txt_ocorrencia_2.Click += new System.EventHandler(this.txt_ocorrencia_2_Click);
            this.txt_ocorrencia_2.MouseHover += new System.EventHandler(this.txt_ocorrencia_2_MouseHover);
            // 
            // analiseLinhaGrid
            // 
            this.analiseLinhaGrid.AllowUserToAddRows = false;
            this.analiseLinhaGrid.AllowUserToDeleteRows = false;
            this.analiseLinhaGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.analiseLinhaGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.analiseLinhaGrid, "analiseLinhaGrid");
            this.analiseLinhaGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.analiseLinhaGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.analiseLinhaGrid.BackgroundColor = System.Drawing.Color.White;
            this.analiseLinhaGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.analiseLinhaGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.analiseLinhaGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.analiseLinhaGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.analiseLinhaGrid.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.analiseLinhaGrid.DefaultCellStyle = dataGridViewCellStyle14;
            this.analiseLinhaGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.analiseLinhaGrid.MultiSelect = false;
            this.analiseLinhaGrid.Name = "analiseLinhaGrid";
            this.analiseLinhaGrid.ReadOnly = true;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.analiseLinhaGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.analiseLinhaGrid.RowHeadersVisible = false;
            this.analiseLinhaGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.White;
            this.analiseLinhaGrid.RowsDefaultCellStyle = dataGridViewCellStyle16;
            this.analiseLinhaGrid.RowTemplate.ReadOnly = true;
            this.analiseLinhaGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.analiseLinhaGrid.ShowEditingIcon = false;
            this.analiseLinhaGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.analiseLinhaGrid_CellFormatting);
            this.analiseLinhaGrid.SelectionChanged += new System.EventHandler(this.analiseLinhaGrid_SelectionChanged);
            // 
            // lbl_ocorrencia_1
            // 
            resources.ApplyResources(this.lbl_ocorrencia_1, "lbl_ocorrencia_1");
            this.lbl_ocorrencia_1.Name = "lbl_ocorrencia_1";
            // 
            // txt_num_linha
            // 
            resources.ApplyResources(this.txt_num_linha, "txt_num_linha");
            this.txt_num_linha.Name = "txt_num_linha";
            // 
            // txt_ocorrencia_1
            // 
            resources.ApplyResources(this.txt_ocorrencia_1, "txt_ocorrencia_1");
            this.txt_ocorrencia_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txt_ocorrencia_1.Name = "txt_ocorrencia_1";
            this.txt_ocorrencia_1.Click += new System.EventHandler(this.txt_ocorrencia_1_Click);
            this.txt_ocorrencia_1.MouseHover += new System.EventHandler(this.txt_ocorrencia_1_MouseHover);
            // 
            // lbl_num_linha
            // 
            resources.ApplyResources(this.lbl_num_linha, "lbl_num_linha");
            this.lbl_num_linha.Name = "lbl_num_linha";
            // 
            // lbl_tp_reg_linha
            // 
            resources.ApplyResources(this.lbl_tp_reg_linha, "lbl_tp_reg_linha");
            this.lbl_tp_reg_linha.Name = "lbl_tp_reg_linha";
            // 
            // txt_status_linha
            // 
            resources.ApplyResources(this.txt_status_linha, "txt_status_linha");
            this.txt_status_linha.Name = "txt_status_linha";
            // 
            // txt_tp_reg
            // 
            resources.ApplyResources(this.txt_tp_reg, "txt_tp_reg");
            this.txt_tp_reg.Name = "txt_tp_reg";
            // 
            // lbl_status_linha
            // 
            resources.ApplyResources(this.lbl_status_linha, "lbl_status_linha");
            this.lbl_status_linha.Name = "lbl_status_linha";
            // 
            // gbox_arquivo
            // 
            resources.ApplyResources(this.gbox_arquivo, "gbox_arquivo");
            this.gbox_arquivo.Controls.Add(this.txt_versao_layout);
            this.gbox_arquivo.Controls.Add(this.txt_nsa);
            this.gbox_arquivo.Controls.Add(this.lbl_nsa);
            this.gbox_arquivo.Controls.Add(this.pnl_reprovado);
            this.gbox_arquivo.Controls.Add(this.txt_dt_arquivo);
            this.gbox_arquivo.Controls.Add(this.lbl_dt_arquivo);
            this.gbox_arquivo.Controls.Add(this.txt_nome_empresa);
            this.gbox_arquivo.Controls.Add(this.lbl_nome_empresa);
            this.gbox_arquivo.Controls.Add(this.txt_conta);
            this.gbox_arquivo.Controls.Add(this.lbl_conta);
            this.gbox_arquivo.Controls.Add(this.txt_amb_caixa);
            this.gbox_arquivo.Controls.Add(this.lbl_amb_caixa);
            this.gbox_arquivo.Controls.Add(this.txt_amb_cliente);
            this.gbox_arquivo.Controls.Add(this.lbl_amb_cliente);
            this.gbox_arquivo.Controls.Add(this.txt_convenio);
            this.gbox_arquivo.Controls.Add(this.lbl_convenio);
            this.gbox_arquivo.Controls.Add(this.txt_inscricao);
            this.gbox_arquivo.Controls.Add(this.lbl_inscricao);
            this.gbox_arquivo.Controls.Add(this.txt_tipo_arquivo);
            this.gbox_arquivo.Controls.Add(this.lbl_tipo_arquivo);
            this.gbox_arquivo.Controls.Add(this.gridView);
            this.gbox_arquivo.Controls.Add(this.btn_procura_arquivo);
            this.gbox_arquivo.Controls.Add(this.pnl_aprovado);
            this.gbox_arquivo.Controls.Add(this.txtbox_caminho_arquivo);
            this.gbox_arquivo.Controls.Add(this.lbl_qnt_linhas);
            this.gbox_arquivo.Controls.Add(this.lbl_qnt_lotes_arquivo);
            this.gbox_arquivo.Controls.Add(this.chk_linhas_erros);
            this.gbox_arquivo.Controls.Add(this.txt_qtd_linhas_valor);
            this.gbox_arquivo.Controls.Add(this.txt_qnt_lotes_arquivo);
            this.gbox_arquivo.Controls.Add(this.btn_analisar);
            this.gbox_arquivo.Controls.Add(this.lbl_qnt_erros);
            this.gbox_arquivo.Controls.Add(this.txt_qnt_erros);
            this.gbox_arquivo.Name = "gbox_arquivo";
            this.gbox_arquivo.TabStop = false;
            // 
            // txt_versao_layout
            // 
            resources.ApplyResources(this.txt_versao_layout, "txt_versao_layout");
            this.txt_versao_layout.Name = "txt_versao_layout";
            // 
            // txt_nsa
            // 
            resources.ApplyResources(this.txt_nsa, "txt_nsa");
            this.txt_nsa.Name = "txt_nsa";
            // 
            // lbl_nsa
            // 
            resources.ApplyResources(this.lbl_nsa, "lbl_nsa");
            this.lbl_nsa.Name = "lbl_nsa";
            // 
            // pnl_reprovado
            // 
            resources.ApplyResources(this.pnl_reprovado, "pnl_reprovado");
            this.pnl_reprovado.Controls.Add(this.label1);
            this.pnl_reprovado.Controls.Add(this.pictureBox2);
            this.pnl_reprovado.Name = "pnl_reprovado";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Name = "label1";
            // 
            // txt_dt_arquivo
            // 
            resources.ApplyResources(this.txt_dt_arquivo, "txt_dt_arquivo");
            this.txt_dt_arquivo.Name = "txt_dt_arquivo";
            // 
            // lbl_dt_arquivo
            // 
            resources.ApplyResources(this.lbl_dt_arquivo, "lbl_dt_arquivo");
            this.lbl_dt_arquivo.Name = "lbl_dt_arquivo";
            // 
            // txt_nome_empresa
            // 
            resources.ApplyResources(this.txt_nome_empresa, "txt_nome_empresa");
            this.txt_nome_empresa.Name = "txt_nome_empresa";
            // 
            // lbl_nome_empresa
            // 
            resources.ApplyResources(this.lbl_nome_empresa, "lbl_nome_empresa");
            this.lbl_nome_empresa.Name = "lbl_nome_empresa";
            // 
            // txt_conta
            // 
            resources.ApplyResources(this.txt_conta, "txt_conta");
            this.txt_conta.Name = "txt_conta";
            // 
            // lbl_conta
            // 
            resources.ApplyResources(this.lbl_conta, "lbl_conta");
            this.lbl_conta.Name = "lbl_conta";
            // 
            // txt_amb_caixa
            // 
            resources.ApplyResources(this.txt_amb_caixa, "txt_amb_caixa");
            this.txt_amb_caixa.Name = "txt_amb_caixa";
            // 
            // lbl_amb_caixa
            // 
            resources.ApplyResources(this.lbl_amb_caixa, "lbl_amb_caixa");
            this.lbl_amb_caixa.Name = "lbl_amb_caixa";
            // 
            // txt_amb_cliente
            // 
            resources.ApplyResources(this.txt_amb_cliente, "txt_amb_cliente");
            this.txt_amb_cliente.Name = "txt_amb_cliente";
            // 
            // lbl_amb_cliente
            // 
            resources.ApplyResources(this.lbl_amb_cliente, "lbl_amb_cliente");
            this.lbl_amb_cliente.Name = "lbl_amb_cliente";
            // 
            // txt_convenio
            // 
            resources.ApplyResources(this.txt_convenio, "txt_convenio");
            this.txt_convenio.Name = "txt_convenio";
            // 
            // lbl_convenio
            // 
            resources.ApplyResources(this.lbl_convenio, "lbl_convenio");
            this.lbl_convenio.Name = "lbl_convenio";
            // 
            // txt_inscricao
            // 
            resources.ApplyResources(this.txt_inscricao, "txt_inscricao");
            this.txt_inscricao.Name = "txt_inscricao";
            // 
            // lbl_inscricao
            // 
            resources.ApplyResources(this.lbl_inscricao, "lbl_inscricao");
            this.lbl_inscricao.Name = "lbl_inscricao";
            // 
            // txt_tipo_arquivo
            // 
            resources.ApplyResources(this.txt_tipo_arquivo, "txt_tipo_arquivo");
            this.txt_tipo_arquivo.Name = "txt_tipo_arquivo";
            // 
            // lbl_tipo_arquivo
            // 
            resources.ApplyResources(this.lbl_tipo_arquivo, "lbl_tipo_arquivo");
            this.lbl_tipo_arquivo.Name = "lbl_tipo_arquivo";
            // 
            // gridView
            // 
            this.gridView.AllowUserToAddRows = false;
            this.gridView.AllowUserToDeleteRows = false;
            this.gridView.AllowUserToResizeColumns = false;
            this.gridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.gridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridView.BackgroundColor = System.Drawing.Color.White;
            this.gridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.gridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView.ColumnHeadersVisible = false;
            this.gridView.Cursor = System.Windows.Forms.Cursors.Default;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridView.DefaultCellStyle = dataGridViewCellStyle19;
            this.gridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridView.MultiSelect = false;
            this.gridView.Name = "gridView";
            this.gridView.ReadOnly = true;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.gridView.RowHeadersVisible = false;
            this.gridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.White;
            this.gridView.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.gridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridView.ShowEditingIcon = false;
            this.gridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridView_CellFormatting);
            this.gridView.SelectionChanged += new System.EventHandler(this.gridView_SelectionChanged);
            this.gridView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridView_MouseClick);
            // 
            // btn_procura_arquivo
            // 
            resources.ApplyResources(this.btn_procura_arquivo, "btn_procura_arquivo");
            this.btn_procura_arquivo.Name = "btn_procura_arquivo";
            this.btn_procura_arquivo.UseVisualStyleBackColor = true;
            this.btn_procura_arquivo.Click += new System.EventHandler(this.btn_procura_arquivo_Click);
            // 
            // pnl_aprovado
            // 
            this.pnl_aprovado.Controls.Add(this.lbl_msg_aprovada);
            this.pnl_aprovado.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.pnl_aprovado, "pnl_aprovado");
            this.pnl_aprovado.Name = "pnl_aprovado";
            // 
            // lbl_msg_aprovada
            // 
            resources.ApplyResources(this.lbl_msg_aprovada, "lbl_msg_aprovada");
            this.lbl_msg_aprovada.ForeColor = System.Drawing.Color.Green;
            this.lbl_msg_aprovada.Name = "lbl_msg_aprovada";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // txtbox_caminho_arquivo
            // 
            resources.ApplyResources(this.txtbox_caminho_arquivo, "txtbox_caminho_arquivo");
            this.txtbox_caminho_arquivo.Name = "txtbox_caminho_arquivo";
            this.txtbox_caminho_arquivo.Click += new System.EventHandler(this.txtbox_caminho_arquivo_Click);
            // 
            // lbl_qnt_linhas
            // 
            resources.ApplyResources(this.lbl_qnt_linhas, "lbl_qnt_linhas");
            this.lbl_qnt_linhas.Name = "lbl_qnt_linhas";
            // 
            // lbl_qnt_lotes_arquivo
            // 
            resources.ApplyResources(this.lbl_qnt_lotes_arquivo, "lbl_qnt_lotes_arquivo");
            this.lbl_qnt_lotes_arquivo.Name = "lbl_qnt_lotes_arquivo";
            // 
            // chk_linhas_erros
            // 
            resources.ApplyResources(this.chk_linhas_erros, "chk_linhas_erros");
            this.chk_linhas_erros.Name = "chk_linhas_erros";
            this.chk_linhas_erros.UseVisualStyleBackColor = true;
            this.chk_linhas_erros.CheckedChanged += new System.EventHandler(this.chk_linhas_erros_CheckedChanged);
            // 
            // txt_qtd_linhas_valor
            // 
            resources.ApplyResources(this.txt_qtd_linhas_valor, "txt_qtd_linhas_valor");
            this.txt_qtd_linhas_valor.Name = "txt_qtd_linhas_valor";
            // 
            // txt_qnt_lotes_arquivo
            // 
            resources.ApplyResources(this.txt_qnt_lotes_arquivo, "txt_qnt_lotes_arquivo");
            this.txt_qnt_lotes_arquivo.Name = "txt_qnt_lotes_arquivo";
            // 
            // btn_analisar
            // 
            resources.ApplyResources(this.btn_analisar, "btn_analisar");
            this.btn_analisar.Name = "btn_analisar";
            this.btn_analisar.UseVisualStyleBackColor = true;
            this.btn_analisar.Click += new System.EventHandler(this.btn_analisar_Click);
            // 
            // lbl_qnt_erros
            // 
            resources.ApplyResources(this.lbl_qnt_erros, "lbl_qnt_erros");
            this.lbl_qnt_erros.Name = "lbl_qnt_erros";
            // 
            // txt_qnt_erros
            // 
            resources.ApplyResources(this.txt_qnt_erros, "txt_qnt_erros");
            this.txt_qnt_erros.Name = "txt_qnt_erros";
            // 
            // gbox_selecao_layout
            // 
            resources.ApplyResources(this.gbox_selecao_layout, "gbox_selecao_layout");
            this.gbox_selecao_layout.Controls.Add(this.rd_btn_sicov150);
            this.gbox_selecao_layout.Controls.Add(this.rd_btn_siacc240_2);
            this.gbox_selecao_layout.Controls.Add(this.rd_btn_siacc150);
            this.gbox_selecao_layout.Controls.Add(this.rd_btn_siacc240);
            this.gbox_selecao_layout.Controls.Add(this.rd_btn_sigcb400);
            this.gbox_selecao_layout.Controls.Add(this.rd_btn_sigcb240);
            this.gbox_selecao_layout.Name = "gbox_selecao_layout";
            this.gbox_selecao_layout.TabStop = false;
            // 
            // rd_btn_sicov150
            // 
            resources.ApplyResources(this.rd_btn_sicov150, "rd_btn_sicov150");
            this.rd_btn_sicov150.Name = "rd_btn_sicov150";
            this.rd_btn_sicov150.UseVisualStyleBackColor = true;
            this.rd_btn_sicov150.CheckedChanged += new System.EventHandler(this.rd_btn_sicov150_CheckedChanged);
            // 
            // rd_btn_siacc240_2
            // 
            resources.ApplyResources(this.rd_btn_siacc240_2, "rd_btn_siacc240_2");
            this.rd_btn_siacc240_2.Name = "rd_btn_siacc240_2";
            this.rd_btn_siacc240_2.UseVisualStyleBackColor = true;
            this.rd_btn_siacc240_2.CheckedChanged += new System.EventHandler(this.rd_btn_siacc240_2_CheckedChanged);
            // 
            // rd_btn_siacc150
            // 
            resources.ApplyResources(this.rd_btn_siacc150, "rd_btn_siacc150");
            this.rd_btn_siacc150.Name = "rd_btn_siacc150";
            this.rd_btn_siacc150.UseVisualStyleBackColor = true;
            this.rd_btn_siacc150.CheckedChanged += new System.EventHandler(this.rd_btn_siacc150_CheckedChanged);
            // 
            // rd_btn_siacc240
            // 
            resources.ApplyResources(this.rd_btn_siacc240, "rd_btn_siacc240");
            this.rd_btn_siacc240.Cursor = System.Windows.Forms.Cursors.Default;
            this.rd_btn_siacc240.Name = "rd_btn_siacc240";
            this.rd_btn_siacc240.UseVisualStyleBackColor = true;
            this.rd_btn_siacc240.CheckedChanged += new System.EventHandler(this.rd_btn_siacc240_CheckedChanged);
            // 
            // rd_btn_sigcb400
            // 
            resources.ApplyResources(this.rd_btn_sigcb400, "rd_btn_sigcb400");
            this.rd_btn_sigcb400.Name = "rd_btn_sigcb400";
            this.rd_btn_sigcb400.UseVisualStyleBackColor = true;
            this.rd_btn_sigcb400.CheckedChanged += new System.EventHandler(this.rd_btn_sigcb400_CheckedChanged);
            // 
            // rd_btn_sigcb240
            // 
            resources.ApplyResources(this.rd_btn_sigcb240, "rd_btn_sigcb240");
            this.rd_btn_sigcb240.Checked = true;
            this.rd_btn_sigcb240.Name = "rd_btn_sigcb240";
            this.rd_btn_sigcb240.UseVisualStyleBackColor = true;
            this.rd_btn_sigcb240.CheckedChanged += new System.EventHandler(this.rd_btn_sigcb240_CheckedChanged);
            // 
            // frm_principal
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_corpo);
            this.Controls.Add(this.pnl_top);
            this.HelpButton = true;
            this.Name = "frm_principal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_principal_FormClosing);
            this.Load += new System.EventHandler(this.frm_principal_Load);
            this.pnl_top.ResumeLayout(false);
            this.pnl_top.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.img_ajuda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.img_topo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnl_corpo.ResumeLayout(false);
            this.pnl_corpo.PerformLayout();
            this.gbox_linha.ResumeLayout(false);
            this.gbox_linha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridObservacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analiseLinhaGrid)).EndInit();
            this.gbox_arquivo.ResumeLayout(false);
            this.gbox_arquivo.PerformLayout();
            this.pnl_reprovado.ResumeLayout(false);
            this.pnl_reprovado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.pnl_aprovado.ResumeLayout(false);
            this.pnl_aprovado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gbox_selecao_layout.ResumeLayout(false);
            this.gbox_selecao_layout.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

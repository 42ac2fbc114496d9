namespace ValidaRemessa
{
    partial class frm_principal
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_principal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnl_top = new System.Windows.Forms.Panel();
            this.lbl_titulo = new System.Windows.Forms.Label();
            this.img_ajuda = new System.Windows.Forms.PictureBox();
            this.img_topo = new System.Windows.Forms.PictureBox();
            this.tooltip_generico_txt_box = new System.Windows.Forms.ToolTip(this.components);
            this.pnl_corpo = new System.Windows.Forms.Panel();
            this.gbox_linha = new System.Windows.Forms.GroupBox();
            this.txt_versao_layout = new System.Windows.Forms.Label();
            this.lbl_versao_layout = new System.Windows.Forms.Label();
            this.analiseLinhaGrid = new System.Windows.Forms.DataGridView();
            this.lbl_tam_linha_apur = new System.Windows.Forms.Label();
            this.txt_num_linha = new System.Windows.Forms.Label();
            this.txt_tam_linha_apur = new System.Windows.Forms.Label();
            this.lbl_num_linha = new System.Windows.Forms.Label();
            this.lbl_tp_reg_linha = new System.Windows.Forms.Label();
            this.txt_status_linha = new System.Windows.Forms.Label();
            this.txt_tp_reg = new System.Windows.Forms.Label();
            this.lbl_status_linha = new System.Windows.Forms.Label();
            this.gbox_arquivo = new System.Windows.Forms.GroupBox();
            this.gridView = new System.Windows.Forms.DataGridView();
            this.btn_procura_arquivo = new System.Windows.Forms.Button();
            this.pnl_aprovado = new System.Windows.Forms.Panel();
            this.lbl_msg_aprovada = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtbox_caminho_arquivo = new System.Windows.Forms.TextBox();
            this.lbl_qnt_linhas = new System.Windows.Forms.Label();
            this.pnl_reprovado = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lbl_qnt_posicoes = new System.Windows.Forms.Label();
            this.chk_linhas_erros = new System.Windows.Forms.CheckBox();
            this.txt_qtd_linhas_valor = new System.Windows.Forms.Label();
            this.txt_tamanho_linha_valor = new System.Windows.Forms.Label();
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
            this.pnl_corpo.SuspendLayout();
            this.gbox_linha.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analiseLinhaGrid)).BeginInit();
            this.gbox_arquivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.pnl_aprovado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnl_reprovado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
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
            this.gbox_linha.Controls.Add(this.txt_versao_layout);
            this.gbox_linha.Controls.Add(this.lbl_versao_layout);
            this.gbox_linha.Controls.Add(this.analiseLinhaGrid);
            this.gbox_linha.Controls.Add(this.lbl_tam_linha_apur);
            this.gbox_linha.Controls.Add(this.txt_num_linha);
            this.gbox_linha.Controls.Add(this.txt_tam_linha_apur);
            this.gbox_linha.Controls.Add(this.lbl_num_linha);
            this.gbox_linha.Controls.Add(this.lbl_tp_reg_linha);
            this.gbox_linha.Controls.Add(this.txt_status_linha);
            this.gbox_linha.Controls.Add(this.txt_tp_reg);
            this.gbox_linha.Controls.Add(this.lbl_status_linha);
            this.gbox_linha.Name = "gbox_linha";
            this.gbox_linha.TabStop = false;
            // 
            // txt_versao_layout
            // 
            resources.ApplyResources(this.txt_versao_layout, "txt_versao_layout");
            this.txt_versao_layout.Name = "txt_versao_layout";
            // 
            // lbl_versao_layout
            // 
            resources.ApplyResources(this.lbl_versao_layout, "lbl_versao_layout");
            this.lbl_versao_layout.Name = "lbl_versao_layout";
            // 
            // analiseLinhaGrid
            // 
            this.analiseLinhaGrid.AllowUserToAddRows = false;
            this.analiseLinhaGrid.AllowUserToDeleteRows = false;
            this.analiseLinhaGrid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.analiseLinhaGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.analiseLinhaGrid, "analiseLinhaGrid");
            this.analiseLinhaGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.analiseLinhaGrid.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.analiseLinhaGrid.BackgroundColor = System.Drawing.Color.White;
            this.analiseLinhaGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.analiseLinhaGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.analiseLinhaGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.analiseLinhaGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.analiseLinhaGrid.Cursor = System.Windows.Forms.Cursors.Default;
            this.analiseLinhaGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.analiseLinhaGrid.MultiSelect = false;
            this.analiseLinhaGrid.Name = "analiseLinhaGrid";
            this.analiseLinhaGrid.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.analiseLinhaGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.analiseLinhaGrid.RowHeadersVisible = false;
            this.analiseLinhaGrid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.analiseLinhaGrid.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.analiseLinhaGrid.RowTemplate.ReadOnly = true;
            this.analiseLinhaGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.analiseLinhaGrid.ShowEditingIcon = false;
            this.analiseLinhaGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.analiseLinhaGrid_CellFormatting);
            this.analiseLinhaGrid.SelectionChanged += new System.EventHandler(this.analiseLinhaGrid_SelectionChanged);
            // 
            // lbl_tam_linha_apur
            // 
            resources.ApplyResources(this.lbl_tam_linha_apur, "lbl_tam_linha_apur");
            this.lbl_tam_linha_apur.Name = "lbl_tam_linha_apur";
            // 
            // txt_num_linha
            // 
            resources.ApplyResources(this.txt_num_linha, "txt_num_linha");
            this.txt_num_linha.Name = "txt_num_linha";
            // 
            // txt_tam_linha_apur
            // 
            resources.ApplyResources(this.txt_tam_linha_apur, "txt_tam_linha_apur");
            this.txt_tam_linha_apur.Name = "txt_tam_linha_apur";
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
            this.gbox_arquivo.Controls.Add(this.gridView);
            this.gbox_arquivo.Controls.Add(this.btn_procura_arquivo);
            this.gbox_arquivo.Controls.Add(this.pnl_aprovado);
            this.gbox_arquivo.Controls.Add(this.txtbox_caminho_arquivo);
            this.gbox_arquivo.Controls.Add(this.lbl_qnt_linhas);
            this.gbox_arquivo.Controls.Add(this.pnl_reprovado);
            this.gbox_arquivo.Controls.Add(this.lbl_qnt_posicoes);
            this.gbox_arquivo.Controls.Add(this.chk_linhas_erros);
            this.gbox_arquivo.Controls.Add(this.txt_qtd_linhas_valor);
            this.gbox_arquivo.Controls.Add(this.txt_tamanho_linha_valor);
            this.gbox_arquivo.Controls.Add(this.btn_analisar);
            this.gbox_arquivo.Controls.Add(this.lbl_qnt_erros);
            this.gbox_arquivo.Controls.Add(this.txt_qnt_erros);
            this.gbox_arquivo.Name = "gbox_arquivo";
            this.gbox_arquivo.TabStop = false;
            // 
            // gridView
            // 
            this.gridView.AllowUserToAddRows = false;
            this.gridView.AllowUserToDeleteRows = false;
            this.gridView.AllowUserToResizeColumns = false;
            this.gridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.gridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.gridView, "gridView");
            this.gridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.gridView.BackgroundColor = System.Drawing.Color.White;
            this.gridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.gridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridView.ColumnHeadersVisible = false;
            this.gridView.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridView.MultiSelect = false;
            this.gridView.Name = "gridView";
            this.gridView.ReadOnly = true;
            this.gridView.RowHeadersVisible = false;
            this.gridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.gridView.RowsDefaultCellStyle = dataGridViewCellStyle5;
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
            // pnl_reprovado
            // 
            this.pnl_reprovado.Controls.Add(this.label1);
            this.pnl_reprovado.Controls.Add(this.pictureBox2);
            resources.ApplyResources(this.pnl_reprovado, "pnl_reprovado");
            this.pnl_reprovado.Name = "pnl_reprovado";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Name = "label1";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // lbl_qnt_posicoes
            // 
            resources.ApplyResources(this.lbl_qnt_posicoes, "lbl_qnt_posicoes");
            this.lbl_qnt_posicoes.Name = "lbl_qnt_posicoes";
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
            // txt_tamanho_linha_valor
            // 
            resources.ApplyResources(this.txt_tamanho_linha_valor, "txt_tamanho_linha_valor");
            this.txt_tamanho_linha_valor.Name = "txt_tamanho_linha_valor";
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
            this.rd_btn_sicov150.TabStop = true;
            this.rd_btn_sicov150.UseVisualStyleBackColor = true;
            this.rd_btn_sicov150.CheckedChanged += new System.EventHandler(this.rd_btn_sicov150_CheckedChanged);
            // 
            // rd_btn_siacc240_2
            // 
            resources.ApplyResources(this.rd_btn_siacc240_2, "rd_btn_siacc240_2");
            this.rd_btn_siacc240_2.Name = "rd_btn_siacc240_2";
            this.rd_btn_siacc240_2.TabStop = true;
            this.rd_btn_siacc240_2.UseVisualStyleBackColor = true;
            this.rd_btn_siacc240_2.CheckedChanged += new System.EventHandler(this.rd_btn_siacc240_2_CheckedChanged);
            // 
            // rd_btn_siacc150
            // 
            resources.ApplyResources(this.rd_btn_siacc150, "rd_btn_siacc150");
            this.rd_btn_siacc150.Name = "rd_btn_siacc150";
            this.rd_btn_siacc150.TabStop = true;
            this.rd_btn_siacc150.UseVisualStyleBackColor = true;
            this.rd_btn_siacc150.CheckedChanged += new System.EventHandler(this.rd_btn_siacc150_CheckedChanged);
            // 
            // rd_btn_siacc240
            // 
            resources.ApplyResources(this.rd_btn_siacc240, "rd_btn_siacc240");
            this.rd_btn_siacc240.Name = "rd_btn_siacc240";
            this.rd_btn_siacc240.TabStop = true;
            this.rd_btn_siacc240.UseVisualStyleBackColor = true;
            this.rd_btn_siacc240.CheckedChanged += new System.EventHandler(this.rd_btn_siacc240_CheckedChanged);
            // 
            // rd_btn_sigcb400
            // 
            resources.ApplyResources(this.rd_btn_sigcb400, "rd_btn_sigcb400");
            this.rd_btn_sigcb400.Name = "rd_btn_sigcb400";
            this.rd_btn_sigcb400.TabStop = true;
            this.rd_btn_sigcb400.UseVisualStyleBackColor = true;
            this.rd_btn_sigcb400.CheckedChanged += new System.EventHandler(this.rd_btn_sigcb400_CheckedChanged);
            // 
            // rd_btn_sigcb240
            // 
            resources.ApplyResources(this.rd_btn_sigcb240, "rd_btn_sigcb240");
            this.rd_btn_sigcb240.Checked = true;
            this.rd_btn_sigcb240.Name = "rd_btn_sigcb240";
            this.rd_btn_sigcb240.TabStop = true;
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
            this.pnl_corpo.ResumeLayout(false);
            this.gbox_linha.ResumeLayout(false);
            this.gbox_linha.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.analiseLinhaGrid)).EndInit();
            this.gbox_arquivo.ResumeLayout(false);
            this.gbox_arquivo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.pnl_aprovado.ResumeLayout(false);
            this.pnl_aprovado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnl_reprovado.ResumeLayout(false);
            this.pnl_reprovado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.gbox_selecao_layout.ResumeLayout(false);
            this.gbox_selecao_layout.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

/*
 * Checks a bank file against one of several fixed-width layouts, chosen by radio button, and shows
 * results for the file, for each line and for each field. The user picks a file through the
 * open-file dialog and presses analyse. btn_analisar_Click rejects a file whose first or last line
 * cannot belong to the selected layout; otherwise carregaGrid lists the lines, and totalErros
 * loads the identification panel and adds up contaErrosLinha over every line. Clicking a listed
 * line sends it to analisaLinha, which picks an analyser by layout and record code and shows its
 * field table. Some labels also act as shared state that steers how lines are classified.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ValidaRetorno
{
    public partial class frm_principal : Form
    {
        private PictureBox img_topo;
        private PictureBox img_ajuda;
        private Label lbl_titulo;
        private ToolTip tooltip_generico_txt_box;
        private Panel pnl_corpo;
        private TextBox txtbox_caminho_arquivo;
        private Button btn_procura_arquivo;
        /// <summary>
        /// btn_analisar_Click takes the file name from this dialog, not from the path text box, so
        /// clearing the box does not change which file is analysed.
        /// </summary>
        private OpenFileDialog openFile_arquivo_seleciona;
        /// <summary>
        /// Lists the file's lines in a visible Valor column and a hidden Linha column that keeps
        /// each line's number in the file. Rows whose line has errors are painted red.
        /// </summary>
        private DataGridView gridView;
        private Label txt_qnt_lotes_arquivo;
        private Label txt_qtd_linhas_valor;
        private Label lbl_qnt_lotes_arquivo;
        private Label lbl_qnt_linhas;
        private Button btn_analisar;
        /// <summary>
        /// Shows the field table of the clicked line. Its formatting handler indexes four columns
        /// directly.
        /// </summary>
        private DataGridView analiseLinhaGrid;
        private Label txt_qnt_erros;
        private Label lbl_qnt_erros;
        private GroupBox gbox_selecao_layout;
        private RadioButton rd_btn_siacc150;
        private RadioButton rd_btn_siacc240;
        private RadioButton rd_btn_sigcb400;
        private RadioButton rd_btn_sigcb240;
        private Panel pnl_aprovado;
        private Panel pnl_reprovado;
        private Label label1;
        private PictureBox pictureBox2;
        private Label lbl_msg_aprovada;
        private PictureBox pictureBox1;
        private Label txt_tp_reg;
        private Label lbl_tp_reg_linha;
        private Label txt_ocorrencia_1;
        private Label lbl_ocorrencia_1;
        private Label lbl_status_linha;
        private Label txt_status_linha;
        /// <summary>
        /// Shown only after an analysis that found errors. When it is checked, carregaGrid keeps
        /// only the lines that have errors.
        /// </summary>
        private CheckBox chk_linhas_erros;
        private RadioButton rd_btn_siacc240_2;
        private Label txt_num_linha;
        private Label lbl_num_linha;
        private RadioButton rd_btn_sicov150;
        private GroupBox gbox_linha;
        private GroupBox gbox_arquivo;
        /// <summary>
        /// Its text also acts as state: for GCB400, contaErrosLinha and analisaLinha treat
        /// "Retorno" as return-file records and any other text, including an empty one, as the PC
        /// variants.
        /// </summary>
        private Label txt_tipo_arquivo;
        private Label lbl_tipo_arquivo;
        private Label txt_inscricao;
        private Label lbl_inscricao;
        private Label txt_convenio;
        private Label lbl_convenio;
        private Label txt_amb_cliente;
        private Label lbl_amb_cliente;
        private Label txt_amb_caixa;
        private Label lbl_amb_caixa;
        private Label txt_conta;
        private Label lbl_conta;
        private Label txt_nsa;
        private Label lbl_nsa;
        private Label txt_dt_arquivo;
        private Label lbl_dt_arquivo;
        private Label txt_nome_empresa;
        private Label lbl_nome_empresa;
        private Label lbl_ocorrencia_3;
        private Label txt_ocorrencia_3;
        private Label lbl_ocorrencia_2;
        private Label txt_ocorrencia_2;
        private Label lbl_ocorrencia_5;
        private Label txt_ocorrencia_5;
        private Label lbl_ocorrencia_4;
        private Label txt_ocorrencia_4;
        private Label txt_qnt_ocorrencias;
        private Label lbl_qnt_ocorrencias;
        private DataGridView gridObservacao;
        private Label lbl_ocorrencia_15;
        private Label txt_ocorrencia_15;
        private Label lbl_ocorrencia_14;
        private Label txt_ocorrencia_14;
        private Label lbl_ocorrencia_13;
        private Label txt_ocorrencia_13;
        private Label lbl_ocorrencia_12;
        private Label txt_ocorrencia_12;
        private Label lbl_ocorrencia_11;
        private Label txt_ocorrencia_11;
        private Label lbl_ocorrencia_10;
        private Label txt_ocorrencia_10;
        private Label lbl_ocorrencia_9;
        private Label txt_ocorrencia_9;
        private Label lbl_ocorrencia_8;
        private Label txt_ocorrencia_8;
        private Label lbl_ocorrencia_7;
        private Label txt_ocorrencia_7;
        private Label lbl_ocorrencia_6;
        private Label txt_ocorrencia_6;
        /// <summary>
        /// Also acts as state: for COV150, btn_analisar_Click stores here the two characters at
        /// positions 80 and 81 of the first line, and F records are only scored and analysed when
        /// they read 04 or 05.
        /// </summary>
        private Label txt_versao_layout;
        private Panel pnl_top;

        public frm_principal()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Startup and every layout switch go through here, so each begins from the cleared state
        /// that limpaCampos sets.
        /// </summary>
        private void frm_principal_Load(object sender, EventArgs e)
        {
            limpaCampos();

        }

        /// <summary>
        /// Opens the help screen without blocking the form; each click creates a new window.
        /// </summary>
        private void img_ajuda_Click(object sender, EventArgs e)
        {
            SplashScreen form = new SplashScreen();
            form.Show();
        }

        /// <summary>
        /// Only a close the user starts is confirmed; closes for other reasons, such as system
        /// shutdown, go ahead without asking. Answering No cancels the close.
        /// </summary>
        private void frm_principal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {

                if (MessageBox.Show(this, "Você tem certeza que deseja sair?", "Confirmação", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }

        }

        /// <summary>
        /// Close raises FormClosing, so this button also goes through the exit confirmation.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clicking the path box opens the same file dialog as the browse button.
        /// </summary>
        private void txtbox_caminho_arquivo_Click(object sender, EventArgs e)
        {
            btn_procura_arquivo_Click(sender, e);
        }

        /// <summary>
        /// On OK the chosen path is shown and all previous results are cleared, so no result stays
        /// from another file. On Cancel the form is left as it was.
        /// </summary>
        private void btn_procura_arquivo_Click(object sender, EventArgs e)
        {
            DialogResult result = openFile_arquivo_seleciona.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                txtbox_caminho_arquivo.Text = openFile_arquivo_seleciona.FileName;
                limpaCampos();

            }
        }

        /// <summary>
        /// Returns the form to its empty state: grids unbound, result panels hidden, counters at
        /// zero in black, identification fields blank, and occurrence boxes 1 to 5 set to a dash
        /// with the default cursor. Boxes 6 to 15 are reset at the end through ocultaOcorrencias.
        /// </summary>
        private void limpaCampos()
        {
            analiseLinhaGrid.DataSource = null;
            gridObservacao.DataSource = null;
            gridView.DataSource = null;
            gridObservacao.Visible = false;
            pnl_aprovado.Visible = false;
            pnl_reprovado.Visible = false;
            txt_qtd_linhas_valor.Text = "0";
            txt_qnt_lotes_arquivo.Text = "0";
            txt_qnt_erros.Text = "0";
            txt_ocorrencia_1.Text = "0";
            txt_tp_reg.Text = "0";
            txt_status_linha.Text = "0";
            txt_num_linha.Text = "0";

            txt_qtd_linhas_valor.ForeColor = Color.Black;
            txt_qnt_lotes_arquivo.ForeColor = Color.Black;
            txt_qnt_erros.ForeColor = Color.Black;
            txt_ocorrencia_1.ForeColor = Color.Black;
            txt_tp_reg.ForeColor = Color.Black;
            txt_status_linha.ForeColor = Color.Black;
            txt_qnt_ocorrencias.ForeColor = Color.Black;
            // The filter is hidden before it is unchecked, so unchecking it doesn't rerun the
            // analysis.
            chk_linhas_erros.Visible = false;
            chk_linhas_erros.Checked = false;

            // The file-type label is blanked and hidden. For GCB400, contaErrosLinha and
            // analisaLinha read this text, so it must not keep a value from an earlier file.
            txt_tipo_arquivo.Visible = false;
            txt_tipo_arquivo.ForeColor = Color.Black;
            txt_tipo_arquivo.Text = String.Empty;
            // The registration label goes back to its default caption before the next
            // identification.
            lbl_inscricao.Text = "CGC: ";
            txt_inscricao.Text = String.Empty;
            txt_convenio.Text = String.Empty;
            txt_amb_cliente.Text = String.Empty;
            txt_amb_caixa.Text = String.Empty;
            txt_amb_cliente.Text = String.Empty;
            txt_amb_caixa.Text = String.Empty;
            txt_conta.Text = String.Empty;
            txt_nsa.Text = String.Empty;
            txt_dt_arquivo.Text = String.Empty;
            txt_nome_empresa.Text = String.Empty;
            txt_qnt_ocorrencias.Text = "0";
            txt_ocorrencia_1.Text = "-";
            txt_ocorrencia_2.Text = "-";
            txt_ocorrencia_3.Text = "-";
            txt_ocorrencia_4.Text = "-";
            txt_ocorrencia_5.Text = "-";
            txt_ocorrencia_1.Cursor = Cursors.Default;
            txt_ocorrencia_2.Cursor = Cursors.Default;
            txt_ocorrencia_3.Cursor = Cursors.Default;
            txt_ocorrencia_4.Cursor = Cursors.Default;
            txt_ocorrencia_5.Cursor = Cursors.Default;
            txt_qnt_lotes_arquivo.Text = "0";
            ocultaOcorrencias();

        }

        /// <summary>
        /// Resets occurrence boxes 6 to 15 to zero and hides them together with their labels.
        /// analisaLinha calls it first, so these boxes stay hidden unless the analyser of the
        /// clicked line shows them again.
        /// </summary>
        private void ocultaOcorrencias()
        {
            txt_ocorrencia_6.Text = "0";
            txt_ocorrencia_7.Text = "0";
            txt_ocorrencia_8.Text = "0";
            txt_ocorrencia_9.Text = "0";
            txt_ocorrencia_10.Text = "0";
            txt_ocorrencia_11.Text = "0";
            txt_ocorrencia_12.Text = "0";
            txt_ocorrencia_13.Text = "0";
            txt_ocorrencia_14.Text = "0";
            txt_ocorrencia_15.Text = "0";

            txt_ocorrencia_6.Visible = false;
            txt_ocorrencia_7.Visible = false;
            txt_ocorrencia_8.Visible = false;
            txt_ocorrencia_9.Visible = false;
            txt_ocorrencia_10.Visible = false;
            txt_ocorrencia_11.Visible = false;
            txt_ocorrencia_12.Visible = false;
            txt_ocorrencia_13.Visible = false;
            txt_ocorrencia_14.Visible = false;
            txt_ocorrencia_15.Visible = false;
            lbl_ocorrencia_6.Visible = false;
            lbl_ocorrencia_7.Visible = false;
            lbl_ocorrencia_8.Visible = false;
            lbl_ocorrencia_9.Visible = false;
            lbl_ocorrencia_10.Visible = false;
            lbl_ocorrencia_11.Visible = false;
            lbl_ocorrencia_12.Visible = false;
            lbl_ocorrencia_13.Visible = false;
            lbl_ocorrencia_14.Visible = false;
            lbl_ocorrencia_15.Visible = false;
        }

        /// <summary>
        /// Shows boxes 6 to 15 and their labels again. It only changes visibility, so whatever text
        /// the boxes hold is what appears.
        /// </summary>
        private void exibeOcorrencias()
        {
            txt_ocorrencia_6.Visible = true;
            txt_ocorrencia_7.Visible = true;
            txt_ocorrencia_8.Visible = true;
            txt_ocorrencia_9.Visible = true;
            txt_ocorrencia_10.Visible = true;
            txt_ocorrencia_11.Visible = true;
            txt_ocorrencia_12.Visible = true;
            txt_ocorrencia_13.Visible = true;
            txt_ocorrencia_14.Visible = true;
            txt_ocorrencia_15.Visible = true;
            lbl_ocorrencia_6.Visible = true;
            lbl_ocorrencia_7.Visible = true;
            lbl_ocorrencia_8.Visible = true;
            lbl_ocorrencia_9.Visible = true;
            lbl_ocorrencia_10.Visible = true;
            lbl_ocorrencia_11.Visible = true;
            lbl_ocorrencia_12.Visible = true;
            lbl_ocorrencia_13.Visible = true;
            lbl_ocorrencia_14.Visible = true;
            lbl_ocorrencia_15.Visible = true;
        }

        /// <summary>
        /// Switching layout clears the results and the path box. CheckedChanged fires both for the
        /// button being unchecked and for the one being checked, so the reset runs twice per
        /// switch, with the same result both times.
        /// </summary>
        private void rd_btn_sigcb240_CheckedChanged(object sender, EventArgs e)
        {
            frm_principal_Load(sender, e);
            // Only the box is cleared; the dialog keeps its FileName, which is what
            // btn_analisar_Click reads.
            txtbox_caminho_arquivo.Text = String.Empty;
        }

        private void rd_btn_sigcb400_CheckedChanged(object sender, EventArgs e)
        {
            frm_principal_Load(sender, e);
            txtbox_caminho_arquivo.Text = String.Empty;
        }

        private void rd_btn_siacc150_CheckedChanged(object sender, EventArgs e)
        {
            frm_principal_Load(sender, e);
            txtbox_caminho_arquivo.Text = String.Empty;
        }

        private void rd_btn_siacc240_CheckedChanged(object sender, EventArgs e)
        {
            frm_principal_Load(sender, e);
            txtbox_caminho_arquivo.Text = String.Empty;
        }

        private void rd_btn_siacc240_2_CheckedChanged(object sender, EventArgs e)
        {
            frm_principal_Load(sender, e);
            txtbox_caminho_arquivo.Text = String.Empty;
        }



        private void rd_btn_sicov150_CheckedChanged(object sender, EventArgs e)
        {
            frm_principal_Load(sender, e);
            txtbox_caminho_arquivo.Text = String.Empty;
        }

        /// <summary>
        /// Runs for every formatted cell. It forces black text, turns sorting off so field rows
        /// keep the order the analyser added them in, and lets the four columns share the width.
        /// Columns 0 to 3 are indexed directly, so any table bound here needs at least four
        /// columns, as the rows from validaCampos and analisarErroGenerico have.
        /// </summary>
        private void analiseLinhaGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            e.CellStyle.ForeColor = Color.Black;

            this.analiseLinhaGrid.Columns.Cast<DataGridViewColumn>().ToList().ForEach(f => f.SortMode = DataGridViewColumnSortMode.NotSortable);

            analiseLinhaGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            analiseLinhaGrid.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            analiseLinhaGrid.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            analiseLinhaGrid.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        /// <summary>
        /// Uses the same scheme as analiseLinhaGrid: black text and no sorting. The first three
        /// columns size to their content and the fourth takes the remaining width.
        /// </summary>
        private void gridObservacao_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            e.CellStyle.ForeColor = Color.Black;

            this.gridObservacao.Columns.Cast<DataGridViewColumn>().ToList().ForEach(f => f.SortMode = DataGridViewColumnSortMode.NotSortable);

            // While the DataSource is replaced, Mono removes the columns one by one and formats the
            // cells left, so fewer than four columns may remain.
            if (gridObservacao.Columns.Count < 4)
            {
                return;
            }

            gridObservacao.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            gridObservacao.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            gridObservacao.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            gridObservacao.Columns[3].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }


        /// <summary>
        /// Analyses the clicked line. Column 1 is hidden, so the current cell holds the line text.
        /// The hidden Linha value gives the line's number in the file, even when blank or correct
        /// lines were left out of the grid. The observation grid is then cleared and hidden so it
        /// does not show data from the previous line.
        /// </summary>
        private void gridView_MouseClick(object sender, MouseEventArgs e)
        {

            if (gridView.Rows.Count != 0)
            {
                string line = gridView.CurrentCell.Value.ToString();
                txt_num_linha.Text = gridView.CurrentRow.Cells[1].Value.ToString();
                analisaLinha(line);
                gridObservacao.DataSource = null;
                gridObservacao.Visible = false;
            }
        }

        private void gridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (gridView.Rows.Count != 0)
            {
                // Cell 0 holds the line text and the row comes from the event, so every cell of a
                // row gets the same colour. The line is scored again for each cell, so the colour
                // follows the current layout and file type at paint time.
                var linha = gridView.Rows[e.RowIndex].Cells[0];
                if (contemErros(linha.Value.ToString()))
                {
                    e.CellStyle.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Toggling the visible filter reruns the whole analysis, which rebuilds the grid with or
        /// without the correct lines.
        /// </summary>
        private void chk_linhas_erros_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_linhas_erros.Visible)
            {
                btn_analisar_Click(sender, e);
            }
        }

        /// <summary>
        /// Builds the table behind gridView from the whole content of the reader. Blank lines are
        /// skipped but the number still advances, so Linha keeps the line's place in the file: for
        /// lines "X", "" and "Y" the rows are (X, 1) and (Y, 3). With the errors-only filter
        /// checked, lines that contaErrosLinha scores zero are left out too, still without
        /// renumbering.
        /// </summary>
        private void carregaGrid(StreamReader arquivo)
        {
            string line = string.Empty;
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[2] { new DataColumn("Valor"), new DataColumn("Linha", typeof(int)) });
            dt.Rows.Clear();
            // The reader's whole content is read into memory and split by StringReader; the caller
            // still closes the reader.
            StringReader strReader = new StringReader(arquivo.ReadToEnd());
            int number = 1;
            // The do-while reads at least one line and stops once Peek finds no more characters.
            do
            {
                line = strReader.ReadLine();
                if (line != String.Empty)
                {
                    if (chk_linhas_erros.Checked)
                    {
                        if (contemErros(line))
                        {
                            dt.Rows.Add(line, number);
                        }
                    }
                    else
                    {
                        dt.Rows.Add(line, number);
                    }
                }
                number++;
            } while (strReader.Peek() != -1);

            gridView.DataSource = dt;
            // Linha is hidden but stays bound, since gridView_MouseClick reads it as the line
            // number.
            gridView.Columns[1].Visible = false;
            // Mono sizes the column before the rows are measured; sizing again shows whole lines.
            gridView.AutoResizeColumns();

        }

        /// <summary>
        /// Selection is cleared whenever it changes, so no row stays highlighted.
        /// gridView_MouseClick works from CurrentCell and CurrentRow, not from the selection.
        /// </summary>
        private void gridView_SelectionChanged(object sender, EventArgs e)
        {
            gridView.ClearSelection();
        }

        /// <summary>
        /// As with gridView, the field grid never keeps a highlighted row.
        /// </summary>
        private void analiseLinhaGrid_SelectionChanged(object sender, EventArgs e)
        {
            analiseLinhaGrid.ClearSelection();
        }

        /// <summary>
        /// Counts lines by reading until ReadLine returns null, so blank lines count and a final
        /// line break adds no extra line: "a\nb\n" gives 2 and an empty file gives 0. The using
        /// block closes the file before the count is returned.
        /// </summary>
        private int quantidadeLinhas(string arquivo)
        {
            using (StreamReader stream = new StreamReader(arquivo))
            {
                int qtdlinhas = 0;
                while (stream.ReadLine() != null)
                {
                    qtdlinhas = qtdlinhas + 1;
                }
                return qtdlinhas;
            }
        }

        /// <summary>
        /// Cuts one field out of a line and returns a row for the field table: name, trimmed
        /// content, description and observation. campo holds the name at 0, a 1-based start at 1,
        /// an inclusive 1-based end at 2, a description code at 4 (0 for none) and the observation
        /// at 5. Start 14 and end 14 give Substring(13, 1); start 1 and end 3 give Substring(0, 3).
        /// A line shorter than the end, or positions that are not numbers, make Substring or
        /// int.Parse throw.
        /// </summary>
        private object[] validaCampos(string[] campo, string linha, string layout, string segmento)
        {

            int posicao = int.Parse(campo[1]) - 1;
            int tamanho = int.Parse(campo[2]) - posicao;
            string campoTratado = "";
            string campoSubstring = linha.Substring(posicao, tamanho).Trim();

            campoTratado = (String.IsNullOrWhiteSpace(campoSubstring) ? "" : campoSubstring);

            string campoDesc = "";

            // Code 0 means the field has no description. Otherwise the layout and segment names
            // pick the method that describes the code and the field's content. A layout or segment
            // without a branch gives an empty description.
            if (campo[4].Equals("0"))
            {

                campoDesc = "";

            }
            else if (layout.Equals("GCB240"))
            {
                if (segmento.Equals("Header"))
                {
                    campoDesc = this.descricaoHeaderGCB240(campo[4], campoTratado);
                }
                else if (segmento.Equals("HeaderLote"))
                {
                    campoDesc = this.descricaoHeaderLoteGCB240(campo[4], campoTratado);
                }
                else if (segmento.Equals("SegmentoY08"))
                {
                    campoDesc = this.descricaoSegmentoY08GCB240(campo[4], campoTratado);
                }
                else if (segmento.Equals("SegmentoT"))
                {
                    campoDesc = this.descricaoSegmentoTGCB240(campo[4], campoTratado);
                }
                else if (segmento.Equals("SegmentoW"))
                {
                    // Segment W is described from the whole line rather than from this field's
                    // content.
                    campoDesc = this.descricaoSegmentoWGCB240(campo[4], linha);
                }
                else if (segmento.Equals("SegmentoU"))
                {
                    campoDesc = this.descricaoSegmentoUGCB240(campo[4], campoTratado);
                }
                else if (segmento.Equals("SegmentoU353637"))
                {
                    // The 35, 36 and 37 variant of segment U is described by the same method as
                    // plain segment U.
                    campoDesc = this.descricaoSegmentoUGCB240(campo[4], campoTratado);
                }
                else
                {

                    campoDesc = "";
                }
            }
            else if (layout.Equals("ACC240"))
            {
                if (segmento.Equals("Header"))
                {
                    campoDesc = this.descricaoHeaderACC240(campo[4], campoTratado);
                }
                else if (segmento.Equals("HeaderLote"))
                {
                    campoDesc = this.descricaoHeaderLoteACC240(campo[4], campoTratado);
                }
                else if (segmento.Equals("SegmentoA"))
                {
                    campoDesc = this.descricaoSegmentoAACC240(campo[4], campoTratado);
                }
                else if (segmento.Equals("SegmentoB"))
                {
                    campoDesc = this.descricaoSegmentoBACC240(campo[4], campoTratado);
                }
                else if (segmento.Equals("SegmentoG"))
                {
                    campoDesc = this.descricaoSegmentoGACC240(campo[4], campoTratado);
                }
                else if (segmento.Equals("SegmentoH"))
                {
                    campoDesc = this.descricaoSegmentoHACC240(campo[4], campoTratado);
                }
                else if (segmento.Equals("SegmentoY03"))
                {
                    campoDesc = this.descricaoSegmentoY03ACC240(campo[4], campoTratado);
                }
                else if (segmento.Equals("SegmentoJ"))
                {
                    campoDesc = this.descricaoSegmentoJACC240(campo[4], campoTratado);
                }
                else if (segmento.Equals("SegmentoK"))
                {
                    campoDesc = this.descricaoSegmentoKACC240(campo[4], campoTratado);
                }
                else
                {
                    campoDesc = "";
                }
            }
            else if (layout.Equals("GCB400"))
            {
                if (segmento.Equals("Segmento1"))
                {
                    campoDesc = this.descricaoSegmento1GCB400(campo[4], campoTratado);
                }
                else
                {
                    campoDesc = "";
                }
            }
            else if (layout.Equals("COV150"))
            {
                if (segmento.Equals("SegmentoB"))
                {
                    campoDesc = this.descricaoSegmentoBCOV150(campo[4], campoTratado);
                }
                else if (segmento.Equals("SegmentoF"))
                {
                    campoDesc = this.descricaoSegmentoFCOV150(campo[4], campoTratado);
                }
            }
            else if (layout.Equals("ACC150"))
            {
                if (segmento.Equals("SegmentoB"))
                {
                    campoDesc = this.descricaoSegmentoBACC150(campo[4], campoTratado);
                }
                else if (segmento.Equals("SegmentoF"))
                {
                    campoDesc = this.descricaoSegmentoFACC150(campo[4], campoTratado);
                }
            }
            else
            {
                campoDesc = "";
            }
            // The order matches the Campos, Conteúdo, Descrição and Observação columns used by
            // analisarErroGenerico.
            return new object[] { campo[0], campoTratado, campoDesc, campo[5] };
        }

        /// <summary>
        /// Validates the chosen file against the selected layout and shows the results. Each
        /// rejection shows a message and returns before any grid or counter changes. A path that
        /// does not exist does nothing at all.
        /// </summary>
        private void btn_analisar_Click(object sender, EventArgs e)
        {

            //declara caminho do arquivo
            string arquivo = this.openFile_arquivo_seleciona.FileName;



            //verifica se o arquivo existe
            if (File.Exists(arquivo))
            {
                // The file is read twice: here in full for the checks and counts, and again below
                // through a UTF-8 reader for the grid.
                var lines = new List<string>(File.ReadAllLines(arquivo));

                int lineCount = lines.Count();

                // For COV150 the layout version sits at positions 80 and 81 of the first line. It
                // is stored before the checks because contaErrosLinha and analisaLinha read it.
                if (rd_btn_sicov150.Checked && lineCount > 0 && lines.First().Length > 80)
                {
                    txt_versao_layout.Text = lines.First().Substring(79, 2);
                }

                // The checks below use First and Last, which need at least one line.
                if (lineCount == 0)
                {
                    MessageBox.Show("Arquivo vazio!", "Arquivo inválido");
                    return;
                }

                // The numeric layouts start their records with a digit, so if neither the first
                // nor the last line does, the file is rejected for them. PadRight(1) turns an
                // empty line into a single space, so Substring(0, 1) cannot throw, and the space
                // fails TryParse.
                if (!Int32.TryParse(lines.First().PadRight(1).Substring(0, 1), out _) && !Int32.TryParse(lines.Last().PadRight(1).Substring(0, 1), out _))
                {
                    if (rd_btn_sigcb240.Checked || rd_btn_sigcb400.Checked || rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked)
                    {
                        MessageBox.Show("Arquivo incompatível com o layout selecionado", "Arquivo inválido");
                        return;
                    }
                }

                // The 240 layouts read the record type at index 7, so a first or last line under 7
                // characters is rejected for them.
                if ((lines.First().Length < 7 || lines.Last().Length < 7) && (rd_btn_sigcb240.Checked || rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked))
                {
                    MessageBox.Show("Arquivo incompatível com o layout selecionado", "Arquivo inválido");
                    return;
                }

                // Every layout except GCB400 rejects a first line longer than 240 characters. For
                // example, a 400-character header with GCB240 selected stops here.
                if (lines.First().Length > 240 && (rd_btn_sigcb240.Checked || rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked || rd_btn_siacc150.Checked || rd_btn_sicov150.Checked))
                {
                    MessageBox.Show("Arquivo incompatível com o layout selecionado", "Arquivo inválido");
                    return;
                }

                // GCB400 needs a first line of at least 400 characters; a 240-character header
                // stops here.
                if (lines.First().Length < 400 && rd_btn_sigcb400.Checked)
                {
                    MessageBox.Show("Arquivo incompatível com o layout selecionado", "Arquivo inválido");
                    return;
                }

                // The 240 and 400 layouts need more than 150 characters. A 150-character first
                // line with ACC240 selected passes the check above but stops here.
                if (lines.First().Length <= 150 && (rd_btn_sigcb400.Checked || rd_btn_sigcb240.Checked || rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked))
                {
                    MessageBox.Show("Arquivo incompatível com o layout selecionado", "Arquivo inválido");
                    return;
                }

                // The 150 layouts read the file identification and the layout version from the
                // header, up to position 81.
                if (lines.First().Length < 81 && (rd_btn_siacc150.Checked || rd_btn_sicov150.Checked))
                {
                    MessageBox.Show("Arquivo incompatível com o layout selecionado", "Arquivo inválido");
                    return;
                }

                // The 150 layouts start their records with a letter, as the A, B and F cases in
                // analisaLinha show, so a file whose first and last lines both start with a digit
                // is rejected for them.
                if (Int32.TryParse(lines.First().PadRight(1).Substring(0, 1), out _) && Int32.TryParse(lines.Last().PadRight(1).Substring(0, 1), out _) && (rd_btn_siacc150.Checked || rd_btn_sicov150.Checked))
                {
                    MessageBox.Show("Arquivo incompatível com o layout selecionado", "Arquivo inválido");
                    return;
                }




                //Lê o arquico para carregar o grid
                using (StreamReader reader = new StreamReader(arquivo, Encoding.UTF8))
                {
                    // Fills gridView. limpaCampos unchecks the filter, so a first run lists every
                    // line; a rerun from chk_linhas_erros keeps only lines with errors.
                    carregaGrid(reader);
                    reader.Close();
                    reader.Dispose();
                }
                //fim da leitura do arquivo

                txt_qtd_linhas_valor.Text = lineCount.ToString();
                // The line count shown above includes blank lines, since ReadAllLines returns
                // them. totalErros also loads the identification panel before it scores the lines.
                txt_qnt_erros.Text = totalErros(lines).ToString();

                txt_qnt_erros.ForeColor = Color.Black;

                // Approval is decided on the text of the total. "0" shows the approved panel; any
                // other count, say "3", shows the rejected panel with the count in red and reveals
                // the errors-only filter.
                if (txt_qnt_erros.Text == "0")
                {
                    pnl_aprovado.Visible = true;
                    pnl_reprovado.Visible = false;
                }
                else
                {
                    pnl_aprovado.Visible = false;
                    pnl_reprovado.Visible = true;
                    txt_qnt_erros.ForeColor = Color.Red;
                    chk_linhas_erros.Visible = true;
                }

                openFile_arquivo_seleciona.Dispose();
            }

        }

        /// <summary>
        /// Counts errors over all lines for the selected layout and fills the identification panel
        /// from the first and last lines.
        /// </summary>
        private int totalErros(List<string> lines)
        {
            int totalErros = 0;

            // GCB240 goes through the shared carregaIdentificacao with its own layout name. The
            // chain below handles the other layouts, each with its own identification method.
            if (rd_btn_sigcb240.Checked)
            {
                carregaIdentificacao(lines.First(), lines.Last(), "GCB240");
            }

            if (rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked)
            {
                carregaIdentificacao(lines.First(), lines.Last(), "ACC240");
            }
            else if (rd_btn_sigcb400.Checked)
            {
                carregaIdentificacaoGCB400(lines.First(), lines.Last(), "GCB400");
            }
            else if (rd_btn_siacc150.Checked)
            {
                carregaIdentificacaoACC150(lines.First(), lines.Last(), "ACC150");
            }
            else if (rd_btn_sicov150.Checked)
            {
                carregaIdentificacaoCOV150(lines.First(), lines.Last(), "COV150");
            }

            // Lines are scored only after identification, so the panel labels it loads are in
            // place when contaErrosLinha reads them.
            foreach (string linha in lines)
            {
                totalErros += contaErrosLinha(linha);
            }

            return totalErros;
        }

        /// <summary>
        /// Counts the occurrence errors of one line under the selected layout. totalErros adds it
        /// up over the file and contemErros tests it, so the red lines, the errors-only filter and
        /// the total agree. Each line is inside its own try block, so short, blank or trailer
        /// lines that make Substring throw count zero.
        /// </summary>
        private int contaErrosLinha(string linha)
        {
            int qtErros = 0;

            // GCB240 scores only detail records, type 3 at index 7: segment T, segment W, and
            // segment Y with code 08 or 50 at index 17. Other segments, U among them, and other
            // record types add nothing.
            if (rd_btn_sigcb240.Checked)
            {
                try
                {
                    // TryParse guards the Parse calls below. A non-digit at index 7, such as a
                    // space, fails it and the line scores zero.
                    if (Int32.TryParse(linha.Substring(7, 1), out _)
                        && Int32.Parse(linha.Substring(7, 1)) != 0)
                    {
                        int tpreg = Int32.Parse(linha.Substring(7, 1));
                        if (tpreg != 0 && tpreg != 1 && tpreg == 3)
                        {
                            if (linha.Substring(13, 1) == "T")
                            {
                                qtErros += contaErrosGCB240T(linha);
                            }
                            if (linha.Substring(13, 1) == "Y")
                            {
                                if (linha.Substring(17, 2) == "08")
                                {
                                    qtErros += contaErrosGCB240Y08(linha);
                                }

                                if (linha.Substring(17, 2) == "50")
                                {
                                    qtErros += contaErrosGCB240Y50(linha);
                                }
                            }
                            if (linha.Substring(13, 1) == "W")
                            {
                                qtErros += contaErrosGCB240W(linha);
                            }
                        }
                    }
                }
                catch (Exception)
                { }
            }

            if (rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked)
            {

                //try para tratar erros com linhas brancas ou Trailers do arquivo.
                try
                {
                    if (Int32.TryParse(linha.Substring(7, 1), out _))
                    {
                        // In ACC240, file headers (0), batch headers (1) and A, B, J and K
                        // details are checked.
                        if (Int32.Parse(linha.Substring(7, 1)) == 0)
                        {
                            qtErros += contaErros240(linha);
                        }
                        else if (Int32.Parse(linha.Substring(7, 1)) == 1)
                        {
                            qtErros += contaErros240(linha);
                        }
                        else if (Int32.Parse(linha.Substring(7, 1)) == 3)
                        {
                            if (linha.Substring(13, 1) == "A" || linha.Substring(13, 1) == "B")
                            {
                                qtErros += contaErros240(linha);
                            }
                            if (linha.Substring(13, 1) == "J")
                            {
                                // J records with code 52 at index 17 are not scored; all other J
                                // records are.
                                if (linha.Substring(17, 2) != "52")
                                {
                                    qtErros += contaErros240(linha);
                                }
                            }
                            if (linha.Substring(13, 1) == "K")
                            {
                                qtErros += contaErros240(linha);
                            }
                        }
                    }
                }
                catch (Exception)
                { }
            }
            else if (rd_btn_sigcb400.Checked)
            {

                // For GCB400 the record type is the first character, and only type 1 is scored.
                // The file-type label picks the counter: "Retorno" uses the return-file one, and
                // any other text uses the PC one.
                if (txt_tipo_arquivo.Text.Equals("Retorno"))
                {
                    try
                    {
                        if (Int32.TryParse(linha.Substring(0, 1), out _))
                        {
                            if (Int32.Parse(linha.Substring(0, 1)) == 1)
                            {
                                qtErros += contaErrosGCB400(linha);
                            }
                        }
                    }
                    catch (Exception)
                    { }
                }
                else
                {
                    try
                    {
                        if (Int32.TryParse(linha.Substring(0, 1), out _))
                        {
                            if (Int32.Parse(linha.Substring(0, 1)) == 1)
                            {
                                qtErros += contaErrosGCB400PC(linha);
                            }
                        }
                    }
                    catch (Exception)
                    { }
                }
            }
            else if (rd_btn_siacc150.Checked)
            {
                // ACC150 scores only records whose first character is F.
                try
                {
                    if (linha.Substring(0, 1) == "F")
                    {
                        qtErros += contaErrosACC150(linha);
                    }
                }
                catch (Exception)
                { }
            }
            else if (rd_btn_sicov150.Checked)
            {
                try
                {
                    // COV150 F records are scored only when the stored version is 04 or 05, both
                    // through contaErrosCOV150. With any other version, say 03, they score zero.
                    if (linha.Substring(0, 1) == "F")
                    {
                        if (txt_versao_layout.Text == "04")
                        {
                            qtErros += contaErrosCOV150(linha);
                        }
                        else if (txt_versao_layout.Text == "05")
                        {
                            qtErros += contaErrosCOV150(linha);
                        }

                    }
                }
                catch (Exception)
                { }
            }
            return qtErros;
        }

        /// <summary>
        /// Any positive count marks the line as having errors. The red rows and the errors-only
        /// filter both use this.
        /// </summary>
        private bool contemErros(string linha)
        {
            return contaErrosLinha(linha) > 0;
        }

        /// <summary>
        /// Identifies the record of one line under the selected layout and loads its fields into
        /// the grid. The analysers fill the occurrence panel themselves; boxes 6 to 15 are hidden
        /// first, since only segment W shows them.
        /// </summary>
        private void analisaLinha(string linha)
        {
            ocultaOcorrencias();
            DataTable tabela = null;
            string tipo = "Não identificado";
            // Any exception in a branch or an analyser, such as Substring on a short line, falls
            // to the catch, and the line is reported as unidentified.
            try
            {
                if (rd_btn_sigcb240.Checked)
                {
                    // The record type at index 7 picks the GCB240 analyser. Types other than 0, 1,
                    // 3, 5 and 9 leave tabela null.
                    switch (linha.Substring(7, 1))
                    {
                        case "0":
                            tabela = analisarLinhaHeaderGCB240(linha);
                            tipo = "Header";
                            break;
                        case "1":
                            tabela = analisarLinhaHeaderLoteGCB240(linha);
                            tipo = "Header de Lote";
                            break;
                        case "3":
                            string segmento = linha.Substring(13, 1);
                            if (segmento == "T")
                            {
                                tabela = analisarLinhaSegmentoTGCB240(linha);
                            }
                            else if (segmento == "U")
                            {
                                // Segment U with code 35, 36 or 37 at index 15 has its own
                                // analyser.
                                string codigo = linha.Substring(15, 2);
                                tabela = (codigo == "35" || codigo == "36" || codigo == "37") ? analisarLinhaSegmentoU353637GCB240(linha) : analisarLinhaSegmentoUGCB240(linha);
                            }
                            else if (segmento == "W")
                            {
                                tabela = analisarLinhaSegmentoWGCB240(linha);
                            }
                            else if (segmento == "Y" && linha.Substring(17, 2) == "08")
                            {
                                tabela = analisarLinhaSegmentoY08GCB240(linha);
                                segmento = "Y08";
                            }
                            else if (segmento == "Y" && linha.Substring(17, 2) == "50")
                            {
                                tabela = analisarLinhaSegmentoY50GCB240(linha);
                                segmento = "Y50";
                            }
                            // An unknown segment, such as Y with a code other than 08 or 50,
                            // leaves tabela null, so the label built here is replaced below.
                            tipo = "Detalhe - Segmento " + segmento;
                            break;
                        case "5":
                            tabela = analisarLinhaTrailerLoteGCB240(linha);
                            tipo = "Trailer de Lote";
                            break;
                        case "9":
                            tabela = analisarLinhaTrailerGCB240(linha);
                            tipo = "Trailer";
                            break;
                    }
                }
                else if (rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked)
                {
                    switch (linha.Substring(7, 1))
                    {
                        case "0":
                            tabela = analisarLinhaHeaderACC240(linha);
                            tipo = "Header";
                            break;
                        case "1":
                            tabela = analisarLinhaHeaderLoteACC240(linha);
                            tipo = "Header de Lote";
                            break;
                        case "3":
                            // The texts must match those that segmentoOcorrencia maps back.
                            string segmento = linha.Substring(13, 1);
                            if (segmento == "A")
                            {
                                tabela = analisarLinhaSegmentoAACC240(linha);
                            }
                            else if (segmento == "B")
                            {
                                tabela = analisarLinhaSegmentoBACC240(linha);
                            }
                            else if (segmento == "G")
                            {
                                tabela = analisarLinhaSegmentoGACC240(linha);
                            }
                            else if (segmento == "H")
                            {
                                tabela = analisarLinhaSegmentoHACC240(linha);
                            }
                            else if (segmento == "J" && linha.Substring(17, 2) == "52")
                            {
                                tabela = analisarLinhaSegmentoJ52ACC240(linha);
                                segmento = "J52";
                            }
                            else if (segmento == "J")
                            {
                                tabela = analisarLinhaSegmentoJACC240(linha);
                            }
                            else if (segmento == "K")
                            {
                                tabela = analisarLinhaSegmentoKACC240(linha);
                            }
                            else if (segmento == "Y" && linha.Substring(17, 2) == "03")
                            {
                                tabela = analisarLinhaSegmentoY03ACC240(linha);
                                segmento = "Y03";
                            }
                            else if (segmento == "Z")
                            {
                                tabela = analisarLinhaSegmentoZACC240(linha);
                            }
                            tipo = "Detalhe - Segmento " + segmento;
                            break;
                        case "5":
                            tabela = analisarLinhaTrailerLoteACC240(linha);
                            tipo = "Trailer de Lote";
                            break;
                        case "9":
                            tabela = analisarLinhaTrailerACC240(linha);
                            tipo = "Trailer";
                            break;
                    }
                }
                else if (rd_btn_sigcb400.Checked)
                {
                    // A return file and a pre-check file have different records, as in totalErros.
                    bool retorno = txt_tipo_arquivo.Text.Equals("Retorno");
                    // GCB400 takes the record type from the first character: 0 for header, 1 for
                    // detail, 9 for trailer. Any other character leaves tabela null.
                    switch (linha.Substring(0, 1))
                    {
                        case "0":
                            tabela = retorno ? analisarLinhaHeaderGCB400(linha) : analisarLinhaHeaderPCGCB400(linha);
                            tipo = "Header";
                            break;
                        case "1":
                            tabela = retorno ? analisarLinhaSegmento1GCB400(linha) : analisarLinhaSegmento1PCGCB400(linha);
                            tipo = "Detalhe Tipo 1";
                            break;
                        case "9":
                            tabela = retorno ? analisarLinhaTrailerGCB400(linha) : analisarLinhaTrailerPCGCB400(linha);
                            tipo = "Trailer";
                            break;
                    }
                }
                else if (rd_btn_siacc150.Checked)
                {
                    switch (linha.Substring(0, 1))
                    {
                        case "A":
                            tabela = analisarLinhaHeaderACC150(linha);
                            break;
                        case "B":
                            tabela = analisarLinhaRegistroBACC150(linha);
                            break;
                        case "F":
                            tabela = analisarLinhaRegistroFACC150(linha);
                            break;
                        case "H":
                            tabela = analisarLinhaRegistroHACC150(linha);
                            break;
                        case "J":
                            tabela = analisarLinhaRegistroJACC150(linha);
                            break;
                        case "X":
                            tabela = analisarLinhaRegistroXACC150(linha);
                            break;
                        case "Z":
                            tabela = analisarLinhaRegistroZACC150(linha);
                            break;
                    }
                    // The label is set even for an unknown record letter, but a null table
                    // replaces it below.
                    tipo = "Registro " + linha.Substring(0, 1);
                }
                else if (rd_btn_sicov150.Checked)
                {
                    switch (linha.Substring(0, 1))
                    {
                        case "A":
                            tabela = analisarLinhaHeaderCOV150(linha);
                            break;
                        case "B":
                            tabela = analisarLinhaRegistroBCOV150(linha);
                            break;
                        case "F":
                            // The F analyser depends on the stored version. For 04 or 05 the
                            // matching analyser runs; for any other version, say 03, tabela stays
                            // null and the line shows as unidentified.
                            if (txt_versao_layout.Text == "04")
                            {
                                tabela = analisarLinhaRegistroF04COV150(linha);
                            }
                            else if (txt_versao_layout.Text == "05")
                            {
                                tabela = analisarLinhaRegistroF05COV150(linha);
                            }
                            break;
                        case "H":
                            tabela = analisarLinhaRegistroHCOV150(linha);
                            break;
                        case "J":
                            tabela = analisarLinhaRegistroJCOV150(linha);
                            break;
                        case "X":
                            tabela = analisarLinhaRegistroXCOV150(linha);
                            break;
                        case "Z":
                            tabela = analisarLinhaRegistroZCOV150(linha);
                            break;
                    }
                    tipo = "Registro " + linha.Substring(0, 1);
                }
            }
            catch (Exception)
            {
                tabela = null;
            }

            // A null table, whether from an unknown record or a caught exception, is replaced by
            // the one-row error table, and limpaOcorrencias is called.
            if (tabela == null)
            {
                tabela = analisarErroGenerico();
                tipo = "Não identificado";
                limpaOcorrencias();
            }
            // The type label is set after binding, so it names the table the grid now shows.
            analiseLinhaGrid.DataSource = tabela;
            txt_tp_reg.Text = tipo;
        }

        /// <summary>
        /// A one-row table with the four columns of the field tables, for a line whose record
        /// this layout does not have.
        /// </summary>
        private DataTable analisarErroGenerico()
        {
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            // Uses N/A as content and an empty observation. The four columns keep the direct
            // column indexes in analiseLinhaGrid_CellFormatting valid.
            dt.Rows.Add("Erro de layout", "N/A", "Tipo de registro não esperado para este layout", "");
            return dt;
        }
    }
}

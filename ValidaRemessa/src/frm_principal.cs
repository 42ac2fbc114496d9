/*
 * Validates fixed-width record files against one of six layout radio buttons, field by field.
 * btn_analisar_Click reads the chosen file and rejects it when its first and last lines don't fit
 * the layout. It then fills gridView with the lines and totals their errors through
 * contaErrosLinha. Clicking a line calls analisaLinha, which reads the record code and loads that
 * record's field table from an analisarLinha method, with the count from the matching contaErros
 * method. Both kinds of method pass each field descriptor through montaLayout into a Layout object
 * that reports value, type and error. Shared state lives in controls: the checked radio button,
 * the version label and the dialog's FileName.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ValidaRemessa
{
    public partial class frm_principal : Form
    {
        /// <summary>
        /// Every handler below reads these control fields directly, so they must all be assigned
        /// before the form is shown or any event fires.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel pnl_top;
        private Label lbl_titulo;
        private PictureBox img_ajuda;
        private PictureBox img_topo;
        private ToolTip tooltip_generico_txt_box;
        private Panel pnl_corpo;
        private GroupBox gbox_linha;
        /// <summary>
        /// Serves as storage as well as display: for SICOV 150 it holds the two-character layout
        /// version read from the header, and both analisaLinha and contaErrosLinha read it back to
        /// choose the record E field list.
        /// </summary>
        private Label txt_versao_layout;
        private Label lbl_versao_layout;
        /// <summary>
        /// Shows one row per field of the clicked line, with the eight columns built by the
        /// analisarLinha tables and analisarErroGenerico.
        /// </summary>
        private DataGridView analiseLinhaGrid;
        private Label lbl_tam_linha_apur;
        private Label txt_num_linha;
        private Label txt_tam_linha_apur;
        private Label lbl_num_linha;
        private Label lbl_tp_reg_linha;
        private Label txt_status_linha;
        private Label txt_tp_reg;
        private Label lbl_status_linha;
        private GroupBox gbox_arquivo;
        /// <summary>
        /// Bound to a two-column table from carregaGrid: the line text in column 0 and its hidden
        /// 1-based line number in column 1.
        /// </summary>
        private DataGridView gridView;
        private Button btn_procura_arquivo;
        /// <summary>
        /// After an analysis exactly one of pnl_aprovado and pnl_reprovado is visible, chosen by
        /// the error total. limpaCampos hides both.
        /// </summary>
        private Panel pnl_aprovado;
        private Label lbl_msg_aprovada;
        private PictureBox pictureBox1;
        private TextBox txtbox_caminho_arquivo;
        private Label lbl_qnt_linhas;
        private Panel pnl_reprovado;
        private Label label1;
        private PictureBox pictureBox2;
        private Label lbl_qnt_posicoes;
        /// <summary>
        /// Its Visible property doubles as a guard: the CheckedChanged handler only reruns the
        /// analysis while the box is visible, which is only after an analysis found errors.
        /// </summary>
        private CheckBox chk_linhas_erros;
        private Label txt_qtd_linhas_valor;
        /// <summary>
        /// Holds the expected line length as text, set by limpaCampos from the checked layout and
        /// compared as a string with the measured length in analisaLinha.
        /// </summary>
        private Label txt_tamanho_linha_valor;
        private Button btn_analisar;
        private Label lbl_qnt_erros;
        private Label txt_qnt_erros;
        private GroupBox gbox_selecao_layout;
        private RadioButton rd_btn_sicov150;
        private RadioButton rd_btn_siacc240_2;
        private RadioButton rd_btn_siacc150;
        private RadioButton rd_btn_siacc240;
        private RadioButton rd_btn_sigcb400;
        private RadioButton rd_btn_sigcb240;
        /// <summary>
        /// btn_analisar_Click reads the path from this dialog's FileName, not from
        /// txtbox_caminho_arquivo, so clearing the text box on a layout change does not change
        /// which file the next analysis reads.
        /// </summary>
        private OpenFileDialog openFile_arquivo_seleciona;

        public frm_principal()
        {
            // Must run before anything else in the constructor, since limpaCampos and every
            // handler read the control fields.
            InitializeComponent();
        }

        private void frm_principal_Load(object sender, EventArgs e)
        {
            // Load only resets the display, and the radio button handlers call this method to get
            // the same reset.
            limpaCampos();
        }

        private void img_ajuda_Click(object sender, EventArgs e)
        {
            // Each click creates a new SplashScreen and shows it without blocking, so repeated
            // clicks open several windows and the main form stays usable.
            SplashScreen form = new SplashScreen();
            form.Show();
        }

        private void frm_principal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The prompt only appears when the user closes the window. Other close reasons skip it
            // and close without asking.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // The dialog is owned by this form. Any answer other than Yes cancels the close
                // and keeps the form open.
                if (MessageBox.Show(this, "Você tem certeza que deseja sair?", "Confirmação", MessageBoxButtons.YesNo) != System.Windows.Forms.DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void txtbox_caminho_arquivo_Click(object sender, EventArgs e)
        {
            // Clicking the path box behaves exactly like the browse button, so the box is a second
            // way to open the dialog rather than a place to type.
            btn_procura_arquivo_Click(sender, e);
        }

        private void btn_procura_arquivo_Click(object sender, EventArgs e)
        {
            // The dialog is modal. When the user cancels, nothing below runs, so the old path and
            // the old results stay on screen.
            DialogResult result = openFile_arquivo_seleciona.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                txtbox_caminho_arquivo.Text = openFile_arquivo_seleciona.FileName;
                // The new path is written first and the old results cleared after it, so the grids
                // never show data from the previous file next to the new path.
                limpaCampos();
            }
        }

        /// <summary>
        /// Resets every result field, grid and panel to its starting state. The filter is hidden
        /// before it is unchecked, so unchecking it doesn't rerun the analysis.
        /// </summary>
        private void limpaCampos()
        {
            chk_linhas_erros.Visible = false;
            chk_linhas_erros.Checked = false;
            // Setting both DataSource properties to null empties the grids and drops their
            // generated columns, which also stops the CellFormatting handlers from running on
            // stale rows.
            analiseLinhaGrid.DataSource = null;
            gridView.DataSource = null;
            pnl_aprovado.Visible = false;
            pnl_reprovado.Visible = false;
            // The counters are reset to the text "0". btn_analisar_Click compares the error total
            // with this same text to decide between the approval and rejection panels.
            txt_qtd_linhas_valor.Text = "0";
            txt_qnt_erros.Text = "0";
            txt_tp_reg.Text = "0";
            txt_status_linha.Text = "0";
            txt_num_linha.Text = "0";
            txt_tam_linha_apur.Text = "0";
            // An empty version makes every SICOV record E an unidentified record until
            // btn_analisar_Click reads the version from a header again.
            txt_versao_layout.Text = String.Empty;

            // Red is set on these labels during analysis, so the colours are reset here to match
            // the cleared values.
            txt_qtd_linhas_valor.ForeColor = Color.Black;
            txt_qnt_erros.ForeColor = Color.Black;
            txt_tp_reg.ForeColor = Color.Black;
            txt_status_linha.ForeColor = Color.Black;
            txt_tam_linha_apur.ForeColor = Color.Black;

            // Tamanho de linha do layout selecionado, comparado em analisaLinha.
            if (rd_btn_sigcb400.Checked)
            {
                txt_tamanho_linha_valor.Text = "400";
            }
            else if (rd_btn_siacc150.Checked || rd_btn_sicov150.Checked)
            {
                txt_tamanho_linha_valor.Text = "150";
            }
            else
            {
                // Reached by SIGCB 240 and both SIACC 240 buttons, and also when no button is
                // checked, so 240 is the default expected length.
                txt_tamanho_linha_valor.Text = "240";
            }
        }

        /// <summary>
        /// Changing the layout clears the previous results and the displayed path.
        /// </summary>
        private void rd_btn_sigcb240_CheckedChanged(object sender, EventArgs e)
        {
            // A radio group raises CheckedChanged on the button that loses the check and on the
            // one that gains it, so one layout switch runs this reset twice with the same result.
            frm_principal_Load(sender, e);
            txtbox_caminho_arquivo.Text = String.Empty;
        }

        private void rd_btn_sigcb400_CheckedChanged(object sender, EventArgs e)
        {
            // Same reset as the SIGCB 240 handler: clear every result, then blank the displayed
            // path.
            frm_principal_Load(sender, e);
            txtbox_caminho_arquivo.Text = String.Empty;
        }

        private void rd_btn_siacc150_CheckedChanged(object sender, EventArgs e)
        {
            // The path text is cleared, but the dialog keeps its FileName, so pressing the
            // analysis button again reads the same file under the new layout.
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
            // The second SIACC 240 button shares every validation method with the first one, and
            // only this reset is its own.
            frm_principal_Load(sender, e);
            txtbox_caminho_arquivo.Text = String.Empty;
        }

        private void rd_btn_sicov150_CheckedChanged(object sender, EventArgs e)
        {
            // Switching to SICOV 150 also empties the version label through limpaCampos, so the
            // next analysis must read the header again before records E can be identified.
            frm_principal_Load(sender, e);
            txtbox_caminho_arquivo.Text = String.Empty;
        }

        /// <summary>
        /// Rows whose Resultado column (the eighth) holds a message are shown in red. While the
        /// DataSource is replaced, Mono removes the columns one by one and formats the cells left,
        /// so the eighth column may already be gone.
        /// </summary>
        private void analiseLinhaGrid_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Set on every formatting call. The first column is the field description, and sizing
            // it to all cells keeps long descriptions whole.
            analiseLinhaGrid.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            // Every cell starts black, so a row turns red only when the check below holds for it.
            e.CellStyle.ForeColor = Color.Black;
            // Each cell looks at column 7 of its own row, so a whole row turns red together.
            // Generic error rows and overflow rows always carry a message there and always show
            // red. A DBNull value prints as an empty string and stays black.
            if (analiseLinhaGrid.Columns.Count == 8 && analiseLinhaGrid.Rows[e.RowIndex].Cells[7].Value.ToString() != String.Empty)
            {
                e.CellStyle.ForeColor = Color.Red;
            }
        }

        private void gridView_MouseClick(object sender, MouseEventArgs e)
        {
            // An empty grid has no current cell, so the click is ignored until a file has been
            // analysed.
            if (gridView.Rows.Count != 0)
            {
                // Only column 0 is visible, so the current cell is the line text.
                string line = gridView.CurrentCell.Value.ToString();
                // Cells[1] is the hidden original line number. It still counts blank and filtered
                // lines, so it matches the line number in the file.
                txt_num_linha.Text = gridView.CurrentRow.Cells[1].Value.ToString();
                // analisaLinha fills the detail grid and the labels for this single line. The file
                // totals shown above it do not change.
                analisaLinha(line);
            }
        }

        /// <summary>
        /// Paints a line red when it has errors under the selected layout.
        /// </summary>
        private void gridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // contemErros recounts every field of the line on each formatting call. The cost grows
            // with the number of visible rows and with each repaint.
            if (gridView.Rows.Count != 0)
            {
                // Column 0 holds the line text, the only visible column, so there is one check per
                // row for each paint.
                if (contemErros(gridView.Rows[e.RowIndex].Cells[0].Value.ToString()))
                {
                    e.CellStyle.ForeColor = Color.Red;
                }
            }
        }

        private void chk_linhas_erros_CheckedChanged(object sender, EventArgs e)
        {
            // limpaCampos hides the box before unchecking it, and that hidden state is what keeps
            // this handler from rerunning an analysis during a reset.
            if (chk_linhas_erros.Visible)
            {
                // The whole analysis runs again from the file, and carregaGrid reads the new
                // Checked value to keep or drop the lines without errors.
                btn_analisar_Click(sender, e);
            }
        }

        private void gridView_SelectionChanged(object sender, EventArgs e)
        {
            // Selection highlighting is removed at once. The click handler reads CurrentCell and
            // CurrentRow, not the selection, so lines can still be inspected.
            gridView.ClearSelection();
        }

        private void analiseLinhaGrid_SelectionChanged(object sender, EventArgs e)
        {
            // The detail grid only displays results, so its selection is cleared in the same way
            // to keep the red and black colouring visible.
            analiseLinhaGrid.ClearSelection();
        }

        /// <summary>
        /// Fills gridView with the file's lines and their 1-based line numbers, only the lines
        /// with errors when chk_linhas_erros is checked. The line number column stays hidden.
        /// </summary>
        private void carregaGrid(List<string> lines)
        {
            DataTable dt = new DataTable();
            // The line number column is typed int, so the second value in each Rows.Add must be an
            // int.
            dt.Columns.AddRange(new DataColumn[2] { new DataColumn("Valor"), new DataColumn("Linha", typeof(int)) });
            // The counter advances for every line, kept or not. For lines "A", "" and "B", the
            // rows are ("A", 1) and ("B", 3).
            int number = 1;
            foreach (string line in lines)
            {
                // Empty lines never reach the grid, even without the filter. With the filter on,
                // contemErros decides which lines stay.
                if (line != String.Empty && (!chk_linhas_erros.Checked || contemErros(line)))
                {
                    dt.Rows.Add(line, number);
                }
                number++;
            }

            // The grid generates its columns from the table only when DataSource is assigned, so
            // Columns[1] can be hidden only after this line.
            gridView.DataSource = dt;
            gridView.Columns[1].Visible = false;
            // Mono sizes the column before the rows are measured; sizing again shows whole lines.
            gridView.AutoResizeColumns();
        }

        private void btn_analisar_Click(object sender, EventArgs e)
        {
            // An empty or stale FileName is possible. When the file doesn't exist, the method
            // returns without a message and the display stays as it was.
            string arquivo = this.openFile_arquivo_seleciona.FileName;

            if (File.Exists(arquivo))
            {
                // ReadAllLines removes the line breaks. Each string holds only the record
                // characters, so Length is the record length measured in analisaLinha.
                var lines = new List<string>(File.ReadAllLines(arquivo));
                int lineCount = lines.Count();

                // With no lines, the First and Last calls below would throw, so an empty file
                // stops here.
                if (lineCount == 0)
                {
                    MessageBox.Show("Arquivo vazio!", "Arquivo inválido");
                    return;
                }

                // 240 and 400 layouts begin each record with a digit, the 150 layouts with a letter.
                if (!Int32.TryParse(lines.First().PadRight(1).Substring(0, 1), out _) && !Int32.TryParse(lines.Last().PadRight(1).Substring(0, 1), out _))
                {
                    // Both the first and the last line must start with a non-digit for this
                    // rejection. PadRight(1) turns an empty line into one space, which also fails
                    // TryParse instead of making Substring throw.
                    if (rd_btn_sigcb240.Checked || rd_btn_sigcb400.Checked || rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked)
                    {
                        MessageBox.Show("Arquivo incompatível com o layout selecionado", "Arquivo inválido");
                        return;
                    }
                }

                // This applies only to the 240 layouts. A first or last line shorter than 7
                // characters rejects them. The 400 layout is tested by length below.
                if ((lines.First().Length < 7 || lines.Last().Length < 7) && (rd_btn_sigcb240.Checked || rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked))
                {
                    MessageBox.Show("Arquivo incompatível com o layout selecionado", "Arquivo inválido");
                    return;
                }

                // A first line longer than 240 characters rejects every layout except SIGCB 400.
                // Only the first line's length is checked, and later lines of any length reach the
                // grid.
                if (lines.First().Length > 240 && (rd_btn_sigcb240.Checked || rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked || rd_btn_siacc150.Checked || rd_btn_sicov150.Checked))
                {
                    MessageBox.Show("Arquivo incompatível com o layout selecionado", "Arquivo inválido");
                    return;
                }

                // For SIGCB 400, the first line must have at least 400 characters. A longer one
                // passes this test.
                if (lines.First().Length < 400 && rd_btn_sigcb400.Checked)
                {
                    MessageBox.Show("Arquivo incompatível com o layout selecionado", "Arquivo inválido");
                    return;
                }

                // A first line of 150 characters or fewer rejects the 240 and 400 layouts. For
                // example, a 150-character line starting with a digit passes every earlier check
                // under SIACC 240 and is rejected here.
                if (lines.First().Length <= 150 && (rd_btn_sigcb400.Checked || rd_btn_sigcb240.Checked || rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked))
                {
                    MessageBox.Show("Arquivo incompatível com o layout selecionado", "Arquivo inválido");
                    return;
                }

                // The mirror of the first check: when both the first and last lines start with a
                // digit, the 150 layouts are rejected. Lines between them are not checked here and
                // are judged one by one by contaErrosLinha.
                if (Int32.TryParse(lines.First().PadRight(1).Substring(0, 1), out _) && Int32.TryParse(lines.Last().PadRight(1).Substring(0, 1), out _) && (rd_btn_siacc150.Checked || rd_btn_sicov150.Checked))
                {
                    MessageBox.Show("Arquivo incompatível com o layout selecionado", "Arquivo inválido");
                    return;
                }

                // The layout version sits at positions 80 and 81 of the header. analisaLinha and
                // contemErros read it back from the label for records E, so it is stored before
                // the grid is built. A shorter header leaves it empty, and records E show as not
                // identified.
                if (rd_btn_sicov150.Checked)
                {
                    // Length > 80 means at least 81 characters, so Substring(79, 2) reads indexes
                    // 79 and 80 without throwing.
                    txt_versao_layout.Text = lines.First().Length > 80 ? lines.First().Substring(79, 2) : "";
                }

                // Building the grid triggers the CellFormatting painting, which calls contemErros
                // on each line.
                carregaGrid(lines);

                // The line count includes blank lines, which carregaGrid leaves out, so this
                // number can be larger than the number of grid rows.
                txt_qtd_linhas_valor.Text = lineCount.ToString();
                // Every line is counted, including blank ones. A blank line throws on Substring
                // inside contaErrosLinha and adds one error, even though it never appears in the
                // grid.
                txt_qnt_erros.Text = lines.Sum(linha => contaErrosLinha(linha)).ToString();
                txt_qnt_erros.ForeColor = Color.Black;

                // The decision compares the formatted text with "0", the same text limpaCampos
                // writes.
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
                    // The filter checkbox is only offered when there are errors. It is made
                    // visible here and stays unchecked until the user acts, so no rerun happens
                    // yet.
                    chk_linhas_erros.Visible = true;
                }
            }
        }

        /// <summary>
        /// Prepares the Layout of one field descriptor: description, 1-based start and end
        /// positions, expected type and, for type "E" only, the expected value.
        /// </summary>
        private Layout montaLayout(string[] campo, string linha)
        {
            Layout layout = new Layout();
            layout.linha = linha;
            layout.descricao = campo[0];
            // The positions are parsed from the descriptor strings, so a non-numeric start or end
            // in a descriptor throws a FormatException.
            layout.posicaoInicial = int.Parse(campo[1]);
            layout.posicaoFinal = int.Parse(campo[2]);
            layout.setTipoEsperado(campo[3]);
            // The match is case-sensitive. Only "E" descriptors need a fifth element. "N" and "A"
            // descriptors have four, and reading campo[4] for them would throw.
            if (campo[3].Equals("E"))
            {
                layout.setValorEsperado(campo[4]);
            }
            return layout;
        }

        /// <summary>
        /// One grid row for a field, in the eight columns of the analisarLinha tables. A type "E"
        /// field that differs from its expected value shows its own message, campo[5].
        /// </summary>
        private object[] validaCampos(string[] campo, string linha)
        {
            Layout layout = montaLayout(campo, linha);
            string valor = layout.getValor();
            string resultado = layout.getErro();
            // An error of exactly "LINHA MENOR" keeps its own text. Any other non-empty error on
            // an "E" field is shown with the field's message. Errors of other field types keep
            // getErro's text unchanged.
            if (campo[3].Equals("E") && resultado != String.Empty && resultado != "LINHA MENOR")
            {
                resultado = campo[5];
            }
            // The order must match the eight DataColumns. Positions and size go into the int-typed
            // columns, and the found type is stored as text.
            return new object[] { campo[0], layout.posicaoInicial, layout.posicaoFinal, layout.getStrTipoEsperado(), layout.tamanho, valor, layout.getTipo().ToString(), resultado };
        }

        private int contaErros(string[] campo, string linha)
        {
            // A new Layout is built for each field, so one field adds at most one error, however
            // many characters in it are wrong.
            return montaLayout(campo, linha).hasErro() ? 1 : 0;
        }

        private bool contemErros(string linha)
        {
            // Any line that contaErrosLinha cannot classify counts as 1 and is therefore reported
            // as having errors.
            return contaErrosLinha(linha) > 0;
        }

        #region Validar Linha

        /// <summary>
        /// Identifies the record type of one line under the layout chosen by the radio buttons,
        /// then fills the grid with that record's field checks and shows the length, record type
        /// and error status. Each branch sets the grid source and the record type label from the
        /// same decision and adds that record's error count, so all three always refer to the same
        /// record type.
        /// </summary>
        private void analisaLinha(string linhaSelecionada)
        {
            // The length is measured on the line as stored in the grid, without line breaks. It is
            // compared below with the expected length for the layout.
            txt_tam_linha_apur.Text = linhaSelecionada.Length.ToString();
            txt_tam_linha_apur.ForeColor = Color.Black;

            // Whether the line is marked as failing comes from contemErros, not from
            // quantidade_de_erros. The count below only decides the wording of the message once
            // this flag says there are errors.
            bool linhaTemErros = contemErros(linhaSelecionada);
            // Each branch below adds to this count once, either with a record's error total or
            // with 1 for an unidentified line.
            int quantidade_de_erros = 0;
            // Both values are compared as text, so the expected length must be typed exactly as
            // the digits of Length would print. For example, "240" matches but "0240" does not.
            if (txt_tam_linha_apur.Text == txt_tamanho_linha_valor.Text)
            {
                txt_tam_linha_apur.ForeColor = Color.Black;
            }
            else
            {
                txt_tam_linha_apur.ForeColor = Color.Red;
            }

            #region SIGCB
            // Only one layout region runs, chosen in the order of this if/else chain. If no radio
            // button is checked, nothing is loaded into the grid and the type label keeps its old
            // value.
            if (rd_btn_sigcb240.Checked)
            {
                // Any exception in this branch, such as Substring on a line shorter than the
                // positions read, is shown as an unidentified record and counted as one error
                // instead of reaching the user.
                try
                {
                    // Index 7 is column 8 of the 240-column layout, the record type. TryParse
                    // filters out non-digit characters so the Parse in the switch cannot fail on
                    // them. A line shorter than 8 characters throws here and goes to the catch.
                    bool isNumeric = int.TryParse(linhaSelecionada.Substring(7, 1), out _);
                    if (isNumeric)
                    {
                        // Index 7 was already proven to be a digit, so this Parse cannot throw and
                        // the value is 0 to 9.
                        switch (int.Parse(linhaSelecionada.Substring(7, 1)))
                        {
                            // Record type 0 is the file header. Its field list also expects "0" in
                            // column 8, so that field always passes when it is reached through
                            // this case.
                            case 0:
                                analiseLinhaGrid.DataSource = analisarLinhaHeaderGCB240(linhaSelecionada);
                                txt_tp_reg.Text = "Header";

                                quantidade_de_erros += contaErrosHeaderGCB240(linhaSelecionada);
                                break;
                            case 1:
                                // Record type 1 is the batch header, with its own field list and
                                // count.
                                analiseLinhaGrid.DataSource = analisarLinhaHeaderLoteGCB240(linhaSelecionada);
                                txt_tp_reg.Text = "Header de Lote";

                                quantidade_de_erros += contaErrosHeaderLoteGCB240(linhaSelecionada);
                                break;
                            case 3:
                                // Index 13 is column 14, the segment code of a detail record (type
                                // 3). An unknown letter falls through to the generic error row.
                                if (linhaSelecionada.Substring(13, 1) == "P")
                                {
                                    analiseLinhaGrid.DataSource = analisarLinhaSegmentoPGCB240(linhaSelecionada);
                                    txt_tp_reg.Text = "Detalhe - Segmento P";

                                    quantidade_de_erros += contaErrosSegmentoPGCB240(linhaSelecionada);
                                }
                                else if (linhaSelecionada.Substring(13, 1) == "Q")
                                {
                                    // Columns 16–17, read at index 15 with length 2, hold the code
                                    // that chooses between the two segment Q variants. Only 36, 37
                                    // and 38 use the alternate field list.
                                    if (linhaSelecionada.Substring(15, 2) == "36" || linhaSelecionada.Substring(15, 2) == "37" || linhaSelecionada.Substring(15, 2) == "38") {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoQGCB240_36_37_38(linhaSelecionada);
                                        txt_tp_reg.Text = "Detalhe - Segmento Q";
                                        quantidade_de_erros += contaErrosSegmentoQGCB240_36_37_38(linhaSelecionada);
                                    }
                                    else
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoQGCB240(linhaSelecionada);
                                        txt_tp_reg.Text = "Detalhe - Segmento Q";

                                        quantidade_de_erros += contaErrosSegmentoQGCB240(linhaSelecionada);
                                    }                                  
                                }
                                else if (linhaSelecionada.Substring(13, 1) == "R")
                                {
                                    analiseLinhaGrid.DataSource = analisarLinhaSegmentoRGCB240(linhaSelecionada);
                                    txt_tp_reg.Text = "Detalhe - Segmento R";

                                    quantidade_de_erros += contaErrosSegmentoRGCB240(linhaSelecionada);
                                }
                                else if (linhaSelecionada.Substring(13, 1) == "S")
                                {
                                    // Column 18, at index 17, chooses the segment S variant. A
                                    // value of 1 or 2 uses one field list, and every other value,
                                    // including a blank, uses the other.
                                    if (linhaSelecionada.Substring(17, 1) == "1" || linhaSelecionada.Substring(17, 1) == "2")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoS1E2GCB240(linhaSelecionada);
                                        txt_tp_reg.Text = "Detalhe - Segmento S";

                                        quantidade_de_erros += contaErrosSegmentoS1E2GCB240(linhaSelecionada);
                                    }
                                    else
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoS3GCB240(linhaSelecionada);
                                        txt_tp_reg.Text = "Detalhe - Segmento S";

                                        quantidade_de_erros += contaErrosSegmentoS3GCB240(linhaSelecionada);
                                    }

                                }
                                else if (linhaSelecionada.Substring(13, 1) == "Y")
                                {
                                    // Columns 18-19 name the optional-record model and column 20
                                    // its part. The count comes from contaErrosLinha, which maps
                                    // the models the same way.
                                    string modelo = linhaSelecionada.Substring(17, 2);
                                    string parte = linhaSelecionada.Substring(19, 1);
                                    // The label first gets the model number. When the model or
                                    // part is unknown, the else branch below replaces it with "Não
                                    // identificado".
                                    txt_tp_reg.Text = "Detalhe - Segmento Y" + modelo;
                                    if (modelo == "08")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY08GCB240(linhaSelecionada);
                                    }
                                    else if (modelo == "10")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY10GCB240(linhaSelecionada);
                                    }
                                    else if (modelo == "11")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY11GCB240(linhaSelecionada);
                                    }
                                    else if (modelo == "12")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY12GCB240(linhaSelecionada);
                                    }
                                    else if ((modelo == "13" || modelo == "18") && parte == "1")
                                    {
                                        // Models 13 and 18 share one pair of field lists. Only
                                        // parts 1 and 2 exist for them, and any other part falls
                                        // to the generic row.
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY1318TP1GCB240(linhaSelecionada);
                                    }
                                    else if ((modelo == "13" || modelo == "18") && parte == "2")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY1318TP2GCB240(linhaSelecionada);
                                    }
                                    else if (modelo == "14" && parte == "1")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY14TP1GCB240(linhaSelecionada);
                                    }
                                    else if (modelo == "14" && parte == "2")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY14TP2GCB240(linhaSelecionada);
                                    }
                                    else if (modelo == "14" && parte == "3")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY14TP3GCB240(linhaSelecionada);
                                    }
                                    else if (modelo == "14" && parte == "4")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY14TP4GCB240(linhaSelecionada);
                                    }
                                    else if (modelo == "14" && parte == "5")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY14TP5GCB240(linhaSelecionada);
                                    }
                                    else if (modelo == "19" && parte == "1")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY19TP1GCB240(linhaSelecionada);
                                    }
                                    else if (modelo == "19" && parte == "2")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY19TP2GCB240(linhaSelecionada);
                                    }
                                    else if (modelo == "19" && parte == "3")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY19TP3GCB240(linhaSelecionada);
                                    }
                                    else if (modelo == "21")
                                    {
                                        // Models 21, 22 and 30 ignore the part column and always
                                        // use their single field list.
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY21TP1GCB240(linhaSelecionada);
                                    }
                                    else if (modelo == "22")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY22TP1GCB240(linhaSelecionada);
                                    }
                                    else if (modelo == "30")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoY30TP1GCB240(linhaSelecionada);
                                    }
                                    else
                                    {
                                        // For an unknown combination such as model "14" with part
                                        // "6", contaErrosLinha leaves its inner switch and returns
                                        // 1. The count then matches this single generic row.
                                        analiseLinhaGrid.DataSource = analisarErroGenerico();
                                        txt_tp_reg.Text = "Não identificado";
                                    }
                                    quantidade_de_erros += contaErrosLinha(linhaSelecionada);
                                }
                                else
                                {
                                    // Reached when a type 3 line has a segment letter this layout
                                    // does not handle. It counts as a single error.
                                    analiseLinhaGrid.DataSource = analisarErroGenerico();
                                    txt_tp_reg.Text = "Não identificado";
                                    quantidade_de_erros++;
                                }
                                break;
                            case 5:
                                // Record type 5 is the batch trailer and type 9 the file trailer,
                                // each with its own field list.
                                analiseLinhaGrid.DataSource = analisarLinhaTrailerLoteGCB240(linhaSelecionada);
                                txt_tp_reg.Text = "Trailer de Lote";

                                quantidade_de_erros += contaErrosTrailerLoteGCB240(linhaSelecionada);
                                break;
                            case 9:
                                analiseLinhaGrid.DataSource = analisarLinhaTrailerGCB240(linhaSelecionada);
                                txt_tp_reg.Text = "Trailer";

                                quantidade_de_erros += contaErrosTrailerGCB240(linhaSelecionada);
                                break;
                            // Numeric record types other than 0, 1, 3, 5 and 9 are not part of
                            // this layout and count as one error.
                            default:
                                analiseLinhaGrid.DataSource = analisarErroGenerico();
                                txt_tp_reg.Text = "Não identificado";
                                quantidade_de_erros++;
                                break;
                        }
                    }
                    else
                    {
                        // Column 8 is not a digit. contaErrosLinha finds no matching case for this
                        // line either and returns 1, so the two counts agree.
                        analiseLinhaGrid.DataSource = analisarErroGenerico();
                        txt_tp_reg.Text = "Não identificado";
                        quantidade_de_erros++;
                    }
                }
                catch (Exception)
                {
                    // Most often reached by a line too short for the Substring calls above. For
                    // example, a 10-character type 3 line fails when it reads index 13.
                    analiseLinhaGrid.DataSource = analisarErroGenerico();
                    txt_tp_reg.Text = "Não identificado";
                    quantidade_de_erros++;
                }
            }
            #endregion

            #region SIACC
            else if (rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked)
            {
                try
                {
                    // The same column 8 record type check as in the SIGCB 240 branch, including
                    // the catch for lines that are too short.
                    bool isNumeric = int.TryParse(linhaSelecionada.Substring(7, 1), out _);
                    if (isNumeric)
                    {
                        // The SIACC 240 record types use the same numbers as SIGCB 240, but with
                        // their own field lists and segment letters.
                        switch (int.Parse(linhaSelecionada.Substring(7, 1)))
                        {
                            case 0:
                                analiseLinhaGrid.DataSource = analisarLinhaHeaderACC240(linhaSelecionada);
                                txt_tp_reg.Text = "Header";
                                quantidade_de_erros += contaErrosHeaderACC240(linhaSelecionada);
                                break;
                            case 1:
                                analiseLinhaGrid.DataSource = analisarLinhaHeaderLoteACC240(linhaSelecionada);
                                txt_tp_reg.Text = "Header de Lote";

                                quantidade_de_erros += contaErrosHeaderLoteACC240(linhaSelecionada);
                                break;
                            case 3:
                                // This layout's detail segments are A, B, J and K. The letters P,
                                // Q, R, S and Y of SIGCB are treated as unknown here.
                                if (linhaSelecionada.Substring(13, 1) == "A")
                                {
                                    analiseLinhaGrid.DataSource = analisarLinhaSegmentoAACC240(linhaSelecionada);
                                    txt_tp_reg.Text = "Detalhe - Segmento A";

                                    quantidade_de_erros += contaErrosSegmentoAACC240(linhaSelecionada);
                                }
                                else if (linhaSelecionada.Substring(13, 1) == "B")
                                {
                                    analiseLinhaGrid.DataSource = analisarLinhaSegmentoBACC240(linhaSelecionada);
                                    txt_tp_reg.Text = "Detalhe - Segmento B";

                                    quantidade_de_erros += contaErrosSegmentoBACC240(linhaSelecionada);
                                }
                                else if (linhaSelecionada.Substring(13, 1) == "J")
                                {
                                    // Column 18, at index 17 with length 2, picks the J52 field
                                    // list only for "52". Any other content, including a line too
                                    // short to read those columns, uses the plain segment J list
                                    // or goes to the catch.
                                    if (linhaSelecionada.Substring(17, 2) != "52")
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoJACC240(linhaSelecionada);
                                        txt_tp_reg.Text = "Detalhe - Segmento J";

                                        quantidade_de_erros += contaErrosSegmentoJACC240(linhaSelecionada);
                                    }
                                    else
                                    {
                                        analiseLinhaGrid.DataSource = analisarLinhaSegmentoJ52ACC240(linhaSelecionada);
                                        txt_tp_reg.Text = "Detalhe - Segmento J52";

                                        quantidade_de_erros += contaErrosSegmentoJ52ACC240(linhaSelecionada);
                                    }
                                }
                                else if (linhaSelecionada.Substring(13, 1) == "K")
                                {
                                    analiseLinhaGrid.DataSource = analisarLinhaSegmentoKACC240(linhaSelecionada);
                                    txt_tp_reg.Text = "Detalhe - Segmento K";

                                    quantidade_de_erros += contaErrosSegmentoKACC240(linhaSelecionada);
                                }
                                else
                                {
                                    // An unknown segment letter in a type 3 line is counted as one
                                    // error, as in contaErrosLinha, which breaks out and returns
                                    // 1.
                                    analiseLinhaGrid.DataSource = analisarErroGenerico();
                                    txt_tp_reg.Text = "Não identificado";
                                    quantidade_de_erros++;
                                }
                                break;
                            case 5:
                                analiseLinhaGrid.DataSource = analisarLinhaTrailerLoteACC240(linhaSelecionada);
                                txt_tp_reg.Text = "Trailer de Lote";

                                quantidade_de_erros += contaErrosTrailerLoteACC240(linhaSelecionada);
                                break;
                            case 9:
                                analiseLinhaGrid.DataSource = analisarLinhaTrailerACC240(linhaSelecionada);
                                txt_tp_reg.Text = "Trailer";

                                quantidade_de_erros += contaErrosTrailerACC240(linhaSelecionada);
                                break;
                            default:
                                analiseLinhaGrid.DataSource = analisarErroGenerico();
                                txt_tp_reg.Text = "Não identificado";
                                quantidade_de_erros++;
                                break;
                        }

                    }
                    else
                    {
                        analiseLinhaGrid.DataSource = analisarErroGenerico();
                        txt_tp_reg.Text = "Não identificado";
                        quantidade_de_erros++;
                    }
                }
                catch (Exception)
                {
                    analiseLinhaGrid.DataSource = analisarErroGenerico();
                    txt_tp_reg.Text = "Não identificado";
                    quantidade_de_erros++;
                }
            }
            #endregion

            #region SIGCB400
            else if (rd_btn_sigcb400.Checked)
            {
                try
                {
                    // In the 400-column layout the record type is the first column, not column 8.
                    // An empty line throws here and goes to the catch as an unidentified record.
                    bool isNumeric = int.TryParse(linhaSelecionada.Substring(0, 1), out _);
                    if (isNumeric)
                    {
                        // Record types 0, 1, 2 and 9 are handled. Types 1 and 2 are two kinds of
                        // detail record.
                        switch (int.Parse(linhaSelecionada.Substring(0, 1)))
                        {
                            case 0:
                                analiseLinhaGrid.DataSource = analisarLinhaHeaderGCB400(linhaSelecionada);
                                txt_tp_reg.Text = "Header";
                                quantidade_de_erros += contaErrosHeaderGCB400(linhaSelecionada);
                                break;
                            case 1:
                                analiseLinhaGrid.DataSource = analisarLinhaSegmento1GCB400(linhaSelecionada);
                                txt_tp_reg.Text = "Detalhe Tipo 1";

                                quantidade_de_erros += contaErrosSegmento1GCB400(linhaSelecionada);
                                break;
                            case 2:
                                analiseLinhaGrid.DataSource = analisarLinhaSegmento2GCB400(linhaSelecionada);
                                txt_tp_reg.Text = "Detalhe Tipo 2";

                                quantidade_de_erros += contaErrosSegmento2GCB400(linhaSelecionada);
                                break;
                            case 9:
                                analiseLinhaGrid.DataSource = analisarLinhaTrailerGCB400(linhaSelecionada);
                                txt_tp_reg.Text = "Trailer";

                                quantidade_de_erros += contaErrosTrailerGCB400(linhaSelecionada);
                                break;
                            default:
                                analiseLinhaGrid.DataSource = analisarErroGenerico();
                                txt_tp_reg.Text = "Não identificado";
                                quantidade_de_erros++;
                                break;
                        }
                    }
                    else
                    {
                        analiseLinhaGrid.DataSource = analisarErroGenerico();
                        txt_tp_reg.Text = "Não identificado";
                        quantidade_de_erros++;
                    }
                }
                catch (Exception)
                {
                    analiseLinhaGrid.DataSource = analisarErroGenerico();
                    txt_tp_reg.Text = "Não identificado";
                    quantidade_de_erros++;
                }
            }
            #endregion

            #region SIACC150
            else if (rd_btn_siacc150.Checked)
            {
                try
                {
                    // The 150-column layouts use a letter in column 1 as the record code, so there
                    // is no numeric check. An empty line throws on Substring and is handled by the
                    // catch.
                    switch (linhaSelecionada.Substring(0, 1))
                    {
                        case "A":
                            analiseLinhaGrid.DataSource = analisarLinhaHeaderACC150(linhaSelecionada);
                            txt_tp_reg.Text = "Header - Registro A";
                            quantidade_de_erros += contaErrosHeaderACC150(linhaSelecionada);
                            break;
                        case "B":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroBACC150(linhaSelecionada);
                            txt_tp_reg.Text = "Registro B";
                            quantidade_de_erros += contaErrosRegistroBACC150(linhaSelecionada);
                            break;
                        case "C":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroCACC150(linhaSelecionada);
                            txt_tp_reg.Text = "Registro C";
                            quantidade_de_erros += contaErrosRegistroCACC150(linhaSelecionada);
                            break;
                        case "D":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroDACC150(linhaSelecionada);
                            txt_tp_reg.Text = "Registro D";
                            quantidade_de_erros += contaErrosRegistroDACC150(linhaSelecionada);
                            break;
                        case "E":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroEACC150(linhaSelecionada);
                            txt_tp_reg.Text = "Registro E";
                            quantidade_de_erros += contaErrosRegistroEACC150(linhaSelecionada);
                            break;
                        case "Z":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroZACC150(linhaSelecionada);
                            txt_tp_reg.Text = "Trailer - Registro Z";
                            quantidade_de_erros += contaErrosRegistroZACC150(linhaSelecionada);
                            break;
                        default:
                            analiseLinhaGrid.DataSource = analisarErroGenerico();
                            txt_tp_reg.Text = "Não identificado";
                            quantidade_de_erros++;
                            break;
                    }
                }
                catch (Exception)
                {
                    analiseLinhaGrid.DataSource = analisarErroGenerico();
                    txt_tp_reg.Text = "Não identificado";
                    quantidade_de_erros++;
                }
            }
            #endregion

            #region SICOV150
            else if (rd_btn_sicov150.Checked)
            {
                try
                {
                    // SICOV adds record J and record E versions to the letters of SIACC 150.
                    // Records A, B, C, D and Z use their own COV150 field lists.
                    switch (linhaSelecionada.Substring(0, 1))
                    {
                        case "A":
                            analiseLinhaGrid.DataSource = analisarLinhaHeaderCOV150(linhaSelecionada);
                            txt_tp_reg.Text = "Header - Registro A";
                            quantidade_de_erros += contaErrosHeaderCOV150(linhaSelecionada);
                            break;
                        case "B":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroBCOV150(linhaSelecionada);
                            txt_tp_reg.Text = "Registro B";
                            quantidade_de_erros += contaErrosRegistroBCOV150(linhaSelecionada);
                            break;
                        case "C":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroCCOV150(linhaSelecionada);
                            txt_tp_reg.Text = "Registro C";
                            quantidade_de_erros += contaErrosRegistroCCOV150(linhaSelecionada);
                            break;
                        case "D":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroDCOV150(linhaSelecionada);
                            txt_tp_reg.Text = "Registro D";
                            quantidade_de_erros += contaErrosRegistroDCOV150(linhaSelecionada);
                            break;
                        case "E":
                            // The segment E layout version is taken from the text box, not from
                            // the line. Any value other than exactly "04" or "05", including
                            // surrounding spaces, produces the generic error.
                            if (txt_versao_layout.Text == "04")
                            {
                                analiseLinhaGrid.DataSource = analisarLinhaRegistroE04COV150(linhaSelecionada);
                                txt_tp_reg.Text = "Registro E - Versão 04";
                                quantidade_de_erros += contaErrosRegistroE04COV150(linhaSelecionada);
                            }
                            else if (txt_versao_layout.Text == "05")
                            {
                                analiseLinhaGrid.DataSource = analisarLinhaRegistroE05COV150(linhaSelecionada);
                                txt_tp_reg.Text = "Registro E - Versão 05";
                                quantidade_de_erros += contaErrosRegistroE05COV150(linhaSelecionada);
                            }
                            else
                            {
                                analiseLinhaGrid.DataSource = analisarErroGenerico();
                                txt_tp_reg.Text = "Não identificado";
                                quantidade_de_erros++;
                            }
                            break;
                        case "J":
                            // Record J is labelled a trailer here, next to record Z, and has its
                            // own field list and count.
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroJCOV150(linhaSelecionada);
                            txt_tp_reg.Text = "Trailer - Registro J";
                            quantidade_de_erros += contaErrosRegistroJCOV150(linhaSelecionada);
                            break;
                        case "Z":
                            analiseLinhaGrid.DataSource = analisarLinhaRegistroZCOV150(linhaSelecionada);
                            txt_tp_reg.Text = "Trailer - Registro Z";
                            quantidade_de_erros += contaErrosRegistroZCOV150(linhaSelecionada);
                            break;
                        default:
                            analiseLinhaGrid.DataSource = analisarErroGenerico();
                            txt_tp_reg.Text = "Não identificado";
                            quantidade_de_erros++;
                            break;
                    }
                }
                catch (Exception)
                {
                    analiseLinhaGrid.DataSource = analisarErroGenerico();
                    txt_tp_reg.Text = "Não identificado";
                    quantidade_de_erros++;
                }
            }
            #endregion

            // With 1 error the message reads "1 erro", and with 2 or more it reads, for example,
            // "3 erros". When the flag is true but the count is 0, the message reads "0 erro".
            if (linhaTemErros)
            {
                // The count is only reported when contemErros found errors. A line with errors
                // shows the number of errors counted in the branch above.
                txt_status_linha.Text = quantidade_de_erros + (quantidade_de_erros > 1 ? " erros" : " erro");
                txt_status_linha.ForeColor = Color.Red;
            }
            else
            {
                // "OK" is only possible when contaErrosLinha returned 0. An unidentified line
                // always returns 1 and never reaches this branch.
                txt_status_linha.Text = "OK";
                txt_status_linha.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Counts the errors of one line under the selected layout with the same choice of record
        /// as analisaLinha. An unidentified record, or a line that throws, counts as one error.
        /// No control is written, since it runs on every paint of the grid.
        /// </summary>
        private int contaErrosLinha(string linha)
        {
            try
            {
                // The branches follow the same order as analisaLinha, so when two buttons look
                // checked the same layout wins in both methods.
                if (rd_btn_sigcb240.Checked)
                {
                    // The switch uses the character as a string, so a non-digit simply matches no
                    // case and reaches the final return 1, with no separate numeric test.
                    switch (linha.Substring(7, 1))
                    {
                        case "0":
                            return contaErrosHeaderGCB240(linha);
                        case "1":
                            return contaErrosHeaderLoteGCB240(linha);
                        case "3":
                            string segmento = linha.Substring(13, 1);
                            if (segmento == "P")
                            {
                                return contaErrosSegmentoPGCB240(linha);
                            }
                            else if (segmento == "Q")
                            {
                                string codigo = linha.Substring(15, 2);
                                // Codes 36, 37 and 38 pick the alternate segment Q count, exactly
                                // as analisaLinha picks the alternate table.
                                return (codigo == "36" || codigo == "37" || codigo == "38") ? contaErrosSegmentoQGCB240_36_37_38(linha) : contaErrosSegmentoQGCB240(linha);
                            }
                            else if (segmento == "R")
                            {
                                return contaErrosSegmentoRGCB240(linha);
                            }
                            else if (segmento == "S")
                            {
                                string tipo = linha.Substring(17, 1);
                                // As in analisaLinha, only "1" and "2" use the S1E2 list. Any
                                // other character, a blank included, uses the S3 list.
                                return (tipo == "1" || tipo == "2") ? contaErrosSegmentoS1E2GCB240(linha) : contaErrosSegmentoS3GCB240(linha);
                            }
                            else if (segmento == "Y")
                            {
                                string modelo = linha.Substring(17, 2);
                                string parte = linha.Substring(19, 1);
                                switch (modelo)
                                {
                                    case "08":
                                        return contaErrosSegmentoY08GCB240(linha);
                                    case "10":
                                        return contaErrosSegmentoY10GCB240(linha);
                                    case "11":
                                        return contaErrosSegmentoY11GCB240(linha);
                                    case "12":
                                        return contaErrosSegmentoY12GCB240(linha);
                                    case "13":
                                    case "18":
                                        if (parte == "1") return contaErrosSegmentoY1318TP1GCB240(linha);
                                        if (parte == "2") return contaErrosSegmentoY1318TP2GCB240(linha);
                                        // Models 13 and 18 with a part other than 1 or 2 break
                                        // here and end at the final return 1.
                                        break;
                                    case "14":
                                        if (parte == "1") return contaErrosSegmentoY14TP1GCB240(linha);
                                        if (parte == "2") return contaErrosSegmentoY14TP2GCB240(linha);
                                        if (parte == "3") return contaErrosSegmentoY14TP3GCB240(linha);
                                        if (parte == "4") return contaErrosSegmentoY14TP4GCB240(linha);
                                        if (parte == "5") return contaErrosSegmentoY14TP5GCB240(linha);
                                        break;
                                    case "19":
                                        if (parte == "1") return contaErrosSegmentoY19TP1GCB240(linha);
                                        if (parte == "2") return contaErrosSegmentoY19TP2GCB240(linha);
                                        if (parte == "3") return contaErrosSegmentoY19TP3GCB240(linha);
                                        break;
                                    case "21":
                                        return contaErrosSegmentoY21TP1GCB240(linha);
                                    case "22":
                                        return contaErrosSegmentoY22TP1GCB240(linha);
                                    case "30":
                                        return contaErrosSegmentoY30TP1GCB240(linha);
                                }
                            }
                            // Reached when a type 3 line has an unhandled segment letter or an
                            // unknown Y model and part. It leads to return 1.
                            break;
                        case "5":
                            return contaErrosTrailerLoteGCB240(linha);
                        case "9":
                            return contaErrosTrailerGCB240(linha);
                    }
                }
                else if (rd_btn_siacc240.Checked || rd_btn_siacc240_2.Checked)
                {
                    switch (linha.Substring(7, 1))
                    {
                        case "0":
                            return contaErrosHeaderACC240(linha);
                        case "1":
                            return contaErrosHeaderLoteACC240(linha);
                        case "3":
                            string segmento = linha.Substring(13, 1);
                            if (segmento == "A")
                            {
                                return contaErrosSegmentoAACC240(linha);
                            }
                            else if (segmento == "B")
                            {
                                return contaErrosSegmentoBACC240(linha);
                            }
                            else if (segmento == "J")
                            {
                                // The J52 count is used only when columns 18–19 read exactly "52".
                                // A line too short for them throws and counts 1 through the catch.
                                return linha.Substring(17, 2) != "52" ? contaErrosSegmentoJACC240(linha) : contaErrosSegmentoJ52ACC240(linha);
                            }
                            else if (segmento == "K")
                            {
                                return contaErrosSegmentoKACC240(linha);
                            }
                            break;
                        case "5":
                            return contaErrosTrailerLoteACC240(linha);
                        case "9":
                            return contaErrosTrailerACC240(linha);
                    }
                }
                else if (rd_btn_sigcb400.Checked)
                {
                    // In the 400 layout the record code is column 1. The values 0, 1, 2 and 9
                    // match the switch in analisaLinha.
                    switch (linha.Substring(0, 1))
                    {
                        case "0":
                            return contaErrosHeaderGCB400(linha);
                        case "1":
                            return contaErrosSegmento1GCB400(linha);
                        case "2":
                            return contaErrosSegmento2GCB400(linha);
                        case "9":
                            return contaErrosTrailerGCB400(linha);
                    }
                }
                else if (rd_btn_siacc150.Checked)
                {
                    // The SIACC 150 letters here must stay the same as in analisaLinha. A letter
                    // handled only there would show a field table but count as 1 error.
                    switch (linha.Substring(0, 1))
                    {
                        case "A":
                            return contaErrosHeaderACC150(linha);
                        case "B":
                            return contaErrosRegistroBACC150(linha);
                        case "C":
                            return contaErrosRegistroCACC150(linha);
                        case "D":
                            return contaErrosRegistroDACC150(linha);
                        case "E":
                            return contaErrosRegistroEACC150(linha);
                        case "Z":
                            return contaErrosRegistroZACC150(linha);
                    }
                }
                else if (rd_btn_sicov150.Checked)
                {
                    switch (linha.Substring(0, 1))
                    {
                        case "A":
                            return contaErrosHeaderCOV150(linha);
                        case "B":
                            return contaErrosRegistroBCOV150(linha);
                        case "C":
                            return contaErrosRegistroCCOV150(linha);
                        case "D":
                            return contaErrosRegistroDCOV150(linha);
                        case "E":
                            // The version comes from the label filled by btn_analisar_Click, so a
                            // record E is counted correctly only after a header with "04" or "05"
                            // has been read.
                            if (txt_versao_layout.Text == "04") return contaErrosRegistroE04COV150(linha);
                            if (txt_versao_layout.Text == "05") return contaErrosRegistroE05COV150(linha);
                            // Any other version breaks out and counts as 1, matching the generic
                            // row that analisaLinha shows for it.
                            break;
                        case "J":
                            return contaErrosRegistroJCOV150(linha);
                        case "Z":
                            return contaErrosRegistroZCOV150(linha);
                    }
                }
            }
            catch (Exception)
            {
            }
            // The common result for an unknown record code, a short line that threw, or no layout
            // checked. Each such line counts as exactly one error.
            return 1;
        }

        /// <summary>
        /// Builds a one-row table with the same columns as the field tables, so the grid keeps a
        /// consistent shape when a line cannot be classified.
        /// </summary>
        private object analisarErroGenerico()
        {
            DataTable dt = new DataTable();
            // These eight columns, with the same names and int types, are repeated in every field
            // table, so the detail grid keeps one shape whichever table is bound.
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(int)), new DataColumn("Posição Final", typeof(int)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(int)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });
            dt.Rows.Clear();

            // The integer columns are typed int, so the positions and size here must be ints. A
            // string in those places would be rejected by Rows.Add.
            object[] campoDesc1 = { "Erro de layout", 0, 0, "N/A", 0, "N/A", "N/A", "Tipo de segmento não esperado para este layout" };

            // Rows.Add with an object array fills the columns in order, so the message lands in
            // Resultado, column 7, which turns the row red in analiseLinhaGrid_CellFormatting.
            dt.Rows.Add(campoDesc1);

            // The return type is object because the result is only used as a DataSource, which
            // accepts any object.
            return dt;
        }

        /// <summary>
        /// Builds one grid row per field of the SIGCB 240 file header, followed by an extra row
        /// when the line is longer than 240 characters.
        /// </summary>
        private DataTable analisarLinhaHeaderGCB240(string linha)
        {
            // The length is kept here for the overflow row at the end. The field checks themselves
            // receive the whole line.
            int tamanhoLinha = linha.Length;

            DataTable dt = new DataTable();
            // The int-typed columns receive the positions and sizes that validaCampos returns as
            // ints. Columns without a type hold text.
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(int)), new DataColumn("Posição Final", typeof(int)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(int)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });
            dt.Rows.Clear();
            // Each descriptor lists the description, the 1-based start column, the inclusive end
            // column and the type code. Fields with code "E" also carry the exact expected value
            // and its message. The expected value must be as long as the field. For example,
            // columns 9–17 hold 9 characters, so there are 9 spaces.
            string[] campoDesc1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            // In the file header the batch number is fixed at "0000", unlike in the batch header,
            // where any number is accepted.
            string[] campoDesc2 = { "Lote de Serviço", "4", "7", "E", "0000", "Esperado: 0000" };
            string[] campoDesc3 = { "Tipo de Registro", "8", "8", "E", "0", "Esperado: 0" };
            string[] campoDesc4 = { "Uso Exclusivo FEBRABAN / CNAB", "9", "17", "E", "         ", "Esperado: 9 espaços em branco" };
            // "N" and "A" fields have no expected value, so they carry only four elements and
            // montaLayout never reads a fifth.
            string[] campoDesc5 = { "Tipo de Inscrição da Empresa", "18", "18", "N" };
            string[] campoDesc6 = { "Número de Inscrição da Empresa", "19", "32", "N" };
            // Columns 33–52 are 20 characters, so the expected value is 20 zeros.
            string[] campoDesc7 = { "Uso Exclusivo CAIXA", "33", "52", "E", "00000000000000000000", "Esperado: 00000000000000000000" };
            string[] campoDesc8 = { "Agência Mantenedora da Conta", "53", "57", "N" };
            string[] campoDesc9 = { "Dígito Verificador da Agência", "58", "58", "A" };
            string[] campoDesc10 = { "Código do Convênio no Banco", "59", "64", "N" };
            string[] campoDesc11 = { "Uso Exclusivo CAIXA", "65", "71", "E", "0000000", "Esperado: 0000000" };
            string[] campoDesc12 = { "Uso Exclusivo CAIXA", "72", "72", "E", "0", "Esperado: 0" };
            string[] campoDesc13 = { "Nome da Empresa", "73", "102", "A" };
            string[] campoDesc14 = { "Nome do Banco", "103", "132", "A" };
            string[] campoDesc15 = { "Uso Exclusivo FEBRABAN / CNAB", "133", "142", "E", "          ", "Esperado: 10 espaços em branco" };
            string[] campoDesc16 = { "Código Remessa / Retorno", "143", "143", "N" };
            string[] campoDesc17 = { "Data de Geração do Arquivo", "144", "151", "N" };
            string[] campoDesc18 = { "Hora de Geração do Arquivo", "152", "157", "N" }; 
            string[] campoDesc19 = { "Número Seqüencial do Arquivo", "158", "163", "N" }; 
            // Columns 164–166 must read exactly "050". The batch header checks its own version,
            // "030", separately.
            string[] campoDesc20 = { "No da Versão do Layout do Arquivo", "164", "166", "E", "050", "Esperado: 050" }; 
            string[] campoDesc21 = { "Densidade de Gravação do Arquivo", "167", "171", "E", "00000", "Esperado: 00000" }; 
            string[] campoDesc22 = { "Para Uso Reservado do Banco", "172", "191", "A" }; 
            string[] campoDesc23 = { "Para Uso Reservado da Empresa", "192", "211", "A" }; 
            string[] campoDesc24 = { "Versão Aplicativo CAIXA", "212", "215", "A" }; 
            // Columns 216–240 are 25 characters, which ends the field list exactly at the
            // 240-column length.
            string[] campoDesc25 = { "Uso Exclusivo FEBRABAN / CNAB", "216", "240", "E", "                         ", "Esperado: 25 espaços em branco" };

            // The rows are added in column order, so the grid reads left to right across the line.
            // This list must stay identical to the one in contaErrosHeaderGCB240, or the grid and
            // the error count will disagree.
            dt.Rows.Add(validaCampos(campoDesc1, linha));
            // Each row goes through montaLayout and a new Layout object, so the fields are judged
            // independently of one another.
            dt.Rows.Add(validaCampos(campoDesc2, linha));
            dt.Rows.Add(validaCampos(campoDesc3, linha));
            dt.Rows.Add(validaCampos(campoDesc4, linha));
            dt.Rows.Add(validaCampos(campoDesc5, linha));
            dt.Rows.Add(validaCampos(campoDesc6, linha));
            dt.Rows.Add(validaCampos(campoDesc7, linha));
            dt.Rows.Add(validaCampos(campoDesc8, linha));
            dt.Rows.Add(validaCampos(campoDesc9, linha));
            dt.Rows.Add(validaCampos(campoDesc10, linha));
            dt.Rows.Add(validaCampos(campoDesc11, linha));
            dt.Rows.Add(validaCampos(campoDesc12, linha));
            dt.Rows.Add(validaCampos(campoDesc13, linha));
            dt.Rows.Add(validaCampos(campoDesc14, linha));
            dt.Rows.Add(validaCampos(campoDesc15, linha));
            dt.Rows.Add(validaCampos(campoDesc16, linha));
            dt.Rows.Add(validaCampos(campoDesc17, linha));
            dt.Rows.Add(validaCampos(campoDesc18, linha));
            dt.Rows.Add(validaCampos(campoDesc19, linha));
            dt.Rows.Add(validaCampos(campoDesc20, linha));
            dt.Rows.Add(validaCampos(campoDesc21, linha));
            dt.Rows.Add(validaCampos(campoDesc22, linha));
            dt.Rows.Add(validaCampos(campoDesc23, linha));
            dt.Rows.Add(validaCampos(campoDesc24, linha));
            dt.Rows.Add(validaCampos(campoDesc25, linha));

            // Characters past column 240 are reported as one extra row. For example, a
            // 245-character line gives start 241, end 245 and size 5.
            if (tamanhoLinha > 240)
            {
                // The values are ints where the columns are int-typed, and empty strings fill the
                // three text columns with no meaning here.
                object[] campoFora = { "Campo Fora da Linha", 241, tamanhoLinha, "", (tamanhoLinha - 240), "", "", "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(campoFora);
            }

            return dt;
        }

        /// <summary>
        /// Counts the errors for the same file header fields that analisarLinhaHeaderGCB240
        /// displays. Its descriptors and its length limit have to match that method field for
        /// field.
        /// </summary>
        private int contaErrosHeaderGCB240(string linha)
        {
            // Each contaErros call adds 0 or 1, so this header counts at most 25 fields plus 1 for
            // overflow, 26 in all.
            int qt_erros = 0;
            string[] campoDesc1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campoDesc2 = { "Lote de Serviço", "4", "7", "E", "0000", "Esperado: 0000" };
            string[] campoDesc3 = { "Tipo de Registro", "8", "8", "E", "0", "Esperado: 0" };
            string[] campoDesc4 = { "Uso Exclusivo FEBRABAN / CNAB", "9", "17", "E", "         ", "Esperado: 9 espaços em branco" };
            string[] campoDesc5 = { "Tipo de Inscrição da Empresa", "18", "18", "N" };
            string[] campoDesc6 = { "Número de Inscrição da Empresa", "19", "32", "N" };
            string[] campoDesc7 = { "Uso Exclusivo CAIXA", "33", "52", "E", "00000000000000000000", "Esperado: 00000000000000000000" };
            string[] campoDesc8 = { "Agência Mantenedora da Conta", "53", "57", "N" };
            string[] campoDesc9 = { "Dígito Verificador da Agência", "58", "58", "A" };
            string[] campoDesc10 = { "Código do Convênio no Banco", "59", "64", "N" };
            string[] campoDesc11 = { "Uso Exclusivo CAIXA", "65", "71", "E", "0000000", "Esperado: 0000000" };
            string[] campoDesc12 = { "Uso Exclusivo CAIXA", "72", "72", "E", "0", "Esperado: 0" };
            string[] campoDesc13 = { "Nome da Empresa", "73", "102", "A" };
            string[] campoDesc14 = { "Nome do Banco", "103", "132", "A" };
            string[] campoDesc15 = { "Uso Exclusivo FEBRABAN / CNAB", "133", "142", "E", "          ", "Esperado: 10 espaços em branco" };
            string[] campoDesc16 = { "Código Remessa / Retorno", "143", "143", "N" };
            string[] campoDesc17 = { "Data de Geração do Arquivo", "144", "151", "N" };
            string[] campoDesc18 = { "Hora de Geração do Arquivo", "152", "157", "N" };
            string[] campoDesc19 = { "Número Seqüencial do Arquivo", "158", "163", "N" };
            string[] campoDesc20 = { "No da Versão do Layout do Arquivo", "164", "166", "E", "050", "Esperado: 050" };
            string[] campoDesc21 = { "Densidade de Gravação do Arquivo", "167", "171", "E", "00000", "Esperado: 00000" };
            string[] campoDesc22 = { "Para Uso Reservado do Banco", "172", "191", "A" };
            string[] campoDesc23 = { "Para Uso Reservado da Empresa", "192", "211", "A" };
            string[] campoDesc24 = { "Versão Aplicativo CAIXA", "212", "215", "A" };
            string[] campoDesc25 = { "Uso Exclusivo FEBRABAN / CNAB", "216", "240", "E", "                         ", "Esperado: 25 espaços em branco" };

            // The same descriptors go through contaErros, which builds the same Layout objects as
            // validaCampos but keeps only whether each one has an error.
            qt_erros += contaErros(campoDesc1, linha);
            qt_erros += contaErros(campoDesc2, linha);
            qt_erros += contaErros(campoDesc3, linha);
            qt_erros += contaErros(campoDesc4, linha);
            qt_erros += contaErros(campoDesc5, linha);
            qt_erros += contaErros(campoDesc6, linha);
            qt_erros += contaErros(campoDesc7, linha);
            qt_erros += contaErros(campoDesc8, linha);
            qt_erros += contaErros(campoDesc9, linha);
            qt_erros += contaErros(campoDesc10, linha);
            qt_erros += contaErros(campoDesc11, linha);
            qt_erros += contaErros(campoDesc12, linha);
            qt_erros += contaErros(campoDesc13, linha);
            qt_erros += contaErros(campoDesc14, linha);
            qt_erros += contaErros(campoDesc15, linha);
            qt_erros += contaErros(campoDesc16, linha);
            qt_erros += contaErros(campoDesc17, linha);
            qt_erros += contaErros(campoDesc18, linha);
            qt_erros += contaErros(campoDesc19, linha);
            qt_erros += contaErros(campoDesc20, linha);
            qt_erros += contaErros(campoDesc21, linha);
            qt_erros += contaErros(campoDesc22, linha);
            qt_erros += contaErros(campoDesc23, linha);
            qt_erros += contaErros(campoDesc24, linha);
            qt_erros += contaErros(campoDesc25, linha);

            // The overflow is counted as exactly one error, no matter how many extra characters
            // there are, which matches the single extra grid row.
            if (linha.Length > 240)
                qt_erros++;

            return qt_erros;
        }

        /// <summary>
        /// Builds the grid rows for the SIGCB 240 batch header. Here the batch number is any
        /// numeric value, and only the record type is fixed at 1.
        /// </summary>
        private DataTable analisarLinhaHeaderLoteGCB240(string linha)
        {
            // Used only for the overflow row at the end. Fields beyond the end of a short line are
            // judged by Layout alone.
            int tamanhoLinha = linha.Length;

            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(int)), new DataColumn("Posição Final", typeof(int)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(int)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });
            dt.Rows.Clear();
            string[] campoDesc1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            // Any numeric batch number is accepted here, while the file header requires "0000" in
            // the same columns.
            string[] campoDesc2 = { "Lote de Serviço", "4", "7", "N" };
            // analisaLinha reaches this table only for lines with "1" in column 8, so this field
            // passes whenever the method is called from there.
            string[] campoDesc3 = { "Tipo de Registro", "8", "8", "E", "1", "Esperado: 1" };
            string[] campoDesc4 = { "Tipo de Operação", "9", "9", "A" };
            string[] campoDesc5 = { "Tipo de Serviço", "10", "11", "N" };
            // Columns 12–13 are two characters, so the expected value is "00".
            string[] campoDesc6 = { "Uso Exclusivo FEBRABAN/CNAB", "12", "13", "E", "00", "Esperado: 00" };
            // The fixed text "030" is the batch layout version expected here. It is separate from
            // the file header's "050".
            string[] campoDesc7 = { "Nº da Versão do Layout do Lote", "14", "16", "E", "030", "Esperado: 030" };
            // A one-character field whose only accepted value is a single space.
            string[] campoDesc8 = { "Uso Exclusivo FEBRABAN/CNAB", "17", "17", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campoDesc9 = { "Tipo de Inscrição da Empresa", "18", "18", "N" };
            // The company registration number spans columns 19–33 here, 15 characters, one more
            // than the 19–32 field of the file header.
            string[] campoDesc10 = { "Nº de Inscrição da Empresa", "19", "33", "N" };
            string[] campoDesc11 = { "Código do Cedente no Banco", "34", "39", "N" };
            // Columns 40–53 are 14 characters, so the expected value is 14 zeros.
            string[] campoDesc12 = { "Uso Exclusivo CAIXA", "40", "53", "E", "00000000000000", "Esperado: 00000000000000" };
            string[] campoDesc13 = { "Agência Mantenedora da Conta", "54", "58", "N" };
            string[] campoDesc14 = { "Dígito Verificador da Conta", "59", "59", "A" };
            string[] campoDesc15 = { "Código do Convênio no Banco", "60", "65", "N" };
            // Columns 66–72 hold a 7-character numeric model code.
            string[] campoDesc16 = { "Código do Modelo Personalizado", "66", "72", "N" };
            string[] campoDesc17 = { "Uso Exclusivo CAIXA", "73", "73", "E", "0", "Esperado: 0" };
            string[] campoDesc18 = { "Nome da Empresa", "74", "103", "A" };
            string[] campoDesc19 = { "Mensagem 1", "104", "143", "A" };
            string[] campoDesc20 = { "Mensagem 2", "144", "183", "A" };
            string[] campoDesc21 = { "Número Remessa/Retorno", "184", "191", "N" };
            string[] campoDesc22 = { "Data de Gravação Remessa/Retorno", "192", "199", "N" };
            string[] campoDesc23 = { "Data do Crédito", "200", "207", "N" };
            // Columns 208–240 are 33 characters, so the expected value is 33 spaces.
            string[] campoDesc24 = { "Uso Exclusivo FEBRABAN/CNAB ", "208", "240", "E", "                                 ", "Esperado: 33 espaços em branco" };

            // The status count for this record comes from contaErrosHeaderLoteGCB240, not from
            // this table, so the grid and the count agree only while both use the same
            // descriptors.
            dt.Rows.Add(validaCampos(campoDesc1, linha));
            dt.Rows.Add(validaCampos(campoDesc2, linha));
            dt.Rows.Add(validaCampos(campoDesc3, linha));
            dt.Rows.Add(validaCampos(campoDesc4, linha));
            dt.Rows.Add(validaCampos(campoDesc5, linha));
            dt.Rows.Add(validaCampos(campoDesc6, linha));
            dt.Rows.Add(validaCampos(campoDesc7, linha));
            dt.Rows.Add(validaCampos(campoDesc8, linha));
            dt.Rows.Add(validaCampos(campoDesc9, linha));
            dt.Rows.Add(validaCampos(campoDesc10, linha));
            dt.Rows.Add(validaCampos(campoDesc11, linha));
            dt.Rows.Add(validaCampos(campoDesc12, linha));
            dt.Rows.Add(validaCampos(campoDesc13, linha));
            dt.Rows.Add(validaCampos(campoDesc14, linha));
            dt.Rows.Add(validaCampos(campoDesc15, linha));
            dt.Rows.Add(validaCampos(campoDesc16, linha));
            dt.Rows.Add(validaCampos(campoDesc17, linha));
            dt.Rows.Add(validaCampos(campoDesc18, linha));
            dt.Rows.Add(validaCampos(campoDesc19, linha));
            dt.Rows.Add(validaCampos(campoDesc20, linha));
            dt.Rows.Add(validaCampos(campoDesc21, linha));
            dt.Rows.Add(validaCampos(campoDesc22, linha));
            dt.Rows.Add(validaCampos(campoDesc23, linha));
            dt.Rows.Add(validaCampos(campoDesc24, linha));
            // The same overflow row as in the file header: columns from 241 up to the line length,
            // with the size equal to the excess over 240.
            if (tamanhoLinha > 240)
            {
                // Like the file header, the overflow is reported once. For example, a
                // 250-character line gives start 241, end 250 and size 10.
                object[] campoFora = { "Campo Fora da Linha", 241, tamanhoLinha, "", (tamanhoLinha - 240), "", "", "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(campoFora);
            }

            // The caller binds this table directly to analiseLinhaGrid, and its row order becomes
            // the display order.
            return dt;
        }
        #endregion
    }
}

/*
 * Drives the program 001 window through reflection, without a real mouse or file dialog. Abre
 * shows a frm_principal, pumps messages and checks a layout radio button. Analisa puts a path into
 * the private OpenFileDialog and calls the analyse handler directly. ClicaLinha selects a grid
 * row, calls the mouse-click handler and returns the field table bound to analiseLinhaGrid. Campo
 * and Chama find private members by name, so renaming a control or handler in the form breaks
 * these tests only at run time. The Janelas collection keeps these tests from running in parallel
 * with the others in that collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValidaRemessa;
using Xunit;

namespace Validadores.Tests
{
    /// <summary>
    /// Drives the real window of program 001 as a user does: choose the layout, pick a file,
    /// press Analisar, click a line. The sample files in dados/remessa hold every record type of
    /// each layout and are valid field by field.
    /// </summary>
    [Collection("Janelas")]
    public class RemessaTests
    {
        /// <summary>
        /// CodeBase is a URI, so it is turned into a local path. The sample folder is then found
        /// next to the test assembly, whatever the working directory is.
        /// </summary>
        private static readonly string Dados = Path.Combine(Path.GetDirectoryName(new Uri(typeof(RemessaTests).Assembly.CodeBase).LocalPath), "dados", "remessa");

        [Fact]
        public void JanelaAbreComCamposLimpos()
        {
            // The using block disposes the window at the end, so the next test starts with a new
            // one.
            using (var form = Abre("rd_btn_sigcb240"))
            {
                Assert.True(Campo<RadioButton>(form, "rd_btn_sigcb240").Checked);
                // Before any analysis, every counter and line label reads "0".
                foreach (var name in new[] { "txt_qtd_linhas_valor", "txt_qnt_erros", "txt_tp_reg", "txt_status_linha", "txt_num_linha", "txt_tam_linha_apur" })
                {
                    Assert.Equal("0", Campo<Label>(form, name).Text);
                }
                // The expected width label follows the checked layout: 240 here, and 400 after
                // switching to sigcb400 in TrocarLayoutLimpaOResultado.
                Assert.Equal("240", Campo<Label>(form, "txt_tamanho_linha_valor").Text);
                // A null DataSource means no table has been bound yet.
                Assert.Null(Campo<DataGridView>(form, "gridView").DataSource);
                Assert.Null(Campo<DataGridView>(form, "analiseLinhaGrid").DataSource);
                Assert.False(Campo<Panel>(form, "pnl_aprovado").Visible);
                Assert.False(Campo<Panel>(form, "pnl_reprovado").Visible);
                // The error filter stays hidden until an analysed file has at least one error.
                Assert.False(Campo<CheckBox>(form, "chk_linhas_erros").Visible);
            }
        }

        /// <summary>
        /// Each row gives the layout radio, the sample file, the width every line must have and the
        /// record label of each line in order. records.Length is therefore also the expected line
        /// count. sicov150 appears twice so that both the Versão 04 and the Versão 05 record E are
        /// covered.
        /// </summary>
        [Theory]
        [InlineData("rd_btn_sigcb240", "sigcb240.txt", 240, new[]
        {
            "Header", "Header de Lote", "Detalhe - Segmento P", "Detalhe - Segmento Q", "Detalhe - Segmento Q",
            "Detalhe - Segmento R", "Detalhe - Segmento S", "Detalhe - Segmento S", "Detalhe - Segmento Y08",
            "Detalhe - Segmento Y10", "Detalhe - Segmento Y11", "Detalhe - Segmento Y12", "Detalhe - Segmento Y13",
            "Detalhe - Segmento Y18", "Detalhe - Segmento Y14", "Detalhe - Segmento Y14", "Detalhe - Segmento Y14",
            "Detalhe - Segmento Y14", "Detalhe - Segmento Y14", "Detalhe - Segmento Y19", "Detalhe - Segmento Y19",
            "Detalhe - Segmento Y19", "Detalhe - Segmento Y21", "Detalhe - Segmento Y22", "Detalhe - Segmento Y30",
            "Trailer de Lote", "Trailer",
        })]
        [InlineData("rd_btn_siacc240", "siacc240.txt", 240, new[]
        {
            "Header", "Header de Lote", "Detalhe - Segmento A", "Detalhe - Segmento B", "Detalhe - Segmento J",
            "Detalhe - Segmento J52", "Detalhe - Segmento K", "Trailer de Lote", "Trailer",
        })]
        [InlineData("rd_btn_sigcb400", "sigcb400.txt", 400, new[] { "Header", "Detalhe Tipo 1", "Detalhe Tipo 2", "Trailer" })]
        [InlineData("rd_btn_siacc150", "siacc150.txt", 150, new[]
        {
            "Header - Registro A", "Registro B", "Registro C", "Registro D", "Registro E", "Trailer - Registro Z",
        })]
        [InlineData("rd_btn_sicov150", "sicov150.txt", 150, new[]
        {
            "Header - Registro A", "Registro B", "Registro C", "Registro D", "Registro E - Versão 04",
            "Trailer - Registro J", "Trailer - Registro Z",
        })]
        [InlineData("rd_btn_sicov150", "sicov150_v05.txt", 150, new[] { "Header - Registro A", "Registro E - Versão 05", "Trailer - Registro Z" })]
        public void ArquivoValidoEAprovadoECadaLinhaIdentificada(string layout, string file, int width, string[] records)
        {
            using (var form = Abre(layout))
            {
                Analisa(form, Path.Combine(Dados, file));

                // Every line is one record, so the line counter must equal the number of expected
                // labels.
                Assert.Equal(records.Length.ToString(), Campo<Label>(form, "txt_qtd_linhas_valor").Text);
                Assert.Equal("0", Campo<Label>(form, "txt_qnt_erros").Text);
                Assert.True(Campo<Panel>(form, "pnl_aprovado").Visible);
                Assert.False(Campo<Panel>(form, "pnl_reprovado").Visible);
                Assert.False(Campo<CheckBox>(form, "chk_linhas_erros").Visible);
                Assert.Equal(records.Length, Campo<DataGridView>(form, "gridView").Rows.Count);
                for (int i = 0; i < records.Length; i++)
                {
                    // ClicaLinha takes a 0-based row, while txt_num_linha shows the 1-based line:
                    // row 0 gives "1".
                    DataTable fields = ClicaLinha(form, i);
                    Assert.Equal((i + 1).ToString(), Campo<Label>(form, "txt_num_linha").Text);
                    Assert.Equal(records[i], Campo<Label>(form, "txt_tp_reg").Text);
                    Assert.Equal(width.ToString(), Campo<Label>(form, "txt_tam_linha_apur").Text);
                    // Black marks a measured length equal to the layout width.
                    Assert.Equal(Color.Black, Campo<Label>(form, "txt_tam_linha_apur").ForeColor);
                    Assert.Equal("OK", Campo<Label>(form, "txt_status_linha").Text);
                    Assert.NotEmpty(fields.Rows);
                    // An empty Resultado means the field passed. The NotEmpty check above stops
                    // Assert.All from passing on an empty table.
                    Assert.All(fields.Rows.Cast<DataRow>(), row => Assert.Equal("", row["Resultado"]));
                }
            }
        }

        /// <summary>
        /// Writes text over a copy of one line, at a 1-based column (past the end appends), so
        /// exactly one field fails; the failing field starts at that column.
        /// </summary>
        [Theory]
        [InlineData("rd_btn_sigcb240", "sigcb240.txt", 16, 101, "X", "TIPO")]
        [InlineData("rd_btn_siacc240_2", "siacc240.txt", 3, 120, "X", "TIPO")]
        [InlineData("rd_btn_siacc240", "siacc240.txt", 7, 19, "X", "TIPO")]
        [InlineData("rd_btn_sigcb400", "sigcb400.txt", 2, 401, "X", "Tamanho da linha maior que o esperado")]
        [InlineData("rd_btn_sigcb400", "sigcb400.txt", 3, 395, "X", "TIPO")]
        [InlineData("rd_btn_siacc150", "siacc150.txt", 1, 43, "105", "Esperado: 104")]
        [InlineData("rd_btn_sicov150", "sicov150.txt", 1, 23, " ", "ALINHAMENTO")]
        public void LinhaComErroEApontadaEFiltrada(string layout, string file, int lineNumber, int column, string text, string result)
        {
            // The edit is made to a copy in memory, and the changed lines go to a temp file, so
            // the sample files stay intact.
            string[] lines = File.ReadAllLines(Path.Combine(Dados, file));
            // The unedited length decides the expected colour of the size label further down.
            int originalLength = lines[lineNumber - 1].Length;
            // PadRight makes the line at least column - 1 characters long, so the Substring calls
            // below never run past its end when the column is beyond the last character.
            string line = lines[lineNumber - 1].PadRight(column - 1);
            lines[lineNumber - 1] = line.Substring(0, column - 1) + text + line.Substring(Math.Min(line.Length, column - 1 + text.Length));
            // GetTempFileName creates an empty file, which WriteAllLines then overwrites.
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllLines(path, lines);
                using (var form = Abre(layout))
                {
                    Analisa(form, path);

                    Assert.Equal(lines.Length.ToString(), Campo<Label>(form, "txt_qtd_linhas_valor").Text);
                    // Only one field was broken, so exactly one error is expected, shown in red.
                    Assert.Equal("1", Campo<Label>(form, "txt_qnt_erros").Text);
                    Assert.Equal(Color.Red, Campo<Label>(form, "txt_qnt_erros").ForeColor);
                    Assert.True(Campo<Panel>(form, "pnl_reprovado").Visible);
                    Assert.False(Campo<Panel>(form, "pnl_aprovado").Visible);

                    // lineNumber is 1-based, and the grid row index is one less.
                    DataTable fields = ClicaLinha(form, lineNumber - 1);
                    Assert.Equal("1 erro", Campo<Label>(form, "txt_status_linha").Text);
                    Assert.Equal(Color.Red, Campo<Label>(form, "txt_status_linha").ForeColor);
                    Assert.Equal(lines[lineNumber - 1].Length.ToString(), Campo<Label>(form, "txt_tam_linha_apur").Text);
                    // The label turns red only when the edit changed the length, which happens
                    // only in the appended sigcb400 case (401 instead of 400).
                    Assert.Equal(lines[lineNumber - 1].Length == originalLength ? Color.Black : Color.Red, Campo<Label>(form, "txt_tam_linha_apur").ForeColor);
                    var failing = fields.Rows.Cast<DataRow>().Where(row => (string)row["Resultado"] != "").ToList();
                    Assert.Single(failing);
                    // Both arguments are compared as object, so the "Posição Inicial" column must
                    // hold boxed Int32 values; a long or a string would fail.
                    Assert.Equal(column, failing[0]["Posição Inicial"]);
                    Assert.Equal(result, failing[0]["Resultado"]);

                    var filter = Campo<CheckBox>(form, "chk_linhas_erros");
                    Assert.True(filter.Visible);
                    // Setting Checked raises CheckedChanged at once, and the grid is asserted
                    // right after it without pumping messages.
                    filter.Checked = true;
                    var grid = Campo<DataGridView>(form, "gridView");
                    Assert.Equal(1, grid.Rows.Count);
                    // Cell 1 holds the line number as an int, so the single remaining row must be
                    // the edited line.
                    Assert.Equal(lineNumber, grid.Rows[0].Cells[1].Value);
                }
            }
            finally
            {
                // The finally block deletes the temp file even when an assertion fails.
                File.Delete(path);
            }
        }

        /// <summary>
        /// A null file stands for a newly created empty temp file and yields "Arquivo vazio!". The
        /// other rows pair a layout with a sample file written for a different layout.
        /// </summary>
        [Theory]
        [InlineData("rd_btn_sigcb240", null, "Arquivo vazio!")]
        [InlineData("rd_btn_sigcb240", "sicov150.txt", "Arquivo incompatível com o layout selecionado")]
        [InlineData("rd_btn_siacc240", "sigcb400.txt", "Arquivo incompatível com o layout selecionado")]
        [InlineData("rd_btn_sigcb400", "sigcb240.txt", "Arquivo incompatível com o layout selecionado")]
        [InlineData("rd_btn_siacc150", "sigcb240.txt", "Arquivo incompatível com o layout selecionado")]
        public void ArquivoDeOutroLayoutERecusado(string layout, string file, string message)
        {
            string path = file == null ? Path.GetTempFileName() : Path.Combine(Dados, file);
            try
            {
                // The capture timer is started before Analisa, so it is already ticking while the
                // modal box blocks inside btn_analisar_Click. The timer is disposed before the
                // form.
                using (var form = Abre(layout))
                using (ObservaMensagens(out List<string> shown))
                {
                    Analisa(form, path);

                    // Each box adds its caption and then its text, so two entries mean exactly one
                    // box was shown.
                    Assert.Equal(new[] { "Arquivo inválido", message }, shown);
                    // A refused file leaves the window as it was when it opened.
                    Assert.Null(Campo<DataGridView>(form, "gridView").DataSource);
                    Assert.Equal("0", Campo<Label>(form, "txt_qtd_linhas_valor").Text);
                    Assert.False(Campo<Panel>(form, "pnl_aprovado").Visible);
                    Assert.False(Campo<Panel>(form, "pnl_reprovado").Visible);
                }
            }
            finally
            {
                // Only the temp file is deleted; named sample files are left in place.
                if (file == null)
                {
                    File.Delete(path);
                }
            }
        }

        [Fact]
        public void TrocarLayoutLimpaOResultado()
        {
            using (var form = Abre("rd_btn_siacc150"))
            {
                Analisa(form, Path.Combine(Dados, "siacc150.txt"));
                ClicaLinha(form, 0);

                // Checking another radio in the same group unchecks the first one, which the next
                // assert confirms.
                Campo<RadioButton>(form, "rd_btn_sigcb400").Checked = true;

                Assert.False(Campo<RadioButton>(form, "rd_btn_siacc150").Checked);
                // The width label follows the new layout, while counters, type label and both
                // grids are reset.
                Assert.Equal("400", Campo<Label>(form, "txt_tamanho_linha_valor").Text);
                Assert.Equal("0", Campo<Label>(form, "txt_qtd_linhas_valor").Text);
                Assert.Equal("0", Campo<Label>(form, "txt_tp_reg").Text);
                Assert.Null(Campo<DataGridView>(form, "gridView").DataSource);
                Assert.Null(Campo<DataGridView>(form, "analiseLinhaGrid").DataSource);
                Assert.False(Campo<Panel>(form, "pnl_aprovado").Visible);
            }
        }

        /// <summary>
        /// The caller owns the returned form and must dispose it.
        /// </summary>
        private static frm_principal Abre(string layout)
        {
            var form = new frm_principal();
            // Show followed by DoEvents lets the form load and lay out before the layout radio is
            // changed.
            form.Show();
            Application.DoEvents();
            Campo<RadioButton>(form, layout).Checked = true;
            return form;
        }

        /// <summary>
        /// The dialog is never shown; only its FileName is set before the handler runs, with a null
        /// sender.
        /// </summary>
        private static void Analisa(frm_principal form, string path)
        {
            Campo<OpenFileDialog>(form, "openFile_arquivo_seleciona").FileName = path;
            Chama(form, "btn_analisar_Click", null, EventArgs.Empty);
            // DoEvents runs the queued paint and layout messages before the test asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks a row of the file grid, lets the window paint, and returns the field table shown
        /// for it.
        /// </summary>
        private static DataTable ClicaLinha(frm_principal form, int row)
        {
            // The click handler is invoked directly rather than from a real click, so CurrentCell
            // is set first to make the wanted row the selected one.
            var grid = Campo<DataGridView>(form, "gridView");
            grid.CurrentCell = grid.Rows[row].Cells[0];
            Chama(form, "gridView_MouseClick", grid, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Application.DoEvents();
            // When nothing is bound, the cast of null gives null.
            return (DataTable)Campo<DataGridView>(form, "analiseLinhaGrid").DataSource;
        }

        /// <summary>
        /// Mono shows a MessageBox as a modal form. A timer started before the call records its
        /// caption and text (Mono keeps it in msgbox_text) and closes it, so the modal loop
        /// returns.
        /// </summary>
        private static Timer ObservaMensagens(out List<string> shown)
        {
            // Lambdas cannot capture an out parameter, so the tick handler writes through the
            // local boxes, which refers to the same list.
            var boxes = shown = new List<string>();
            // A Windows Forms timer ticks on the UI thread, and it keeps ticking while a modal box
            // runs its own message loop.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                // ToList copies OpenForms first, because closing a box changes that collection
                // during enumeration.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    boxes.Add(box.Text);
                    boxes.Add(Campo<string>(box, "msgbox_text"));
                    box.Close();
                }
            };
            timer.Start();
            // The timer never stops itself, so every box shown while it lives is recorded. The
            // caller's using block disposes it.
            return timer;
        }

        /// <summary>
        /// This reads only non-public instance fields found on the runtime type. If the name is
        /// missing, GetField returns null and GetValue throws.
        /// </summary>
        private static T Campo<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        private static void Chama(object target, string method, params object[] args)
        {
            // The params array becomes the handler's arguments; for example, (null,
            // EventArgs.Empty) is a two-element array. Any exception from the handler comes back
            // wrapped in TargetInvocationException.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }
    }
}

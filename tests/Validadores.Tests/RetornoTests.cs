/*
 * Drives the program 002 window through reflection. xUnit builds a new class instance for each
 * test, so each test gets a newly created and shown frm_principal that Dispose closes. Analisa
 * checks a layout, sets the dialog path and calls the analyse handler inside CapturaMensagem, so
 * any message box is closed and returned instead of blocking. ClicaLinha finds rows by the line
 * number held in hidden column 1, so it still works after the error filter removes rows. Campo,
 * Texto and Chama reach private controls and handlers by name.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValidaRetorno;
using Xunit;

namespace Validadores.Tests
{
    /// <summary>
    /// Drives the real window of program 002 the way a user does: pick a layout, analyse a file
    /// from dados/retorno, click a line and an occurrence box. Each file has one known faulty
    /// line (two in sigcb240.txt), so the expected error count is fixed.
    /// </summary>
    [Collection("Janelas")]
    public class RetornoTests : IDisposable
    {
        private const BindingFlags Privado = BindingFlags.NonPublic | BindingFlags.Instance;
        private const string Incompativel = "Arquivo incompatível com o layout selecionado";

        /// <summary>
        /// The field initializer runs once per test, because each test gets its own class instance.
        /// </summary>
        private readonly frm_principal form = new frm_principal();

        public RetornoTests()
        {
            form.Show();
            // DoEvents lets the form finish loading before any assertion reads its controls.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void JanelaAbreComCamposLimpos()
        {
            Assert.True(form.Visible);
            Assert.True(Campo<RadioButton>("rd_btn_sigcb240").Checked);
            // Only the inscription label starts with text, the prefix "CGC: ", and the company
            // name starts empty.
            Assert.Equal(new[] { "0", "0", "0", "0", "0", "0", "CGC: ", "" },
                new[] { "txt_qtd_linhas_valor", "txt_qnt_lotes_arquivo", "txt_qnt_erros", "txt_tp_reg", "txt_num_linha", "txt_qnt_ocorrencias", "lbl_inscricao", "txt_nome_empresa" }.Select(Texto));
            // Occurrence boxes 1 to 5 start with "-" and box 6 is hidden.
            Assert.All(Enumerable.Range(1, 5), i => Assert.Equal("-", Texto("txt_ocorrencia_" + i)));
            Assert.False(Campo<Control>("txt_ocorrencia_6").Visible);
            Assert.False(Campo<Control>("pnl_aprovado").Visible || Campo<Control>("pnl_reprovado").Visible || Campo<Control>("chk_linhas_erros").Visible);
        }

        /// <summary>
        /// Each row gives the layout, the file, the line count, the lot count text ("-" when the
        /// layout has none), an identification string joined with "|", the error count and the
        /// 1-based line numbers that have errors.
        /// </summary>
        [Theory]
        [InlineData("rd_btn_sigcb240", "sigcb240.txt", 13, "1", "EMPRESA TESTE RETORNO LTDA|CNPJ: 12.345.678/0001-99|654321|/|Agência: 1234|000123|15/03/2024 10:30:00|Retorno", 2, new[] { 3, 9 })]
        [InlineData("rd_btn_siacc240", "siacc240.txt", 13, "1", "EMPRESA TESTE RETORNO LTDA|CNPJ: 12.345.678/0001-99|123456|TESTE/PRODUÇÃO|Conta: 1234.001.00012345-6|000045|15/03/2024 10:30:00|Retorno", 1, new[] { 3 })]
        [InlineData("rd_btn_siacc240_2", "siacc240.txt", 13, "1", "EMPRESA TESTE RETORNO LTDA|CNPJ: 12.345.678/0001-99|123456|TESTE/PRODUÇÃO|Conta: 1234.001.00012345-6|000045|15/03/2024 10:30:00|Retorno", 1, new[] { 3 })]
        [InlineData("rd_btn_sigcb400", "sigcb400.txt", 4, "-", "EMPRESA TESTE RETORNO LTDA|CGC: |654321|/|Agência: 1234|00077|15/03/24|Retorno", 1, new[] { 2 })]
        [InlineData("rd_btn_sigcb400", "sigcb400pc.txt", 3, "-", "EMPRESA TESTE RETORNO LTDA|CGC: |654321|/|Agência: 1234|00078|15/03/24|Pré-crítica", 1, new[] { 2 })]
        [InlineData("rd_btn_siacc150", "siacc150.txt", 8, "-", "EMPRESA TESTE 150|CGC: |654321|/|Agência: -|000012|15/03/2024|Retorno", 1, new[] { 3 })]
        [InlineData("rd_btn_sicov150", "sicov150.txt", 8, "-", "EMPRESA TESTE 150|CGC: |654321|/|Agência: -|000034|15/03/2024|Retorno", 1, new[] { 3 })]
        public void AnalisarContaErrosIdentificaArquivoEFiltraLinhasComErro(string layout, string arquivo, int linhas, string lotes, string identificacao, int erros, int[] linhasComErro)
        {
            Analisa(layout, arquivo);

            Assert.Equal(linhas, Grid().Rows.Count);
            // The line-number column is hidden but still holds values, which ClicaLinha and the
            // filter assertion read.
            Assert.False(Grid().Columns[1].Visible);
            Assert.Equal(new[] { linhas.ToString(), lotes, erros.ToString() }, new[] { "txt_qtd_linhas_valor", "txt_qnt_lotes_arquivo", "txt_qnt_erros" }.Select(Texto));
            // Label pairs are concatenated, so "CGC: " plus an empty value stands for a layout
            // without inscription. Empty environment fields on both sides leave just "/".
            Assert.Equal(identificacao, string.Join("|", Texto("txt_nome_empresa"), Texto("lbl_inscricao") + Texto("txt_inscricao"), Texto("txt_convenio"),
                Texto("txt_amb_cliente") + "/" + Texto("txt_amb_caixa"), Texto("lbl_conta") + Texto("txt_conta"), Texto("txt_nsa"), Texto("txt_dt_arquivo"), Texto("txt_tipo_arquivo")));
            Assert.True(Campo<Control>("pnl_reprovado").Visible && !Campo<Control>("pnl_aprovado").Visible);

            Campo<CheckBox>("chk_linhas_erros").Checked = true;

            // After filtering, only the error lines stay, for example 3 and 9 for sigcb240. The
            // cast to int needs Int32 cells.
            Assert.Equal(linhasComErro, Grid().Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[1].Value));
            // Filtering the grid leaves the error counter unchanged.
            Assert.Equal(erros.ToString(), Texto("txt_qnt_erros"));
        }

        /// <summary>
        /// Each row gives the 1-based line, the number of field rows expected for it, its record
        /// label, the text of occurrence box 1 and the occurrence count text.
        /// </summary>
        [Theory]
        [InlineData("rd_btn_sigcb240", "sigcb240.txt", 3, 33, "Detalhe - Segmento T", "AA - Cód Desconto Preenchido, Obrig Data e Valor/Perc", "1")]
        [InlineData("rd_btn_sigcb240", "sigcb240.txt", 1, 25, "Header", "Sem ocorrências", "0")]
        [InlineData("rd_btn_siacc240", "siacc240.txt", 3, 36, "Detalhe - Segmento A", "AG - Agência/Conta corrente/DV inválido", "1")]
        [InlineData("rd_btn_siacc240", "siacc240.txt", 4, 24, "Detalhe - Segmento B", "BF - Exclusão efetuada com sucesso", "0")]
        [InlineData("rd_btn_siacc240", "siacc240.txt", 8, 18, "Detalhe - Segmento J52", "Sem ocorrências", "0")]
        [InlineData("rd_btn_sigcb400", "sigcb400.txt", 2, 40, "Detalhe Tipo 1", "01 - Movimento sem Beneficiário Correspondente", "1")]
        [InlineData("rd_btn_sigcb400", "sigcb400.txt", 4, 6, "Trailer", "Sem ocorrências", "0")]
        [InlineData("rd_btn_sigcb400", "sigcb400pc.txt", 2, 18, "Detalhe Tipo 1", "01 - Remessa sem registro tipo 0", "1")]
        [InlineData("rd_btn_siacc150", "siacc150.txt", 3, 10, "Registro F", "05 - Insuficiência de Fundos.", "1")]
        [InlineData("rd_btn_siacc150", "siacc150.txt", 7, 11, "Registro X", "Sem ocorrências", "0")]
        [InlineData("rd_btn_sicov150", "sicov150.txt", 3, 11, "Registro F", "01 - Débito não efetuado - Insuficiência de fundos.", "1")]
        [InlineData("rd_btn_sicov150", "sicov150.txt", 8, 5, "Registro Z", "Sem ocorrências", "0")]
        public void ClicarLinhaMostraCamposEOcorrencias(string layout, string arquivo, int linha, int campos, string tipoRegistro, string ocorrencia, string qtdOcorrencias)
        {
            Analisa(layout, arquivo);

            ClicaLinha(linha);

            Assert.Equal(campos, ((DataTable)Campo<DataGridView>("analiseLinhaGrid").DataSource).Rows.Count);
            // The status text follows the count: "0" gives "Sem ocorrências", and any other count
            // gives "Contém ocorrências de erro".
            Assert.Equal(new[] { linha.ToString(), tipoRegistro, ocorrencia, qtdOcorrencias, qtdOcorrencias == "0" ? "Sem ocorrências" : "Contém ocorrências de erro" },
                new[] { "txt_num_linha", "txt_tp_reg", "txt_ocorrencia_1", "txt_qnt_ocorrencias", "txt_status_linha" }.Select(Texto));
        }

        [Fact]
        public void ClicarOcorrenciaSiacc240MostraObservacoes()
        {
            Analisa("rd_btn_siacc240", "siacc240.txt");
            ClicaLinha(3);

            Chama("txt_ocorrencia_1_Click", EventArgs.Empty);

            var observacao = Campo<DataGridView>("gridObservacao");
            Assert.True(observacao.Visible);
            // ItemArray is compared element by element, so the four columns must appear in this
            // order and hold strings.
            Assert.Equal(new object[] { "10", "Código da agência destino", "Numérico", "Verifica valores válidos" },
                ((DataTable)observacao.DataSource).Rows.Cast<DataRow>().Single().ItemArray);

            // Clicking a different line hides the observation grid again.
            ClicaLinha(4);
            Assert.False(observacao.Visible);
            Assert.Equal("Detalhe - Segmento B", Texto("txt_tp_reg"));
        }

        [Fact]
        public void Sigcb240SoOSegmentoWMostraAsOcorrencias6a15()
        {
            Analisa("rd_btn_sigcb240", "sigcb240.txt");

            ClicaLinha(8);
            Assert.True(Campo<Control>("txt_ocorrencia_15").Visible);
            Assert.Equal("Sem ocorrências", Texto("txt_ocorrencia_15"));

            ClicaLinha(1);
            Assert.False(Campo<Control>("txt_ocorrencia_6").Visible);
        }

        [Theory]
        [InlineData("rd_btn_sigcb240", "vazio.txt", "Arquivo vazio!")]
        [InlineData("rd_btn_sigcb240", "siacc150.txt", Incompativel)]
        [InlineData("rd_btn_sigcb400", "sigcb240.txt", Incompativel)]
        [InlineData("rd_btn_siacc150", "sigcb240.txt", Incompativel)]
        [InlineData("rd_btn_sicov150", "sicov150_curto.txt", Incompativel)]
        public void AnalisarRecusaArquivoVazioOuDeOutroLayout(string layout, string arquivo, string mensagem)
        {
            // The returned array is the caption followed by the text of the single box that was
            // shown.
            Assert.Equal(new[] { "Arquivo inválido", mensagem }, Analisa(layout, arquivo));
            Assert.Null(Grid().DataSource);
            Assert.Equal("0", Texto("txt_qtd_linhas_valor"));
        }

        [Fact]
        public void Siacc150ComLinhaEmBrancoNoFimEAnalisado()
        {
            // A null result means no message box opened.
            Assert.Null(Analisa("rd_btn_siacc150", "siacc150_linha_branca.txt"));

            // The counter reports 9 lines, trailing blank included, while the grid lists only 8
            // rows.
            Assert.Equal(new[] { "9", "1", "EMPRESA TESTE 150" }, new[] { "txt_qtd_linhas_valor", "txt_qnt_erros", "txt_nome_empresa" }.Select(Texto));
            Assert.Equal(8, Grid().Rows.Count);
        }

        [Fact]
        public void Sigcb240Y08ContaOCodigoComoOExibe()
        {
            Analisa("rd_btn_sigcb240", "sigcb240.txt");

            ClicaLinha(9);
            Assert.Equal(new[] { "VB - Registro Duplicado", "1" }, new[] { Texto("txt_ocorrencia_1"), Texto("txt_qnt_ocorrencias") });

            ClicaLinha(10);
            Assert.Equal(new[] { "Sem ocorrências", "0" }, new[] { Texto("txt_ocorrencia_1"), Texto("txt_qnt_ocorrencias") });
        }

        [Fact]
        public void Sigcb240LiquidacaoMostraOFloatComDoisDigitos()
        {
            Analisa("rd_btn_sigcb240", "sigcb240.txt");

            ClicaLinha(5);

            // Boxes 1 to 3 are filled with the liquidation, the float and the payment form, yet
            // the count stays "0".
            Assert.Equal(new[] { "Liquidação: 03 - Agências CAIXA", "Float: 12", "Dinheiro", "0" },
                new[] { "txt_ocorrencia_1", "txt_ocorrencia_2", "txt_ocorrencia_3", "txt_qnt_ocorrencias" }.Select(Texto));
        }

        [Fact]
        public void Siacc150RegistroBDescreveOCodigoDeMovimento()
        {
            Analisa("rd_btn_siacc150", "siacc150.txt");

            ClicaLinha(2);

            DataRow movimento = ((DataTable)Campo<DataGridView>("analiseLinhaGrid").DataSource).Rows.Cast<DataRow>().Last();
            // Only the first three columns of the last field row are compared.
            Assert.Equal(new object[] { "Código do movimento", "2", "Inclusão de optante por débito automático" }, movimento.ItemArray.Take(3));
        }

        [Fact]
        public void TrocarLayoutComFiltroLigadoLimpaOResultadoSemReanalisar()
        {
            Analisa("rd_btn_sigcb240", "sigcb240.txt");
            Campo<CheckBox>("chk_linhas_erros").Checked = true;

            // A null capture means the layout switch opened no box. A new analysis of sigcb240.txt
            // under rd_btn_siacc150 would show the Incompativel box, as the refusal test shows for
            // that same pair.
            Assert.Null(CapturaMensagem(() => Campo<RadioButton>("rd_btn_siacc150").Checked = true));
            Assert.Null(Grid().DataSource);
            Assert.Equal(new[] { "0", "0", "0" }, new[] { "txt_qtd_linhas_valor", "txt_qnt_lotes_arquivo", "txt_qnt_erros" }.Select(Texto));
            // The switch also unchecks the error filter.
            Assert.False(Campo<CheckBox>("chk_linhas_erros").Checked);
        }

        private T Campo<T>(string nome)
        {
            // Each lookup is made on frm_principal with Privado, so any private field of the form
            // can be read.
            return (T)typeof(frm_principal).GetField(nome, Privado).GetValue(form);
        }

        private string Texto(string nome)
        {
            // Text works the same for labels and text boxes, so any control can be read here.
            return Campo<Control>(nome).Text;
        }

        private DataGridView Grid()
        {
            return Campo<DataGridView>("gridView");
        }

        private void Chama(string metodo, EventArgs e)
        {
            // The form is passed as sender, and DoEvents runs after the handler so that repaints
            // settle before the test asserts.
            typeof(frm_principal).GetMethod(metodo, Privado).Invoke(form, new object[] { form, e });
            Application.DoEvents();
        }

        /// <summary>
        /// Picks the layout and analyses the file; returns the MessageBox shown, if any, so that
        /// an unexpected one fails the test instead of blocking it.
        /// </summary>
        private string[] Analisa(string layout, string arquivo)
        {
            // The radio change runs inside the capture too, so a box opened by the layout change
            // is caught as well.
            return CapturaMensagem(() =>
            {
                Campo<RadioButton>(layout).Checked = true;
                // The path is built from the AppDomain base directory, where the retorno samples
                // sit.
                Campo<OpenFileDialog>("openFile_arquivo_seleciona").FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "dados", "retorno", arquivo);
                Chama("btn_analisar_Click", EventArgs.Empty);
            });
        }

        private void ClicaLinha(int numero)
        {
            // Single throws when the number is not among the visible rows or appears twice.
            Grid().CurrentCell = Grid().Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[1].Value == numero).Cells[0];
            // Unlike in RemessaTests, the sender here is the form, and the click coordinates are
            // 0,0.
            Chama("gridView_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>
        /// Runs the action and closes the MessageBox it opens (a modal form under Mono), returning
        /// its caption and text, or null when none opened.
        /// </summary>
        private static string[] CapturaMensagem(Action acao)
        {
            // vista stays null when no form other than frm_principal opens.
            string[] vista = null;
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    // Any open form that is not frm_principal is taken as the box.
                    Form caixa = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is frm_principal));
                    if (caixa != null)
                    {
                        // The timer stops on the first box, so at most one caption and text pair
                        // is returned.
                        timer.Stop();
                        // The ?. operator gives a null text when the box has no msgbox_text field,
                        // instead of throwing.
                        vista = new[] { caixa.Text, (string)caixa.GetType().GetField("msgbox_text", Privado)?.GetValue(caixa) };
                        caixa.Close();
                    }
                };
                timer.Start();
                // The action runs on this thread. A modal box inside it pumps messages, which lets
                // the timer tick.
                acao();
            }
            return vista;
        }
    }
}

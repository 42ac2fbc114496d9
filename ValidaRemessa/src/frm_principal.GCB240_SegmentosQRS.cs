/*
 * Checks fixed-width 240-character detail lines of several segments, Q, R, S and Y, against
 * per-field position and type rules, in two forms. The analisarLinha methods return a DataTable
 * with one row per field for display. The contaErros methods return a single integer error count.
 * Each field is a string array that both forms pass, with the line, to validaCampos or contaErros.
 * A DataTable method and its counting twin declare the same descriptor list. A line longer than
 * 240 characters produces one extra row or one extra error.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Resources;

namespace ValidaRemessa
{
    public partial class frm_principal : Form
    {
        #region SEGMENTO QG

        /// <summary>
        /// Counts the errors in a segment Q line by summing contaErros over 22 field descriptors,
        /// then adding one if the line exceeds 240 characters. From position 154 on, this layout
        /// differs from contaErrosSegmentoQGCB240_36_37_38: here a second registration and a drawer
        /// name occupy 154 to 209. The _36_37_38 methods place payer-bank fields and the title
        /// value there instead. A caller must pick the variant that matches the file being checked.
        /// </summary>
        private int contaErrosSegmentoQGCB240(string linha)
        {
            int erros = 0;
            // Each descriptor holds the description, the 1-based inclusive start and end positions
            // as text, and a type code. For type "E" it adds the exact expected text and a
            // message. Width is end minus start plus one, so 1 to 3 covers 3 characters and must
            // read "104".
            string[] campo01 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            // "N" and "A" descriptors carry only four elements, with no expected text. Lot 4 to 7
            // is 4 characters wide.
            string[] campo02 = { "Lote de Serviço", "4", "7", "N" };
            string[] campo03 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo04 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo05 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Q", "Esperado: Q" };

            // Position 15 alone must be one blank. The expected string holds exactly one space,
            // matching the width 15 to 15.
            string[] campo06 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo07 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo08 = { "Tipo de Inscrição", "18", "18", "N" };
            string[] campo09 = { "Número de Inscrição", "19", "33", "N" };
            string[] campo10 = { "Nome", "34", "73", "A" };

            string[] campo11 = { "Endereço", "74", "113", "A" };
            string[] campo12 = { "Bairro", "114", "128", "A" };
            string[] campo13 = { "CEP", "129", "133", "N" };
            string[] campo14 = { "Sufixo do CEP", "134", "136", "N" };
            string[] campo15 = { "Cidade", "137", "151", "A" };

            string[] campo16 = { "Unidade da Federação", "152", "153", "A" };
            // This second registration type and number, 154 to 169, follow the federation unit.
            // They take the place of the payer-bank fields that the _36_37_38 layout puts at 154
            // to 192.
            string[] campo17 = { "Tipo de Inscrição", "154", "154", "N" };
            string[] campo18 = { "Número de Inscrição", "155", "169", "N" };
            string[] campo19 = { "Nome do Sacador/Avalista", "170", "209", "A" };
            // Positions 210 to 212 give three characters, matching the three spaces in the
            // expected value.
            string[] campo20 = { "Cód. Bco. Corresp. na Compensação", "210", "212", "E", "   ", "Esperado: 3 espaços em branco" };

            string[] campo21 = { "Nosso Nº no Banco Correspondente", "213", "232", "A" };
            // Positions 233 to 240 give 8 characters, matching the 8 spaces.
            string[] campo22 = { "Uso Exclusivo FEBRABAN/CNAB", "233", "240", "E", "        ", "Esperado: 8 espaços em branco" };

            // Each call adds that field's count to the running total. The sum does not depend on
            // call order, but the calls follow the layout so a field is easy to match with its
            // descriptor.
            erros += contaErros(campo01, linha);
            erros += contaErros(campo02, linha);
            erros += contaErros(campo03, linha);
            erros += contaErros(campo04, linha);
            erros += contaErros(campo05, linha);

            erros += contaErros(campo06, linha);
            erros += contaErros(campo07, linha);
            erros += contaErros(campo08, linha);
            erros += contaErros(campo09, linha);
            erros += contaErros(campo10, linha);

            erros += contaErros(campo11, linha);
            erros += contaErros(campo12, linha);
            erros += contaErros(campo13, linha);
            erros += contaErros(campo14, linha);
            erros += contaErros(campo15, linha);

            erros += contaErros(campo16, linha);
            erros += contaErros(campo17, linha);
            erros += contaErros(campo18, linha);
            erros += contaErros(campo19, linha);
            erros += contaErros(campo20, linha);

            erros += contaErros(campo21, linha);
            erros += contaErros(campo22, linha);

            // Only an overlong line adds an error here, and it adds exactly one however many extra
            // characters there are. A 250-character line adds 1, not 10.
            if (linha.Length > 240)
            {
                erros++;
            }
            return erros;
        }

        /// <summary>
        /// Builds the on-screen analysis of a Q line in the _36_37_38 layout. It creates an
        /// eight-column table, adds one row per descriptor in layout order from validaCampos, and
        /// appends an overflow row when the line exceeds 240 characters. Its descriptor list must
        /// stay identical to contaErrosSegmentoQGCB240_36_37_38, or the grid and the error count
        /// will disagree about the same line.
        /// </summary>
        private DataTable analisarLinhaSegmentoQGCB240_36_37_38(string linha)
        {
            // The length is kept so the overflow row can report the last position and the count of
            // surplus characters.
            int tamanhoLinha = linha.Length;
            var table = new DataTable();
            // Every row added must supply values in this column order. The overflow row below
            // lists eight values in the same sequence. Start, end and size are typed int; the rest
            // hold text.
            table.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição")
                                                            , new DataColumn("Posição Inicial", typeof(int))
                                                            , new DataColumn("Posição Final", typeof(int))
                                                            , new DataColumn("Tipo Esperado")
                                                            , new DataColumn("Tamanho", typeof(int))
                                                            , new DataColumn("Valor")
                                                            , new DataColumn("Tipo Encontrado")
                                                            , new DataColumn("Resultado")});
            table.Rows.Clear();

            string[] campo01 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo02 = { "Lote de Serviço", "4", "7", "N" };
            string[] campo03 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo04 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo05 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Q", "Esperado: Q" };

            string[] campo06 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo07 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo08 = { "Tipo de Inscrição", "18", "18", "N" };
            string[] campo09 = { "Número de Inscrição", "19", "33", "N" };
            string[] campo10 = { "Nome", "34", "73", "A" };

            string[] campo11 = { "Endereço", "74", "113", "A" };
            string[] campo12 = { "Bairro", "114", "128", "A" };
            string[] campo13 = { "CEP", "129", "133", "N" };
            string[] campo14 = { "Sufixo do CEP", "134", "136", "N" };
            string[] campo15 = { "Cidade", "137", "151", "A" };

            string[] campo16 = { "Unidade da Federação", "152", "153", "A" };
            // From here this layout diverges from contaErrosSegmentoQGCB240. The payer-bank number
            // takes 154 to 156 (3 digits), its name 157 to 176 (20 characters), the payer code 177
            // to 191 (15 characters), and a one-digit maintenance flag sits at 192.
            string[] campo17 = { "Número do Banco de Sacados", "154", "156", "N" };
            string[] campo18 = { "Nome do Banco de Sacados", "157", "176", "A" };
            string[] campo19 = { "Código do Sacado no Banco", "177", "191", "A" };
            string[] campo20 = { "Identificação Manutenção", "192", "192", "N" };

            // The title value spans 193 to 207, 15 characters, and is checked as numeric.
            string[] campo21 = { "Valor do Título", "193", "207", "N" };
            // Positions 208 to 209 give two characters, so the expected text is two spaces.
            string[] campo22 = { "Uso Exclusivo CAIXA", "208", "209", "E", "  ", "Esperado: 2 espaços em branco" };
            // Positions 210 to 240 give 31 characters. The expected string must hold exactly 31
            // spaces for the exact comparison to be meaningful.
            string[] campo23 = { "Uso Exclusivo FEBRABAN/CNAB", "210", "240", "E", "                               ", "Esperado: 31 espaços em branco" };

            // One row is added per field, in position order, so the table reads left to right
            // across the line.
            table.Rows.Add(validaCampos(campo01, linha));
            table.Rows.Add(validaCampos(campo02, linha));
            table.Rows.Add(validaCampos(campo03, linha));
            table.Rows.Add(validaCampos(campo04, linha));
            table.Rows.Add(validaCampos(campo05, linha));

            table.Rows.Add(validaCampos(campo06, linha));
            table.Rows.Add(validaCampos(campo07, linha));
            table.Rows.Add(validaCampos(campo08, linha));
            table.Rows.Add(validaCampos(campo09, linha));
            table.Rows.Add(validaCampos(campo10, linha));

            table.Rows.Add(validaCampos(campo11, linha));
            table.Rows.Add(validaCampos(campo12, linha));
            table.Rows.Add(validaCampos(campo13, linha));
            table.Rows.Add(validaCampos(campo14, linha));
            table.Rows.Add(validaCampos(campo15, linha));

            table.Rows.Add(validaCampos(campo16, linha));
            table.Rows.Add(validaCampos(campo17, linha));
            table.Rows.Add(validaCampos(campo18, linha));
            table.Rows.Add(validaCampos(campo19, linha));
            table.Rows.Add(validaCampos(campo20, linha));

            table.Rows.Add(validaCampos(campo21, linha));
            table.Rows.Add(validaCampos(campo22, linha));
            table.Rows.Add(validaCampos(campo23, linha));

            // Only surplus length is reported. The descriptors cover positions 1 to 240 with no
            // gaps, so any character after 240 belongs to no field.
            if (tamanhoLinha > 240)
            {
                // For a 245-character line, this row reads start 241, end 245 and size 5. The
                // expected type, value and found type are left empty because no field defines
                // them.
                object[] erroTamanhoLinha = new object[] { "Campo Fora da Linha"
                                                             , "241"
                                                             , tamanhoLinha
                                                             , ""
                                                             , tamanhoLinha - 240
                                                             , ""
                                                             , ""
                                                             , "Tamanho da linha maior que o esperado" };
                table.Rows.Add(erroTamanhoLinha);
            }

            return table;
        }

        /// <summary>
        /// Counting twin of analisarLinhaSegmentoQGCB240_36_37_38. It uses the same 23 descriptors
        /// but sums contaErros results instead of building rows, so any change to one descriptor
        /// list must be copied to the other.
        /// </summary>
        private int contaErrosSegmentoQGCB240_36_37_38(string linha)
        {
            int erros = 0;
            string[] campo01 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo02 = { "Lote de Serviço", "4", "7", "N" };
            string[] campo03 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo04 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo05 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Q", "Esperado: Q" };

            string[] campo06 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo07 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo08 = { "Tipo de Inscrição", "18", "18", "N" };
            string[] campo09 = { "Número de Inscrição", "19", "33", "N" };
            string[] campo10 = { "Nome", "34", "73", "A" };

            string[] campo11 = { "Endereço", "74", "113", "A" };
            string[] campo12 = { "Bairro", "114", "128", "A" };
            string[] campo13 = { "CEP", "129", "133", "N" };
            string[] campo14 = { "Sufixo do CEP", "134", "136", "N" };
            string[] campo15 = { "Cidade", "137", "151", "A" };

            string[] campo16 = { "Unidade da Federação", "152", "153", "A" };
            string[] campo17 = { "Número do Banco de Sacados", "154", "156", "N" };
            string[] campo18 = { "Nome do Banco de Sacados", "157", "176", "A" };
            string[] campo19 = { "Código do Sacado no Banco", "177", "191", "A" };
            string[] campo20 = { "Identificação Manutenção", "192", "192", "N" };

            string[] campo21 = { "Valor do Título", "193", "207", "N" };
            string[] campo22 = { "Uso Exclusivo CAIXA", "208", "209", "E", "  ", "Esperado: 2 espaços em branco" };
            string[] campo23 = { "Uso Exclusivo FEBRABAN/CNAB", "210", "240", "E", "                               ", "Esperado: 31 espaços em branco" };

            // Each of the 23 fields contributes its own count. The total grows with every failing
            // field rather than stopping at the first.
            erros += contaErros(campo01, linha);
            erros += contaErros(campo02, linha);
            erros += contaErros(campo03, linha);
            erros += contaErros(campo04, linha);
            erros += contaErros(campo05, linha);

            erros += contaErros(campo06, linha);
            erros += contaErros(campo07, linha);
            erros += contaErros(campo08, linha);
            erros += contaErros(campo09, linha);
            erros += contaErros(campo10, linha);

            erros += contaErros(campo11, linha);
            erros += contaErros(campo12, linha);
            erros += contaErros(campo13, linha);
            erros += contaErros(campo14, linha);
            erros += contaErros(campo15, linha);

            erros += contaErros(campo16, linha);
            erros += contaErros(campo17, linha);
            erros += contaErros(campo18, linha);
            erros += contaErros(campo19, linha);
            erros += contaErros(campo20, linha);

            erros += contaErros(campo21, linha);
            erros += contaErros(campo22, linha);
            erros += contaErros(campo23, linha);

            // A line longer than 240 adds exactly one error, matching the single overflow row the
            // table method appends.
            if (linha.Length > 240)
            {
                erros++;
            }
            return erros;
        }

        #endregion SEGMENTO QG

        #region SEGMENTO RG

        /// <summary>
        /// Builds the field-by-field table for a segment R line. It checks the discount, fine,
        /// message and e-mail fields from 18 to 229 and a blank filler from 230 to 240, then adds
        /// an overflow row past 240. contaErrosSegmentoRGCB240 holds the same 21 descriptors.
        /// </summary>
        private DataTable analisarLinhaSegmentoRGCB240(string linha)
        {
            int tamanhoLinha = linha.Length;
            var table = new DataTable();
            table.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição")
                                                            , new DataColumn("Posição Inicial", typeof(int))
                                                            , new DataColumn("Posição Final", typeof(int))
                                                            , new DataColumn("Tipo Esperado")
                                                            , new DataColumn("Tamanho", typeof(int))
                                                            , new DataColumn("Valor")
                                                            , new DataColumn("Tipo Encontrado")
                                                            , new DataColumn("Resultado")});
            table.Rows.Clear();

            string[] campo01 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo02 = { "Lote de Serviço", "4", "7", "N" };
            string[] campo03 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo04 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            // Position 14 must be "R". The header fields at 1 to 15 match the Q methods except for
            // this letter.
            string[] campo05 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "R", "Esperado: R" };

            string[] campo06 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo07 = { "Código de Movimento Remessa", "16", "17", "N" };
            // Each discount block has a 1-digit code, an 8-digit date and a 15-digit value. The
            // second block covers 18 to 41, the third 42 to 65.
            string[] campo08 = { "Código do Desconto 2", "18", "18", "N" };
            string[] campo09 = { "Data do Desconto 2", "19", "26", "N" };
            string[] campo10 = { "Valor/Percentual a ser Concedido", "27", "41", "N" };

            string[] campo11 = { "Código do Desconto 3", "42", "42", "N" };
            string[] campo12 = { "Data do Desconto 3", "43", "50", "N" };
            string[] campo13 = { "Valor/Percentual a Ser Concedido", "51", "65", "N" };
            // The fine code at 66 is checked as type "A". The discount codes at 18 and 42 use "N".
            string[] campo14 = { "Código da Multa", "66", "66", "A" };
            string[] campo15 = { "Data da Multa", "67", "74", "N" };

            string[] campo16 = { "Valor/Percentual a Ser Aplicado", "75", "89", "N" };
            // The payer information spans 90 to 99, 10 characters. The two messages that follow
            // each span 40 characters, 100 to 139 and 140 to 179.
            string[] campo17 = { "Informação ao Sacado", "90", "99", "A" };
            string[] campo18 = { "Mensagem 3", "100", "139", "A" };
            string[] campo19 = { "Mensagem 4", "140", "179", "A" };
            // The e-mail spans 180 to 229, 50 characters, checked as type "A".
            string[] campo20 = { "E-mail sacado", "180", "229", "A" };

            // Positions 230 to 240 give 11 characters, matched by the 11 spaces expected.
            string[] campo21 = { "Uso Exclusivo FEBRABAN/CNAB", "230", "240", "E", "           ", "Esperado: 11 espaços em branco" };

            // Rows are added in position order, one per descriptor, giving 21 rows before any
            // overflow row.
            table.Rows.Add(validaCampos(campo01, linha));
            table.Rows.Add(validaCampos(campo02, linha));
            table.Rows.Add(validaCampos(campo03, linha));
            table.Rows.Add(validaCampos(campo04, linha));
            table.Rows.Add(validaCampos(campo05, linha));

            table.Rows.Add(validaCampos(campo06, linha));
            table.Rows.Add(validaCampos(campo07, linha));
            table.Rows.Add(validaCampos(campo08, linha));
            table.Rows.Add(validaCampos(campo09, linha));
            table.Rows.Add(validaCampos(campo10, linha));

            table.Rows.Add(validaCampos(campo11, linha));
            table.Rows.Add(validaCampos(campo12, linha));
            table.Rows.Add(validaCampos(campo13, linha));
            table.Rows.Add(validaCampos(campo14, linha));
            table.Rows.Add(validaCampos(campo15, linha));

            table.Rows.Add(validaCampos(campo16, linha));
            table.Rows.Add(validaCampos(campo17, linha));
            table.Rows.Add(validaCampos(campo18, linha));
            table.Rows.Add(validaCampos(campo19, linha));
            table.Rows.Add(validaCampos(campo20, linha));

            table.Rows.Add(validaCampos(campo21, linha));

            // This adds the same overflow row as in the Q table. Start is always 241 and size is
            // the surplus, so a 242-character line reports size 2.
            if (tamanhoLinha > 240)
            {
                object[] erroTamanhoLinha = new object[] { "Campo Fora da Linha"
                                                             , "241"
                                                             , tamanhoLinha
                                                             , ""
                                                             , tamanhoLinha - 240
                                                             , ""
                                                             , ""
                                                             , "Tamanho da linha maior que o esperado" };
                table.Rows.Add(erroTamanhoLinha);
            }

            return table;
        }

        /// <summary>
        /// Counting twin of analisarLinhaSegmentoRGCB240, summing contaErros over the same 21
        /// descriptors. Keep both descriptor lists aligned.
        /// </summary>
        private int contaErrosSegmentoRGCB240(string linha)
        {
            int erros = 0;
            string[] campo01 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo02 = { "Lote de Serviço", "4", "7", "N" };
            string[] campo03 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo04 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo05 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "R", "Esperado: R" };

            string[] campo06 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo07 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo08 = { "Código do Desconto 2", "18", "18", "N" };
            string[] campo09 = { "Data do Desconto 2", "19", "26", "N" };
            string[] campo10 = { "Valor/Percentual a ser Concedido", "27", "41", "N" };

            string[] campo11 = { "Código do Desconto 3", "42", "42", "N" };
            string[] campo12 = { "Data do Desconto 3", "43", "50", "N" };
            string[] campo13 = { "Valor/Percentual a Ser Concedido", "51", "65", "N" };
            string[] campo14 = { "Código da Multa", "66", "66", "A" };
            string[] campo15 = { "Data da Multa", "67", "74", "N" };

            string[] campo16 = { "Valor/Percentual a Ser Aplicado", "75", "89", "N" };
            string[] campo17 = { "Informação ao Sacado", "90", "99", "A" };
            string[] campo18 = { "Mensagem 3", "100", "139", "A" };
            string[] campo19 = { "Mensagem 4", "140", "179", "A" };
            string[] campo20 = { "E-mail sacado", "180", "229", "A" };

            string[] campo21 = { "Uso Exclusivo FEBRABAN/CNAB", "230", "240", "E", "           ", "Esperado: 11 espaços em branco" };

            // Per-field counts are accumulated in layout order. A line failing both date fields
            // contributes at least two.
            erros += contaErros(campo01, linha);
            erros += contaErros(campo02, linha);
            erros += contaErros(campo03, linha);
            erros += contaErros(campo04, linha);
            erros += contaErros(campo05, linha);

            erros += contaErros(campo06, linha);
            erros += contaErros(campo07, linha);
            erros += contaErros(campo08, linha);
            erros += contaErros(campo09, linha);
            erros += contaErros(campo10, linha);

            erros += contaErros(campo11, linha);
            erros += contaErros(campo12, linha);
            erros += contaErros(campo13, linha);
            erros += contaErros(campo14, linha);
            erros += contaErros(campo15, linha);

            erros += contaErros(campo16, linha);
            erros += contaErros(campo17, linha);
            erros += contaErros(campo18, linha);
            erros += contaErros(campo19, linha);
            erros += contaErros(campo20, linha);

            erros += contaErros(campo21, linha);

            // Surplus length counts once, regardless of how many characters exceed 240.
            if (linha.Length > 240)
            {
                erros++;
            }
            return erros;
        }

        #endregion SEGMENTO RG

        #region SEGMENTO S1E2

        /// <summary>
        /// Builds the table for the S layout that carries a single long printed message. It checks
        /// 12 descriptors, from the header at 1 to 17 through a 140-character message, two "00"
        /// markers and a trailing blank filler. contaErrosSegmentoS1E2GCB240 uses the same list.
        /// </summary>
        private DataTable analisarLinhaSegmentoS1E2GCB240(string linha)
        {
            int tamanhoLinha = linha.Length;
            var table = new DataTable();
            table.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição")
                                                            , new DataColumn("Posição Inicial", typeof(int))
                                                            , new DataColumn("Posição Final", typeof(int))
                                                            , new DataColumn("Tipo Esperado")
                                                            , new DataColumn("Tamanho", typeof(int))
                                                            , new DataColumn("Valor")
                                                            , new DataColumn("Tipo Encontrado")
                                                            , new DataColumn("Resultado")});
            table.Rows.Clear();

            string[] campo01 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo02 = { "Lote de Serviço", "4", "7", "N" };
            string[] campo03 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo04 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            // Both S layouts in this file expect "S" at position 14. The letter alone does not
            // tell S1E2 from S3; their descriptors differ from position 19 on.
            string[] campo05 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "S", "Esperado: S" };

            string[] campo06 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo07 = { "Código de Movimento Remessa", "16", "17", "N" };
            // The print identification is a single digit at 18. The fields after it follow this
            // S1E2 layout, not the S3 one.
            string[] campo08 = { "Identificação da Impressão", "18", "18", "N" };
            // Positions 19 to 20 must read exactly "00", two characters.
            string[] campo09 = { "Uso Exclusivo CAIXA", "19", "20", "E", "00", "Esperado: 00" };
            // The message spans 21 to 160, 140 characters, checked as type "A".
            string[] campo10 = { "Mensagem a ser Impressa", "21", "160", "A" };

            // A second exact "00" marker occupies 161 to 162.
            string[] campo11 = { "Uso Exclusivo CAIXA", "161", "162", "E", "00", "Esperado: 00" };
            // Positions 163 to 240 give 78 characters. The expected text is 78 spaces, and its
            // length must equal that width.
            string[] campo12 = { "Uso Exclusivo FEBRABAN/CNAB", "163", "240", "E", "                                                                              ", "Esperado: 78 espaços em branco" };

            // The twelve rows follow position order.
            table.Rows.Add(validaCampos(campo01, linha));
            table.Rows.Add(validaCampos(campo02, linha));
            table.Rows.Add(validaCampos(campo03, linha));
            table.Rows.Add(validaCampos(campo04, linha));
            table.Rows.Add(validaCampos(campo05, linha));

            table.Rows.Add(validaCampos(campo06, linha));
            table.Rows.Add(validaCampos(campo07, linha));
            table.Rows.Add(validaCampos(campo08, linha));
            table.Rows.Add(validaCampos(campo09, linha));
            table.Rows.Add(validaCampos(campo10, linha));

            table.Rows.Add(validaCampos(campo11, linha));
            table.Rows.Add(validaCampos(campo12, linha));

            // Lines past 240 characters get one overflow row with start 241 and size equal to the
            // surplus.
            if (tamanhoLinha > 240)
            {
                object[] erroTamanhoLinha = new object[] { "Campo Fora da Linha"
                                                             , "241"
                                                             , tamanhoLinha
                                                             , ""
                                                             , tamanhoLinha - 240
                                                             , ""
                                                             , ""
                                                             , "Tamanho da linha maior que o esperado" };
                table.Rows.Add(erroTamanhoLinha);
            }

            return table;
        }

        /// <summary>
        /// Counting twin of analisarLinhaSegmentoS1E2GCB240 over the same 12 descriptors. It
        /// returns the sum plus one for an overlong line.
        /// </summary>
        private int contaErrosSegmentoS1E2GCB240(string linha)
        {
            int erros = 0;
            string[] campo01 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo02 = { "Lote de Serviço", "4", "7", "N" };
            string[] campo03 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo04 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo05 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "S", "Esperado: S" };

            string[] campo06 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo07 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo08 = { "Identificação da Impressão", "18", "18", "N" };
            string[] campo09 = { "Uso Exclusivo CAIXA", "19", "20", "E", "00", "Esperado: 00" };
            string[] campo10 = { "Mensagem a ser Impressa", "21", "160", "A" };

            string[] campo11 = { "Uso Exclusivo CAIXA", "161", "162", "E", "00", "Esperado: 00" };
            string[] campo12 = { "Uso Exclusivo FEBRABAN/CNAB", "163", "240", "E", "                                                                              ", "Esperado: 78 espaços em branco" };

            // Each field's count is summed. Both "00" markers and the filler add to the total
            // independently.
            erros += contaErros(campo01, linha);
            erros += contaErros(campo02, linha);
            erros += contaErros(campo03, linha);
            erros += contaErros(campo04, linha);
            erros += contaErros(campo05, linha);

            erros += contaErros(campo06, linha);
            erros += contaErros(campo07, linha);
            erros += contaErros(campo08, linha);
            erros += contaErros(campo09, linha);
            erros += contaErros(campo10, linha);

            erros += contaErros(campo11, linha);
            erros += contaErros(campo12, linha);

            // The overflow check adds one error, consistent with the single overflow row in the
            // table version.
            if (linha.Length > 240)
            {
                erros++;
            }
            return erros;
        }

        #endregion SEGMENTO S1E2

        #region SEGMENTO S3

        /// <summary>
        /// Builds the table for the S layout with four 40-character messages at 19 to 178. Two
        /// blank fillers follow, 40 and 22 characters wide. The header through position 18 is the
        /// same as S1E2.
        /// </summary>
        private DataTable analisarLinhaSegmentoS3GCB240(string linha)
        {
            int tamanhoLinha = linha.Length;
            var table = new DataTable();
            table.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição")
                                                            , new DataColumn("Posição Inicial", typeof(int))
                                                            , new DataColumn("Posição Final", typeof(int))
                                                            , new DataColumn("Tipo Esperado")
                                                            , new DataColumn("Tamanho", typeof(int))
                                                            , new DataColumn("Valor")
                                                            , new DataColumn("Tipo Encontrado")
                                                            , new DataColumn("Resultado")});
            table.Rows.Clear();

            string[] campo01 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo02 = { "Lote de Serviço", "4", "7", "N" };
            string[] campo03 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo04 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo05 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "S", "Esperado: S" };

            string[] campo06 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo07 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo08 = { "Identificação da Impressão", "18", "18", "N" };
            // Messages 5 to 8 each span 40 characters: 19 to 58, 59 to 98, 99 to 138 and 139 to
            // 178.
            string[] campo09 = { "Mensagem 5", "19", "58", "A" };
            string[] campo10 = { "Mensagem 6", "59", "98", "A" };

            string[] campo11 = { "Mensagem 7", "99", "138", "A" };
            string[] campo12 = { "Mensagem 8", "139", "178", "A" };
            // Positions 179 to 218 give 40 characters, and the expected text must be exactly 40
            // spaces.
            string[] campo13 = { "Uso Exclusivo CAIXA", "179", "218", "E", "                                        ", "Esperado: 40 espaços em branco" };
            // Positions 219 to 240 give 22 characters, ending the layout at position 240.
            string[] campo14 = { "Uso Exclusivo FEBRABAN/CNAB", "219", "240", "E", "                      ", "Esperado: 22 espaços em branco" };

            // One row per descriptor is added in order, giving 14 rows before any overflow row.
            table.Rows.Add(validaCampos(campo01, linha));
            table.Rows.Add(validaCampos(campo02, linha));
            table.Rows.Add(validaCampos(campo03, linha));
            table.Rows.Add(validaCampos(campo04, linha));
            table.Rows.Add(validaCampos(campo05, linha));

            table.Rows.Add(validaCampos(campo06, linha));
            table.Rows.Add(validaCampos(campo07, linha));
            table.Rows.Add(validaCampos(campo08, linha));
            table.Rows.Add(validaCampos(campo09, linha));
            table.Rows.Add(validaCampos(campo10, linha));

            table.Rows.Add(validaCampos(campo11, linha));
            table.Rows.Add(validaCampos(campo12, linha));
            table.Rows.Add(validaCampos(campo13, linha));
            table.Rows.Add(validaCampos(campo14, linha));

            // The overflow row is reported only when the length exceeds 240.
            if (tamanhoLinha > 240)
            {
                object[] erroTamanhoLinha = new object[] { "Campo Fora da Linha"
                                                             , "241"
                                                             , tamanhoLinha
                                                             , ""
                                                             , tamanhoLinha - 240
                                                             , ""
                                                             , ""
                                                             , "Tamanho da linha maior que o esperado" };
                table.Rows.Add(erroTamanhoLinha);
            }

            return table;
        }

        /// <summary>
        /// Counting twin of analisarLinhaSegmentoS3GCB240 with identical descriptors. It sums
        /// contaErros and adds one for an overlong line.
        /// </summary>
        private int contaErrosSegmentoS3GCB240(string linha)
        {
            int erros = 0;
            string[] campo01 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo02 = { "Lote de Serviço", "4", "7", "N" };
            string[] campo03 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo04 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo05 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "S", "Esperado: S" };

            string[] campo06 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo07 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo08 = { "Identificação da Impressão", "18", "18", "N" };
            string[] campo09 = { "Mensagem 5", "19", "58", "A" };
            string[] campo10 = { "Mensagem 6", "59", "98", "A" };

            string[] campo11 = { "Mensagem 7", "99", "138", "A" };
            string[] campo12 = { "Mensagem 8", "139", "178", "A" };
            string[] campo13 = { "Uso Exclusivo CAIXA", "179", "218", "E", "                                        ", "Esperado: 40 espaços em branco" };
            string[] campo14 = { "Uso Exclusivo FEBRABAN/CNAB", "219", "240", "E", "                      ", "Esperado: 22 espaços em branco" };

            // The 14 per-field counts are summed. Both blank fillers are counted separately.
            erros += contaErros(campo01, linha);
            erros += contaErros(campo02, linha);
            erros += contaErros(campo03, linha);
            erros += contaErros(campo04, linha);
            erros += contaErros(campo05, linha);

            erros += contaErros(campo06, linha);
            erros += contaErros(campo07, linha);
            erros += contaErros(campo08, linha);
            erros += contaErros(campo09, linha);
            erros += contaErros(campo10, linha);

            erros += contaErros(campo11, linha);
            erros += contaErros(campo12, linha);
            erros += contaErros(campo13, linha);
            erros += contaErros(campo14, linha);

            // Any surplus length adds one error in total.
            if (linha.Length > 240)
            {
                erros++;
            }
            return erros;
        }

        #endregion SEGMENTO S3

        #region SEGMENTO Y10

        /// <summary>
        /// Builds the field table for a segment Y line. It covers an optional-record identifier,
        /// three phone pairs and document fields from 18 to 84, then a filler to 240. It adds the
        /// same overflow row as the other table methods.
        /// </summary>
        private DataTable analisarLinhaSegmentoY10GCB240(string linha)
        {
            int tamanhoLinha = linha.Length;
            var table = new DataTable();
            table.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição")
                                                            , new DataColumn("Posição Inicial", typeof(int))
                                                            , new DataColumn("Posição Final", typeof(int))
                                                            , new DataColumn("Tipo Esperado")
                                                            , new DataColumn("Tamanho", typeof(int))
                                                            , new DataColumn("Valor")
                                                            , new DataColumn("Tipo Encontrado")
                                                            , new DataColumn("Resultado")});
            table.Rows.Clear();

            string[] campo01 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo02 = { "Lote de Serviço", "4", "7", "N" };
            string[] campo03 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo04 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            // Position 14 must be "Y".
            string[] campo05 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };

            string[] campo06 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo07 = { "Código de Movimento Remessa", "16", "17", "N" };
            // The optional-record identifier is two digits at 18 to 19. A one-digit record type
            // follows at 20.
            string[] campo08 = { "Identificação Registro Opcional", "18", "19", "N" };
            string[] campo09 = { "Tipo de Registro 1 do Modelo 10", "20", "20", "N" };
            // Phones come in three pairs of a 3-digit area code and a 10-digit number: assignor 21
            // to 33, payer 34 to 46 and guarantor 47 to 59.
            string[] campo10 = { "Telefone Cedente - Código DDD", "21", "23", "N" };

            string[] campo11 = { "Telefone Cedente - Número", "24", "33", "N" };
            string[] campo12 = { "Telefone Sacado - Código DDD", "34", "36", "N" };
            string[] campo13 = { "Telefone Sacado - Número", "37", "46", "N" };
            string[] campo14 = { "Telefone Avalista - Código DDD", "47", "49", "N" };
            string[] campo15 = { "Telefone Avalista - Número", "50", "59", "N" };

            // The document code spans 60 to 74 (15 characters) and its kind 75 to 84 (10
            // characters), both type "A".
            string[] campo16 = { "Código do Documento", "60", "74", "A" };
            string[] campo17 = { "Espécie do Documento", "75", "84", "A" };
            // This filler, 85 to 240 or 156 characters, is typed "A" with no expected text. The
            // fillers in the other layouts use "E" with a string of blanks.
            string[] campo18 = { "Uso Exclusivo FEBRABAN/CNAB", "85", "240", "A" };

            // The 18 rows follow position order through the line.
            table.Rows.Add(validaCampos(campo01, linha));
            table.Rows.Add(validaCampos(campo02, linha));
            table.Rows.Add(validaCampos(campo03, linha));
            table.Rows.Add(validaCampos(campo04, linha));
            table.Rows.Add(validaCampos(campo05, linha));

            table.Rows.Add(validaCampos(campo06, linha));
            table.Rows.Add(validaCampos(campo07, linha));
            table.Rows.Add(validaCampos(campo08, linha));
            table.Rows.Add(validaCampos(campo09, linha));
            table.Rows.Add(validaCampos(campo10, linha));

            table.Rows.Add(validaCampos(campo11, linha));
            table.Rows.Add(validaCampos(campo12, linha));
            table.Rows.Add(validaCampos(campo13, linha));
            table.Rows.Add(validaCampos(campo14, linha));
            table.Rows.Add(validaCampos(campo15, linha));

            table.Rows.Add(validaCampos(campo16, linha));
            table.Rows.Add(validaCampos(campo17, linha));
            table.Rows.Add(validaCampos(campo18, linha));

            // As in the other layouts, only characters past 240 produce the extra row.
            if (tamanhoLinha > 240)
            {
                object[] erroTamanhoLinha = new object[] { "Campo Fora da Linha"
                                                             , "241"
                                                             , tamanhoLinha
                                                             , ""
                                                             , tamanhoLinha - 240
                                                             , ""
                                                             , ""
                                                             , "Tamanho da linha maior que o esperado" };
                table.Rows.Add(erroTamanhoLinha);
            }

            return table;
        }

        #endregion SEGMENTO Y10
    }
}

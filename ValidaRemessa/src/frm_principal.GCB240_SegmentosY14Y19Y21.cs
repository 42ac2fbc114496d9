/*
 * Checks fixed-width lines of 240 positions field by field, for four segment Y layouts (Y14 type
 * 5, Y19 types 1 to 3, Y21 type 1). Each layout has a pair of methods: one builds a DataTable with
 * one row per field for display, the other adds up an error count for the same line. Both methods
 * of a pair hold their own copy of the same field descriptor arrays and pass each one with the
 * line to the shared helpers validaCampos and contaErros. Fields are visited in position order,
 * and any text past position 240 gets one extra row and one extra error.
 */
namespace ValidaRemessa
{
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public partial class frm_principal : Form
    {
        // === Y14 / TP5 / GCB — 240 === Validação tipo_de_registro 5
        private DataTable analisarLinhaSegmentoY14TP5GCB240(string linha)
        {
            // The length is read once here and reused for the overflow check at the end. A null
            // linha throws a NullReferenceException at this point, before any field is checked.
            int linhaTamanho = linha.Length;
            var dt = new DataTable();
            // Rows are filled by position, so every row added below, including the overflow row,
            // must give its values in this column order. The two positions and Tamanho are int
            // columns, and the other five hold text.
            dt.Columns.AddRange(new DataColumn[] {
        new DataColumn("Descrição"),
        new DataColumn("Posição Inicial", typeof(int)),
        new DataColumn("Posição Final", typeof(int)),
        new DataColumn("Tipo Esperado"),
        new DataColumn("Tamanho", typeof(int)),
        new DataColumn("Valor"),
        new DataColumn("Tipo Encontrado"),
        new DataColumn("Resultado")
    });

            dt.Rows.Clear();

            // Each descriptor is {description, start position, end position, type code}. Entries
            // with code "E" add two more elements, the expected value and the message shown with
            // it. The positions are 1-based and inclusive as written, so 1 to 3 is three
            // characters. The 23 descriptors below run with no gaps or overlaps from 1 to 240.
            string[] Y14_1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] Y14_2 = { "Lote de Serviço", "4", "7", "N" };
            string[] Y14_3 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] Y14_4 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] Y14_5 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            // The expected value is a single space character, so position 15 must hold exactly one
            // blank.
            string[] Y14_6 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] Y14_7 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] Y14_8 = { "Identificação Registro Opcional", "18", "19", "N" };
            // Position 20 has only an "N" code and no expected value, so this table does not
            // itself require the digit 5 here.
            string[] Y14_9 = { "Tipo de Registro 5 do Modelo 14", "20", "20", "N" };
            // Thirteen 15-position "N" fields follow back to back, from 21 to 215 (13 × 15 = 195
            // positions). For example, Aquisição de Bens takes positions 21 to 35.
            string[] Y14_10 = { "Aquisição de Bens", "21", "35", "N" };
            string[] Y14_11 = { "Taxa de Administração", "36", "50", "N" };
            string[] Y14_12 = { "Multa e Juros Monetários", "51", "65", "N" };
            string[] Y14_13 = { "Prêmios de Seguro", "66", "80", "N" };
            string[] Y14_14 = { "Custas Judiciais", "81", "95", "N" };
            string[] Y14_15 = { "Devolução ao Consorciado Desligado", "96", "110", "N" };
            string[] Y14_16 = { "Despesas de Registro de Contrato", "111", "125", "N" };
            string[] Y14_17 = { "Rend. Pagos Vinculados a Contemplação", "126", "140", "N" };
            string[] Y14_18 = { "Outros", "141", "155", "N" };
            string[] Y14_19 = { "Disponibilidade em Caixa", "156", "170", "N" };
            string[] Y14_20 = { "Depósitos Bancários", "171", "185", "N" };
            string[] Y14_21 = { "Aplicações Financeiras", "186", "200", "N" };
            string[] Y14_22 = { "Cheques em Cobrança", "201", "215", "N" };
            // The last field is alphanumeric and 25 positions long (216 to 240), so it closes the
            // 240-position record.
            string[] Y14_23 = { "Parcelas em Atraso", "216", "240", "A" };

            // Each call turns one descriptor and the line into one row. The calls run in
            // descriptor order, so the table lists the fields in the order they appear in the
            // line.
            dt.Rows.Add(validaCampos(Y14_1, linha));
            dt.Rows.Add(validaCampos(Y14_2, linha));
            dt.Rows.Add(validaCampos(Y14_3, linha));
            dt.Rows.Add(validaCampos(Y14_4, linha));
            dt.Rows.Add(validaCampos(Y14_5, linha));
            dt.Rows.Add(validaCampos(Y14_6, linha));
            dt.Rows.Add(validaCampos(Y14_7, linha));
            dt.Rows.Add(validaCampos(Y14_8, linha));
            dt.Rows.Add(validaCampos(Y14_9, linha));
            dt.Rows.Add(validaCampos(Y14_10, linha));
            dt.Rows.Add(validaCampos(Y14_11, linha));
            dt.Rows.Add(validaCampos(Y14_12, linha));
            dt.Rows.Add(validaCampos(Y14_13, linha));
            dt.Rows.Add(validaCampos(Y14_14, linha));
            dt.Rows.Add(validaCampos(Y14_15, linha));
            dt.Rows.Add(validaCampos(Y14_16, linha));
            dt.Rows.Add(validaCampos(Y14_17, linha));
            dt.Rows.Add(validaCampos(Y14_18, linha));
            dt.Rows.Add(validaCampos(Y14_19, linha));
            dt.Rows.Add(validaCampos(Y14_20, linha));
            dt.Rows.Add(validaCampos(Y14_21, linha));
            dt.Rows.Add(validaCampos(Y14_22, linha));
            dt.Rows.Add(validaCampos(Y14_23, linha));

            // Only text beyond 240 characters is reported here. A line shorter than 240 gets no
            // extra row from this method, and how its short fields show up depends on
            // validaCampos.
            if (linhaTamanho > 240)
            {
                // The overflow row spans from 241 to the real length, with Tamanho as the excess.
                // For a 250-character line this gives 241, 250 and 10. The expected type, value
                // and found type are left empty because no descriptor covers these positions.
                dt.Rows.Add("Campo Fora da Linha", 241, linhaTamanho, "", linhaTamanho - 240, "", "", "Tamanho da linha maior que o esperado");
            }

            // A new table is built on each call, so nothing is shared between lines or with the
            // counting method.
            return dt;
        }

        /// <summary>
        /// Counts errors for the same layout the table above displays. Its descriptors must stay
        /// identical to those in analisarLinhaSegmentoY14TP5GCB240, or the count and the table
        /// shown for a line will disagree.
        /// </summary>
        private int contaErrosSegmentoY14TP5GCB240(string linha)
        {
            int contaerro = 0;

            // Same 23 descriptors as the display method, with the same positions, codes and
            // expected values.
            string[] Y14_1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] Y14_2 = { "Lote de Serviço", "4", "7", "N" };
            string[] Y14_3 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] Y14_4 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] Y14_5 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] Y14_6 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] Y14_7 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] Y14_8 = { "Identificação Registro Opcional", "18", "19", "N" };
            string[] Y14_9 = { "Tipo de Registro 5 do Modelo 14", "20", "20", "N" };
            string[] Y14_10 = { "Aquisição de Bens", "21", "35", "N" };
            string[] Y14_11 = { "Taxa de Administração", "36", "50", "N" };
            string[] Y14_12 = { "Multa e Juros Monetários", "51", "65", "N" };
            string[] Y14_13 = { "Prêmios de Seguro", "66", "80", "N" };
            string[] Y14_14 = { "Custas Judiciais", "81", "95", "N" };
            string[] Y14_15 = { "Devolução ao Consorciado Desligado", "96", "110", "N" };
            string[] Y14_16 = { "Despesas de Registro de Contrato", "111", "125", "N" };
            string[] Y14_17 = { "Rend. Pagos Vinculados a Contemplação", "126", "140", "N" };
            string[] Y14_18 = { "Outros", "141", "155", "N" };
            string[] Y14_19 = { "Disponibilidade em Caixa", "156", "170", "N" };
            string[] Y14_20 = { "Depósitos Bancários", "171", "185", "N" };
            string[] Y14_21 = { "Aplicações Financeiras", "186", "200", "N" };
            string[] Y14_22 = { "Cheques em Cobrança", "201", "215", "N" };
            string[] Y14_23 = { "Parcelas em Atraso", "216", "240", "A" };

            // The total is the sum of what contaErros returns for each field, in the same order as
            // the rows of the display table.
            contaerro += contaErros(Y14_1, linha);
            contaerro += contaErros(Y14_2, linha);
            contaerro += contaErros(Y14_3, linha);
            contaerro += contaErros(Y14_4, linha);
            contaerro += contaErros(Y14_5, linha);
            contaerro += contaErros(Y14_6, linha);
            contaerro += contaErros(Y14_7, linha);
            contaerro += contaErros(Y14_8, linha);
            contaerro += contaErros(Y14_9, linha);
            contaerro += contaErros(Y14_10, linha);
            contaerro += contaErros(Y14_11, linha);
            contaerro += contaErros(Y14_12, linha);
            contaerro += contaErros(Y14_13, linha);
            contaerro += contaErros(Y14_14, linha);
            contaerro += contaErros(Y14_15, linha);
            contaerro += contaErros(Y14_16, linha);
            contaerro += contaErros(Y14_17, linha);
            contaerro += contaErros(Y14_18, linha);
            contaerro += contaErros(Y14_19, linha);
            contaerro += contaErros(Y14_20, linha);
            contaerro += contaErros(Y14_21, linha);
            contaerro += contaErros(Y14_22, linha);
            contaerro += contaErros(Y14_23, linha);

            // Adds exactly one error for any length over 240, however many extra characters there
            // are. This matches the single overflow row the display method adds.
            if (linha.Length > 240) contaerro += 1;

            return contaerro;
        }

        // === Y19 / TP1 / GCB — 240 === Validação tipo_de_registro 1
        private DataTable analisarLinhaSegmentoY19TP1GCB240(string linha)
        {
            // A null line throws here. The length is kept for the overflow row at the end.
            int linhaTamanho = linha.Length;
            var dt = new DataTable();
            // Same eight-column layout as the other tables, so the grid showing any of these
            // segments gets the same columns.
            dt.Columns.AddRange(new DataColumn[] {
        new DataColumn("Descrição"),
        new DataColumn("Posição Inicial", typeof(int)),
        new DataColumn("Posição Final", typeof(int)),
        new DataColumn("Tipo Esperado"),
        new DataColumn("Tamanho", typeof(int)),
        new DataColumn("Valor"),
        new DataColumn("Tipo Encontrado"),
        new DataColumn("Resultado")
    });

            dt.Rows.Clear();

            // The first nine descriptors (1 to 20) match the Y14 header fields. Only the
            // description of position 20 changes, and it is still checked only as "N".
            string[] Y19_1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] Y19_2 = { "Lote de Serviço", "4", "7", "N" };
            string[] Y19_3 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] Y19_4 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] Y19_5 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] Y19_6 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] Y19_7 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] Y19_8 = { "Identificação Registro Opcional", "18", "19", "N" };
            string[] Y19_9 = { "Tipo de Registro 1 do Modelo 19", "20", "20", "N" };
            // From 21 the layout mixes "A" text fields and "N" numeric fields. Contrato de Seguro
            // takes 25 positions (21 to 45).
            string[] Y19_10 = { "Contrato de Seguro", "21", "45", "A" };
            // Each date field here is 8 positions long: 46 to 53, and 144 to 151 for the due date.
            string[] Y19_11 = { "Data da Inscrição", "46", "53", "N" };
            string[] Y19_12 = { "Valor do Seguro", "54", "68", "N" };
            string[] Y19_13 = { "Validade de Atendimento", "69", "93", "A" };
            string[] Y19_14 = { "Plano do Seguro", "94", "118", "A" };
            string[] Y19_15 = { "Cobertura do Seguro", "119", "143", "A" };
            string[] Y19_16 = { "Data de Vencimento do Seguro", "144", "151", "N" };
            // A 3-position numeric quantity (152 to 154). It ends the data fields before the
            // filler.
            string[] Y19_17 = { "Quantidade de Bens Distribuídos", "152", "154", "N" };
            // The filler runs from 155 to 240, 86 positions, so the 18 descriptors cover all 240
            // positions.
            string[] Y19_18 = { "Uso Exclusivo FEBRABAN/CNAB", "155", "240", "A" };

            // One row per descriptor, appended in position order.
            dt.Rows.Add(validaCampos(Y19_1, linha));
            dt.Rows.Add(validaCampos(Y19_2, linha));
            dt.Rows.Add(validaCampos(Y19_3, linha));
            dt.Rows.Add(validaCampos(Y19_4, linha));
            dt.Rows.Add(validaCampos(Y19_5, linha));
            dt.Rows.Add(validaCampos(Y19_6, linha));
            dt.Rows.Add(validaCampos(Y19_7, linha));
            dt.Rows.Add(validaCampos(Y19_8, linha));
            dt.Rows.Add(validaCampos(Y19_9, linha));
            dt.Rows.Add(validaCampos(Y19_10, linha));
            dt.Rows.Add(validaCampos(Y19_11, linha));
            dt.Rows.Add(validaCampos(Y19_12, linha));
            dt.Rows.Add(validaCampos(Y19_13, linha));
            dt.Rows.Add(validaCampos(Y19_14, linha));
            dt.Rows.Add(validaCampos(Y19_15, linha));
            dt.Rows.Add(validaCampos(Y19_16, linha));
            dt.Rows.Add(validaCampos(Y19_17, linha));
            dt.Rows.Add(validaCampos(Y19_18, linha));

            // Same overflow rule as every layout in this file. For a 245-character line the extra
            // row reads from 241 to 245 with Tamanho 5.
            if (linhaTamanho > 240)
            {
                dt.Rows.Add("Campo Fora da Linha", 241, linhaTamanho, "", linhaTamanho - 240, "", "", "Tamanho da linha maior que o esperado");
            }

            // The caller gets a new table for each line.
            return dt;
        }

        /// <summary>
        /// Counting counterpart of analisarLinhaSegmentoY19TP1GCB240. The descriptor list below
        /// must change together with the one in that method.
        /// </summary>
        private int contaErrosSegmentoY19TP1GCB240(string linha)
        {
            int contaerro = 0;

            // Copy of the 18 Y19 type 1 descriptors used for display.
            string[] Y19_1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] Y19_2 = { "Lote de Serviço", "4", "7", "N" };
            string[] Y19_3 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] Y19_4 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] Y19_5 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] Y19_6 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] Y19_7 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] Y19_8 = { "Identificação Registro Opcional", "18", "19", "N" };
            string[] Y19_9 = { "Tipo de Registro 1 do Modelo 19", "20", "20", "N" };
            string[] Y19_10 = { "Contrato de Seguro", "21", "45", "A" };
            string[] Y19_11 = { "Data da Inscrição", "46", "53", "N" };
            string[] Y19_12 = { "Valor do Seguro", "54", "68", "N" };
            string[] Y19_13 = { "Validade de Atendimento", "69", "93", "A" };
            string[] Y19_14 = { "Plano do Seguro", "94", "118", "A" };
            string[] Y19_15 = { "Cobertura do Seguro", "119", "143", "A" };
            string[] Y19_16 = { "Data de Vencimento do Seguro", "144", "151", "N" };
            string[] Y19_17 = { "Quantidade de Bens Distribuídos", "152", "154", "N" };
            string[] Y19_18 = { "Uso Exclusivo FEBRABAN/CNAB", "155", "240", "A" };

            // Each field adds whatever contaErros reports for it, and the totals simply add up.
            contaerro += contaErros(Y19_1, linha);
            contaerro += contaErros(Y19_2, linha);
            contaerro += contaErros(Y19_3, linha);
            contaerro += contaErros(Y19_4, linha);
            contaerro += contaErros(Y19_5, linha);
            contaerro += contaErros(Y19_6, linha);
            contaerro += contaErros(Y19_7, linha);
            contaerro += contaErros(Y19_8, linha);
            contaerro += contaErros(Y19_9, linha);
            contaerro += contaErros(Y19_10, linha);
            contaerro += contaErros(Y19_11, linha);
            contaerro += contaErros(Y19_12, linha);
            contaerro += contaErros(Y19_13, linha);
            contaerro += contaErros(Y19_14, linha);
            contaerro += contaErros(Y19_15, linha);
            contaerro += contaErros(Y19_16, linha);
            contaerro += contaErros(Y19_17, linha);
            contaerro += contaErros(Y19_18, linha);

            // One error for an over-length line, matching the overflow row of the display table.
            if (linha.Length > 240) contaerro += 1;

            return contaerro;
        }

        // === Y19 / TP2 / GCB — 240 === Validação tipo_de_registro 2
        private DataTable analisarLinhaSegmentoY19TP2GCB240(string linha)
        {
            // Reading Length fails at once on a null line. Otherwise it is kept for the check
            // after the field rows.
            int linhaTamanho = linha.Length;
            var dt = new DataTable();
            // Column order and types must match the positional values of the overflow row added at
            // the end.
            dt.Columns.AddRange(new DataColumn[] {
        new DataColumn("Descrição"),
        new DataColumn("Posição Inicial", typeof(int)),
        new DataColumn("Posição Final", typeof(int)),
        new DataColumn("Tipo Esperado"),
        new DataColumn("Tamanho", typeof(int)),
        new DataColumn("Valor"),
        new DataColumn("Tipo Encontrado"),
        new DataColumn("Resultado")
    });

            dt.Rows.Clear();

            // The header descriptors for 1 to 20 are the same as in the other Y layouts.
            string[] Y19_1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] Y19_2 = { "Lote de Serviço", "4", "7", "N" };
            string[] Y19_3 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] Y19_4 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] Y19_5 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] Y19_6 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] Y19_7 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] Y19_8 = { "Identificação Registro Opcional", "18", "19", "N" };
            string[] Y19_9 = { "Tipo de Registro 2 do Modelo 19", "20", "20", "N" };
            // Four "A" fields of 50 positions each fill 21 to 220 (4 × 50 = 200), each starting
            // right after the one before.
            string[] Y19_10 = { "Carência 1", "21", "70", "A" };
            string[] Y19_11 = { "Carência 2", "71", "120", "A" };
            string[] Y19_12 = { "Carência 3", "121", "170", "A" };
            string[] Y19_13 = { "Carência 4", "171", "220", "A" };
            // The filler takes the last 20 positions (221 to 240), so the 14 descriptors cover the
            // whole record.
            string[] Y19_14 = { "Uso Exclusivo FEBRABAN/CNAB", "221", "240", "A" };

            // One row per descriptor in position order, with the filler last.
            dt.Rows.Add(validaCampos(Y19_1, linha));
            dt.Rows.Add(validaCampos(Y19_2, linha));
            dt.Rows.Add(validaCampos(Y19_3, linha));
            dt.Rows.Add(validaCampos(Y19_4, linha));
            dt.Rows.Add(validaCampos(Y19_5, linha));
            dt.Rows.Add(validaCampos(Y19_6, linha));
            dt.Rows.Add(validaCampos(Y19_7, linha));
            dt.Rows.Add(validaCampos(Y19_8, linha));
            dt.Rows.Add(validaCampos(Y19_9, linha));
            dt.Rows.Add(validaCampos(Y19_10, linha));
            dt.Rows.Add(validaCampos(Y19_11, linha));
            dt.Rows.Add(validaCampos(Y19_12, linha));
            dt.Rows.Add(validaCampos(Y19_13, linha));
            dt.Rows.Add(validaCampos(Y19_14, linha));

            // Only lines longer than 240 get the extra row. The excess length goes in Tamanho.
            if (linhaTamanho > 240)
            {
                dt.Rows.Add("Campo Fora da Linha", 241, linhaTamanho, "", linhaTamanho - 240, "", "", "Tamanho da linha maior que o esperado");
            }

            // Returns the new table built above.
            return dt;
        }

        /// <summary>
        /// Error total for Y19 type 2. It depends on using the same 14 descriptors as
        /// analisarLinhaSegmentoY19TP2GCB240.
        /// </summary>
        private int contaErrosSegmentoY19TP2GCB240(string linha)
        {
            int contaerro = 0;

            // Same descriptor list as the display method, entry by entry.
            string[] Y19_1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] Y19_2 = { "Lote de Serviço", "4", "7", "N" };
            string[] Y19_3 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] Y19_4 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] Y19_5 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] Y19_6 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] Y19_7 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] Y19_8 = { "Identificação Registro Opcional", "18", "19", "N" };
            string[] Y19_9 = { "Tipo de Registro 2 do Modelo 19", "20", "20", "N" };
            string[] Y19_10 = { "Carência 1", "21", "70", "A" };
            string[] Y19_11 = { "Carência 2", "71", "120", "A" };
            string[] Y19_12 = { "Carência 3", "121", "170", "A" };
            string[] Y19_13 = { "Carência 4", "171", "220", "A" };
            string[] Y19_14 = { "Uso Exclusivo FEBRABAN/CNAB", "221", "240", "A" };

            // Adds the per-field error counts in descriptor order.
            contaerro += contaErros(Y19_1, linha);
            contaerro += contaErros(Y19_2, linha);
            contaerro += contaErros(Y19_3, linha);
            contaerro += contaErros(Y19_4, linha);
            contaerro += contaErros(Y19_5, linha);
            contaerro += contaErros(Y19_6, linha);
            contaerro += contaErros(Y19_7, linha);
            contaerro += contaErros(Y19_8, linha);
            contaerro += contaErros(Y19_9, linha);
            contaerro += contaErros(Y19_10, linha);
            contaerro += contaErros(Y19_11, linha);
            contaerro += contaErros(Y19_12, linha);
            contaerro += contaErros(Y19_13, linha);
            contaerro += contaErros(Y19_14, linha);

            // The overflow adds one error whatever the excess length.
            if (linha.Length > 240) contaerro += 1;

            return contaerro;
        }

        // === Y19 / TP3 / GCB — 240 === Validação tipo_de_registro 3
        private DataTable analisarLinhaSegmentoY19TP3GCB240(string linha)
        {
            // Length taken up front. A null line throws before the table is built.
            int linhaTamanho = linha.Length;
            var dt = new DataTable();
            // Same column set, so rows from any segment here fit the same display.
            dt.Columns.AddRange(new DataColumn[] {
        new DataColumn("Descrição"),
        new DataColumn("Posição Inicial", typeof(int)),
        new DataColumn("Posição Final", typeof(int)),
        new DataColumn("Tipo Esperado"),
        new DataColumn("Tamanho", typeof(int)),
        new DataColumn("Valor"),
        new DataColumn("Tipo Encontrado"),
        new DataColumn("Resultado")
    });

            dt.Rows.Clear();

            // Header fields 1 to 20 repeat the common Y header.
            string[] Y19_1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] Y19_2 = { "Lote de Serviço", "4", "7", "N" };
            string[] Y19_3 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] Y19_4 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] Y19_5 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] Y19_6 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] Y19_7 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] Y19_8 = { "Identificação Registro Opcional", "18", "19", "N" };
            string[] Y19_9 = { "Tipo de Registro 3 do Modelo 19", "20", "20", "N" };
            // Four beneficiary pairs follow, each a 40-position "A" name and a 5-position "N"
            // percentage, 45 positions per pair. For example, pair 1 is 21 to 60 and 61 to 65, and
            // pair 4 ends at 200 (21 + 4 × 45 − 1).
            string[] Y19_10 = { "Beneficiário - Nome 1", "21", "60", "A" };
            string[] Y19_11 = { "Beneficiário - Percentual 1", "61", "65", "N" };
            string[] Y19_12 = { "Beneficiário - Nome 2", "66", "105", "A" };
            string[] Y19_13 = { "Beneficiário - Percentual 2", "106", "110", "N" };
            string[] Y19_14 = { "Beneficiário - Nome 3", "111", "150", "A" };
            string[] Y19_15 = { "Beneficiário - Percentual 3", "151", "155", "N" };
            string[] Y19_16 = { "Beneficiário - Nome 4", "156", "195", "A" };
            string[] Y19_17 = { "Beneficiário - Percentual 4", "196", "200", "N" };
            // The filler takes 201 to 240, 40 positions, which closes the record.
            string[] Y19_18 = { "Uso Exclusivo FEBRABAN/CNAB", "201", "240", "A" };

            // Rows follow descriptor order, so each name row comes right before its percentage
            // row.
            dt.Rows.Add(validaCampos(Y19_1, linha));
            dt.Rows.Add(validaCampos(Y19_2, linha));
            dt.Rows.Add(validaCampos(Y19_3, linha));
            dt.Rows.Add(validaCampos(Y19_4, linha));
            dt.Rows.Add(validaCampos(Y19_5, linha));
            dt.Rows.Add(validaCampos(Y19_6, linha));
            dt.Rows.Add(validaCampos(Y19_7, linha));
            dt.Rows.Add(validaCampos(Y19_8, linha));
            dt.Rows.Add(validaCampos(Y19_9, linha));
            dt.Rows.Add(validaCampos(Y19_10, linha));
            dt.Rows.Add(validaCampos(Y19_11, linha));
            dt.Rows.Add(validaCampos(Y19_12, linha));
            dt.Rows.Add(validaCampos(Y19_13, linha));
            dt.Rows.Add(validaCampos(Y19_14, linha));
            dt.Rows.Add(validaCampos(Y19_15, linha));
            dt.Rows.Add(validaCampos(Y19_16, linha));
            dt.Rows.Add(validaCampos(Y19_17, linha));
            dt.Rows.Add(validaCampos(Y19_18, linha));

            // Extra characters past 240 are reported as one row spanning 241 to the line's length.
            if (linhaTamanho > 240)
            {
                dt.Rows.Add("Campo Fora da Linha", 241, linhaTamanho, "", linhaTamanho - 240, "", "", "Tamanho da linha maior que o esperado");
            }

            // The new table goes back to the caller.
            return dt;
        }

        /// <summary>
        /// Counting twin of analisarLinhaSegmentoY19TP3GCB240. Its descriptors must match that
        /// method's list exactly.
        /// </summary>
        private int contaErrosSegmentoY19TP3GCB240(string linha)
        {
            int contaerro = 0;

            // Same 18 descriptors as the display method.
            string[] Y19_1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] Y19_2 = { "Lote de Serviço", "4", "7", "N" };
            string[] Y19_3 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] Y19_4 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] Y19_5 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] Y19_6 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] Y19_7 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] Y19_8 = { "Identificação Registro Opcional", "18", "19", "N" };
            string[] Y19_9 = { "Tipo de Registro 3 do Modelo 19", "20", "20", "N" };
            string[] Y19_10 = { "Beneficiário - Nome 1", "21", "60", "A" };
            string[] Y19_11 = { "Beneficiário - Percentual 1", "61", "65", "N" };
            string[] Y19_12 = { "Beneficiário - Nome 2", "66", "105", "A" };
            string[] Y19_13 = { "Beneficiário - Percentual 2", "106", "110", "N" };
            string[] Y19_14 = { "Beneficiário - Nome 3", "111", "150", "A" };
            string[] Y19_15 = { "Beneficiário - Percentual 3", "151", "155", "N" };
            string[] Y19_16 = { "Beneficiário - Nome 4", "156", "195", "A" };
            string[] Y19_17 = { "Beneficiário - Percentual 4", "196", "200", "N" };
            string[] Y19_18 = { "Uso Exclusivo FEBRABAN/CNAB", "201", "240", "A" };

            // The sum runs over every descriptor. No field is skipped even when an earlier one has
            // errors.
            contaerro += contaErros(Y19_1, linha);
            contaerro += contaErros(Y19_2, linha);
            contaerro += contaErros(Y19_3, linha);
            contaerro += contaErros(Y19_4, linha);
            contaerro += contaErros(Y19_5, linha);
            contaerro += contaErros(Y19_6, linha);
            contaerro += contaErros(Y19_7, linha);
            contaerro += contaErros(Y19_8, linha);
            contaerro += contaErros(Y19_9, linha);
            contaerro += contaErros(Y19_10, linha);
            contaerro += contaErros(Y19_11, linha);
            contaerro += contaErros(Y19_12, linha);
            contaerro += contaErros(Y19_13, linha);
            contaerro += contaErros(Y19_14, linha);
            contaerro += contaErros(Y19_15, linha);
            contaerro += contaErros(Y19_16, linha);
            contaerro += contaErros(Y19_17, linha);
            contaerro += contaErros(Y19_18, linha);

            // One extra error for an over-length line.
            if (linha.Length > 240) contaerro += 1;

            return contaerro;
        }

        // === Y21 / TP1 / GCB — 240 === Validação tipo_de_registro 1
        private DataTable analisarLinhaSegmentoY21TP1GCB240(string linha)
        {
            // Length is read here. A null line throws.
            int linhaTamanho = linha.Length;
            var dt = new DataTable();
            // Eight columns in the order the positional row values expect.
            dt.Columns.AddRange(new DataColumn[] {
        new DataColumn("Descrição"),
        new DataColumn("Posição Inicial", typeof(int)),
        new DataColumn("Posição Final", typeof(int)),
        new DataColumn("Tipo Esperado"),
        new DataColumn("Tamanho", typeof(int)),
        new DataColumn("Valor"),
        new DataColumn("Tipo Encontrado"),
        new DataColumn("Resultado")
    });

            dt.Rows.Clear();

            // The shared Y header again (1 to 20). Position 20 is typed "N" only.
            string[] Y21_1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] Y21_2 = { "Lote de Serviço", "4", "7", "N" };
            string[] Y21_3 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] Y21_4 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] Y21_5 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] Y21_6 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] Y21_7 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] Y21_8 = { "Identificação Registro Opcional", "18", "19", "N" };
            string[] Y21_9 = { "Tipo de Registro 1 do Modelo 21", "20", "20", "N" };
            // Text and numeric fields follow from 21, each starting where the last ended: the name
            // takes 40 positions and the enrolment number 15, as "A" text.
            string[] Y21_10 = { "Nome do Aluno", "21", "60", "A" };
            string[] Y21_11 = { "Número da Matrícula", "61", "75", "A" };
            // An 8-position numeric date (76 to 83).
            string[] Y21_12 = { "Data da Avaliação Biométrica", "76", "83", "N" };
            string[] Y21_13 = { "Atividade Física", "84", "108", "A" };
            // Three observation fields of 35 positions each (109 to 213).
            string[] Y21_14 = { "Observação 1", "109", "143", "A" };
            string[] Y21_15 = { "Observação 2", "144", "178", "A" };
            string[] Y21_16 = { "Observação 3", "179", "213", "A" };
            // The phone is split into a 3-position area code (214 to 216) and a 10-position number
            // (217 to 226), both "N".
            string[] Y21_17 = { "Código DDD", "214", "216", "N" };
            string[] Y21_18 = { "Número", "217", "226", "N" };
            // The filler takes 227 to 240, 14 positions, so the 19 descriptors reach exactly 240.
            string[] Y21_19 = { "Uso Exclusivo FEBRABAN/CNAB", "227", "240", "A" };

            // Each descriptor becomes one row, in position order.
            dt.Rows.Add(validaCampos(Y21_1, linha));
            dt.Rows.Add(validaCampos(Y21_2, linha));
            dt.Rows.Add(validaCampos(Y21_3, linha));
            dt.Rows.Add(validaCampos(Y21_4, linha));
            dt.Rows.Add(validaCampos(Y21_5, linha));
            dt.Rows.Add(validaCampos(Y21_6, linha));
            dt.Rows.Add(validaCampos(Y21_7, linha));
            dt.Rows.Add(validaCampos(Y21_8, linha));
            dt.Rows.Add(validaCampos(Y21_9, linha));
            dt.Rows.Add(validaCampos(Y21_10, linha));
            dt.Rows.Add(validaCampos(Y21_11, linha));
            dt.Rows.Add(validaCampos(Y21_12, linha));
            dt.Rows.Add(validaCampos(Y21_13, linha));
            dt.Rows.Add(validaCampos(Y21_14, linha));
            dt.Rows.Add(validaCampos(Y21_15, linha));
            dt.Rows.Add(validaCampos(Y21_16, linha));
            dt.Rows.Add(validaCampos(Y21_17, linha));
            dt.Rows.Add(validaCampos(Y21_18, linha));
            dt.Rows.Add(validaCampos(Y21_19, linha));

            // For a line of 300 characters the overflow row spans 241 to 300 with Tamanho 60.
            if (linhaTamanho > 240)
            {
                dt.Rows.Add("Campo Fora da Linha", 241, linhaTamanho, "", linhaTamanho - 240, "", "", "Tamanho da linha maior que o esperado");
            }

            // Returns the new table for this line.
            return dt;
        }


        /// <summary>
        /// Error count for Y21 type 1. Its descriptors must stay in step with
        /// analisarLinhaSegmentoY21TP1GCB240.
        /// </summary>
        private int contaErrosSegmentoY21TP1GCB240(string linha)
        {
            int contaerro = 0;

            // Same 19 descriptors as the display method.
            string[] Y21_1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] Y21_2 = { "Lote de Serviço", "4", "7", "N" };
            string[] Y21_3 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] Y21_4 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] Y21_5 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] Y21_6 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] Y21_7 = { "Código de Movimento Remessa", "16", "17", "N" };
            string[] Y21_8 = { "Identificação Registro Opcional", "18", "19", "N" };
            string[] Y21_9 = { "Tipo de Registro 1 do Modelo 21", "20", "20", "N" };
            string[] Y21_10 = { "Nome do Aluno", "21", "60", "A" };
            string[] Y21_11 = { "Número da Matrícula", "61", "75", "A" };
            string[] Y21_12 = { "Data da Avaliação Biométrica", "76", "83", "N" };
            string[] Y21_13 = { "Atividade Física", "84", "108", "A" };
            string[] Y21_14 = { "Observação 1", "109", "143", "A" };
            string[] Y21_15 = { "Observação 2", "144", "178", "A" };
            string[] Y21_16 = { "Observação 3", "179", "213", "A" };
            string[] Y21_17 = { "Código DDD", "214", "216", "N" };
            string[] Y21_18 = { "Número", "217", "226", "N" };
            string[] Y21_19 = { "Uso Exclusivo FEBRABAN/CNAB", "227", "240", "A" };

            // The per-field counts are added in the same order as the display rows.
            contaerro += contaErros(Y21_1, linha);
            contaerro += contaErros(Y21_2, linha);
            contaerro += contaErros(Y21_3, linha);
            contaerro += contaErros(Y21_4, linha);
            contaerro += contaErros(Y21_5, linha);
            contaerro += contaErros(Y21_6, linha);
            contaerro += contaErros(Y21_7, linha);
            contaerro += contaErros(Y21_8, linha);
            contaerro += contaErros(Y21_9, linha);
            contaerro += contaErros(Y21_10, linha);
            contaerro += contaErros(Y21_11, linha);
            contaerro += contaErros(Y21_12, linha);
            contaerro += contaErros(Y21_13, linha);
            contaerro += contaErros(Y21_14, linha);
            contaerro += contaErros(Y21_15, linha);
            contaerro += contaErros(Y21_16, linha);
            contaerro += contaErros(Y21_17, linha);
            contaerro += contaErros(Y21_18, linha);
            contaerro += contaErros(Y21_19, linha);

            // One error for any length over 240, matching the single overflow row.
            if (linha.Length > 240) contaerro += 1;

            return contaerro;
        }
    }
}

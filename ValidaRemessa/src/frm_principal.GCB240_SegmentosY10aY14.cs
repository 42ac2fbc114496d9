/*
 * Checks single 240-character fixed-width lines of segment Y record layouts 10 to 14, field by
 * field. Each segment's layout is written as a list of string-array field descriptors; each
 * descriptor holds a label, start and end positions, a type letter and, for 'E' fields, an
 * expected value and a message. Methods named analisarLinha… pass each descriptor with the line to
 * validaCampos and collect the results in an eight-column DataTable for display. Methods named
 * contaErros… pass the same descriptors to contaErros and add up the results into one error count.
 * Both kinds also flag a line longer than 240 characters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValidaRemessa
{
    public partial class frm_principal : Form
    {
        /// <summary>
        /// Returns the error count for a segment Y10 line by adding up contaErros over 18
        /// descriptors, plus one if the line is too long. Apart from the label of campo109, its
        /// descriptors match those for Y11 exactly, so the two layouts differ only in the text
        /// shown.
        /// </summary>
        private int contaErrosSegmentoY10GCB240(string linha)
        {
            // Running total that each field check adds to, starting from zero so that a line with
            // no reported problems returns 0.
            int nErro = 0;

            // Descriptor layout: {label, first position, last position, type letter, expected
            // value, message}. Positions are 1-based and inclusive, so "1","3" covers the first
            // three characters. Only 'E' fields carry the last two entries.
            string[] campo101 = new string[] { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            // 'N' is used here for numeric-looking fields and 'A' for text fields. Descriptors
            // with these letters carry only four entries, so how they are checked is decided
            // inside contaErros and validaCampos.
            string[] campo102 = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] campo103 = new string[] { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo104 = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo105 = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            // The expected value is a single space, so this position must be blank rather than
            // empty or '0'.
            string[] campo106 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo107 = new string[] { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo108 = new string[] { "Identificação Registro Opcional", "18", "19", "N" };
            // Position 20 is typed 'N' with no expected value, so nothing in this method confirms
            // which record model the line belongs to.
            string[] campo109 = new string[] { "Tipo de Registro 1 do Modelo 10", "20", "20", "N" };
            string[] campo110 = new string[] { "Telefone Cedente - Código DDD", "21", "23", "N" };
            string[] campo111 = new string[] { "Telefone Cedente - Número", "24", "33", "N" };
            string[] campo112 = new string[] { "Telefone Sacado - Código DDD", "34", "36", "N" };
            string[] campo113 = new string[] { "Telefone Sacado - Número", "37", "46", "N" };
            string[] campo114 = new string[] { "Telefone Avalista - Código DDD", "47", "49", "N" };
            string[] campo115 = new string[] { "Telefone Avalista - Número", "50", "59", "N" };
            string[] campo116 = new string[] { "Código do Documento", "60", "74", "A" };
            string[] campo117 = new string[] { "Espécie do Documento", "75", "84", "A" };
            // The filler runs to position 240, which makes the fields cover positions 1 to 240
            // with no gaps. For example, 85 to 240 is 156 characters, and 84 characters come
            // before it.
            string[] campo118 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "85", "240", "A" };

            // Descriptors are checked in position order. The total does not depend on that order,
            // but it mirrors the row order of the analysis grids.
            nErro += contaErros(campo101, linha);
            nErro += contaErros(campo102, linha);
            nErro += contaErros(campo103, linha);
            nErro += contaErros(campo104, linha);
            nErro += contaErros(campo105, linha);
            nErro += contaErros(campo106, linha);
            nErro += contaErros(campo107, linha);
            nErro += contaErros(campo108, linha);
            nErro += contaErros(campo109, linha);
            nErro += contaErros(campo110, linha);
            nErro += contaErros(campo111, linha);
            nErro += contaErros(campo112, linha);
            nErro += contaErros(campo113, linha);
            nErro += contaErros(campo114, linha);
            nErro += contaErros(campo115, linha);
            nErro += contaErros(campo116, linha);
            nErro += contaErros(campo117, linha);
            nErro += contaErros(campo118, linha);

            // Excess length counts as one error however much longer the line is. A 250-character
            // line adds 1, not 10. A line shorter than 240 characters gets no extra count here;
            // any shortfall is left to what contaErros reports for the fields it cuts off.
            if (linha.Length > 240) { nErro++; }

            return nErro;
        }
        /// <summary>
        /// Builds the field-by-field report for a segment Y11 line. It adds one row per descriptor,
        /// in position order, and then an extra row if the line is longer than 240 characters. Its
        /// descriptor list must match contaErrosSegmentoY11GCB240 for the grid and the count to
        /// describe the same checks.
        /// </summary>
        private DataTable analisarLinhaSegmentoY11GCB240(string linha)
        {
            // The length is read before anything else, so a null line throws here before any field
            // is checked.
            int tamanho = linha.Length;

            DataTable resultado = new DataTable();
            // The column order is Descrição, Posição Inicial, Posição Final, Tipo Esperado,
            // Tamanho, Valor, Tipo Encontrado, Resultado. Rows added by position must follow this
            // order, as the overflow row further down does. Only the two positions and Tamanho are
            // typed Int32; the rest default to string.
            resultado.Columns.AddRange(new DataColumn[8] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(Int32)), new DataColumn("Posição Final", typeof(Int32)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(Int32)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });
            resultado.Rows.Clear();

            string[] campo101 = new string[] { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo102 = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] campo103 = new string[] { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo104 = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo105 = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] campo106 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo107 = new string[] { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo108 = new string[] { "Identificação Registro Opcional", "18", "19", "N" };
            // This is the only descriptor that differs from the Y10 layout, and only in its label.
            // The positions and types are the same.
            string[] campo109 = new string[] { "Tipo de Registro 1 do Modelo 11", "20", "20", "N" };
            string[] campo110 = new string[] { "Telefone Cedente - Código DDD", "21", "23", "N" };
            string[] campo111 = new string[] { "Telefone Cedente - Número", "24", "33", "N" };
            string[] campo112 = new string[] { "Telefone Sacado - Código DDD", "34", "36", "N" };
            string[] campo113 = new string[] { "Telefone Sacado - Número", "37", "46", "N" };
            string[] campo114 = new string[] { "Telefone Avalista - Código DDD", "47", "49", "N" };
            string[] campo115 = new string[] { "Telefone Avalista - Número", "50", "59", "N" };
            string[] campo116 = new string[] { "Código do Documento", "60", "74", "A" };
            string[] campo117 = new string[] { "Espécie do Documento", "75", "84", "A" };
            string[] campo118 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "85", "240", "A" };

            // Each call returns one row's worth of values for the table. The row's position in the
            // grid follows the order of these calls, not the field positions stored in the
            // descriptor.
            resultado.Rows.Add(validaCampos(campo101, linha));
            resultado.Rows.Add(validaCampos(campo102, linha));
            resultado.Rows.Add(validaCampos(campo103, linha));
            resultado.Rows.Add(validaCampos(campo104, linha));
            resultado.Rows.Add(validaCampos(campo105, linha));
            resultado.Rows.Add(validaCampos(campo106, linha));
            resultado.Rows.Add(validaCampos(campo107, linha));
            resultado.Rows.Add(validaCampos(campo108, linha));
            resultado.Rows.Add(validaCampos(campo109, linha));
            resultado.Rows.Add(validaCampos(campo110, linha));
            resultado.Rows.Add(validaCampos(campo111, linha));
            resultado.Rows.Add(validaCampos(campo112, linha));
            resultado.Rows.Add(validaCampos(campo113, linha));
            resultado.Rows.Add(validaCampos(campo114, linha));
            resultado.Rows.Add(validaCampos(campo115, linha));
            resultado.Rows.Add(validaCampos(campo116, linha));
            resultado.Rows.Add(validaCampos(campo117, linha));
            resultado.Rows.Add(validaCampos(campo118, linha));



            // This runs after every descriptor row, so the overflow row always comes last in the
            // grid.
            if (tamanho > 240)
            {
                // The overflow row describes the characters past the layout. For a 245-character
                // line it reads start 241, end 245, Tamanho 5. The expected-type, value and
                // found-type cells are left empty.
                resultado.Rows.Add(new object[] { "Campo Fora da Linha", 241, tamanho, "", tamanho - 240, "", "", "Tamanho da linha maior que o esperado" });
            }

            // The caller receives a fresh table on every call. Nothing is cached between lines.
            return resultado;
        }
        /// <summary>
        /// Error count for a Y11 line. It uses the same 18 descriptors as
        /// analisarLinhaSegmentoY11GCB240 plus the same one-point length penalty, so a change to
        /// either method's field list needs the same change in the other.
        /// </summary>
        private int contaErrosSegmentoY11GCB240(string linha)
        {
            int nErro = 0;

            // The descriptors are rebuilt on every call. They are local arrays, so the count
            // methods share no state and can be called in any order.
            string[] campo101 = new string[] { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo102 = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] campo103 = new string[] { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo104 = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo105 = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] campo106 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo107 = new string[] { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo108 = new string[] { "Identificação Registro Opcional", "18", "19", "N" };
            string[] campo109 = new string[] { "Tipo de Registro 1 do Modelo 11", "20", "20", "N" };
            string[] campo110 = new string[] { "Telefone Cedente - Código DDD", "21", "23", "N" };
            string[] campo111 = new string[] { "Telefone Cedente - Número", "24", "33", "N" };
            string[] campo112 = new string[] { "Telefone Sacado - Código DDD", "34", "36", "N" };
            string[] campo113 = new string[] { "Telefone Sacado - Número", "37", "46", "N" };
            string[] campo114 = new string[] { "Telefone Avalista - Código DDD", "47", "49", "N" };
            string[] campo115 = new string[] { "Telefone Avalista - Número", "50", "59", "N" };
            string[] campo116 = new string[] { "Código do Documento", "60", "74", "A" };
            string[] campo117 = new string[] { "Espécie do Documento", "75", "84", "A" };
            string[] campo118 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "85", "240", "A" };

            // Each contaErros result is added to the total. A field that reports several problems
            // raises the total by that many.
            nErro += contaErros(campo101, linha);
            nErro += contaErros(campo102, linha);
            nErro += contaErros(campo103, linha);
            nErro += contaErros(campo104, linha);
            nErro += contaErros(campo105, linha);
            nErro += contaErros(campo106, linha);
            nErro += contaErros(campo107, linha);
            nErro += contaErros(campo108, linha);
            nErro += contaErros(campo109, linha);
            nErro += contaErros(campo110, linha);
            nErro += contaErros(campo111, linha);
            nErro += contaErros(campo112, linha);
            nErro += contaErros(campo113, linha);
            nErro += contaErros(campo114, linha);
            nErro += contaErros(campo115, linha);
            nErro += contaErros(campo116, linha);
            nErro += contaErros(campo117, linha);
            nErro += contaErros(campo118, linha);

            // As for Y10, any excess length costs exactly one error.
            if (linha.Length > 240) { nErro++; }

            return nErro;
        }
        /// <summary>
        /// Report for a segment Y12 line. The common header from position 1 to 20 is checked the
        /// same way as in Y10 and Y11, but positions 21 to 195 are laid out differently.
        /// </summary>
        private DataTable analisarLinhaSegmentoY12GCB240(string linha)
        {
            int tamanho = linha.Length;

            DataTable resultado = new DataTable();
            resultado.Columns.AddRange(new DataColumn[8] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(Int32)), new DataColumn("Posição Final", typeof(Int32)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(Int32)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });
            resultado.Rows.Clear();

            // Positions 1 to 19 are declared the same way in every segment Y method in this class.
            // Only position 20 onward varies by model.
            string[] campo101 = new string[] { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo102 = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] campo103 = new string[] { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo104 = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo105 = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] campo106 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo107 = new string[] { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo108 = new string[] { "Identificação Registro Opcional", "18", "19", "N" };
            string[] campo109 = new string[] { "Tipo de Registro 1 do Modelo 12", "20", "20", "N" };
            // A 40-character text field, positions 21 to 60. The three name fields in this layout
            // are each 40 characters wide.
            string[] campo110 = new string[] { "Nome do Condomínio", "21", "60", "A" };
            string[] campo111 = new string[] { "Telefone Condomínio - Código DDD", "61", "63", "N" };
            string[] campo112 = new string[] { "Telefone Condomínio - Número", "64", "73", "N" };
            // 14 characters, positions 74 to 87, typed 'N'.
            string[] campo113 = new string[] { "CNPJ do Condomínio", "74", "87", "N" };
            string[] campo114 = new string[] { "Nome do Condômino", "88", "127", "A" };
            string[] campo115 = new string[] { "Nome do Prédio", "128", "167", "A" };
            string[] campo116 = new string[] { "Unidade", "168", "175", "A" };
            string[] campo117 = new string[] { "Recibo", "176", "195", "A" };
            // The filler starts at 196 because the field before it, positions 176 to 195, ends at
            // 195. Widening any field means moving this start too, or the fields will overlap.
            string[] campo118 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "196", "240", "A" };

            // Nineteen rows are possible in total: 18 for descriptors and one for overflow.
            resultado.Rows.Add(validaCampos(campo101, linha));
            resultado.Rows.Add(validaCampos(campo102, linha));
            resultado.Rows.Add(validaCampos(campo103, linha));
            resultado.Rows.Add(validaCampos(campo104, linha));
            resultado.Rows.Add(validaCampos(campo105, linha));
            resultado.Rows.Add(validaCampos(campo106, linha));
            resultado.Rows.Add(validaCampos(campo107, linha));
            resultado.Rows.Add(validaCampos(campo108, linha));
            resultado.Rows.Add(validaCampos(campo109, linha));
            resultado.Rows.Add(validaCampos(campo110, linha));
            resultado.Rows.Add(validaCampos(campo111, linha));
            resultado.Rows.Add(validaCampos(campo112, linha));
            resultado.Rows.Add(validaCampos(campo113, linha));
            resultado.Rows.Add(validaCampos(campo114, linha));
            resultado.Rows.Add(validaCampos(campo115, linha));
            resultado.Rows.Add(validaCampos(campo116, linha));
            resultado.Rows.Add(validaCampos(campo117, linha));
            resultado.Rows.Add(validaCampos(campo118, linha));



            // Same overflow rule as the other analysis methods. A line of exactly 240 characters
            // adds no row.
            if (tamanho > 240)
            {
                // The Tamanho cell holds tamanho - 240, the number of characters past position
                // 240.
                resultado.Rows.Add(new object[] { "Campo Fora da Linha", 241, tamanho, "", tamanho - 240, "", "", "Tamanho da linha maior que o esperado" });
            }

            return resultado;
        }
        /// <summary>
        /// Error count for a Y12 line. Its descriptor list is a copy of the one in
        /// analisarLinhaSegmentoY12GCB240.
        /// </summary>
        private int contaErrosSegmentoY12GCB240(string linha)
        {
            int nErro = 0;

            // The same header descriptors appear here as in the analysis method, so a line that
            // fails on the bank code fails in both the count and the grid.
            string[] campo101 = new string[] { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo102 = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] campo103 = new string[] { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo104 = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo105 = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] campo106 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo107 = new string[] { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo108 = new string[] { "Identificação Registro Opcional", "18", "19", "N" };
            string[] campo109 = new string[] { "Tipo de Registro 1 do Modelo 12", "20", "20", "N" };
            string[] campo110 = new string[] { "Nome do Condomínio", "21", "60", "A" };
            string[] campo111 = new string[] { "Telefone Condomínio - Código DDD", "61", "63", "N" };
            string[] campo112 = new string[] { "Telefone Condomínio - Número", "64", "73", "N" };
            string[] campo113 = new string[] { "CNPJ do Condomínio", "74", "87", "N" };
            string[] campo114 = new string[] { "Nome do Condômino", "88", "127", "A" };
            string[] campo115 = new string[] { "Nome do Prédio", "128", "167", "A" };
            string[] campo116 = new string[] { "Unidade", "168", "175", "A" };
            string[] campo117 = new string[] { "Recibo", "176", "195", "A" };
            string[] campo118 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "196", "240", "A" };

            // Eighteen field checks are added up here, in the same order as the rows of the Y12
            // grid.
            nErro += contaErros(campo101, linha);
            nErro += contaErros(campo102, linha);
            nErro += contaErros(campo103, linha);
            nErro += contaErros(campo104, linha);
            nErro += contaErros(campo105, linha);
            nErro += contaErros(campo106, linha);
            nErro += contaErros(campo107, linha);
            nErro += contaErros(campo108, linha);
            nErro += contaErros(campo109, linha);
            nErro += contaErros(campo110, linha);
            nErro += contaErros(campo111, linha);
            nErro += contaErros(campo112, linha);
            nErro += contaErros(campo113, linha);
            nErro += contaErros(campo114, linha);
            nErro += contaErros(campo115, linha);
            nErro += contaErros(campo116, linha);
            nErro += contaErros(campo117, linha);
            nErro += contaErros(campo118, linha);

            // The length penalty is the same for all segment Y count methods shown.
            if (linha.Length > 240) { nErro++; }

            return nErro;
        }
        /// <summary>
        /// Report for record type 1 of the 13/18 layout. It has 19 field descriptors instead of 18,
        /// because positions 21 to 168 are split into nine fields.
        /// </summary>
        private DataTable analisarLinhaSegmentoY1318TP1GCB240(string linha)
        {
            int tamanho = linha.Length;

            DataTable resultado = new DataTable();
            resultado.Columns.AddRange(new DataColumn[8] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(Int32)), new DataColumn("Posição Final", typeof(Int32)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(Int32)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });
            resultado.Rows.Clear();

            // The layout header is the same as in the other segment Y methods. Position 14 must be
            // 'Y' whatever the model number.
            string[] campo101 = new string[] { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo102 = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] campo103 = new string[] { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo104 = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo105 = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] campo106 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo107 = new string[] { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo108 = new string[] { "Identificação Registro Opcional", "18", "19", "N" };
            // The label names record type 1, but the descriptor has no expected value. The same
            // line would be accepted at this position by the type 2 method as well.
            string[] campo109 = new string[] { "Tipo de Registro 1 do Modelo 13/18", "20", "20", "N" };
            string[] campo110 = new string[] { "Série/Número da Fatura", "21", "35", "A" };
            string[] campo111 = new string[] { "Número do Cliente/Competência", "36", "50", "A" };
            string[] campo112 = new string[] { "Código da Nota", "51", "70", "A" };
            string[] campo113 = new string[] { "Inscrição Municipal", "71", "95", "A" };
            string[] campo114 = new string[] { "Praça de Pagamento", "96", "115", "A" };
            string[] campo115 = new string[] { "Inscrição Estadual/Municipal", "116", "140", "A" };
            // A 15-character numeric field, positions 141 to 155.
            string[] campo116 = new string[] { "Valor da Nota Fiscal", "141", "155", "N" };
            string[] campo117 = new string[] { "Telefone Sacado - Código DDD", "156", "158", "N" };
            string[] campo118 = new string[] { "Telefone Sacado - Número", "159", "168", "N" };
            // The filler is 72 characters, positions 169 to 240, which keeps the layout at exactly
            // 240.
            string[] campo119 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "169", "240", "A" };

            // campo119 makes this the one grid so far with 19 descriptor rows.
            resultado.Rows.Add(validaCampos(campo101, linha));
            resultado.Rows.Add(validaCampos(campo102, linha));
            resultado.Rows.Add(validaCampos(campo103, linha));
            resultado.Rows.Add(validaCampos(campo104, linha));
            resultado.Rows.Add(validaCampos(campo105, linha));
            resultado.Rows.Add(validaCampos(campo106, linha));
            resultado.Rows.Add(validaCampos(campo107, linha));
            resultado.Rows.Add(validaCampos(campo108, linha));
            resultado.Rows.Add(validaCampos(campo109, linha));
            resultado.Rows.Add(validaCampos(campo110, linha));
            resultado.Rows.Add(validaCampos(campo111, linha));
            resultado.Rows.Add(validaCampos(campo112, linha));
            resultado.Rows.Add(validaCampos(campo113, linha));
            resultado.Rows.Add(validaCampos(campo114, linha));
            resultado.Rows.Add(validaCampos(campo115, linha));
            resultado.Rows.Add(validaCampos(campo116, linha));
            resultado.Rows.Add(validaCampos(campo117, linha));
            resultado.Rows.Add(validaCampos(campo118, linha));
            resultado.Rows.Add(validaCampos(campo119, linha));



            // The overflow row, if added, is the 20th row of this grid.
            if (tamanho > 240)
            {
                resultado.Rows.Add(new object[] { "Campo Fora da Linha", 241, tamanho, "", tamanho - 240, "", "", "Tamanho da linha maior que o esperado" });
            }

            return resultado;
        }
        /// <summary>
        /// Error count for record type 1 of the 13/18 layout. It uses the same 19 descriptors as
        /// analisarLinhaSegmentoY1318TP1GCB240.
        /// </summary>
        private int contaErrosSegmentoY1318TP1GCB240(string linha)
        {
            int nErro = 0;

            // The descriptors repeat the analysis method's list entry for entry, including
            // campo119, which the 18-field methods do not have.
            string[] campo101 = new string[] { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo102 = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] campo103 = new string[] { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo104 = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo105 = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] campo106 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo107 = new string[] { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo108 = new string[] { "Identificação Registro Opcional", "18", "19", "N" };
            string[] campo109 = new string[] { "Tipo de Registro 1 do Modelo 13/18", "20", "20", "N" };
            string[] campo110 = new string[] { "Série/Número da Fatura", "21", "35", "A" };
            string[] campo111 = new string[] { "Número do Cliente/Competência", "36", "50", "A" };
            string[] campo112 = new string[] { "Código da Nota", "51", "70", "A" };
            string[] campo113 = new string[] { "Inscrição Municipal", "71", "95", "A" };
            string[] campo114 = new string[] { "Praça de Pagamento", "96", "115", "A" };
            string[] campo115 = new string[] { "Inscrição Estadual/Municipal", "116", "140", "A" };
            string[] campo116 = new string[] { "Valor da Nota Fiscal", "141", "155", "N" };
            string[] campo117 = new string[] { "Telefone Sacado - Código DDD", "156", "158", "N" };
            string[] campo118 = new string[] { "Telefone Sacado - Número", "159", "168", "N" };
            string[] campo119 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "169", "240", "A" };

            // All 19 descriptors are added up. Leaving out campo119 here would stop checking the
            // filler from position 169 without any sign in the grid.
            nErro += contaErros(campo101, linha);
            nErro += contaErros(campo102, linha);
            nErro += contaErros(campo103, linha);
            nErro += contaErros(campo104, linha);
            nErro += contaErros(campo105, linha);
            nErro += contaErros(campo106, linha);
            nErro += contaErros(campo107, linha);
            nErro += contaErros(campo108, linha);
            nErro += contaErros(campo109, linha);
            nErro += contaErros(campo110, linha);
            nErro += contaErros(campo111, linha);
            nErro += contaErros(campo112, linha);
            nErro += contaErros(campo113, linha);
            nErro += contaErros(campo114, linha);
            nErro += contaErros(campo115, linha);
            nErro += contaErros(campo116, linha);
            nErro += contaErros(campo117, linha);
            nErro += contaErros(campo118, linha);
            nErro += contaErros(campo119, linha);

            // One point is added for a line longer than 240 characters, whatever the number of
            // extra characters.
            if (linha.Length > 240) { nErro++; }

            return nErro;
        }
        /// <summary>
        /// Report for record type 2 of the 13/18 layout. Two identical product blocks are laid out
        /// back to back, each 105 characters wide.
        /// </summary>
        private DataTable analisarLinhaSegmentoY1318TP2GCB240(string linha)
        {
            int tamanho = linha.Length;

            DataTable resultado = new DataTable();
            resultado.Columns.AddRange(new DataColumn[8] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(Int32)), new DataColumn("Posição Final", typeof(Int32)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(Int32)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });
            resultado.Rows.Clear();

            // The header descriptors from positions 1 to 19 are the same as in the type 1 method.
            string[] campo101 = new string[] { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo102 = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] campo103 = new string[] { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo104 = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo105 = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] campo106 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo107 = new string[] { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo108 = new string[] { "Identificação Registro Opcional", "18", "19", "N" };
            // Position 20 is not checked for a specific value here either.
            string[] campo109 = new string[] { "Tipo de Registro 2 do Modelo 13/18", "20", "20", "N" };
            // First product block: quantity, 5 characters at positions 21 to 25. The full block is
            // 5 + 70 + 15 + 15 = 105 characters, ending at position 125.
            string[] campo110 = new string[] { "Quantidade de Produtos", "21", "25", "N" };
            string[] campo111 = new string[] { "Discriminação do Produto", "26", "95", "A" };
            string[] campo112 = new string[] { "Preço Unitário do Produto", "96", "110", "N" };
            string[] campo113 = new string[] { "Preço Total", "111", "125", "N" };
            // Second product block. It starts at 126, right after the first block, and reuses the
            // same labels. Rows in the grid for the two blocks differ only in their positions.
            string[] campo114 = new string[] { "Quantidade de Produtos", "126", "130", "N" };
            string[] campo115 = new string[] { "Discriminação do Produto", "131", "200", "A" };
            string[] campo116 = new string[] { "Preço Unitário do Produto", "201", "215", "N" };
            string[] campo117 = new string[] { "Preço Total", "216", "230", "N" };
            // The filler is 10 characters, positions 231 to 240. 230 is the end of the second
            // block, 126 + 105 - 1.
            string[] campo118 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "231", "240", "A" };

            // The rows for the two blocks appear in the same order as their positions, so each
            // repeated label is followed by the second block's entry further down the grid.
            resultado.Rows.Add(validaCampos(campo101, linha));
            resultado.Rows.Add(validaCampos(campo102, linha));
            resultado.Rows.Add(validaCampos(campo103, linha));
            resultado.Rows.Add(validaCampos(campo104, linha));
            resultado.Rows.Add(validaCampos(campo105, linha));
            resultado.Rows.Add(validaCampos(campo106, linha));
            resultado.Rows.Add(validaCampos(campo107, linha));
            resultado.Rows.Add(validaCampos(campo108, linha));
            resultado.Rows.Add(validaCampos(campo109, linha));
            resultado.Rows.Add(validaCampos(campo110, linha));
            resultado.Rows.Add(validaCampos(campo111, linha));
            resultado.Rows.Add(validaCampos(campo112, linha));
            resultado.Rows.Add(validaCampos(campo113, linha));
            resultado.Rows.Add(validaCampos(campo114, linha));
            resultado.Rows.Add(validaCampos(campo115, linha));
            resultado.Rows.Add(validaCampos(campo116, linha));
            resultado.Rows.Add(validaCampos(campo117, linha));
            resultado.Rows.Add(validaCampos(campo118, linha));

            // The overflow check matches that of every other analysis method in this class.
            if (tamanho > 240)
            {
                resultado.Rows.Add(new object[] { "Campo Fora da Linha", 241, tamanho, "", tamanho - 240, "", "", "Tamanho da linha maior que o esperado" });
            }

            return resultado;
        }
        /// <summary>
        /// Error count for record type 2 of the 13/18 layout. Its 18 descriptors mirror
        /// analisarLinhaSegmentoY1318TP2GCB240, including both product blocks.
        /// </summary>
        private int contaErrosSegmentoY1318TP2GCB240(string linha)
        {

            int nErro = 0;

            // The repeated labels in the two blocks do not affect the count; each descriptor is
            // checked by its own positions.
            string[] campo101 = new string[] { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo102 = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] campo103 = new string[] { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo104 = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo105 = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] campo106 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo107 = new string[] { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo108 = new string[] { "Identificação Registro Opcional", "18", "19", "N" };
            string[] campo109 = new string[] { "Tipo de Registro 2 do Modelo 13/18", "20", "20", "N" };
            string[] campo110 = new string[] { "Quantidade de Produtos", "21", "25", "N" };
            string[] campo111 = new string[] { "Discriminação do Produto", "26", "95", "A" };
            string[] campo112 = new string[] { "Preço Unitário do Produto", "96", "110", "N" };
            string[] campo113 = new string[] { "Preço Total", "111", "125", "N" };
            string[] campo114 = new string[] { "Quantidade de Produtos", "126", "130", "N" };
            string[] campo115 = new string[] { "Discriminação do Produto", "131", "200", "A" };
            string[] campo116 = new string[] { "Preço Unitário do Produto", "201", "215", "N" };
            string[] campo117 = new string[] { "Preço Total", "216", "230", "N" };
            string[] campo118 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "231", "240", "A" };

            // A problem in either product block adds to the same total, so the count alone does
            // not show which block it came from.
            nErro += contaErros(campo101, linha);
            nErro += contaErros(campo102, linha);
            nErro += contaErros(campo103, linha);
            nErro += contaErros(campo104, linha);
            nErro += contaErros(campo105, linha);
            nErro += contaErros(campo106, linha);
            nErro += contaErros(campo107, linha);
            nErro += contaErros(campo108, linha);
            nErro += contaErros(campo109, linha);
            nErro += contaErros(campo110, linha);
            nErro += contaErros(campo111, linha);
            nErro += contaErros(campo112, linha);
            nErro += contaErros(campo113, linha);
            nErro += contaErros(campo114, linha);
            nErro += contaErros(campo115, linha);
            nErro += contaErros(campo116, linha);
            nErro += contaErros(campo117, linha);
            nErro += contaErros(campo118, linha);

            // One error is added for any length past 240.
            if (linha.Length > 240) { nErro++; }

            return nErro;
        }
        /// <summary>
        /// Report for record type 1 of the 14 layout. It has 22 field descriptors, most of any
        /// method here, so the grid holds up to 23 rows with overflow.
        /// </summary>
        private DataTable analisarLinhaSegmentoY14TP1GCB240(string linha)
        {
            int tamanho = linha.Length;

            DataTable resultado = new DataTable();
            resultado.Columns.AddRange(new DataColumn[8] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(Int32)), new DataColumn("Posição Final", typeof(Int32)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(Int32)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });
            resultado.Rows.Clear();

            // The header is again the same as in every other segment Y layout shown.
            string[] campo101 = new string[] { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            string[] campo102 = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] campo103 = new string[] { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] campo104 = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            string[] campo105 = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            string[] campo106 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] campo107 = new string[] { "Código de Movimento Remessa", "16", "17", "N" };
            string[] campo108 = new string[] { "Identificação Registro Opcional", "18", "19", "N" };
            // As in the other layouts, no expected value is given for position 20.
            string[] campo109 = new string[] { "Tipo de Registro 1 do Modelo 14", "20", "20", "N" };
            string[] campo110 = new string[] { "Nome do Consorciado", "21", "60", "A" };
            string[] campo111 = new string[] { "Grupo do Consórcio", "61", "70", "A" };
            string[] campo112 = new string[] { "Quota do Consórcio", "71", "80", "A" };
            string[] campo113 = new string[] { "Prazo do Consórcio", "81", "100", "A" };
            string[] campo114 = new string[] { "Bem Objeto do Consórcio", "101", "130", "A" };
            string[] campo115 = new string[] { "Valor Atual do Bem", "131", "145", "N" };
            string[] campo116 = new string[] { "Quantidade de Bens Entregues", "146", "148", "N" };
            string[] campo117 = new string[] { "Quantidade de Bens Distribuídos", "149", "151", "N" };
            string[] campo118 = new string[] { "Quantidade de Bens não Distribuídos", "152", "154", "N" };
            string[] campo119 = new string[] { "Número da Próxima Assembléia", "155", "157", "N" };
            // A 4-character numeric field, positions 158 to 161.
            string[] campo120 = new string[] { "Horário da Próxima Assembléia", "158", "161", "N" };
            // An 8-character numeric field, positions 162 to 169.
            string[] campo121 = new string[] { "Data da Próxima Assembléia", "162", "169", "N" };
            // The filler is 71 characters, positions 170 to 240. It follows on from position 169,
            // the end of campo121.
            string[] campo122 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "170", "240", "A" };

            // Twenty-two descriptor rows are added in position order, campo101 to campo122.
            resultado.Rows.Add(validaCampos(campo101, linha));
            resultado.Rows.Add(validaCampos(campo102, linha));
            resultado.Rows.Add(validaCampos(campo103, linha));
            resultado.Rows.Add(validaCampos(campo104, linha));
            resultado.Rows.Add(validaCampos(campo105, linha));
            resultado.Rows.Add(validaCampos(campo106, linha));
            resultado.Rows.Add(validaCampos(campo107, linha));
            resultado.Rows.Add(validaCampos(campo108, linha));
            resultado.Rows.Add(validaCampos(campo109, linha));
            resultado.Rows.Add(validaCampos(campo110, linha));
            resultado.Rows.Add(validaCampos(campo111, linha));
            resultado.Rows.Add(validaCampos(campo112, linha));
            resultado.Rows.Add(validaCampos(campo113, linha));
            resultado.Rows.Add(validaCampos(campo114, linha));
            resultado.Rows.Add(validaCampos(campo115, linha));
            resultado.Rows.Add(validaCampos(campo116, linha));
            resultado.Rows.Add(validaCampos(campo117, linha));
            resultado.Rows.Add(validaCampos(campo118, linha));
            resultado.Rows.Add(validaCampos(campo119, linha));
            resultado.Rows.Add(validaCampos(campo120, linha));
            resultado.Rows.Add(validaCampos(campo121, linha));
            resultado.Rows.Add(validaCampos(campo122, linha));



            // Any overflow row is added after all 22 descriptor rows.
            if (tamanho > 240)
            {
                resultado.Rows.Add(new object[] { "Campo Fora da Linha", 241, tamanho, "", tamanho - 240, "", "", "Tamanho da linha maior que o esperado" });
            }

            // The table returned has the same eight columns as every other analysis method here,
            // so they can all be bound to the same grid layout.
            return resultado;
        }


    }
}

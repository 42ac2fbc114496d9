/*
 * Breaks one 240-character line of the GCB240 return layout into a field-by-field grid, with one
 * method for each segment: Y50, T, U and a U variant named U353637. Each method declares a fixed
 * table of field descriptors. It passes each descriptor, together with the line, the layout name
 * "GCB240" and its segment name, to validaCampos, and adds each result as a row in declaration
 * order. After the rows are built, the flag element of one chosen descriptor decides what happens
 * next. Either that segment's occurrence routine runs, or limpaOcorrencias is called, so these
 * methods share occurrence state with the rest of the form. The two descricao methods turn a
 * descriptor's description code into text through tipoOcorrenciaMovimentoGCB240.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValidaRetorno {
    public partial class frm_principal : Form {
        /// <summary>
        /// Builds the breakdown of a Y50 segment line as a table of 31 rows, one for each
        /// descriptor w1 through z4. Each value comes from validaCampos. The table's own code does
        /// no slicing or checking of the line; it only fixes the field layout and the order of the
        /// rows, then picks the occurrence routine.
        /// </summary>
        private DataTable analisarLinhaSegmentoY50GCB240(string linha) {
            int len = linha.Length;
            DataTable dt = new DataTable();
            // Four text columns. Each value that validaCampos returns is added as one row against
            // this schema. The same four columns are used by every method here, so a change to
            // them must be made in all four places.
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            dt.Rows.Clear();

            // Descriptor layout used by every method here: [0] field name, [1] and [2] first and
            // last position, [3] a flag read after the rows are built, [4] a description code, [5]
            // empty. Fields start at 1, end at 240, and each begins one past the previous end, so
            // positions are 1-based and inclusive. For example, 1 to 3 covers three characters.
            string[] w1 = new string[] { "Código do Banco na Compensação", "1", "3", "0", "0", "" };
            string[] w2 = new string[] { "Lote de Serviço", "4", "7", "0", "0", "" };
            string[] w3 = new string[] { "Tipo de Registro", "8", "8", "0", "0", "" };
            string[] w4 = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "0", "0", "" };
            string[] w5 = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "0", "0", "" };
            string[] w6 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "0", "0", "" };
            string[] w7 = new string[] { "Código de Movimento Remessa", "16", "17", "0", "0", "" };
            string[] w8 = new string[] { "Identificação Registro Opcional", "18", "19", "0", "0", "" };
            string[] w9 = new string[] { "Agência Mantenedora da Conta", "20", "24", "0", "0", "" };
            string[] x1 = new string[] { "Dígito Verificador da Agência", "25", "25", "0", "0", "" };
            string[] x2 = new string[] { "Número da Conta Corrente", "26", "37", "0", "0", "" };
            string[] x3 = new string[] { "Dígito Verificador da Conta", "38", "38", "0", "0", "" };
            string[] x4 = new string[] { "Dígito Verificador da Ag/Conta", "39", "39", "0", "0", "" };
            string[] x5 = new string[] { "Modalidade do Nosso Numero", "40", "41", "0", "0", "" };
            string[] x6 = new string[] { "Identificação do Título no Banco", "42", "56", "0", "0", "" };
            string[] x7 = new string[] { "Uso Exclusivo da CAIXA", "57", "59", "0", "0", "" };
            string[] x8 = new string[] { "Cód. Cálc. Rateio p/ Beneficiário", "60", "60", "0", "0", "" };
            string[] x9 = new string[] { "Tipo de Valor Inform.", "61", "61", "0", "0", "" };
            // Positions 62 to 76 span 15 characters (76 − 62 + 1). This width is also used by the
            // monetary fields of the T and U segments.
            string[] y1 = new string[] { "Valor ou % (Percentual)", "62", "76", "0", "0", "" };
            string[] y2 = new string[] { "Código Banco p/ Créd. Benef.", "77", "79", "0", "0", "" };
            string[] y3 = new string[] { "Código Agência p/ Créd. Benef.", "80", "84", "0", "0", "" };
            string[] y4 = new string[] { "Dígito Agên p/ Cred. Benef", "85", "85", "0", "0", "" };
            string[] y5 = new string[] { "C/C p/ Créd. Beneficiário", "86", "97", "0", "0", "" };
            string[] y6 = new string[] { "Dígito C/C p/ Cred Beneficiário", "98", "98", "0", "0", "" };
            string[] y7 = new string[] { "Dígito Ag/Conta Beneficiário", "99", "99", "0", "0", "" };
            string[] y8 = new string[] { "Nome do Beneficiário", "100", "139", "0", "0", "" };
            string[] y9 = new string[] { "Ident. Parcela do Rateio", "140", "145", "0", "0", "" };
            string[] z1 = new string[] { "Qtde. Dias p/ Créd. Beneficiário", "146", "148", "0", "0", "" };
            string[] z2 = new string[] { "Data Crédito Beneficiário", "149", "156", "0", "0", "" };
            // This is the only Y50 descriptor whose flag is "1". Its [3] element is the one tested
            // after the rows are added, and its ten characters at 157 to 166 are the rejection
            // field.
            string[] z3 = new string[] { "Identificação das Rejeições", "157", "166", "1", "0", "" };
            // The last field runs to 240 and closes the record. Resizing or inserting a field
            // means shifting its neighbours, so the run stays gap-free and still ends at 240.
            string[] z4 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "167", "240", "0", "0", "" };

            // The order of these Add calls is the order of the rows in the returned table.
            // "SegmentoY50" is the segment name validaCampos receives for every field of this
            // line.
            dt.Rows.Add(validaCampos(w1, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(w2, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(w3, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(w4, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(w5, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(w6, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(w7, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(w8, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(w9, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(x1, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(x2, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(x3, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(x4, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(x5, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(x6, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(x7, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(x8, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(x9, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(y1, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(y2, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(y3, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(y4, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(y5, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(y6, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(y7, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(y8, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(y9, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(z1, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(z2, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(z3, linha, "GCB240", "SegmentoY50"));
            dt.Rows.Add(validaCampos(z4, linha, "GCB240", "SegmentoY50"));

            // This reads the same array that validaCampos was given, so it sees any change
            // validaCampos made to that element. As declared, z3[3] is "1", so
            // verificaOcorrenciaGCB240Y50 runs with the whole line. Any other value clears the
            // occurrences instead.
            if (z3[3].Equals("1")) {
                verificaOcorrenciaGCB240Y50(linha);
            } else {
                limpaOcorrencias();
            }
            // The occurrence call or the clearing has already run by the time the caller receives
            // the table.
            return dt;
        }

        /// <summary>
        /// Builds the breakdown of a T segment line as a table of 33 rows, w1 through z6. It has
        /// the same structure as the Y50 method, but w7 carries description code "7" and z5 is the
        /// flagged field.
        /// </summary>
        private DataTable analisarLinhaSegmentoTGCB240(string linha) {
            int len = linha.Length;
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            dt.Rows.Clear();

            // Fields 1 to 17 (bank, lot, record type, sequence, segment code, reserved, movement
            // code) have the same positions in all four segments here.
            string[] w1 = new string[] { "Código do Banco na Compensação", "1", "3", "0", "0", "" };
            string[] w2 = new string[] { "Lote de Serviço", "4", "7", "0", "0", "" };
            string[] w3 = new string[] { "Tipo de Registro", "8", "8", "0", "0", "" };
            string[] w4 = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "0", "0", "" };
            string[] w5 = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "0", "0", "" };
            string[] w6 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "0", "0", "" };
            // Index 4 = "7" ties this field to the "7" branch in descricaoSegmentoTGCB240,
            // which describes the return movement code through tipoOcorrenciaMovimentoGCB240.
            string[] w7 = new string[] { "Código de Movimento Retorno", "16", "17", "0", "7", "" };
            // From position 18 on, the T layout departs from Y50. Here the agency occupies 18 to
            // 22, while Y50 places an optional-record id at 18 to 19.
            string[] w8 = new string[] { "Código Agência", "18", "22", "0", "0", "" };
            string[] w9 = new string[] { "DV Agência", "23", "23", "0", "0", "" };
            string[] x1 = new string[] { "Código do Convênio no Banco", "24", "29", "0", "0", "" };
            string[] x2 = new string[] { "Uso Exclusivo da CAIXA", "30", "32", "0", "0", "" };
            string[] x3 = new string[] { "Número do Banco de Sacados", "33", "35", "0", "0", "" };
            string[] x4 = new string[] { "Uso Exclusivo da CAIXA", "36", "39", "0", "0", "" };
            string[] x5 = new string[] { "Modalidade Nosso Número", "40", "41", "0", "0", "" };
            string[] x6 = new string[] { "Identificação do Título no Banco", "42", "56", "0", "0", "" };
            string[] x7 = new string[] { "Uso Exclusivo CAIXA", "57", "57", "0", "0", "" };
            string[] x8 = new string[] { "Código da Carteira", "58", "58", "0", "0", "" };
            string[] x9 = new string[] { "Número do Documento de Cobrança", "59", "69", "0", "0", "" };
            string[] y1 = new string[] { "Uso Exclusivo CAIXA", "70", "73", "0", "0", "" };
            string[] y2 = new string[] { "Data de Vencimento do Título", "74", "81", "0", "0", "" };
            string[] y3 = new string[] { "Valor Nominal do Título", "82", "96", "0", "0", "" };
            string[] y4 = new string[] { "Código do Banco", "97", "99", "0", "0", "" };
            string[] y5 = new string[] { "Código da Agência Cobr/Receb", "100", "104", "0", "0", "" };
            string[] y6 = new string[] { "Dígito Verificador da Agência Cobr/Rec", "105", "105", "0", "0", "" };
            string[] y7 = new string[] { "Identificação do Título na Empresa", "106", "130", "0", "0", "" };
            string[] y8 = new string[] { "Código da Moeda", "131", "132", "0", "0", "" };
            string[] y9 = new string[] { "Tipo de Inscrição", "133", "133", "0", "0", "" };
            string[] z1 = new string[] { "Número de Inscrição", "134", "148", "0", "0", "" };
            string[] z2 = new string[] { "Nome", "149", "188", "0", "0", "" };
            string[] z3 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "189", "198", "0", "0", "" };
            string[] z4 = new string[] { "Valor da Tarifa / Custas", "199", "213", "0", "0", "" };
            // This is the only T descriptor flagged "1". It covers ten characters, 214 to 223, and
            // it is the element tested once the rows are built.
            string[] z5 = new string[] { "Motivo da Ocorrência", "214", "223", "1", "0", "" };
            string[] z6 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "224", "240", "0", "0", "" };

            // Rows follow the descriptor order. Every field of this line is validated under the
            // segment name "SegmentoT".
            dt.Rows.Add(validaCampos(w1, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(w2, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(w3, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(w4, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(w5, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(w6, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(w7, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(w8, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(w9, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(x1, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(x2, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(x3, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(x4, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(x5, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(x6, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(x7, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(x8, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(x9, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(y1, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(y2, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(y3, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(y4, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(y5, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(y6, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(y7, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(y8, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(y9, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(z1, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(z2, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(z3, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(z4, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(z5, linha, "GCB240", "SegmentoT"));
            dt.Rows.Add(validaCampos(z6, linha, "GCB240", "SegmentoT"));

            // As declared, z5[3] is "1", so verificaOcorrenciaGCB240T runs with the full line. It
            // would be skipped in favour of limpaOcorrencias only if the element held anything
            // else when read.
            if (z5[3].Equals("1")) {
                verificaOcorrenciaGCB240T(linha);
            } else {
                limpaOcorrencias();
            }
            return dt;
        }

        /// <summary>
        /// Maps a descriptor's description code to text. Only code "7" yields a description, taken
        /// from the first element of tipoOcorrenciaMovimentoGCB240's result. Any other code gives an empty
        /// string.
        /// </summary>
        private string descricaoSegmentoTGCB240(string codigo, string valor) {
            // C# string == compares values ordinally, so only the exact one-character code "7"
            // matches. A code such as "07" or " 7" falls through to the empty string.
            if (codigo == "7") {
                // The raw field value is passed on unchanged, and only element 0 of the returned
                // collection is used as the description.
                return tipoOcorrenciaMovimentoGCB240(valor)[0].ToString();
            }
            return "";
        }

        /// <summary>
        /// Builds the breakdown of a U segment line as a table of 24 rows, w1 through y6. Fields 1
        /// to 17 match T, including the movement code at 16 to 17 with description code "7".
        /// </summary>
        private DataTable analisarLinhaSegmentoUGCB240(string linha) {
            int len = linha.Length;
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            dt.Rows.Clear();

            string[] w1 = new string[] { "Código do Banco na Compensação", "1", "3", "0", "0", "" };
            string[] w2 = new string[] { "Lote de Serviço", "4", "7", "0", "0", "" };
            string[] w3 = new string[] { "Tipo de Registro", "8", "8", "0", "0", "" };
            string[] w4 = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "0", "0", "" };
            string[] w5 = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "0", "0", "" };
            string[] w6 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "0", "0", "" };
            string[] w7 = new string[] { "Código de Movimento Retorno", "16", "17", "0", "7", "" };
            // The eight monetary fields here each span 15 characters, back to back from 18 to 137.
            // For example, 18 to 32 and 33 to 47 are adjacent with no gap.
            string[] w8 = new string[] { "Juros / Multa / Encargos", "18", "32", "0", "0", "" };
            string[] w9 = new string[] { "Valor do Desconto Concedido", "33", "47", "0", "0", "" };
            string[] x1 = new string[] { "Valor do Abat. Concedido/Cancel.", "48", "62", "0", "0", "" };
            string[] x2 = new string[] { "Valor do IOF Recolhido", "63", "77", "0", "0", "" };
            string[] x3 = new string[] { "Valor Pago pelo Sacado", "78", "92", "0", "0", "" };
            string[] x4 = new string[] { "Valor Líquido a ser Creditado", "93", "107", "0", "0", "" };
            string[] x5 = new string[] { "Valor de Outras Despesas", "108", "122", "0", "0", "" };
            string[] x6 = new string[] { "Valor de Outros Créditos", "123", "137", "0", "0", "" };
            string[] x7 = new string[] { "Data da Ocorrência", "138", "145", "0", "0", "" };
            string[] x8 = new string[] { "Data da Efetivação do Crédito", "146", "153", "0", "0", "" };
            string[] x9 = new string[] { "Uso Exclusivo CAIXA", "154", "157", "0", "0", "" };
            string[] y1 = new string[] { "Data do Débito da Tarifa", "158", "165", "0", "0", "" };
            string[] y2 = new string[] { "Código do Sacado no Banco", "166", "180", "0", "0", "" };
            string[] y3 = new string[] { "Uso Exclusivo CAIXA", "181", "210", "0", "0", "" };
            string[] y4 = new string[] { "Cód. Banco Correspondente Compens.", "211", "213", "0", "0", "" };
            string[] y5 = new string[] { "Nosso Nº Banco Correspondente", "214", "233", "0", "0", "" };
            // This is the descriptor whose flag is tested below. As declared, its flag is "0".
            string[] y6 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "234", "240", "0", "0", "" };

            // Every field of this line goes to validaCampos under the segment name "SegmentoU".
            dt.Rows.Add(validaCampos(w1, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(w2, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(w3, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(w4, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(w5, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(w6, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(w7, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(w8, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(w9, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(x1, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(x2, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(x3, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(x4, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(x5, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(x6, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(x7, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(x8, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(x9, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(y1, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(y2, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(y3, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(y4, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(y5, linha, "GCB240", "SegmentoU"));
            dt.Rows.Add(validaCampos(y6, linha, "GCB240", "SegmentoU"));

            // U has no occurrence routine of its own. When the flag is not "1", as with the
            // declared "0", limpaOcorrencias runs. When it is "1", nothing is called, and the
            // occurrence state set by an earlier line is left as it was.
            if (!y6[3].Equals("1")) {
                limpaOcorrencias();
            }
            return dt;
        }

        /// <summary>
        /// Builds the breakdown of the U353637 variant of the U segment as a table of 28 rows, w1
        /// through z1. Positions 1 to 153 are declared exactly as in the plain U method.
        /// </summary>
        private DataTable analisarLinhaSegmentoU353637GCB240(string linha) {
            int len = linha.Length;
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            dt.Rows.Clear();

            string[] w1 = new string[] { "Código do Banco na Compensação", "1", "3", "0", "0", "" };
            string[] w2 = new string[] { "Lote de Serviço", "4", "7", "0", "0", "" };
            string[] w3 = new string[] { "Tipo de Registro", "8", "8", "0", "0", "" };
            string[] w4 = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "0", "0", "" };
            string[] w5 = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "0", "0", "" };
            string[] w6 = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "0", "0", "" };
            string[] w7 = new string[] { "Código de Movimento Retorno", "16", "17", "0", "7", "" };
            string[] w8 = new string[] { "Juros / Multa / Encargos", "18", "32", "0", "0", "" };
            string[] w9 = new string[] { "Valor do Desconto Concedido", "33", "47", "0", "0", "" };
            string[] x1 = new string[] { "Valor do Abat. Concedido/Cancel.", "48", "62", "0", "0", "" };
            string[] x2 = new string[] { "Valor do IOF Recolhido", "63", "77", "0", "0", "" };
            string[] x3 = new string[] { "Valor Pago pelo Sacado", "78", "92", "0", "0", "" };
            string[] x4 = new string[] { "Valor Líquido a ser Creditado", "93", "107", "0", "0", "" };
            string[] x5 = new string[] { "Valor de Outras Despesas", "108", "122", "0", "0", "" };
            string[] x6 = new string[] { "Valor de Outros Créditos", "123", "137", "0", "0", "" };
            string[] x7 = new string[] { "Data da Ocorrência", "138", "145", "0", "0", "" };
            string[] x8 = new string[] { "Data da Efetivação do Crédito", "146", "153", "0", "0", "" };
            // The variant departs from plain U at position 154. Here it holds a three-character
            // bank number, where U has a reserved block running from 154 to 157.
            string[] x9 = new string[] { "Número do Banco de Sacados", "154", "156", "0", "0", "" };
            string[] y1 = new string[] { "Nome do Banco de Sacados", "157", "176", "0", "0", "" };
            string[] y2 = new string[] { "ID Ajuste Vencimento", "177", "177", "0", "0", "" };
            string[] y3 = new string[] { "ID Ajuste Emissão", "178", "178", "0", "0", "" };
            string[] y4 = new string[] { "ID Modelo Bloqueto - Banco Sacados", "179", "180", "0", "0", "" };
            string[] y5 = new string[] { "ID Via Entrega / Distribuição", "181", "181", "0", "0", "" };
            string[] y6 = new string[] { "ID Espécie Título", "182", "183", "0", "0", "" };
            string[] y7 = new string[] { "ID Aceite", "184", "184", "0", "0", "" };
            string[] y8 = new string[] { "Código do Sacado no Banco", "185", "199", "0", "0", "" };
            string[] y9 = new string[] { "Uso Exclusivo CAIXA", "200", "210", "0", "0", "" };
            // This last field, 211 to 240, is the descriptor tested after the rows. As declared,
            // its flag is "0".
            string[] z1 = new string[] { "Uso Exclusivo FEBRABAN / CNAB", "211", "240", "0", "0", "" };

            // The segment name "SegmentoU353637" is passed to validaCampos, which is distinct from
            // the plain U method's "SegmentoU".
            dt.Rows.Add(validaCampos(w1, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(w2, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(w3, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(w4, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(w5, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(w6, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(w7, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(w8, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(w9, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(x1, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(x2, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(x3, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(x4, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(x5, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(x6, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(x7, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(x8, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(x9, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(y1, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(y2, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(y3, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(y4, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(y5, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(y6, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(y7, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(y8, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(y9, linha, "GCB240", "SegmentoU353637"));
            dt.Rows.Add(validaCampos(z1, linha, "GCB240", "SegmentoU353637"));

            // This follows the same rule as plain U. A flag other than "1" clears the occurrences,
            // while "1" leaves the earlier occurrence state untouched, since no occurrence routine
            // is called here.
            if (!z1[3].Equals("1")) {
                limpaOcorrencias();
            }
            return dt;
        }

        /// <summary>
        /// Same mapping as the T segment: only code "7" is described, through
        /// tipoOcorrenciaMovimentoGCB240. Anything else returns an empty string.
        /// </summary>
        private string descricaoSegmentoUGCB240(string codigo, string valor) {
            // The body is written the same as descricaoSegmentoTGCB240. A change to how code "7"
            // is described in one of them does not reach the other.
            if (codigo == "7") {
                return tipoOcorrenciaMovimentoGCB240(valor)[0].ToString();
            }
            return "";
        }
    }
}

/*
 * Splits one fixed-width line of the GCB240 Segment W return layout into its fields and returns
 * them as a DataTable. A single method holds the layout as 67 string arrays. Each array gives a
 * field name, 1-based start and end positions, a type, an occurrence number and an observation.
 * The method hands each array in turn, with the line and the layout labels, to validaCampos and
 * appends what comes back as a table row. Once every field is added, the same line goes to
 * verificaOcorrenciaGCB240W, and then the table is returned.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValidaRetorno
{
    public partial class frm_principal : Form
    {

        /// <summary>
        /// Takes the raw text of one record line, and the descriptors address positions up to 240,
        /// so the layout describes a 240-character line. A new table is built on every call, so
        /// each result holds only this line's rows, one per descriptor, in descriptor order.
        /// </summary>
        private DataTable analisarLinhaSegmentoWGCB240(string linha)
        {
            int intTamanhoLinha = linha.Length;
            DataTable dtRetorno = new DataTable();

            // Rows.Add fills columns in this order, so whatever validaCampos returns has to line
            // up with Campos, Conteúdo, Descrição and Observação.
            dtRetorno.Columns.AddRange(new DataColumn[] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            dtRetorno.Rows.Clear();

            //Campo;Posição Inicial;Posição Final;Tipo;Ocorrência;Observacao
            string[] dr1 = { "Código do Banco na Compensação", "1", "3", "0", "0", "" };
            // Start and end are 1-based and inclusive, so a field's width is end minus start plus
            // one: Lote de Serviço runs from 4 to 7, which is four characters. The descriptors
            // tile the line with no gap or overlap, each start being the previous end plus one,
            // and any change to a width must keep that chain intact.
            string[] dr2 = { "Lote de Serviço", "4", "7", "0", "0", "" };
            // Every descriptor here sets the type value to "0" and leaves the observation empty,
            // so the rows differ only in name, positions and occurrence.
            string[] dr3 = { "Tipo de Registro", "8", "8", "0", "0", "" };
            string[] dr4 = { "Nº Sequencial do Registro no Lote", "9", "13", "0", "0", "" };
            string[] dr5 = { "Cód. Segmento do Registro Detalhe", "14", "14", "0", "0", "" };
            string[] dr6 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "0", "0", "" };
            string[] dr7 = { "Código de Movimento Retorno", "16", "17", "0", "0", "" };
            // Positions 18 to 23 make a six-character field, the widest in the header part before
            // the repeating blocks begin at 25.
            string[] dr8 = { "Posição Relativa no Arquivo", "18", "23", "0", "0", "" };
            string[] dr9 = { "Uso Exclusivo CAIXA", "24", "24", "0", "0", "" };
            // From position 25 on, nineteen blocks of seven characters repeat: a four-character
            // Código do Campo, a two-character Código do Erro and a one-character Filler. Block k
            // starts at 25 + 7 × (k − 1); for k = 19 that is 151, giving campo 151–154, erro
            // 155–156 and filler 157. Only the campo and erro descriptors carry a non-zero
            // occurrence value, and that value equals the descriptor's own number in the list, so
            // dr10 carries "10" and dr11 carries "11".
            string[] dr10 = { "Código do Campo 1", "25", "28", "0", "10", "" };
            string[] dr11 = { "Código do Erro 1", "29", "30", "0", "11", "" };
            string[] dr12 = { "Filler", "31", "31", "0", "0", "" };
            string[] dr13 = { "Código do Campo 2", "32", "35", "0", "13", "" };
            string[] dr14 = { "Código do Erro 2", "36", "37", "0", "14", "" };
            string[] dr15 = { "Filler", "38", "38", "0", "0", "" };
            string[] dr16 = { "Código do Campo 3", "39", "42", "0", "16", "" };
            string[] dr17 = { "Código do Erro 3", "43", "44", "0", "17", "" };
            string[] dr18 = { "Filler", "45", "45", "0", "0", "" };
            string[] dr19 = { "Código do Campo 4", "46", "49", "0", "19", "" };
            string[] dr20 = { "Código do Erro 4", "50", "51", "0", "20", "" };
            string[] dr21 = { "Filler", "52", "52", "0", "0", "" };
            string[] dr22 = { "Código do Campo 5", "53", "56", "0", "22", "" };
            string[] dr23 = { "Código do Erro 5", "57", "58", "0", "23", "" };
            string[] dr24 = { "Filler", "59", "59", "0", "0", "" };
            string[] dr25 = { "Código do Campo 6", "60", "63", "0", "25", "" };
            string[] dr26 = { "Código do Erro 6", "64", "65", "0", "26", "" };
            string[] dr27 = { "Filler", "66", "66", "0", "0", "" };
            string[] dr28 = { "Código do Campo 7", "67", "70", "0", "28", "" };
            string[] dr29 = { "Código do Erro 7", "71", "72", "0", "29", "" };
            string[] dr30 = { "Filler", "73", "73", "0", "0", "" };
            string[] dr31 = { "Código do Campo 8", "74", "77", "0", "31", "" };
            string[] dr32 = { "Código do Erro 8", "78", "79", "0", "32", "" };
            string[] dr33 = { "Filler", "80", "80", "0", "0", "" };
            string[] dr34 = { "Código do Campo 9", "81", "84", "0", "34", "" };
            string[] dr35 = { "Código do Erro 9", "85", "86", "0", "35", "" };
            string[] dr36 = { "Filler", "87", "87", "0", "0", "" };
            string[] dr37 = { "Código do Campo 10", "88", "91", "0", "37", "" };
            string[] dr38 = { "Código do Erro 10", "92", "93", "0", "38", "" };
            string[] dr39 = { "Filler", "94", "94", "0", "0", "" };
            string[] dr40 = { "Código do Campo 11", "95", "98", "0", "40", "" };
            string[] dr41 = { "Código do Erro 11", "99", "100", "0", "41", "" };
            string[] dr42 = { "Filler", "101", "101", "0", "0", "" };
            string[] dr43 = { "Código do Campo 12", "102", "105", "0", "43", "" };
            string[] dr44 = { "Código do Erro 12", "106", "107", "0", "44", "" };
            string[] dr45 = { "Filler", "108", "108", "0", "0", "" };
            string[] dr46 = { "Código do Campo 13", "109", "112", "0", "46", "" };
            string[] dr47 = { "Código do Erro 13", "113", "114", "0", "47", "" };
            string[] dr48 = { "Filler", "115", "115", "0", "0", "" };
            string[] dr49 = { "Código do Campo 14", "116", "119", "0", "49", "" };
            string[] dr50 = { "Código do Erro 14", "120", "121", "0", "50", "" };
            string[] dr51 = { "Filler", "122", "122", "0", "0", "" };
            string[] dr52 = { "Código do Campo 15", "123", "126", "0", "52", "" };
            string[] dr53 = { "Código do Erro 15", "127", "128", "0", "53", "" };
            string[] dr54 = { "Filler", "129", "129", "0", "0", "" };
            string[] dr55 = { "Código do Campo 16", "130", "133", "0", "55", "" };
            string[] dr56 = { "Código do Erro 16", "134", "135", "0", "56", "" };
            string[] dr57 = { "Filler", "136", "136", "0", "0", "" };
            string[] dr58 = { "Código do Campo 17", "137", "140", "0", "58", "" };
            string[] dr59 = { "Código do Erro 17", "141", "142", "0", "59", "" };
            string[] dr60 = { "Filler", "143", "143", "0", "0", "" };
            string[] dr61 = { "Código do Campo 18", "144", "147", "0", "61", "" };
            string[] dr62 = { "Código do Erro 18", "148", "149", "0", "62", "" };
            string[] dr63 = { "Filler", "150", "150", "0", "0", "" };
            string[] dr64 = { "Código do Campo 19", "151", "154", "0", "64", "" };
            string[] dr65 = { "Código do Erro 19", "155", "156", "0", "65", "" };
            string[] dr66 = { "Filler", "157", "157", "0", "0", "" };
            // The closing block covers 158 to 240, 83 characters, taking the layout to its full
            // 240-character end right after the last filler at 157.
            string[] dr67 = { "Uso Exclusivo FEBRABAN/CNAB", "158", "240", "0", "0", "" };

            // Each call passes the same line and the labels GCB240 and SegmentoW, so only the
            // descriptor varies between calls. The call order fixes the row order, which follows
            // the line from left to right. A descriptor declared above must also be added here, or
            // it never reaches the table.
            dtRetorno.Rows.Add(validaCampos(dr1, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr2, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr3, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr4, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr5, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr6, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr7, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr8, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr9, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr10, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr11, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr12, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr13, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr14, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr15, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr16, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr17, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr18, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr19, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr20, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr21, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr22, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr23, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr24, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr25, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr26, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr27, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr28, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr29, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr30, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr31, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr32, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr33, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr34, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr35, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr36, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr37, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr38, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr39, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr40, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr41, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr42, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr43, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr44, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr45, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr46, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr47, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr48, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr49, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr50, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr51, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr52, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr53, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr54, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr55, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr56, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr57, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr58, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr59, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr60, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr61, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr62, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr63, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr64, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr65, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr66, linha, "GCB240", "SegmentoW"));
            dtRetorno.Rows.Add(validaCampos(dr67, linha, "GCB240", "SegmentoW"));

            // Runs only after all 67 rows are in place and receives just the line, not the table;
            // this method keeps nothing it returns.
            verificaOcorrenciaGCB240W(linha);

            // The caller receives 67 rows, one per descriptor, ordered by position in the line
            // from 1 to 240.
            return dtRetorno;

        }

    }
}

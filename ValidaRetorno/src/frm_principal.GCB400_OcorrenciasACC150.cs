/*
 * Breaks fixed-width 400-column lines of the GCB400 return file and its processing-confirmation
 * file into display tables, and translates ACC150 return codes into text. Each analyzer declares
 * one descriptor array per field, passes each to validaCampos with the layout name and a segment
 * tag, and adds the result as a row of a four-column table. The two detail-record analyzers then
 * run an occurrence check on the raw line. The header and trailer analyzers instead decide whether
 * to clear the collected occurrences by reading the flag that validaCampos may have left in their
 * last descriptor. descricaoSegmento1GCB400 turns a descriptor's description code into display
 * text, and tipoOcorrenciaACC150 returns a { text, flag } pair for a two- or three-character code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValidaRetorno
{
    public partial class frm_principal : Form
    {
        /// <summary>
        /// Builds the field table for a detail record of the GCB400 return file, one row per field
        /// in the order the fields occur in the line, then reports the record's occurrence codes.
        /// </summary>
        private DataTable analisarLinhaSegmento1GCB400(string linha)
        {
            // Reading Length on a null linha throws NullReferenceException here, before the table
            // or any descriptor exists, so callers must pass a string even for an empty line.
            int tamanhoLinha = linha.Length;

            // A fresh table is created on every call and returned to the caller, so rows from one
            // analyzed line never mix with rows from another.
            DataTable dt = new DataTable();
            // A DataColumn built with only a name is string-typed, so amounts, dates and codes are
            // all held as text. Every analyzer in this file declares these four columns in the
            // same order, so tables for different record types have one shape.
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Campos")
                , new DataColumn("Conteúdo")
                , new DataColumn("Descrição")
                , new DataColumn("Observação") });

            dt.Rows.Clear();
            
            // Each field descriptor is { name, first position, last position, flag, description
            // code, text }. Positions are 1-based and inclusive, so "395","400" covers 6
            // characters and the layout ends at column 400.
            String[] b1 = { "Código Identificador do Tipo de Registro no Arquivo", "1", "1", "0", "0", "" };
            // The descriptors tile the line with no gap or overlap: each first position is one
            // past the previous last, for example 1, then 2-3, then 4-17. Moving one boundary
            // means moving its neighbour too.
            String[] b2 = { "Tipo de Inscrição da Empresa", "2", "3", "0", "0", "" };
            // Columns 4 to 17 inclusive give 17 - 4 + 1 = 14 characters. Every field width in this
            // file is computed the same way.
            String[] b3 = { "Número de Inscrição da Empresa", "4", "17", "0", "0", "" };
            String[] b4 = { "Código da Agência de vinculação do Beneficiário", "18", "21", "0", "0", "" };
            String[] b5 = { "Identificação da Empresa na CAIXA", "22", "27", "0", "0", "" };
            String[] b6 = { "Identificação da Emissão do bloqueto", "28", "28", "0", "0", "" };
            String[] b7 = { "Identificação da Entrega/Distribuição do bloqueto", "29", "29", "0", "0", "" };
            String[] b8 = { "Uso Exclusivo CAIXA", "30", "31", "0", "0", "" };
            // The company's own title identifier spans 32 to 56, which is 25 characters, the
            // widest field before the reserved block at 83.
            String[] b9 = { "Identificação do Título na Empresa", "32", "56", "0", "0", "" };
            String[] b10 = { "Modalidade Identificação", "57", "58", "0", "0", "" };
            // Fifteen columns, 59 to 73. The company-side and bank-side identifiers sit in
            // separate fields with the two-column modality field between them.
            String[] b11 = { "Identificação do Título na CAIXA", "59", "73", "0", "0", "" };
            String[] b12 = { "Uso Exclusivo CAIXA", "74", "79", "0", "0", "" };
            // A description code of "13" sends the field's content to the rejection-reason lookup
            // in descricaoSegmento1GCB400. The lookup relies on this string matching that switch
            // exactly.
            String[] b13 = { "Código do Motivo da Rejeição", "80", "82", "0", "13", "" };
            // Reserved span of 24 columns, 83 to 106, between the rejection code and the portfolio
            // code.
            String[] b14 = { "Uso Exclusivo CAIXA", "83", "106", "0", "0", "" };
            String[] b15 = { "Código da Carteira", "107", "108", "0", "0", "" };
            // A description code of "16" sends the content to the occurrence-type lookup. Every
            // other field carries "0", which falls to the empty-description default.
            String[] b16 = { "Identificação Tipo Ocorrência do arquivo remessa", "109", "110", "0", "16", "" };
            // A date field of six columns, 111 to 116. The other date fields in this record,
            // 147-152, 195-200 and 294-299, use the same width.
            String[] b17 = { "Data da Ocorrência na CAIXA", "111", "116", "0", "0", "" };
            String[] b18 = { "Número do Documento de Cobrança", "117", "126", "0", "0", "" };
            String[] b19 = { "Uso Exclusivo CAIXA", "127", "146", "0", "0", "" };
            String[] b20 = { "Data de Vencimento do Título", "147", "152", "0", "0", "" };
            // Amount fields are 13 columns wide. From 215 to 292 six of them sit back to back: 215
            // + 13 = 228, 228 + 13 = 241, and so on up to 280-292.
            String[] b21 = { "Valor Nominal do Título", "153", "165", "0", "0", "" };
            String[] b22 = { "Código do Banco na Compensação", "166", "168", "0", "0", "" };
            String[] b23 = { "Agência Encarregada da Cobrança", "169", "173", "0", "0", "" };
            String[] b24 = { "Espécie do Título", "174", "175", "0", "0", "" };
            String[] b25 = { "Valor da Tarifa / Despesa de Cobrança", "176", "188", "0", "0", "" };
            String[] b26 = { "Código do canal de liquidação ou da baixa do título", "189", "191", "0", "0", "" };
            String[] b27 = { "Código que identifica a forma de pagamento", "192", "192", "0", "0", "" };
            String[] b28 = { "Informação do float negociado", "193", "194", "0", "0", "" };
            String[] b29 = { "Data do débito da tarifa", "195", "200", "0", "0", "" };
            String[] b30 = { "Uso Exclusivo da CAIXA", "201", "214", "0", "0", "" };
            String[] b31 = { "Valor do IOF a ser recolhido", "215", "227", "0", "0", "" };
            String[] b32 = { "Valor do abatimento a ser concedido", "228", "240", "0", "0", "" };
            String[] b33 = { "Valor do Desconto concedido", "241", "253", "0", "0", "" };
            String[] b34 = { "Valor Principal pago pelo Pagador", "254", "266", "0", "0", "" };
            String[] b35 = { "Valor dos Juros pago pelo Pagador", "267", "279", "0", "0", "" };
            String[] b36 = { "Valor da multa paga pelo Pagador", "280", "292", "0", "0", "" };
            String[] b37 = { "Código da Moeda", "293", "293", "0", "0", "" };
            String[] b38 = { "Data de Crédito para Ocorrência 21 (liquidação)", "294", "299", "0", "0", "" };
            // A 95-column reserved block, 300 to 394, fills everything between the credit date and
            // the sequence number.
            String[] b39 = { "Uso Exclusivo CAIXA", "300", "394", "0", "0", "" };
            // The last field, 395 to 400, is six columns. It is reached only when the line has the
            // full 400 characters.
            String[] b40 = { "Número Sequencial do Registro no Arquivo", "395", "400", "0", "0", "" };

            // Rows are added in descriptor order, and that order is the order the user sees. When
            // inserting a field, keep the descriptors and the Add calls in the same sequence as
            // the positions.
            dt.Rows.Add(validaCampos(b1, linha, "GCB400", "Segmento1"));
            // Every call here passes the same "GCB400" and "Segmento1" arguments, and only the
            // descriptor changes. The other analyzers pass their own segment tag, so a block
            // copied between methods needs that tag changed too.
            dt.Rows.Add(validaCampos(b2, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b3, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b4, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b5, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b6, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b7, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b8, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b9, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b10, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b11, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b12, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b13, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b14, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b15, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b16, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b17, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b18, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b19, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b20, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b21, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b22, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b23, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b24, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b25, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b26, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b27, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b28, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b29, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b30, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b31, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b32, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b33, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b34, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b35, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b36, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b37, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b38, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b39, linha, "GCB400", "Segmento1"));
            dt.Rows.Add(validaCampos(b40, linha, "GCB400", "Segmento1"));

            // Runs after the table is filled, so the occurrence report for this line is produced
            // separately from the table that is returned.
            verificaOcorrenciaGCB400(linha);

            // Only the field rows are returned. Whatever the occurrence check found is not added
            // to this table.
            return dt;
        }

        /// <summary>
        /// Maps a field's description code to display text. Only "13" and "16" have lookups; any
        /// other code yields an empty string, not null.
        /// </summary>
        private string descricaoSegmento1GCB400(string codigo, string valor)
        {
            // Matching is exact and ordinal. A null codigo matches no case and goes to default, so
            // it also yields the empty string.
            switch (codigo)
            {
                case "13":
                    // Only element 0, the message text, is shown; the lookup's other elements are
                    // ignored here.
                    return tipoOcorrenciaGCB400N32(valor)[0].ToString();
                // Same pattern as code "13", but the content goes to the N33 lookup. Only element
                // 0 is turned into text.
                case "16":
                    return tipoOcorrenciaGCB400N33(valor)[0].ToString();
                default:
                    return "";
            }
        }

        /// <summary>
        /// Builds the field table for the trailer record of the GCB400 return file. Everything
        /// between column 8 and column 394 is one reserved block.
        /// </summary>
        private DataTable analisarLinhaTrailerGCB400(string linha)
        {
            // As in the detail analyzer, a null line throws here before any work is done.
            int tamanhoLinha = linha.Length;

            // The same four string columns as the other analyzers, so the caller can show trailer
            // rows with the same grid setup.
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Campos")
                , new DataColumn("Conteúdo")
                , new DataColumn("Descrição")
                , new DataColumn("Observação") });

            dt.Rows.Clear();

            // The trailer tiles the line as 1, 2, 3-4, 5-7, 8-394 and 395-400, with no gaps
            // between fields.
            String[] b1 = { "Código Identificador do Tipo de Registro no Arquivo", "1", "1", "0", "0", "" };
            String[] b2 = { "Código Identificador do Retorno para a Empresa", "2", "2", "0", "0", "" };
            String[] b3 = { "Código Identificador do Tipo de Serviço", "3", "4", "0", "0", "" };
            String[] b4 = { "Código do Banco na Compensação", "5", "7", "0", "0", "" };
            // From 8 to 394 gives 394 - 8 + 1 = 387 columns handled as one field, so any content
            // inside it is shown as a single value.
            String[] b5 = { "Uso Exclusivo CAIXA", "8", "394", "0", "0", "" };
            String[] b6 = { "Número Sequencial do Registro no Arquivo", "395", "400", "0", "0", "" };

            // The "Trailer" tag distinguishes these calls from the detail-record ones, which pass
            // "Segmento1".
            dt.Rows.Add(validaCampos(b1, linha, "GCB400", "Trailer"));
            dt.Rows.Add(validaCampos(b2, linha, "GCB400", "Trailer"));
            dt.Rows.Add(validaCampos(b3, linha, "GCB400", "Trailer"));
            dt.Rows.Add(validaCampos(b4, linha, "GCB400", "Trailer"));
            dt.Rows.Add(validaCampos(b5, linha, "GCB400", "Trailer"));
            dt.Rows.Add(validaCampos(b6, linha, "GCB400", "Trailer"));

            // Element 3 of the last descriptor is read only after validaCampos has received the
            // array, so any value that call stores there decides whether the collected occurrences
            // are cleared. The descriptor starts as "0", so the clear runs unless the call sets it
            // to "1".
            if(!b6[3].Equals("1"))
            {
                // By the time this runs, all six rows are already in the local table, so clearing
                // the occurrences never changes the table being returned.
                limpaOcorrencias();
            }

            // Unlike the detail analyzers, the trailer runs no occurrence check of its own. It
            // only decides whether to clear.
            return dt;
        }

        /// <summary>
        /// Builds the field table for the header record of the GCB400 processing-confirmation file.
        /// The return message spans columns 101 to 389, 289 characters, in a single field.
        /// </summary>
        private DataTable analisarLinhaHeaderPCGCB400(string linha)
        {
            // A null line throws at this point, the same as in every other analyzer in this file.
            int tamanhoLinha = linha.Length;

            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Campos")
                , new DataColumn("Conteúdo")
                , new DataColumn("Descrição")
                , new DataColumn("Observação") });

            dt.Rows.Clear();

            // The header tiles the line as 1, 2, 3-9, 10-11, 12-26, 27-30, 31-36, 37-46, 47-76,
            // 77-79, 80-94, 95-100, 101-389, 390-394 and 395-400. Every position from 1 to 400
            // belongs to exactly one field.
            String[] b01 = { "Código Identificador do Tipo de Registro no Arquivo", "1", "1", "0", "0", "" };
            String[] b02 = { "Código Identificador da Operação", "2", "2", "0", "0", "" };
            // The operation literal spans columns 3 to 9, which is seven characters.
            String[] b03 = { "Literal Correspondente à Operação", "3", "9", "0", "0", "" };
            String[] b04 = { "Código Identificador do Tipo de Serviço", "10", "11", "0", "0", "" };
            String[] b05 = { "Literal Correspondente ao Processamento", "12", "26", "0", "0", "" };
            String[] b06 = { "Código da Agência de Vinculação do Beneficiário", "27", "30", "0", "0", "" };
            String[] b07 = { "Código Identificador da Empresa na CAIXA", "31", "36", "0", "0", "" };
            String[] b08 = { "Uso Exclusivo CAIXA", "37", "46", "0", "0", "" };
            // The company name takes 30 columns, 47 to 76, and the bank name further on takes 15,
            // 80 to 94.
            String[] b09 = { "Nome por extenso da Empresa", "47", "76", "0", "0", "" };
            String[] b10 = { "Código do Banco na Compensação", "77", "79", "0", "0", "" };
            String[] b11 = { "Nome do Banco", "80", "94", "0", "0", "" };
            // Six columns, 95 to 100. The message field starts in the very next column.
            String[] b12 = { "Data de Geração do Arquivo", "95", "100", "0", "0", "" };
            String[] b13 = { "Mensagem de Retorno correspondente ao Processamento", "101", "389", "0", "0", "" };
            // The file's sequence number, five columns from 390 to 394, is a different field from
            // the record sequence number that follows in 395 to 400.
            String[] b14 = { "Número Seqüencial do Arquivo Retorno", "390", "394", "0", "0", "" };
            String[] b15 = { "Número Sequencial do Registro no Arquivo", "395", "400", "0", "0", "" };

            // All fifteen calls pass "HeaderPC". The rows appear in the table in the same order as
            // the calls.
            dt.Rows.Add(validaCampos(b01, linha, "GCB400", "HeaderPC"));
            dt.Rows.Add(validaCampos(b02, linha, "GCB400", "HeaderPC"));
            dt.Rows.Add(validaCampos(b03, linha, "GCB400", "HeaderPC"));
            dt.Rows.Add(validaCampos(b04, linha, "GCB400", "HeaderPC"));
            dt.Rows.Add(validaCampos(b05, linha, "GCB400", "HeaderPC"));
            dt.Rows.Add(validaCampos(b06, linha, "GCB400", "HeaderPC"));
            dt.Rows.Add(validaCampos(b07, linha, "GCB400", "HeaderPC"));
            dt.Rows.Add(validaCampos(b08, linha, "GCB400", "HeaderPC"));
            dt.Rows.Add(validaCampos(b09, linha, "GCB400", "HeaderPC"));
            dt.Rows.Add(validaCampos(b10, linha, "GCB400", "HeaderPC"));
            dt.Rows.Add(validaCampos(b11, linha, "GCB400", "HeaderPC"));
            dt.Rows.Add(validaCampos(b12, linha, "GCB400", "HeaderPC"));
            dt.Rows.Add(validaCampos(b13, linha, "GCB400", "HeaderPC"));
            dt.Rows.Add(validaCampos(b14, linha, "GCB400", "HeaderPC"));
            dt.Rows.Add(validaCampos(b15, linha, "GCB400", "HeaderPC"));

            // Same rule as the trailer: occurrences are cleared unless validaCampos leaves "1" in
            // element 3 of the final descriptor.
            if (!b15[3].Equals("1"))
            {
                // The clear runs only after every header row has been added, so the returned table
                // is complete either way.
                limpaOcorrencias();
            }

            // Like the trailers, the header runs no occurrence check. Only the two detail
            // analyzers call one.
            return dt;
        }

        /// <summary>
        /// Builds the field table for a detail record of the GCB400 processing-confirmation file.
        /// Its layout differs from the return detail record: error codes sit at columns 30-31 and
        /// 74-75, with wide blank spans in between.
        /// </summary>
        private DataTable analisarLinhaSegmento1PCGCB400(string linha)
        {
            // Throws on a null line before any descriptor is built, the same as the other
            // analyzers.
            int tamanhoLinha = linha.Length;

            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Campos")
                , new DataColumn("Conteúdo")
                , new DataColumn("Descrição")
                , new DataColumn("Observação") });

            dt.Rows.Clear();

            // Columns 1 to 29 use the same seven positions as the return detail record, so those
            // fields read the same in both layouts. The layouts differ from column 30 on.
            String[] b1 = { "Código Identificador do Tipo de Registro no Arquivo", "1", "1", "0", "0", "" };
            String[] b2 = { "Identificador do Tipo de Inscrição da Empresa", "2", "3", "0", "0", "" };
            String[] b3 = { "Número de Inscrição da Empresa", "4", "17", "0", "0", "" };
            String[] b4 = { "Código da Agência de vinculção do Beneficiário", "18", "21", "0", "0", "" };
            String[] b5 = { "Identificação da Empresa na CAIXA", "22", "27", "0", "0", "" };
            String[] b6 = { "Identificação da Emissão do Bloqueto", "28", "28", "0", "0", "" };
            String[] b7 = { "Identificação da Entrega/Distribuição do Bloqueto", "29", "29", "0", "0", "" };
            // The two error-code fields are the only descriptors here whose flag starts at "1" and
            // not "0". Changing it changes how validaCampos receives this field.
            String[] b8 = { "Código do Erro", "30", "31", "1", "0", "" };
            String[] b9 = { "Identificação do Título na Empresa", "32", "56", "0", "0", "" };
            String[] b10 = { "Modalidade Identificação de Emissão/Entrega", "57", "58", "0", "0", "" };
            String[] b11 = { "Identificação do Título na CAIXA", "59", "73", "0", "0", "" };
            // The second error code takes two columns, 74 to 75. The fields between the two error
            // codes, 32 to 73, keep the same positions as in the return detail record.
            String[] b12 = { "Código do Erro", "74", "75", "1", "0", "" };
            // A blank run of 116 - 76 + 1 = 41 columns separates the second error code from the
            // document number.
            String[] b13 = { "Campo em branco", "76", "116", "0", "0", "" };
            String[] b14 = { "Número do Documento de Cobrança - Seu Número", "117", "126", "0", "0", "" };
            // Blank filler from column 127 to 391, 265 characters. A shorter line ends inside this
            // span, so the fields after it depend on the full 400 columns being present.
            String[] b15 = { "Campo em branco", "127", "391", "0", "0", "" };
            // Two columns, 392 to 393, followed by a one-column currency code at 394. These three
            // fields sit just before the record sequence number.
            String[] b16 = { "Nº de dias p/início da ação de protesto ou devolução", "392", "393", "0", "0", "" };
            String[] b17 = { "Código da Moeda", "394", "394", "0", "0", "" };
            String[] b18 = { "Número Sequencial do Registro no Arquivo Remessa", "395", "400", "0", "0", "" };

            // Each call passes "Segmento1PC", which separates these rows from the return file's
            // "Segmento1" rows.
            dt.Rows.Add(validaCampos(b1, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b2, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b3, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b4, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b5, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b6, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b7, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b8, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b9, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b10, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b11, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b12, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b13, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b14, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b15, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b16, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b17, linha, "GCB400", "Segmento1PC"));
            dt.Rows.Add(validaCampos(b18, linha, "GCB400", "Segmento1PC"));

            // Occurrences are checked with the confirmation-file routine, not the return-file one,
            // because the error codes sit at different positions.
            verificaOcorrenciaGCB400PC(linha);

            // Only the field rows are returned. The occurrence check's results stay outside this
            // table.
            return dt;
        }

        /// <summary>
        /// Builds the field table for the trailer record of the processing-confirmation file. It
        /// has only the type, one reserved block from column 2 to 394 and the sequence number.
        /// </summary>
        private DataTable analisarLinhaTrailerPCGCB400(string linha)
        {
            // A null line throws here, before the table is created.
            int tamanhoLinha = linha.Length;

            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Campos")
                , new DataColumn("Conteúdo")
                , new DataColumn("Descrição")
                , new DataColumn("Observação") });

            dt.Rows.Clear();

            // Only three fields: 1, 2-394 and 395-400, which together still cover all 400 columns.
            String[] b1 = { "Código Identificador do Tipo de Registro no Arquivo", "1", "1", "0", "0", "" };
            // From 2 to 394 gives 393 columns handled as one value, the widest field in this file.
            String[] b2 = { "Uso Exclusivo CAIXA", "2", "394", "0", "0", "" };
            String[] b3 = { "Número Sequencial do Registro no Arquivo", "395", "400", "0", "0", "" };

            // Each call passes "TrailerPC", as the confirmation file's header passes "HeaderPC".
            dt.Rows.Add(validaCampos(b1, linha, "GCB400", "TrailerPC"));
            dt.Rows.Add(validaCampos(b2, linha, "GCB400", "TrailerPC"));
            dt.Rows.Add(validaCampos(b3, linha, "GCB400", "TrailerPC"));

            // Same clearing rule as the other trailers, keyed on element 3 of the sequence-number
            // descriptor.
            if (!b3[3].Equals("1"))
            {
                // Runs after all three rows are in the table, so the returned table does not
                // depend on whether occurrences were cleared.
                limpaOcorrencias();
            }

            // No occurrence check runs for this record type. The method only builds rows and
            // applies the clearing rule.
            return dt;
        }

        /// <summary>
        /// Translates an ACC150 return code into { text, flag }. The text is prefixed with the
        /// code, for example "05" gives "05 - Insuficiência de Fundos." with flag 1. Flag 0 marks
        /// success or no occurrence, and 1 marks any listed rejection.
        /// </summary>
        private Object[] tipoOcorrenciaACC150(String codigo)
        {
            // Every path assigns a new array, so the method never returns null.
            Object[] ocorrencia = null;
            // Matching is ordinal and exact on the whole string. "5" without the leading zero, a
            // code with spaces around it, or a null codigo all reach default and read as no
            // occurrence.
            switch (codigo)
            {
                // "00" is the only listed code whose flag is 0. It is the success case and must
                // not be counted as a rejection.
                case "00":
                    // Element 1 is a boxed int. Callers must unbox it as int, because casting it
                    // straight to string or long throws InvalidCastException.
                    ocorrencia = new Object[] { codigo + " - Débito/crédito efetuado.", 0 };
                    break;
                case "01":
                    ocorrencia = new Object[] { codigo + " - Número Remessa Inválido.", 1 };
                    break;
                case "02":
                    ocorrencia = new Object[] { codigo + " - Arquivo sem HEADER.", 1 };
                    break;
                case "03":
                    ocorrencia = new Object[] { codigo + " - Tipo Registro Invalido.", 1 };
                    break;
                case "04":
                    ocorrencia = new Object[] { codigo + " - Código Banco Inválido.", 1 };
                    break;
                case "05":
                    ocorrencia = new Object[] { codigo + " - Insuficiência de Fundos.", 1 };
                    break;
                case "06":
                    ocorrencia = new Object[] { codigo + " - Tipo Serviço Inválido.", 1 };
                    break;
                case "07":
                    ocorrencia = new Object[] { codigo + " - Código do Convênio Inválido.", 1 };
                    break;
                case "08":
                    ocorrencia = new Object[] { codigo + " - Código da Remessa Inválido.", 1 };
                    break;
                case "09":
                    // A catch-all rejection that still carries flag 1, so it counts the same as
                    // any specific error.
                    ocorrencia = new Object[] { codigo + " - Outras Restrições.", 1 };
                    break;
                case "10":
                    ocorrencia = new Object[] { codigo + " - Tipo de Operação Inválido.", 1 };
                    break;
                case "11":
                    ocorrencia = new Object[] { codigo + " - Agência Inválida.", 1 };
                    break;
                case "12":
                    ocorrencia = new Object[] { codigo + " - Número da Conta Inválido.", 1 };
                    break;
                case "13":
                    ocorrencia = new Object[] { codigo + " - Número de Lote Inválido.", 1 };
                    break;
                case "14":
                    ocorrencia = new Object[] { codigo + " - Código Segmento Inválido.", 1 };
                    break;
                case "15":
                    ocorrencia = new Object[] { codigo + " - Tipo Movimento Inválido", 1 };
                    break;
                case "16":
                    ocorrencia = new Object[] { codigo + " - Banco Favorecido Inválido.", 1 };
                    break;
                case "17":
                    ocorrencia = new Object[] { codigo + " - Nome do Favorecido Inválido.", 1 };
                    break;
                case "18":
                    ocorrencia = new Object[] { codigo + " - Seu Número Inválido.", 1 };
                    break;
                case "19":
                    ocorrencia = new Object[] { codigo + " - Data de Pagamento Inválido", 1 };
                    break;
                case "20":
                    ocorrencia = new Object[] { codigo + " - Tipo de Moeda Inválido.", 1 };
                    break;
                case "21":
                    ocorrencia = new Object[] { codigo + " - Quantidade de Moeda Inválida.", 1 };
                    break;
                case "22":
                    ocorrencia = new Object[] { codigo + " - Valor de Pagamento Inválido.", 1 };
                    break;
                case "23":
                    ocorrencia = new Object[] { codigo + " - Tipo de Inscrição Inválido.", 1 };
                    break;
                case "24":
                    ocorrencia = new Object[] { codigo + " - Número de Inscrição Inválido.", 1 };
                    break;
                case "25":
                    ocorrencia = new Object[] { codigo + " - Logradouro/Complemento Inválido.", 1 };
                    break;
                case "26":
                    ocorrencia = new Object[] { codigo + " - Num. Local do Favorecido Inválido.", 1 };
                    break;
                case "27":
                    ocorrencia = new Object[] { codigo + " - Código Documento Favorecido Inválido.", 1 };
                    break;
                case "28":
                    ocorrencia = new Object[] { codigo + " - Bairro do Favorecido Inválido.", 1 };
                    break;
                case "29":
                    ocorrencia = new Object[] { codigo + " - Cidade do Favorecido Inválida.", 1 };
                    break;
                case "30":
                    ocorrencia = new Object[] { codigo + " - Num. CEP/Complemento Inválido.", 1 };
                    break;
                case "31":
                    ocorrencia = new Object[] { codigo + " - Estado do Favorecido Inválido.", 1 };
                    break;
                case "32":
                    ocorrencia = new Object[] { codigo + " - Código de Barras Inválido.", 1 };
                    break;
                case "33":
                    ocorrencia = new Object[] { codigo + " - Nome do Cedente Inválido.", 1 };
                    break;
                case "34":
                    ocorrencia = new Object[] { codigo + " - Data de Vencimento Inválida.", 1 };
                    break;
                case "35":
                    ocorrencia = new Object[] { codigo + " - Valor do Título Inválido.", 1 };
                    break;
                case "36":
                    ocorrencia = new Object[] { codigo + " - Qtde Regist. Lote C/Diferença.", 1 };
                    break;
                case "37":
                    ocorrencia = new Object[] { codigo + " - Valor Regist. Lote C/Diferença.", 1 };
                    break;
                case "38":
                    ocorrencia = new Object[] { codigo + " - Lote sem TRAILLER.", 1 };
                    break;
                case "39":
                    ocorrencia = new Object[] { codigo + " - Remessa sem TRAILLER.", 1 };
                    break;
                case "40":
                    ocorrencia = new Object[] { codigo + " - Total Registros do TRAILLER Inválido.", 1 };
                    break;
                case "41":
                    ocorrencia = new Object[] { codigo + " - Valor Total Registros do TRAILLER Inválido.", 1 };
                    break;
                case "42":
                    ocorrencia = new Object[] { codigo + " - Lote Fora de Seqüência.", 1 };
                    break;
                case "43":
                    ocorrencia = new Object[] { codigo + " - Nome Empresa Inválido.", 1 };
                    break;
                case "44":
                    ocorrencia = new Object[] { codigo + " - Num. Seq. De Registro Inválido.", 1 };
                    break;
                case "45":
                    ocorrencia = new Object[] { codigo + " - Nome do Banco Inválido.", 1 };
                    break;
                case "46":
                    ocorrencia = new Object[] { codigo + " - Data Movimento Inválida.", 1 };
                    break;
                case "47":
                    ocorrencia = new Object[] { codigo + " - Identificação Cliente Empresa Inválido.", 1 };
                    break;
                case "48":
                    ocorrencia = new Object[] { codigo + " - Código do Movimento Inválido.", 1 };
                    break;
                case "49":
                    ocorrencia = new Object[] { codigo + " - Tot. Lote no Arq C/Diferença.", 1 };
                    break;
                case "50":
                    ocorrencia = new Object[] { codigo + " - Convênio não Cadastrado.", 1 };
                    break;
                case "51":
                    ocorrencia = new Object[] { codigo + " - Parâmetro Transmissão não Cadastrado.", 1 };
                    break;
                case "52":
                    ocorrencia = new Object[] { codigo + " - Compromisso não Cadastrado.", 1 };
                    break;
                case "53":
                    ocorrencia = new Object[] { codigo + " - Agência Inativa.", 1 };
                    break;
                case "54":
                    ocorrencia = new Object[] { codigo + " - Agendamento já efetivado.", 1 };
                    break;
                case "55":
                    ocorrencia = new Object[] { codigo + " - Lote sem HEADER.", 1 };
                    break;
                case "56":
                    // Same message text as code "10". Only the code prefix tells the two apart in
                    // the output.
                    ocorrencia = new Object[] { codigo + " - Tipo de Operação Inválido.", 1 };
                    break;
                case "57":
                    // Reads like code "11". The "57 - " prefix is what separates the two messages.
                    ocorrencia = new Object[] { codigo + " - Agência Invalida.", 1 };
                    break;
                case "58":
                    ocorrencia = new Object[] { codigo + " - Cadastramento Convênio Incompleto.", 1 };
                    break;
                case "59":
                    ocorrencia = new Object[] { codigo + " - Situação Atual Convênio não ativo.", 1 };
                    break;
                case "60":
                    ocorrencia = new Object[] { codigo + " - Conta a Debitar Inexistente no Cadastro de Optantes.", 1 };
                    break;
                case "61":
                    ocorrencia = new Object[] { codigo + " - Conta Compromisso Inválida.", 1 };
                    break;
                case "62":
                    ocorrencia = new Object[] { codigo + " - Número do Convênio Inválido.", 1 };
                    break;
                case "63":
                    ocorrencia = new Object[] { codigo + " - Tipo de Compromisso Inválido.", 1 };
                    break;
                case "64":
                    ocorrencia = new Object[] { codigo + " - Número de Compromisso Inválido.", 1 };
                    break;
                case "65":
                    ocorrencia = new Object[] { codigo + " - Mais de 1 TRAILLER na Remessa.", 1 };
                    break;
                case "66":
                    ocorrencia = new Object[] { codigo + " - Remessa com Erro.", 1 };
                    break;
                case "67":
                    ocorrencia = new Object[] { codigo + " - Data Opção Inválida.", 1 };
                    break;
                case "68":
                    ocorrencia = new Object[] { codigo + " - Qtde Moeda Lote C/Diferença.", 1 };
                    break;
                case "69":
                    ocorrencia = new Object[] { codigo + " - Optante já cadastrado para este Convênio.", 1 };
                    break;
                case "70":
                    ocorrencia = new Object[] { codigo + " - Indicação de Aviso sem endereço.", 1 };
                    break;
                case "71":
                    ocorrencia = new Object[] { codigo + " - Cód. De Barras/Cód. Banco Inválido.", 1 };
                    break;
                case "72":
                    ocorrencia = new Object[] { codigo + " - Cód. De Barras/Cód.Moeda Inválido.", 1 };
                    break;
                case "73":
                    ocorrencia = new Object[] { codigo + " - Cód de Barras/Dígito Verificador Geral Inválido.", 1 };
                    break;
                case "74":
                    ocorrencia = new Object[] { codigo + " - Código de Barras/Valor do Título Inválido.", 1 };
                    break;
                // There is no case for "75" or "98"; those codes, like any unknown value, reach
                // the default branch.
                case "76":
                    ocorrencia = new Object[] { codigo + " - Quantidade de Parcelas Inválida.", 1 };
                    break;
                case "77":
                    ocorrencia = new Object[] { codigo + " - Indicador Bloqueio Parcela Inválido", 1 };
                    break;
                case "78":
                    ocorrencia = new Object[] { codigo + " - Cadastro de Optantes Inexistente.", 1 };
                    break;
                case "79":
                    ocorrencia = new Object[] { codigo + " - Opção de Aviso sem endereço.", 1 };
                    break;
                case "80":
                    ocorrencia = new Object[] { codigo + " - Opção de Doc/OP sem endereço.", 1 };
                    break;
                case "81":
                    ocorrencia = new Object[] { codigo + " - Conta não Cadastrada.", 1 };
                    break;
                case "82":
                    ocorrencia = new Object[] { codigo + " - Tipo de Conta Inválido.", 1 };
                    break;
                case "83":
                    ocorrencia = new Object[] { codigo + " - Tipo de Operação diverge de Tipo de Compromisso.", 1 };
                    break;
                case "84":
                    ocorrencia = new Object[] { codigo + " - Tipo de Operação diverge com Tipo de Serviço.", 1 };
                    break;
                case "85":
                    ocorrencia = new Object[] { codigo + " - Data Cancelamento Expirada.", 1 };
                    break;
                case "86":
                    ocorrencia = new Object[] { codigo + " - Agendamento não Encontrado.", 1 };
                    break;
                case "87":
                    ocorrencia = new Object[] { codigo + " - Valor do débito maior que o valor limite.", 1 };
                    break;
                case "88":
                    ocorrencia = new Object[] { codigo + " - Índice Inválido.", 1 };
                    break;
                case "89":
                    ocorrencia = new Object[] { codigo + " - Data Atual do Compromisso não Ativa.", 1 };
                    break;
                case "90":
                    ocorrencia = new Object[] { codigo + " - Histórico não cadastrado.", 1 };
                    break;
                case "91":
                    ocorrencia = new Object[] { codigo + " - Registro já Existente na Base.", 1 };
                    break;
                case "92":
                    ocorrencia = new Object[] { codigo + " - Forma Parcelamento/Período Inválido.", 1 };
                    break;
                case "93":
                    ocorrencia = new Object[] { codigo + " - Erro no acesso TAB Parâmetro de Optantes.", 1 };
                    break;
                case "94":
                    ocorrencia = new Object[] { codigo + " - Convênio não cadastrado na TAB Parâmetro Optantes.", 1 };
                    break;
                case "95":
                    ocorrencia = new Object[] { codigo + " - Arquivo com data vencimento inferior a 03 dias úteis.", 1 };
                    break;
                case "96":
                    ocorrencia = new Object[] { codigo + " - Manutenção de Cadastro.", 1 };
                    break;
                case "97":
                    ocorrencia = new Object[] { codigo + " - Câmara de Compensação Inválida.", 1 };
                    break;
                case "99":
                    // Flag 1 applies here and to "96" too, even though their text names a
                    // requested action rather than an error. Every listed code other than "00" is
                    // counted the same way.
                    ocorrencia = new Object[] { codigo + " - Cancelamento Conforme Solicitado.", 1 };
                    break;
                // This is the only three-character code. It matches only if the caller passes the
                // whole "100" string, not a two-character slice.
                case "100":
                    ocorrencia = new Object[] { codigo + " - Código DOC Favorecido Inválido.", 1 };
                    break;
                // Unknown, empty or unlisted codes get "Sem ocorrências" with flag 0, so they read
                // as no occurrence. The code is not echoed in that text.
                default:
                    ocorrencia = new Object[] { "Sem ocorrências", 0 };
                    break;
            }
            // Each call allocates a new two-element array, so a caller may change the returned
            // array without affecting later lookups.
            return ocorrencia;
        }
    }
}

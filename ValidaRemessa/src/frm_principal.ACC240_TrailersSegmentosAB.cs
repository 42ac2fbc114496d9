/*
 * Checks fixed-width lines of the ACC240 layout, 240 columns each, for the batch header, batch
 * trailer, file trailer and the A and B detail segments. Each field is described by a string array
 * holding a description, first and last column, a type code and, for "E" fields, an exact value
 * and message. Report methods pass each descriptor to validaCampos and add one row per field to an
 * eight-column DataTable. Count methods pass the same descriptors to contaErros and sum the
 * results. Both kinds add one more entry when the line is longer than 240 characters, so each
 * report and count pair must keep identical field lists.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValidaRemessa
{
    public partial class frm_principal : Form
    {
        #region Funcoes do HEADER DE LOTE DO LAYOUT ACC240
        /// <summary>
        /// Counts the errors in one batch header line (record type 1). Each field is a string
        /// array: description, first and last column (1-based, inclusive), expected type code, and,
        /// for "E" entries only, the exact expected value and the message shown when it differs.
        /// The total is the sum of contaErros over every field, plus one if the line runs past
        /// column 240.
        /// </summary>
        private int contaErrosHeaderLoteACC240(string linha)
        {
            // The sum starts at zero and takes whatever contaErros returns for each of the 31
            // descriptors below, plus the overlength step. A result of 0 therefore needs every
            // single call to return 0 and a line no longer than 240.
            int totalErros = 0;

            // Columns 1 to 3 give a width of 3 - 1 + 1 = 3, which is the length of "104". Every
            // expected value must have exactly end - start + 1 characters.
            string[] codigoBanco = { "Código do Banco", "1", "3", "E", "104", "Esperado: 104" };
            // Addition does not depend on order, so the sum would be the same in any call order.
            // The calls still follow column order so the list can be read against the layout one
            // field at a time.
            totalErros = totalErros + contaErros(codigoBanco, linha);
            // Four-element descriptors carry no expected value or message. Whatever contaErros
            // checks for them rests on the positions and the type code alone. Columns 4 to 7 give
            // a width of 4.
            string[] loteBanco = { "Lote de Serviço", "4", "7", "N" };
            totalErros = totalErros + contaErros(loteBanco, linha);
            // Column 8 holds the record type. A batch header must carry 1 there, which sets it
            // apart from the batch trailer (5), detail segments (3) and the file trailer (9).
            string[] tipoRegistro = { "Código do Registro", "8", "8", "E", "1", "Esperado: 1" };
            totalErros = totalErros + contaErros(tipoRegistro, linha);
            // A single column, 9, with type code "A". In these descriptors index 1 is the first
            // column and index 2 the last, both written as decimal strings.
            string[] codigoOperacao = { "Tipo de Operação", "9", "9", "A" };
            totalErros = totalErros + contaErros(codigoOperacao, linha);
            // Columns 10 to 11, and then 12 to 13 for the next field, are two columns each.
            string[] tipoServico = { "Tipo de Serviço", "10", "11", "N" };
            totalErros = totalErros + contaErros(tipoServico, linha);
            string[] formaLancamento = { "Forma de Lançamento", "12", "13", "N" };
            totalErros = totalErros + contaErros(formaLancamento, linha);
            // The layout version occupies columns 14 to 16, three characters, so "041" keeps its
            // leading zero.
            string[] versaoLayout = { "Versão do leiaute do lote", "14", "16", "E", "041", "Esperado: 041" };
            totalErros = totalErros + contaErros(versaoLayout, linha);
            // Column 17 alone is a width of 1, so the expected value is a single space, not an
            // empty string.
            string[] filler = { "Filler", "17", "17", "E", " ", "Esperado: 1 espaço em branco" };
            totalErros = totalErros + contaErros(filler, linha);
            // Column 18 is a single digit position, and columns 19 to 32 that follow give 32 - 19
            // + 1 = 14 columns for the inscription number.
            string[] tipoInscricao = { "Tipo de inscrição", "18", "18", "N" };
            totalErros = totalErros + contaErros(tipoInscricao, linha);
            string[] numeroInscricao = { "Número da inscrição", "19", "32", "N" };
            totalErros = totalErros + contaErros(numeroInscricao, linha);
            // Columns 33 to 38 are six columns. Columns 39 to 40 and 41 to 44 follow with no gap.
            string[] numeroConvenio = { "Código Convênio no Banco", "33", "38", "N" };
            totalErros = totalErros + contaErros(numeroConvenio, linha);
            string[] tipoCom = { "Tipo de Compromisso", "39", "40", "N" };
            totalErros = totalErros + contaErros(tipoCom, linha);
            string[] codigoCom = { "Código do compromisso", "41", "44", "N" };
            totalErros = totalErros + contaErros(codigoCom, linha);
            // Columns 45 to 46 are two columns with type code "A". They end right before the
            // six-space filler that starts at 47.
            string[] parametroTrans = { "Parâmetro de transmissão", "45", "46", "A" };
            totalErros = totalErros + contaErros(parametroTrans, linha);
            // Columns 47 to 52 are six columns, so the expected value holds six spaces. If the
            // positions change, this string and the message must change with them.
            string[] filler2 = { "Filler", "47", "52", "E", "      ", "Esperado: 6 espaços em branco" };
            totalErros = totalErros + contaErros(filler2, linha);
            // Columns 53 to 57 are five columns for the agency, column 58 holds its check
            // character, and 59 to 70 hold twelve for the account.
            string[] agenciaCC = { "Agencia da Conta Corrente", "53", "57", "N" };
            totalErros = totalErros + contaErros(agenciaCC, linha);
            string[] agenciaDV = { "DV da Agência", "58", "58", "A" };
            totalErros = totalErros + contaErros(agenciaDV, linha);
            string[] contaCC = { "Número da Conta Corrente", "59", "70", "N" };
            totalErros = totalErros + contaErros(contaCC, linha);
            // Column 71 holds the account check character. Column 72 must then be a single space,
            // which the next descriptor checks as an exact value.
            string[] contaDV = { "DV da Conta Corrente", "71", "71", "A" };
            totalErros = totalErros + contaErros(contaDV, linha);
            string[] contaDVDigito = { "Dígito da Agência/Conta", "72", "72", "E", " ", "Esperado: 1 espaço em branco" };
            totalErros = totalErros + contaErros(contaDVDigito, linha);
            // Columns 73 to 102 are thirty columns, and the message field that follows spans 103
            // to 142, forty columns.
            string[] nomeEmpresa = { "Nome da Empresa", "73", "102", "A" };
            totalErros = totalErros + contaErros(nomeEmpresa, linha);
            string[] mensagemAviso = { "Mensagem de Aviso 1", "103", "142", "A" };
            totalErros = totalErros + contaErros(mensagemAviso, linha);
            // Columns 143 to 172 are thirty columns for the street and 173 to 177 five for the
            // number.
            string[] logradouro = { "Logradouro", "143", "172", "A" };
            totalErros = totalErros + contaErros(logradouro, linha);
            string[] numeroLocal = { "Número no local", "173", "177", "N" };
            totalErros = totalErros + contaErros(numeroLocal, linha);
            // Columns 178 to 192 are fifteen columns and 193 to 212 twenty. The address fields
            // continue without gaps up to 222.
            string[] complemento = { "Complemento", "178", "192", "A" };
            totalErros = totalErros + contaErros(complemento, linha);
            string[] cidade = { "Cidade", "193", "212", "A" };
            totalErros = totalErros + contaErros(cidade, linha);
            // Columns 213 to 217 are five columns and 218 to 220 three. The state code then takes
            // 221 to 222.
            string[] cep = { "CEP", "213", "217", "N" };
            totalErros = totalErros + contaErros(cep, linha);
            string[] complementoCEP = { "Complemento CEP", "218", "220", "A" };
            totalErros = totalErros + contaErros(complementoCEP, linha);
            string[] siglaEstado = { "Sigla do Estado", "221", "222", "A" };
            totalErros = totalErros + contaErros(siglaEstado, linha);
            // Columns 223 to 230 are eight columns, matching the eight spaces expected here.
            string[] exclusivoFEBRABAN = { "Uso exclusivo FEBRABAN", "223", "230", "E", "        ", "Esperado: 8 espaços em branco" };
            totalErros = totalErros + contaErros(exclusivoFEBRABAN, linha);
            // The last field ends at column 240. Together with the fields above, it covers every
            // column from 1 to 240 with no gap.
            string[] ocorrencias = { "Ocorrências", "231", "240", "E", "          ", "Esperado: 10 espaços em branco" };
            totalErros = totalErros + contaErros(ocorrencias, linha);

            // Only overlong lines are caught here. A line shorter than 240 adds nothing at this
            // step, so any shortfall appears only through the field checks. An overlong line
            // counts as one error whatever its excess length.
            if (linha.Length > 240)
            {
                // The excess adds exactly one to the count. For example, lines of 241 and of 300
                // characters both add 1 here.
                totalErros += 1;
            }

            // Only the total is returned. Callers get no per-field detail from this method.
            return totalErros;

        }

        #endregion

        #region Funcoes da linha TRAILER DE LOTE do layout ACC240


        /// <summary>
        /// Builds the per-field report for one batch trailer line (record type 5), one row per
        /// field. contaErrosTrailerLoteACC240 must keep the same field list so that the count
        /// matches the rows shown.
        /// </summary>
        private DataTable analisarLinhaTrailerLoteACC240(string linha)
        {
            // The length is read once and reused for the overlength row. A null line throws a
            // NullReferenceException here, before any field is checked.
            int tamanhoLinha = linha.Length;
            // Each call builds a new table. The caller receives a table that no other call shares
            // or changes later.
            DataTable result = new DataTable();
            // The columns are ordered description, first column, last column, expected type, size,
            // value, found type and result. Every row added to this table, including the
            // overlength row below, must follow this order and supply ints where the column is
            // typed int.
            result.Columns.AddRange(new[] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(int)), new DataColumn("Posição Final", typeof(int)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(int)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });

            result.Rows.Clear();

            // Rows appear in the order they are added, so the report lists fields from column 1 to
            // 240. With a line of 240 characters or fewer it holds exactly 10 rows.
            string[] codigoBanco = { "Código do Banco", "1", "3", "E", "104", "Esperado: 104" };
            result.Rows.Add(validaCampos(codigoBanco, linha));
            string[] loteBanco = { "Lote de Serviço", "4", "7", "N" };
            // Whatever validaCampos returns is passed straight to Rows.Add. It has to fit the
            // eight columns defined above, in the same order.
            result.Rows.Add(validaCampos(loteBanco, linha));
            // The batch trailer carries 5 in column 8.
            string[] tipoRegistro = { "Código do registro", "8", "8", "E", "5", "Esperado: 5" };
            result.Rows.Add(validaCampos(tipoRegistro, linha));
            // Columns 9 to 17 give 17 - 9 + 1 = 9 columns, so the literal holds nine spaces.
            string[] exclusivoFEBRABAN = { "Uso exclusivo FEBRABAN", "9", "17", "E", "         ", "Esperado: 9 espaços em branco" };
            result.Rows.Add(validaCampos(exclusivoFEBRABAN, linha));
            // Columns 18 to 23 are six columns for the record count in the batch.
            string[] qtdeRegistrosLote = { "Quantidade de Registros no Lote", "18", "23", "N" };
            result.Rows.Add(validaCampos(qtdeRegistrosLote, linha));
            // Columns 24 to 41 and 42 to 59 are eighteen columns each. They are checked by type
            // only, so no particular amount is required.
            string[] somaDocumentos = { "Somatória dos Valores", "24", "41", "N" };
            result.Rows.Add(validaCampos(somaDocumentos, linha));
            string[] somaMoeda = { "Somatório Qtde Moeda", "42", "59", "N" };
            result.Rows.Add(validaCampos(somaMoeda, linha));
            // Columns 60 to 65 are six columns, matching the six zeros expected.
            string[] avisoDebito = { "Número Aviso Débito", "60", "65", "E", "000000", "Esperado: 000000" };
            result.Rows.Add(validaCampos(avisoDebito, linha));
            // Columns 66 to 230 give 230 - 66 + 1 = 165 columns, so the string must hold exactly
            // 165 spaces, as the message says.
            string[] exclusivoFEBRABAN2 = { "Uso exclusivo FEBRABAN-2", "66", "230", "E", "                                                                                                                                                                     ", "Esperado: 165 espaços em branco" };
            result.Rows.Add(validaCampos(exclusivoFEBRABAN2, linha));
            // The ten-space field at 231 to 240 ends the line. The fields above cover columns 1 to
            // 240 with no gap: 1-3, 4-7, 8, 9-17, 18-23, 24-41, 42-59, 60-65, 66-230, 231-240.
            string[] ocorrencias = { "Ocorrências", "231", "240", "E", "          ", "Esperado: 10 espaços em branco" };
            result.Rows.Add(validaCampos(ocorrencias, linha));

            /* Verifica se a linha possui tamanho errado. */
            if (tamanhoLinha > 240)
            {
                // Reports the excess as a pseudo-field running from column 241 to the actual end
                // of the line. For example, a 250-character line gives start 241, end 250 and size
                // 250 - 240 = 10.
                var row1 = new object[] { "Campo Fora da Linha", 241, tamanhoLinha, "", tamanhoLinha - 240, "", "", "Tamanho da linha maior que o esperado" };
                // Rows.Add with an object array fills the columns by position. The values 241,
                // tamanhoLinha and the excess land in the three int-typed columns, and the empty
                // strings fill the text columns.
                result.Rows.Add(row1);
            }

            // The table has ten field rows, plus the extra row only when the line is longer than
            // 240 characters.
            return result;
        }

        /// <summary>
        /// Counts the errors in a batch trailer line. The field list must stay identical to the one
        /// in analisarLinhaTrailerLoteACC240, or the error count and the displayed report will
        /// disagree.
        /// </summary>
        private int contaErrosTrailerLoteACC240(string linha)
        {
            // The sum starts at zero, and each of the ten descriptors below adds its contaErros
            // result.
            int totalErros = 0;

            // These descriptors are the same, in the same order, as in
            // analisarLinhaTrailerLoteACC240. Only the consumer differs: contaErros here and
            // validaCampos there.
            string[] codigoBanco = { "Código do Banco", "1", "3", "E", "104", "Esperado: 104" };
            totalErros = totalErros + contaErros(codigoBanco, linha);
            string[] loteBanco = { "Lote de Serviço", "4", "7", "N" };
            totalErros = totalErros + contaErros(loteBanco, linha);
            // The record type is 5, the same as in the report method. A change made to one of the
            // pair must also be made to the other.
            string[] tipoRegistro = { "Código do registro", "8", "8", "E", "5", "Esperado: 5" };
            totalErros = totalErros + contaErros(tipoRegistro, linha);
            string[] exclusivoFEBRABAN = { "Uso exclusivo FEBRABAN", "9", "17", "E", "         ", "Esperado: 9 espaços em branco" };
            totalErros = totalErros + contaErros(exclusivoFEBRABAN, linha);
            string[] qtdeRegistrosLote = { "Quantidade de Registros no Lote", "18", "23", "N" };
            totalErros = totalErros + contaErros(qtdeRegistrosLote, linha);
            string[] somaDocumentos = { "Somatória dos Valores", "24", "41", "N" };
            totalErros = totalErros + contaErros(somaDocumentos, linha);
            string[] somaMoeda = { "Somatório Qtde Moeda", "42", "59", "N" };
            totalErros = totalErros + contaErros(somaMoeda, linha);
            // Six zeros for columns 60 to 65, the same literal as in the report.
            string[] avisoDebito = { "Número Aviso Débito", "60", "65", "E", "000000", "Esperado: 000000" };
            totalErros = totalErros + contaErros(avisoDebito, linha);
            // This literal must have the same 165 spaces as its counterpart in the report. If the
            // two drift apart, the count and the displayed rows can disagree.
            string[] exclusivoFEBRABAN2 = { "Uso exclusivo FEBRABAN-2", "66", "230", "E", "                                                                                                                                                                     ", "Esperado: 165 espaços em branco" };
            totalErros = totalErros + contaErros(exclusivoFEBRABAN2, linha);
            // Last field, 231 to 240. It closes the line, just as in the report method.
            string[] ocorrencias = { "Ocorrências", "231", "240", "E", "          ", "Esperado: 10 espaços em branco" };
            totalErros = totalErros + contaErros(ocorrencias, linha);

            // As in the report, any length over 240 counts as a single error.
            if (linha.Length > 240)
            {
                totalErros += 1;
            }

            // The result is the sum of the ten field results plus at most one for overlength.
            return totalErros;
        }
        #endregion

        #region Funcoes da linha TRAILER DE ARQUIVO do layout ACC240


        /// <summary>
        /// Builds the per-field report for the file trailer line (record type 9).
        /// contaErrosTrailerACC240 repeats the same field list.
        /// </summary>
        private DataTable analisarLinhaTrailerACC240(string linha)
        {
            // Read once for the overlength row. As in the other reports, a null line throws here.
            int tamanhoLinha = linha.Length;
            DataTable result = new DataTable();
            // The same eight columns, in the same order and with the same int typing, as every
            // other report in this class. Callers can display any of the tables the same way.
            result.Columns.AddRange(new[] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(int)), new DataColumn("Posição Final", typeof(int)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(int)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });

            result.Rows.Clear();

            // The bank code is fixed to 104 in every record type handled here.
            string[] codigoBanco = { "Código do Banco", "1", "3", "E", "104", "Esperado: 104" };
            result.Rows.Add(validaCampos(codigoBanco, linha));
            // In the file trailer the service batch field is fixed at 9999 rather than free
            // numeric as in the other records.
            string[] loteBanco = { "Lote de Serviço", "4", "7", "E", "9999", "Esperado: 9999" };
            result.Rows.Add(validaCampos(loteBanco, linha));
            // The file trailer carries 9 in column 8.
            string[] tipoRegistro = { "Código do registro", "8", "8", "E", "9", "Esperado: 9" };
            result.Rows.Add(validaCampos(tipoRegistro, linha));
            // Columns 9 to 17 are nine columns, checked against nine spaces.
            string[] exclusivoFEBRABAN = { "Uso exclusivo FEBRABAN", "9", "17", "E", "         ", "Esperado: 9 espaços em branco" };
            result.Rows.Add(validaCampos(exclusivoFEBRABAN, linha));
            // Columns 18 to 23 hold the batch count and 24 to 29 hold the record count.
            string[] qtdeLotesArquivo = { "Quantidade de Lotes no Arquivo", "18", "23", "N" };
            // Six columns each, for the batch count and the record count. Both are checked by type
            // only, not against the numbers of batches or lines actually present.
            result.Rows.Add(validaCampos(qtdeLotesArquivo, linha));
            string[] qtdeRegistrosArquivo = { "Quantidade de Registro do Arquivo", "24", "29", "N" };
            result.Rows.Add(validaCampos(qtdeRegistrosArquivo, linha));
            // Columns 30 to 35 are six columns. The filler that closes the line starts right
            // after, at 36.
            string[] qtdeContasConciliacao = { "Quantidade de Contas para Conciliação", "30", "35", "N" };
            result.Rows.Add(validaCampos(qtdeContasConciliacao, linha));
            // Columns 36 to 240 give 240 - 36 + 1 = 205 columns, so the string must hold 205
            // spaces. This field closes the line at column 240.
            string[] exclusivoFEBRABAN2 = { "Uso exclusivo FEBRABAN", "36", "240", "E", "                                                                                                                                                                                                             ", "Esperado: 205 espaços em branco" };
            // With this field the report holds eight field rows covering 1-3, 4-7, 8, 9-17, 18-23,
            // 24-29, 30-35 and 36-240 with no gap.
            result.Rows.Add(validaCampos(exclusivoFEBRABAN2, linha));


            /* Verifica se a linha possui tamanho errado. */
            if (tamanhoLinha > 240)
            {
                // Adds the same overlength pseudo-row as the other reports: columns 241 through
                // the line length, with size equal to the excess.
                var row1 = new object[] { "Campo Fora da Linha", 241, tamanhoLinha, "", tamanhoLinha - 240, "", "", "Tamanho da linha maior que o esperado" };
                result.Rows.Add(row1);
            }

            // The table holds eight rows, or nine when the line runs past column 240.
            return result;
        }

        /// <summary>
        /// Counts the errors in the file trailer line. It must stay in step with
        /// analisarLinhaTrailerACC240.
        /// </summary>
        private int contaErrosTrailerACC240(string linha)
        {
            // The sum starts at zero over the same eight descriptors as
            // analisarLinhaTrailerACC240.
            int totalErros = 0;

            string[] codigoBanco = { "Código do Banco", "1", "3", "E", "104", "Esperado: 104" };
            totalErros = totalErros + contaErros(codigoBanco, linha);
            // The exact value 9999 is used in both methods of this pair. Changing it in only one
            // of them splits the count from the report.
            string[] loteBanco = { "Lote de Serviço", "4", "7", "E", "9999", "Esperado: 9999" };
            totalErros = totalErros + contaErros(loteBanco, linha);
            // Record type 9 here matches the report method.
            string[] tipoRegistro = { "Código do registro", "8", "8", "E", "9", "Esperado: 9" };
            totalErros = totalErros + contaErros(tipoRegistro, linha);
            string[] exclusivoFEBRABAN = { "Uso exclusivo FEBRABAN", "9", "17", "E", "         ", "Esperado: 9 espaços em branco" };
            totalErros = totalErros + contaErros(exclusivoFEBRABAN, linha);
            string[] qtdeLotesArquivo = { "Quantidade de Lotes no Arquivo", "18", "23", "N" };
            totalErros = totalErros + contaErros(qtdeLotesArquivo, linha);
            string[] qtdeRegistrosArquivo = { "Quantidade de Registro do Arquivo", "24", "29", "N" };
            totalErros = totalErros + contaErros(qtdeRegistrosArquivo, linha);
            string[] qtdeContasConciliacao = { "Quantidade de Contas para Conciliação", "30", "35", "N" };
            totalErros = totalErros + contaErros(qtdeContasConciliacao, linha);
            // The 205-space literal has to match the one in the report character for character.
            string[] exclusivoFEBRABAN2 = { "Uso exclusivo FEBRABAN", "36", "240", "E", "                                                                                                                                                                                                             ", "Esperado: 205 espaços em branco" };
            totalErros = totalErros + contaErros(exclusivoFEBRABAN2, linha);

            // As in the other count methods, any length over 240 counts as one error, whatever the
            // excess.
            if (linha.Length > 240)
            {
                totalErros += 1;
            }

            // The result is the sum of the eight field results plus at most one.
            return totalErros;
        }
        #endregion

        #region Funcoes da linha DETALHE TIPO A do layout ACC240


        /// <summary>
        /// Builds the per-field report for a segment A detail line. Record type 3 in column 8 and
        /// "A" in column 14 identify it. contaErrosSegmentoAACC240 repeats this field list.
        /// </summary>
        private DataTable analisarLinhaSegmentoAACC240(string linha)
        {
            // Read once for the overlength row. A null line throws here before any field is
            // checked.
            int tamanhoLinha = linha.Length;
            DataTable result = new DataTable();
            // The same eight-column structure as the other reports, so every row from validaCampos
            // and the overlength row must fit it.
            result.Columns.AddRange(new[] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(int)), new DataColumn("Posição Final", typeof(int)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(int)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });

            result.Rows.Clear();

            // Descriptions in this segment end with a space. They are display text only, and the
            // count method uses the same strings.
            string[] codigoBanco = { "Código do Banco ", "1", "3", "E", "104", "Esperado: 104" };
            result.Rows.Add(validaCampos(codigoBanco, linha));
            // Columns 4 to 7 are four columns, checked by type only.
            string[] loteBanco = { "Lote de Serviço ", "4", "7", "N" };
            result.Rows.Add(validaCampos(loteBanco, linha));
            // Record type 3 alone does not single out segment A. The segment code in column 14 is
            // checked as a separate exact field.
            string[] tipoRegistro = { "Código do registro ", "8", "8", "E", "3", "Esperado: 3" };
            result.Rows.Add(validaCampos(tipoRegistro, linha));
            // Columns 9 to 13 give a width of 5.
            string[] nsr = { "NSR ", "9", "13", "N" };
            result.Rows.Add(validaCampos(nsr, linha));
            // Segments A and B share record type 3, so column 14 is what tells them apart.
            string[] codigoSegmento = { "Cód. Segmento ", "14", "14", "E", "A", "Esperado: A" };
            result.Rows.Add(validaCampos(codigoSegmento, linha));
            // Column 15 is a single position, checked by type only.
            string[] tipoMovimento = { "Tipo Movimento ", "15", "15", "N" };
            result.Rows.Add(validaCampos(tipoMovimento, linha));
            // The movement instruction is fixed at "00" and checked as an exact value, not only as
            // numeric.
            string[] infoMovimento = { "Código Instrução Movimento ", "16", "17", "E", "00", "Esperado: 00" };
            result.Rows.Add(validaCampos(infoMovimento, linha));
            // Columns 18 to 20 are three columns, and the bank code that follows takes 21 to 23,
            // also three.
            string[] camaraCompensacao = { "Câmara compensação ", "18", "20", "N" };
            result.Rows.Add(validaCampos(camaraCompensacao, linha));
            string[] bancoDestino = { "Código Banco Destino ", "21", "23", "N" };
            result.Rows.Add(validaCampos(bancoDestino, linha));
            // Columns 24 to 28 are five columns. The check character in column 29 then follows.
            string[] agenciaDestino = { "Código Agencia Destino ", "24", "28", "N" };
            result.Rows.Add(validaCampos(agenciaDestino, linha));
            string[] agenciaDV = { "DV Agência Destino ", "29", "29", "A" };
            result.Rows.Add(validaCampos(agenciaDV, linha));
            // Columns 30 to 41 give 41 - 30 + 1 = 12 columns, with the check character in 42.
            string[] contaDestino = { "Conta Corrente Destino ", "30", "41", "N" };
            result.Rows.Add(validaCampos(contaDestino, linha));
            string[] contaDV = { "DV Conta Destino ", "42", "42", "A" };
            result.Rows.Add(validaCampos(contaDV, linha));
            // Column 43 must be exactly one space, which mirrors the agency/account character in
            // the batch header at column 72.
            string[] agenciaDVConta = { "DV Agência/Conta Destino ", "43", "43", "E", " ", "Esperado: 1 espaço em branco" };
            result.Rows.Add(validaCampos(agenciaDVConta, linha));
            // Columns 44 to 73 are thirty columns and 74 to 79 six.
            string[] nomeTerceiro = { "Nome do Terceiro (favorecido) ", "44", "73", "A" };
            result.Rows.Add(validaCampos(nomeTerceiro, linha));
            string[] numeroDocEmpresa = { "Número Documento atribuído pela Empresa ", "74", "79", "N" };
            result.Rows.Add(validaCampos(numeroDocEmpresa, linha));
            // Columns 80 to 92 are thirteen columns, hence thirteen spaces.
            string[] filler = { "Filler ", "80", "92", "E", "             ", "Esperado: 13 espaços em branco" };
            result.Rows.Add(validaCampos(filler, linha));
            // Column 93 is a single position with type code "A".
            string[] tipoContaTED = { "Tipo de conta – Finalidade TED ", "93", "93", "A" };
            result.Rows.Add(validaCampos(tipoContaTED, linha));
            // Columns 94 to 101 are eight columns, checked by type only, so no calendar date check
            // is made here.
            string[] dataVencimento = { "Data Vencimento ", "94", "101", "N" };
            result.Rows.Add(validaCampos(dataVencimento, linha));
            // Columns 102 to 104 are three columns with type code "A", followed by 105 to 119,
            // fifteen columns.
            string[] tipoMoeda = { "Tipo da moeda ", "102", "104", "A" };
            result.Rows.Add(validaCampos(tipoMoeda, linha));
            string[] qtdeMoeda = { "Quantidade de moeda ", "105", "119", "N" };
            result.Rows.Add(validaCampos(qtdeMoeda, linha));
            // Columns 120 to 134 are fifteen columns. As with the other type-only fields, no
            // particular amount is required.
            string[] valorLancamento = { "Valor Lançamento ", "120", "134", "N" };
            result.Rows.Add(validaCampos(valorLancamento, linha));
            // Nine zeros for columns 135 to 143.
            string[] numeroDocBanco = { "Número Documento Banco ", "135", "143", "E", "000000000", "Esperado: 000000000" };
            result.Rows.Add(validaCampos(numeroDocBanco, linha));
            // Columns 144 to 146 are three columns, hence three spaces.
            string[] filler2 = { "Filler ", "144", "146", "E", "   ", "Esperado: 3 espaços em branco" };
            result.Rows.Add(validaCampos(filler2, linha));
            // Columns 147 to 148 are two columns, then 149 and 150 are single positions.
            string[] qtdeParcelas = { "Quantidade de Parcelas ", "147", "148", "N" };
            result.Rows.Add(validaCampos(qtdeParcelas, linha));
            string[] indicadorBloqueio = { "Indicador de bloqueio ", "149", "149", "A" };
            result.Rows.Add(validaCampos(indicadorBloqueio, linha));
            string[] indicadorFormaParcela = { "Indicador forma parcelamento ", "150", "150", "N" };
            result.Rows.Add(validaCampos(indicadorFormaParcela, linha));
            // Columns 151 to 152 and 153 to 154 are two columns each. They come right before the
            // fixed-zero date at 155.
            string[] diaVencimento = { "Período ou dia vencimento ", "151", "152", "N" };
            result.Rows.Add(validaCampos(diaVencimento, linha));
            string[] numeroParcela = { "Número Parcela ", "153", "154", "N" };
            result.Rows.Add(validaCampos(numeroParcela, linha));
            // Columns 155 to 162 are eight columns and must hold eight zeros.
            string[] dataEfetivacao = { "Data da Efetivação ", "155", "162", "E", "00000000", "Esperado: 00000000" };
            result.Rows.Add(validaCampos(dataEfetivacao, linha));
            // Columns 163 to 177 are fifteen columns, hence fifteen zeros.
            string[] valorRealEfetivado = { "Valor Real Efetivado ", "163", "177", "E", "000000000000000", "Esperado: 000000000000000" };
            result.Rows.Add(validaCampos(valorRealEfetivado, linha));
            // Columns 178 to 217 are forty columns, so the string holds forty spaces.
            string[] informacao2 = { "Informação 2 ", "178", "217", "E", "                                        ", "Esperado: 40 espaços em branco" };
            result.Rows.Add(validaCampos(informacao2, linha));
            // Columns 218 to 219 are two columns, checked by type only.
            string[] finalidadeDOC = { "Finalidade DOC ", "218", "219", "N" };
            result.Rows.Add(validaCampos(finalidadeDOC, linha));
            // Columns 220 to 229 are ten columns, hence ten spaces.
            string[] exclusivoFEBRABAN = { "Uso FEBRABAN ", "220", "229", "E", "          ", "Esperado: 10 espaços em branco" };
            result.Rows.Add(validaCampos(exclusivoFEBRABAN, linha));
            // Column 230 is a single position, right before the last field.
            string[] avisoFavorecido = { "Aviso ao Favorecido ", "230", "230", "N" };
            result.Rows.Add(validaCampos(avisoFavorecido, linha));
            // The last field closes the line. The fields above cover 1 to 240 with no gap, giving
            // 36 rows for a line no longer than 240.
            string[] ocorrencias = { "Ocorrências ", "231", "240", "E", "          ", "Esperado: 10 espaços em branco" };
            result.Rows.Add(validaCampos(ocorrencias, linha));

            /* Verifica se a linha possui tamanho errado. */
            if (tamanhoLinha > 240)
            {
                // Same overlength pseudo-row as the other reports.
                var row1 = new object[] { "Campo Fora da Linha", 241, tamanhoLinha, "", tamanhoLinha - 240, "", "", "Tamanho da linha maior que o esperado" };
                result.Rows.Add(row1);
            }

            // The table holds 36 field rows, or 37 when the line is too long.
            return result;
        }

        /// <summary>
        /// Counts the errors in a segment A line. The field list must match
        /// analisarLinhaSegmentoAACC240 field for field.
        /// </summary>
        private int contaErrosSegmentoAACC240(string linha)
        {
            // The sum starts at zero over the same 36 descriptors as analisarLinhaSegmentoAACC240,
            // trailing spaces included.
            int totalErros = 0;

            string[] codigoBanco = { "Código do Banco ", "1", "3", "E", "104", "Esperado: 104" };
            totalErros = totalErros + contaErros(codigoBanco, linha);
            string[] loteBanco = { "Lote de Serviço ", "4", "7", "N" };
            totalErros = totalErros + contaErros(loteBanco, linha);
            string[] tipoRegistro = { "Código do registro ", "8", "8", "E", "3", "Esperado: 3" };
            totalErros = totalErros + contaErros(tipoRegistro, linha);
            string[] nsr = { "NSR ", "9", "13", "N" };
            totalErros = totalErros + contaErros(nsr, linha);
            // The "A" segment code must match the report method. A descriptor with a different
            // exact value here would count errors the report does not show.
            string[] codigoSegmento = { "Cód. Segmento ", "14", "14", "E", "A", "Esperado: A" };
            totalErros = totalErros + contaErros(codigoSegmento, linha);
            string[] tipoMovimento = { "Tipo Movimento ", "15", "15", "N" };
            totalErros = totalErros + contaErros(tipoMovimento, linha);
            string[] infoMovimento = { "Código Instrução Movimento ", "16", "17", "E", "00", "Esperado: 00" };
            totalErros = totalErros + contaErros(infoMovimento, linha);
            string[] camaraCompensacao = { "Câmara compensação ", "18", "20", "N" };
            totalErros = totalErros + contaErros(camaraCompensacao, linha);
            string[] bancoDestino = { "Código Banco Destino ", "21", "23", "N" };
            totalErros = totalErros + contaErros(bancoDestino, linha);
            string[] agenciaDestino = { "Código Agencia Destino ", "24", "28", "N" };
            totalErros = totalErros + contaErros(agenciaDestino, linha);
            string[] agenciaDV = { "DV Agência Destino ", "29", "29", "A" };
            totalErros = totalErros + contaErros(agenciaDV, linha);
            string[] contaDestino = { "Conta Corrente Destino ", "30", "41", "N" };
            totalErros = totalErros + contaErros(contaDestino, linha);
            string[] contaDV = { "DV Conta Destino ", "42", "42", "A" };
            totalErros = totalErros + contaErros(contaDV, linha);
            string[] agenciaDVConta = { "DV Agência/Conta Destino ", "43", "43", "E", " ", "Esperado: 1 espaço em branco" };
            totalErros = totalErros + contaErros(agenciaDVConta, linha);
            string[] nomeTerceiro = { "Nome do Terceiro (favorecido) ", "44", "73", "A" };
            totalErros = totalErros + contaErros(nomeTerceiro, linha);
            string[] numeroDocEmpresa = { "Número Documento atribuído pela Empresa ", "74", "79", "N" };
            totalErros = totalErros + contaErros(numeroDocEmpresa, linha);
            // The thirteen-space literal for 80 to 92 must stay identical to the report's copy.
            string[] filler = { "Filler ", "80", "92", "E", "             ", "Esperado: 13 espaços em branco" };
            totalErros = totalErros + contaErros(filler, linha);
            string[] tipoContaTED = { "Tipo de conta – Finalidade TED ", "93", "93", "A" };
            totalErros = totalErros + contaErros(tipoContaTED, linha);
            string[] dataVencimento = { "Data Vencimento ", "94", "101", "N" };
            totalErros = totalErros + contaErros(dataVencimento, linha);
            string[] tipoMoeda = { "Tipo da moeda ", "102", "104", "A" };
            totalErros = totalErros + contaErros(tipoMoeda, linha);
            string[] qtdeMoeda = { "Quantidade de moeda ", "105", "119", "N" };
            totalErros = totalErros + contaErros(qtdeMoeda, linha);
            string[] valorLancamento = { "Valor Lançamento ", "120", "134", "N" };
            totalErros = totalErros + contaErros(valorLancamento, linha);
            string[] numeroDocBanco = { "Número Documento Banco ", "135", "143", "E", "000000000", "Esperado: 000000000" };
            totalErros = totalErros + contaErros(numeroDocBanco, linha);
            string[] filler2 = { "Filler ", "144", "146", "E", "   ", "Esperado: 3 espaços em branco" };
            totalErros = totalErros + contaErros(filler2, linha);
            string[] qtdeParcelas = { "Quantidade de Parcelas ", "147", "148", "N" };
            totalErros = totalErros + contaErros(qtdeParcelas, linha);
            string[] indicadorBloqueio = { "Indicador de bloqueio ", "149", "149", "A" };
            totalErros = totalErros + contaErros(indicadorBloqueio, linha);
            string[] indicadorFormaParcela = { "Indicador forma parcelamento ", "150", "150", "N" };
            totalErros = totalErros + contaErros(indicadorFormaParcela, linha);
            string[] diaVencimento = { "Período ou dia vencimento ", "151", "152", "N" };
            totalErros = totalErros + contaErros(diaVencimento, linha);
            string[] numeroParcela = { "Número Parcela ", "153", "154", "N" };
            totalErros = totalErros + contaErros(numeroParcela, linha);
            string[] dataEfetivacao = { "Data da Efetivação ", "155", "162", "E", "00000000", "Esperado: 00000000" };
            totalErros = totalErros + contaErros(dataEfetivacao, linha);
            string[] valorRealEfetivado = { "Valor Real Efetivado ", "163", "177", "E", "000000000000000", "Esperado: 000000000000000" };
            totalErros = totalErros + contaErros(valorRealEfetivado, linha);
            // The forty-space literal for 178 to 217 must stay identical to the report's copy.
            string[] informacao2 = { "Informação 2 ", "178", "217", "E", "                                        ", "Esperado: 40 espaços em branco" };
            totalErros = totalErros + contaErros(informacao2, linha);
            string[] finalidadeDOC = { "Finalidade DOC ", "218", "219", "N" };
            totalErros = totalErros + contaErros(finalidadeDOC, linha);
            string[] exclusivoFEBRABAN = { "Uso FEBRABAN ", "220", "229", "E", "          ", "Esperado: 10 espaços em branco" };
            totalErros = totalErros + contaErros(exclusivoFEBRABAN, linha);
            string[] avisoFavorecido = { "Aviso ao Favorecido ", "230", "230", "N" };
            totalErros = totalErros + contaErros(avisoFavorecido, linha);
            string[] ocorrencias = { "Ocorrências ", "231", "240", "E", "          ", "Esperado: 10 espaços em branco" };
            totalErros = totalErros + contaErros(ocorrencias, linha);

            // A line over 240 characters adds one, matching the extra row in the report.
            if (linha.Length > 240)
            {
                totalErros += 1;
            }

            // The result is the sum of the 36 field results plus at most one.
            return totalErros;
        }
        #endregion

        #region Funcoes da linha DETALHE TIPO B do layout ACC240


        /// <summary>
        /// Builds the per-field report for a segment B line (record type 3, "B" in column 14).
        /// contaErrosSegmentoBACC240 repeats the same list.
        /// </summary>
        private DataTable analisarLinhaSegmentoBACC240(string linha)
        {
            // Read once for the overlength row. A null line throws here.
            int tamanhoLinha = linha.Length;
            DataTable result = new DataTable();
            // The same eight-column structure as the other reports.
            result.Columns.AddRange(new[] { new DataColumn("Descrição"), new DataColumn("Posição Inicial", typeof(int)), new DataColumn("Posição Final", typeof(int)), new DataColumn("Tipo Esperado"), new DataColumn("Tamanho", typeof(int)), new DataColumn("Valor"), new DataColumn("Tipo Encontrado"), new DataColumn("Resultado") });

            result.Rows.Clear();

            // Unlike segment A, these descriptions have no trailing space.
            string[] codigoBanco = { "Código do Banco", "1", "3", "E", "104", "Esperado: 104" };
            result.Rows.Add(validaCampos(codigoBanco, linha));
            string[] loteBanco = { "Lote de Serviço", "4", "7", "N" };
            result.Rows.Add(validaCampos(loteBanco, linha));
            string[] tipoRegistro = { "Código do registro", "8", "8", "E", "3", "Esperado: 3" };
            result.Rows.Add(validaCampos(tipoRegistro, linha));
            // Columns 9 to 13, the same five-column position as in segment A.
            string[] nsr = { "NSR", "9", "13", "N" };
            result.Rows.Add(validaCampos(nsr, linha));
            // The exact value "B" in column 14 is what tells this segment apart from segment A,
            // which shares record type 3.
            string[] codigoSegmento = { "Cód. Segmento", "14", "14", "E", "B", "Esperado: B" };
            result.Rows.Add(validaCampos(codigoSegmento, linha));
            // Columns 15 to 17 are three columns, hence three spaces.
            string[] exclusivoFEBRABAN = { "Uso FEBRABAN", "15", "17", "E", "   ", "Esperado: 3 espaços em branco" };
            result.Rows.Add(validaCampos(exclusivoFEBRABAN, linha));
            // Column 18 is a single position, and 19 to 32 give fourteen columns, the same
            // positions as the inscription fields of the batch header.
            string[] tipoInscricao = { "Tipo Inscrição", "18", "18", "N" };
            result.Rows.Add(validaCampos(tipoInscricao, linha));
            string[] numeroInscricao = { "Número Inscrição", "19", "32", "N" };
            result.Rows.Add(validaCampos(numeroInscricao, linha));
            // Columns 33 to 62 are thirty columns and 63 to 67 five.
            string[] logradouro = { "Logradouro", "33", "62", "A" };
            result.Rows.Add(validaCampos(logradouro, linha));
            string[] numeroLocal = { "Número no local", "63", "67", "N" };
            result.Rows.Add(validaCampos(numeroLocal, linha));
            // Columns 68 to 82 and 83 to 97 are fifteen columns each.
            string[] complemento = { "Complemento", "68", "82", "A" };
            result.Rows.Add(validaCampos(complemento, linha));
            string[] bairro = { "Bairro", "83", "97", "A" };
            result.Rows.Add(validaCampos(bairro, linha));
            // Columns 98 to 117 are twenty columns. The CEP then takes 118 to 122 and its
            // complement 123 to 125.
            string[] cidade = { "Cidade", "98", "117", "A" };
            result.Rows.Add(validaCampos(cidade, linha));
            string[] cep = { "CEP", "118", "122", "N" };
            result.Rows.Add(validaCampos(cep, linha));
            string[] complementoCEP = { "Complemento CEP", "123", "125", "A" };
            result.Rows.Add(validaCampos(complementoCEP, linha));
            // Columns 126 to 127 are two columns.
            string[] ufEstado = { "UF do Estado", "126", "127", "A" };
            result.Rows.Add(validaCampos(ufEstado, linha));
            // Columns 128 to 135 are eight columns, checked by type only.
            string[] dataVencimento = { "Data do Vencimento", "128", "135", "N" };
            result.Rows.Add(validaCampos(dataVencimento, linha));
            // Columns 136 to 210 form five consecutive fifteen-column amount fields (136–150,
            // 151–165, 166–180, 181–195, 196–210). Each is expected to be all zeros.
            string[] valorDocumento = { "Valor do Documento", "136", "150", "E", "000000000000000", "Esperado: 000000000000000" };
            result.Rows.Add(validaCampos(valorDocumento, linha));
            string[] valorAbatimento = { "Valor do Abatimento", "151", "165", "E", "000000000000000", "Esperado: 000000000000000" };
            result.Rows.Add(validaCampos(valorAbatimento, linha));
            string[] valorDesconto = { "Valor do Desconto", "166", "180", "E", "000000000000000", "Esperado: 000000000000000" };
            result.Rows.Add(validaCampos(valorDesconto, linha));
            string[] valorMora = { "Valor da Mora", "181", "195", "E", "000000000000000", "Esperado: 000000000000000" };
            result.Rows.Add(validaCampos(valorMora, linha));
            string[] valorMulta = { "Valor da Multa", "196", "210", "E", "000000000000000", "Esperado: 000000000000000" };
            result.Rows.Add(validaCampos(valorMulta, linha));
            // Columns 211 to 225 are fifteen columns with type code "A".
            string[] codigoDocumentoFavorecido = { "Código Documento Favorecido", "211", "225", "A" };
            result.Rows.Add(validaCampos(codigoDocumentoFavorecido, linha));
            // Columns 226 to 240 are fifteen columns, hence fifteen spaces. This field closes the
            // line at column 240.
            string[] usoFebraban = { "Uso da FEBRABAN", "226", "240", "E", "               ", "Esperado: 15 espaços em branco" };
            // The report holds 24 field rows covering 1 to 240 with no gap.
            result.Rows.Add(validaCampos(usoFebraban, linha));

            /* Verifica se a linha possui tamanho errado. */
            if (tamanhoLinha > 240)
            {
                // Same overlength pseudo-row as the other reports.
                var row1 = new object[] { "Campo Fora da Linha", 241, tamanhoLinha, "", tamanhoLinha - 240, "", "", "Tamanho da linha maior que o esperado" };
                result.Rows.Add(row1);
            }

            // The table holds 24 rows, or 25 when the line is longer than 240 characters.
            return result;
        }

        /// <summary>
        /// Counts the errors in a segment B line. It must stay in step with
        /// analisarLinhaSegmentoBACC240.
        /// </summary>
        private int contaErrosSegmentoBACC240(string linha)
        {
            // The sum starts at zero over the same 24 descriptors as analisarLinhaSegmentoBACC240.
            int totalErros = 0;

            string[] codigoBanco = { "Código do Banco", "1", "3", "E", "104", "Esperado: 104" };
            totalErros = totalErros + contaErros(codigoBanco, linha);
            string[] loteBanco = { "Lote de Serviço", "4", "7", "N" };
            totalErros = totalErros + contaErros(loteBanco, linha);
            string[] tipoRegistro = { "Código do registro", "8", "8", "E", "3", "Esperado: 3" };
            totalErros = totalErros + contaErros(tipoRegistro, linha);
            string[] nsr = { "NSR", "9", "13", "N" };
            totalErros = totalErros + contaErros(nsr, linha);
            // The "B" segment code must match the report method.
            string[] codigoSegmento = { "Cód. Segmento", "14", "14", "E", "B", "Esperado: B" };
            totalErros = totalErros + contaErros(codigoSegmento, linha);
            string[] exclusivoFEBRABAN = { "Uso FEBRABAN", "15", "17", "E", "   ", "Esperado: 3 espaços em branco" };
            totalErros = totalErros + contaErros(exclusivoFEBRABAN, linha);
            string[] tipoInscricao = { "Tipo Inscrição", "18", "18", "N" };
            totalErros = totalErros + contaErros(tipoInscricao, linha);
            string[] numeroInscricao = { "Número Inscrição", "19", "32", "N" };
            totalErros = totalErros + contaErros(numeroInscricao, linha);
            string[] logradouro = { "Logradouro", "33", "62", "A" };
            totalErros = totalErros + contaErros(logradouro, linha);
            string[] numeroLocal = { "Número no local", "63", "67", "N" };
            totalErros = totalErros + contaErros(numeroLocal, linha);
            string[] complemento = { "Complemento", "68", "82", "A" };
            totalErros = totalErros + contaErros(complemento, linha);
            string[] bairro = { "Bairro", "83", "97", "A" };
            totalErros = totalErros + contaErros(bairro, linha);
            string[] cidade = { "Cidade", "98", "117", "A" };
            totalErros = totalErros + contaErros(cidade, linha);
            string[] cep = { "CEP", "118", "122", "N" };
            totalErros = totalErros + contaErros(cep, linha);
            string[] complementoCEP = { "Complemento CEP", "123", "125", "A" };
            totalErros = totalErros + contaErros(complementoCEP, linha);
            string[] ufEstado = { "UF do Estado", "126", "127", "A" };
            totalErros = totalErros + contaErros(ufEstado, linha);
            string[] dataVencimento = { "Data do Vencimento", "128", "135", "N" };
            totalErros = totalErros + contaErros(dataVencimento, linha);
            // Each of these five fifteen-zero literals must match its counterpart in the report
            // exactly.
            string[] valorDocumento = { "Valor do Documento", "136", "150", "E", "000000000000000", "Esperado: 000000000000000" };
            totalErros = totalErros + contaErros(valorDocumento, linha);
            string[] valorAbatimento = { "Valor do Abatimento", "151", "165", "E", "000000000000000", "Esperado: 000000000000000" };
            totalErros = totalErros + contaErros(valorAbatimento, linha);
            string[] valorDesconto = { "Valor do Desconto", "166", "180", "E", "000000000000000", "Esperado: 000000000000000" };
            totalErros = totalErros + contaErros(valorDesconto, linha);
            string[] valorMora = { "Valor da Mora", "181", "195", "E", "000000000000000", "Esperado: 000000000000000" };
            totalErros = totalErros + contaErros(valorMora, linha);
            string[] valorMulta = { "Valor da Multa", "196", "210", "E", "000000000000000", "Esperado: 000000000000000" };
            totalErros = totalErros + contaErros(valorMulta, linha);
            string[] codigoDocumentoFavorecido = { "Código Documento Favorecido", "211", "225", "A" };
            totalErros = totalErros + contaErros(codigoDocumentoFavorecido, linha);
            // The fifteen-space literal for 226 to 240 must match the report's copy.
            string[] usoFebraban = { "Uso da FEBRABAN", "226", "240", "E", "               ", "Esperado: 15 espaços em branco" };
            totalErros = totalErros + contaErros(usoFebraban, linha);

            // Any excess length adds exactly one.
            if (linha.Length > 240)
            {
                totalErros += 1;
            }

            // The result is the sum of the 24 field results plus at most one.
            return totalErros;
        }
        #endregion



    }
}

/*
 * Checks single lines of a 240-column positional file against three record layouts: segment J, the
 * J variant that carries "52" in columns 18-19, and segment K. Each layout has two methods that
 * share the same field table. One builds a DataTable with a row per field for display, and the
 * other adds up an error total; both hand each field descriptor and the whole line to the shared
 * helpers validaCampos and contaErros. A descriptor is a string array of label, first column, last
 * column and type code, and the "E" entries add the literal expected at those columns plus the
 * message that goes with it. Columns are 1-based and inclusive, and every table covers columns 1
 * to 240 with no gap, so anything past column 240 is reported by one separate length check.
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
        /// Builds the report for a segment J line: one row per field from validaCampos, in column
        /// order, plus one extra row when the line runs past column 240. Row order follows the
        /// Rows.Add calls below, not the order the descriptors are declared in, so a new field
        /// needs both a descriptor and a call.
        /// </summary>
        private DataTable analisarLinhaSegmentoJACC240(string linha)
        {
            // Read once up front and used only by the overflow check at the end.
            int tamLinha = linha.Length;

            DataTable dtResultado = new DataTable();
            // The eight columns fix the shape of every row: label, first and last column as int,
            // expected type, length as int, the value found, the type found and the verdict. When
            // a row is added as an object array, its values are matched to these columns by
            // position, as the overflow row below is.
            dtResultado.Columns.AddRange(new DataColumn[] {new DataColumn("Descrição"),
                                           new DataColumn("Posição Inicial", typeof(int)),
                                           new DataColumn("Posição Final", typeof(int)),
                                           new DataColumn("Tipo Esperado"),
                                           new DataColumn("Tamanho", typeof(int)),
                                           new DataColumn("Valor"),
                                           new DataColumn("Tipo Encontrado"),
                                           new DataColumn("Resultado")});
            dtResultado.Rows.Clear();

            #region CAMPOS
            // Descriptor layout: label, first column, last column, type code and, for "E" entries,
            // the exact text expected and its message. Columns 1 to 3 give a three-character
            // field, matching the three characters of "104".
            string[] codBanco = new string[] { "Código do Banco", "1", "3", "E", "104", "Esperado: 104" };
            // Fields typed "N" or "A" carry only four entries; what those codes accept is decided
            // by validaCampos and contaErros, not here.
            string[] loteServico = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] codigoRegistro = new string[] { "Código do registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] nsr = new string[] { "NSR", "9", "13", "N" };
            string[] codSegmento = new string[] { "Cód. Segmento", "14", "14", "E", "J", "Esperado: J" };
            string[] tipoMovimento = new string[] { "Tipo Movimento", "15", "15", "N" };
            string[] codMovimento = new string[] { "Cód. Movimento", "16", "17", "N" };
            string[] bancoDestino = new string[] { "Banco destino", "18", "20", "N" };
            string[] codMoeda = new string[] { "Cód. Moeda", "21", "21", "N" };
            string[] dvCodBarras = new string[] { "DV Cód. Barras", "22", "22", "N" };
            string[] fatorVencimento = new string[] { "Fator de vencimento", "23", "26", "N" };
            // 27 to 36 inclusive is 10 characters, while the other amounts in this layout span 15,
            // as in 100 to 114.
            string[] valorDocumento = new string[] { "Valor do Documento", "27", "36", "N" };
            string[] campoLivre = new string[] { "Campo Livre", "37", "61", "A" };
            string[] nomeCedente = new string[] { "Nome do Cedente", "62", "91", "A" };
            // Dates in this layout are eight columns wide: 92 to 99 here and 145 to 152 for the
            // payment date.
            string[] dataVencimento = new string[] { "Data Vencimento", "92", "99", "N" };
            string[] valorTitulo = new string[] { "Valor do Título", "100", "114", "N" };
            string[] valorDescontoAbatimento = new string[] { "Valor do desconto + Abatimento", "115", "129", "N" };
            string[] valorMoraMulta = new string[] { "Valor da mora + multa", "130", "144", "N" };
            string[] dataPagamento = new string[] { "Data do Pagamento", "145", "152", "N" };
            string[] valorPagamento = new string[] { "Valor Pagamento", "153", "167", "N" };
            string[] quantidadeMoeda = new string[] { "Quantidade Moeda", "168", "182", "N" };
            string[] numDocEmpresa = new string[] { "Número documento atribuído pela empresa", "183", "188", "N" };
            // The expected literal must be exactly as long as the range. 189 to 202 is 202 - 189 +
            // 1 = 14 columns, hence 14 spaces, and the same rule holds for each blank-filled field
            // below. Changing a range means changing the literal and its message with it.
            string[] filler1 = new string[] { "Filler", "189", "202", "E", "              ", "Esperado: 14 espaços em branco" };
            // Although labelled as a document number, this field is checked as an exact run of 9
            // blanks (203 to 211), not as a number.
            string[] numDocBanco = new string[] { "Número documento atribuído pelo banco", "203", "211", "E", "         ", "Esperado: 9 espaços em branco" };
            string[] filler2 = new string[] { "Filler", "212", "222", "E", "           ", "Esperado: 11 espaços em branco" };
            // A second currency field, two columns at 223-224, separate from the one-column code
            // at column 21.
            string[] codMoedaFinal = new string[] { "Código da Moeda", "223", "224", "N" };
            string[] usoFebraban = new string[] { "Uso FEBRABAN", "225", "230", "E", "      ", "Esperado: 6 espaços em branco" };
            // The last descriptor ends at 240, the declared length of the record; the size check
            // below starts counting from 241.
            string[] ocorrencias = new string[] { "Ocorrências do Retorno", "231", "240", "E", "          ", "Esperado: 10 espaços em branco" };

            #endregion

            // Each call passes the whole line, not a slice, so the positions in the descriptor are
            // all that select the field.
            dtResultado.Rows.Add(validaCampos(codBanco, linha));
            dtResultado.Rows.Add(validaCampos(loteServico, linha));
            dtResultado.Rows.Add(validaCampos(codigoRegistro, linha));
            dtResultado.Rows.Add(validaCampos(nsr, linha));
            dtResultado.Rows.Add(validaCampos(codSegmento, linha));
            dtResultado.Rows.Add(validaCampos(tipoMovimento, linha));
            dtResultado.Rows.Add(validaCampos(codMovimento, linha));
            dtResultado.Rows.Add(validaCampos(bancoDestino, linha));
            dtResultado.Rows.Add(validaCampos(codMoeda, linha));
            dtResultado.Rows.Add(validaCampos(dvCodBarras, linha));
            dtResultado.Rows.Add(validaCampos(fatorVencimento, linha));
            dtResultado.Rows.Add(validaCampos(valorDocumento, linha));
            dtResultado.Rows.Add(validaCampos(campoLivre, linha));
            dtResultado.Rows.Add(validaCampos(nomeCedente, linha));
            dtResultado.Rows.Add(validaCampos(dataVencimento, linha));
            dtResultado.Rows.Add(validaCampos(valorTitulo, linha));
            dtResultado.Rows.Add(validaCampos(valorDescontoAbatimento, linha));
            dtResultado.Rows.Add(validaCampos(valorMoraMulta, linha));
            dtResultado.Rows.Add(validaCampos(dataPagamento, linha));
            dtResultado.Rows.Add(validaCampos(valorPagamento, linha));
            dtResultado.Rows.Add(validaCampos(quantidadeMoeda, linha));
            dtResultado.Rows.Add(validaCampos(numDocEmpresa, linha));
            dtResultado.Rows.Add(validaCampos(filler1, linha));
            dtResultado.Rows.Add(validaCampos(numDocBanco, linha));
            dtResultado.Rows.Add(validaCampos(filler2, linha));
            dtResultado.Rows.Add(validaCampos(codMoedaFinal, linha));
            dtResultado.Rows.Add(validaCampos(usoFebraban, linha));
            dtResultado.Rows.Add(validaCampos(ocorrencias, linha));

            // Only excess length gets a row here; a line shorter than 240 gets no row of its own
            // from this method.
            if (tamLinha > 240)
            {
                // The row covers the surplus. For a 245-character line it runs from 241 to 245,
                // with size 245 - 240 = 5 and empty type, value and found-type cells.
                object[] campoForaLinha = new object[] { "Campo Fora da Linha", 241, tamLinha, "", (tamLinha - 240), "",
                                                 "", "Tamanho da linha maior que o esperado" };
                dtResultado.Rows.Add(campoForaLinha);
            }

            return dtResultado;
        }


        /// <summary>
        /// Returns the error total for a segment J line by summing contaErros over the same 28
        /// fields that the analysis method lists, plus one for excess length. Its table has to stay
        /// identical to the one in analisarLinhaSegmentoJACC240; otherwise the count and the
        /// displayed rows describe different fields.
        /// </summary>
        private int contaErrosSegmentoJACC240(string linha)
        {
            int erros = 0;

            #region CAMPOS
            string[] codBanco = new string[] { "Código do Banco", "1", "3", "E", "104", "Esperado: 104" };
            string[] loteServico = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] codigoRegistro = new string[] { "Código do registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] nsr = new string[] { "NSR", "9", "13", "N" };
            string[] codSegmento = new string[] { "Cód. Segmento", "14", "14", "E", "J", "Esperado: J" };
            string[] tipoMovimento = new string[] { "Tipo Movimento", "15", "15", "N" };
            string[] codMovimento = new string[] { "Cód. Movimento", "16", "17", "N" };
            string[] bancoDestino = new string[] { "Banco destino", "18", "20", "N" };
            string[] codMoeda = new string[] { "Cód. Moeda", "21", "21", "N" };
            string[] dvCodBarras = new string[] { "DV Cód. Barras", "22", "22", "N" };
            string[] fatorVencimento = new string[] { "Fator de vencimento", "23", "26", "N" };
            string[] valorDocumento = new string[] { "Valor do Documento", "27", "36", "N" };
            string[] campoLivre = new string[] { "Campo Livre", "37", "61", "A" };
            string[] nomeCedente = new string[] { "Nome do Cedente", "62", "91", "A" };
            string[] dataVencimento = new string[] { "Data Vencimento", "92", "99", "N" };
            string[] valorTitulo = new string[] { "Valor do Título", "100", "114", "N" };
            string[] valorDescontoAbatimento = new string[] { "Valor do desconto + Abatimento", "115", "129", "N" };
            string[] valorMoraMulta = new string[] { "Valor da mora + multa", "130", "144", "N" };
            string[] dataPagamento = new string[] { "Data do Pagamento", "145", "152", "N" };
            string[] valorPagamento = new string[] { "Valor Pagamento", "153", "167", "N" };
            string[] quantidadeMoeda = new string[] { "Quantidade Moeda", "168", "182", "N" };
            string[] numDocEmpresa = new string[] { "Número documento atribuído pela empresa", "183", "188", "N" };
            string[] filler1 = new string[] { "Filler", "189", "202", "E", "              ", "Esperado: 14 espaços em branco" };
            string[] numDocBanco = new string[] { "Número documento atribuído pelo banco", "203", "211", "E", "         ", "Esperado: 9 espaços em branco" };
            string[] filler2 = new string[] { "Filler", "212", "222", "E", "           ", "Esperado: 11 espaços em branco" };
            string[] codMoedaFinal = new string[] { "Código da Moeda", "223", "224", "N" };
            string[] usoFebraban = new string[] { "Uso FEBRABAN", "225", "230", "E", "      ", "Esperado: 6 espaços em branco" };
            string[] ocorrencias = new string[] { "Ocorrências do Retorno", "231", "240", "E", "          ", "Esperado: 10 espaços em branco" };

            #endregion

            // The order does not change the sum, but keeping it parallel to the analysis method
            // makes the two easy to compare.
            erros += contaErros(codBanco, linha);
            erros += contaErros(loteServico, linha);
            erros += contaErros(codigoRegistro, linha);
            erros += contaErros(nsr, linha);
            erros += contaErros(codSegmento, linha);
            erros += contaErros(tipoMovimento, linha);
            erros += contaErros(codMovimento, linha);
            erros += contaErros(bancoDestino, linha);
            erros += contaErros(codMoeda, linha);
            erros += contaErros(dvCodBarras, linha);
            erros += contaErros(fatorVencimento, linha);
            erros += contaErros(valorDocumento, linha);
            erros += contaErros(campoLivre, linha);
            erros += contaErros(nomeCedente, linha);
            erros += contaErros(dataVencimento, linha);
            erros += contaErros(valorTitulo, linha);
            erros += contaErros(valorDescontoAbatimento, linha);
            erros += contaErros(valorMoraMulta, linha);
            erros += contaErros(dataPagamento, linha);
            erros += contaErros(valorPagamento, linha);
            erros += contaErros(quantidadeMoeda, linha);
            erros += contaErros(numDocEmpresa, linha);
            erros += contaErros(filler1, linha);
            erros += contaErros(numDocBanco, linha);
            erros += contaErros(filler2, linha);
            erros += contaErros(codMoedaFinal, linha);
            erros += contaErros(usoFebraban, linha);
            erros += contaErros(ocorrencias, linha);

            // Excess length adds a single error however long the surplus is: a 250-character line
            // adds 1, not 10.
            if (linha.Length > 240)
            {
                erros++;
            }
            return erros;
        }


        /// <summary>
        /// Builds the report for the J line that carries "52" in columns 18-19. It uses 18 fields
        /// instead of the 28 of plain segment J, with the same overflow row at the end.
        /// </summary>
        private DataTable analisarLinhaSegmentoJ52ACC240(string linha)
        {
            int tamLinha = linha.Length;

            DataTable dtResultado = new DataTable();
            dtResultado.Columns.AddRange(new DataColumn[] {new DataColumn("Descrição"),
                                           new DataColumn("Posição Inicial", typeof(int)),
                                           new DataColumn("Posição Final", typeof(int)),
                                           new DataColumn("Tipo Esperado"),
                                           new DataColumn("Tamanho", typeof(int)),
                                           new DataColumn("Valor"),
                                           new DataColumn("Tipo Encontrado"),
                                           new DataColumn("Resultado")});
            dtResultado.Rows.Clear();

            #region CAMPOS
            // Columns 1 to 14 use the same descriptors as plain segment J, so both layouts expect
            // "J" at column 14; the check on columns 18-19 below is what differs.
            string[] codBanco = new string[] { "Código do Banco", "1", "3", "E", "104", "Esperado: 104" };
            string[] loteServico = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] codigoRegistro = new string[] { "Código do registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] nsr = new string[] { "NSR", "9", "13", "N" };
            string[] codSegmento = new string[] { "Cód. Segmento", "14", "14", "E", "J", "Esperado: J" };
            string[] usoFebraban = new string[] { "Uso FEBRABAN", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            // In plain segment J, columns 16-17 are a numeric movement code; here they must be two
            // blanks.
            string[] codMovimento = new string[] { "Cód. Movimento", "16", "17", "E", "  ", "Esperado: 2 espaços em branco" };
            // Overlaps columns 18-20, which plain segment J reads as the destination bank; here
            // only 18-19 are checked, against the exact text "52".
            string[] identRegistro = new string[] { "Identificação de Registro", "18", "19", "E", "52", "Esperado: 52" };
            // Each party (payer, beneficiary, guarantor) uses the same three-field pattern: a
            // one-column inscription type, a 15-column inscription number and a 40-column name,
            // for example 20, 21-35 and 36-75 for the payer.
            string[] tipoInscrPagador = new string[] { "Tipo de Inscrição do Pagador", "20", "20", "N" };
            string[] numInscrPagador = new string[] { "Número de Inscrição do Pagador", "21", "35", "N" };
            string[] nomePagador = new string[] { "Nome do Pagador", "36", "75", "A" };
            string[] tipoInscrBenef = new string[] { "Tipo de Inscrição do Beneficiário", "76", "76", "N" };
            string[] numInscrBenef = new string[] { "Número de Inscrição do Beneficiário", "77", "91", "N" };
            string[] nomeBenef = new string[] { "Nome do Beneficiário", "92", "131", "A" };
            string[] tipoInscrSacador = new string[] { "Tipo de Inscrição do Sacador/Avalista", "132", "132", "N" };
            string[] numInscrSacador = new string[] { "Número de Inscrição do Sacador/Avalista", "133", "147", "N" };
            string[] nomeSacador = new string[] { "Nome do Sacador/Avalista", "148", "187", "A" };
            // 188 to 240 is 53 columns, so the literal holds 53 spaces and the record must be
            // blank after the guarantor name.
            string[] usoFebraban2 = new string[] { "Uso FEBRABAN", "188", "240", "E", "                                                     ", "Esperado: 53 espaços em branco" };
            #endregion

            // Rows follow column order and end with the trailing blank block, before the optional
            // overflow row.
            dtResultado.Rows.Add(validaCampos(codBanco, linha));
            dtResultado.Rows.Add(validaCampos(loteServico, linha));
            dtResultado.Rows.Add(validaCampos(codigoRegistro, linha));
            dtResultado.Rows.Add(validaCampos(nsr, linha));
            dtResultado.Rows.Add(validaCampos(codSegmento, linha));
            dtResultado.Rows.Add(validaCampos(usoFebraban, linha));
            dtResultado.Rows.Add(validaCampos(codMovimento, linha));
            dtResultado.Rows.Add(validaCampos(identRegistro, linha));
            dtResultado.Rows.Add(validaCampos(tipoInscrPagador, linha));
            dtResultado.Rows.Add(validaCampos(numInscrPagador, linha));
            dtResultado.Rows.Add(validaCampos(nomePagador, linha));
            dtResultado.Rows.Add(validaCampos(tipoInscrBenef, linha));
            dtResultado.Rows.Add(validaCampos(numInscrBenef, linha));
            dtResultado.Rows.Add(validaCampos(nomeBenef, linha));
            dtResultado.Rows.Add(validaCampos(tipoInscrSacador, linha));
            dtResultado.Rows.Add(validaCampos(numInscrSacador, linha));
            dtResultado.Rows.Add(validaCampos(nomeSacador, linha));
            dtResultado.Rows.Add(validaCampos(usoFebraban2, linha));

            // Same overflow rule as segment J: one row covering column 241 to the line length.
            if (tamLinha > 240)
            {
                object[] campoForaLinha = new object[] { "Campo Fora da Linha", 241, tamLinha, "", (tamLinha - 240), "",
                                                 "", "Tamanho da linha maior que o esperado" };
                dtResultado.Rows.Add(campoForaLinha);
            }

            return dtResultado;
        }


        /// <summary>
        /// Error total for the 52 variant; its 18 descriptors must stay identical to those of
        /// analisarLinhaSegmentoJ52ACC240, or the count and the report disagree.
        /// </summary>
        private int contaErrosSegmentoJ52ACC240(string linha)
        {
            int erros = 0;

            #region CAMPOS
            string[] codBanco = new string[] { "Código do Banco", "1", "3", "E", "104", "Esperado: 104" };
            string[] loteServico = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] codigoRegistro = new string[] { "Código do registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] nsr = new string[] { "NSR", "9", "13", "N" };
            string[] codSegmento = new string[] { "Cód. Segmento", "14", "14", "E", "J", "Esperado: J" };
            string[] usoFebraban = new string[] { "Uso FEBRABAN", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            string[] codMovimento = new string[] { "Cód. Movimento", "16", "17", "E", "  ", "Esperado: 2 espaços em branco" };
            string[] identRegistro = new string[] { "Identificação de Registro", "18", "19", "E", "52", "Esperado: 52" };
            string[] tipoInscrPagador = new string[] { "Tipo de Inscrição do Pagador", "20", "20", "N" };
            string[] numInscrPagador = new string[] { "Número de Inscrição do Pagador", "21", "35", "N" };
            string[] nomePagador = new string[] { "Nome do Pagador", "36", "75", "A" };
            string[] tipoInscrBenef = new string[] { "Tipo de Inscrição do Beneficiário", "76", "76", "N" };
            string[] numInscrBenef = new string[] { "Número de Inscrição do Beneficiário", "77", "91", "N" };
            string[] nomeBenef = new string[] { "Nome do Beneficiário", "92", "131", "A" };
            string[] tipoInscrSacador = new string[] { "Tipo de Inscrição do Sacador/Avalista", "132", "132", "N" };
            string[] numInscrSacador = new string[] { "Número de Inscrição do Sacador/Avalista", "133", "147", "N" };
            string[] nomeSacador = new string[] { "Nome do Sacador/Avalista", "148", "187", "A" };
            string[] usoFebraban2 = new string[] { "Uso FEBRABAN", "188", "240", "E", "                                                     ", "Esperado: 53 espaços em branco" };

            #endregion

            erros += contaErros(codBanco, linha);
            erros += contaErros(loteServico, linha);
            erros += contaErros(codigoRegistro, linha);
            erros += contaErros(nsr, linha);
            erros += contaErros(codSegmento, linha);
            erros += contaErros(usoFebraban, linha);
            erros += contaErros(codMovimento, linha);
            erros += contaErros(identRegistro, linha);
            erros += contaErros(tipoInscrPagador, linha);
            erros += contaErros(numInscrPagador, linha);
            erros += contaErros(nomePagador, linha);
            erros += contaErros(tipoInscrBenef, linha);
            erros += contaErros(numInscrBenef, linha);
            erros += contaErros(nomeBenef, linha);
            erros += contaErros(tipoInscrSacador, linha);
            erros += contaErros(numInscrSacador, linha);
            erros += contaErros(nomeSacador, linha);
            erros += contaErros(usoFebraban2, linha);
            // One extra error for any length over 240, regardless of the size of the surplus.
            if (linha.Length > 240)
            {
                erros++;
            }
            return erros;
        }


        /// <summary>
        /// Builds the report for a segment K line, whose columns 33-56 change layout with the digit
        /// in column 19. The row set is 31 fields, or 32 when that digit is 9 and the SICAP field
        /// is added.
        /// </summary>
        private DataTable analisarLinhaSegmentoKACC240(string linha)
        {
            // Used only by the overflow check; the column-19 read below tests linha.Length
            // directly.
            int tamLinha = linha.Length;
            // Column 19 (0-based index 18) is the company-segment digit; it decides the layout of
            // columns 33-56 below. A line shorter than 19 characters or a non-digit there gives 0,
            // the last branch, and the "Código Segmento Empresa" row reports the field.
            int tipoCodigoBarras;
            Int32.TryParse(linha.Length > 18 ? linha.Substring(18, 1) : "", out tipoCodigoBarras);

            // The columns match the other two layouts, so rows from every layout have the same
            // shape.
            DataTable dtResultado = new DataTable();
            dtResultado.Columns.AddRange(new DataColumn[] {new DataColumn("Descrição"),
                                           new DataColumn("Posição Inicial", typeof(int)),
                                           new DataColumn("Posição Final", typeof(int)),
                                           new DataColumn("Tipo Esperado"),
                                           new DataColumn("Tamanho", typeof(int)),
                                           new DataColumn("Valor"),
                                           new DataColumn("Tipo Encontrado"),
                                           new DataColumn("Resultado")});
            dtResultado.Rows.Clear();

            #region CAMPOS
            string[] codBanco = new string[] { "Código do Banco", "1", "3", "E", "104", "Esperado: 104" };
            string[] loteServico = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] codigoRegistro = new string[] { "Código do registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] nsr = new string[] { "NSR", "9", "13", "N" };
            // Same first four fields as the J layouts, with "K" expected at column 14.
            string[] codSegmento = new string[] { "Código Segmento", "14", "14", "E", "K", "Esperado: K" };
            string[] tipoMovimento = new string[] { "Tipo Movimento", "15", "15", "N" };
            // Columns 16-17 must hold the literal "00", not any two digits.
            string[] codInstrucao = new string[] { "Código Instrução", "16", "17", "E", "00", "Esperado: 00" };
            string[] idProduto = new string[] { "Identificador do Produto", "18", "18", "N" };
            // Still validated as an ordinary numeric field; its value was already read above to
            // pick the layout of columns 33-56.
            string[] codSegEmpresa = new string[] { "Código Segmento Empresa", "19", "19", "N" };
            string[] idVlr = new string[] { "Identificador de valor", "20", "20", "N" };
            string[] dvCodBarras = new string[] { "DV do Código de Barras", "21", "21", "N" };
            string[] vlrDocumento = new string[] { "Valor do Documento", "22", "32", "N" };
            // codEmpresa, dtVenc and idContribuinte are assigned in each of the three branches
            // below, which definite assignment requires before they are passed on.
            string[] codEmpresa;
            // Starts as null and is set only when the digit is 9. Every later use sits behind the
            // same test, so a null descriptor never reaches the helpers.
            string[] convSicap = null;
            string[] dtVenc;
            string[] idContribuinte;
            if (tipoCodigoBarras == 9)
            {
                // Digit 9: columns 33-36 and 37-40 are two separate four-column numeric fields,
                // followed by an eight-column due date at 41-48 and an eight-column contributor id
                // at 49-56.
                codEmpresa = new string[] { "Código do Banco", "33", "36", "N" };
                convSicap = new string[] { "Código do convênio SICAP", "37", "40", "N" };
                // The due date is typed "A" in this layout, while the dates in both J layouts and
                // later in this record are typed "N".
                dtVenc = new string[] { "Data de vencimento", "41", "48", "A" };
                idContribuinte = new string[] { "Identificação do contribuinte", "49", "56", "A" };
            }
            else if (tipoCodigoBarras == 6)
            {
                // Digit 6: one eight-column numeric company code fills 33-40, with the same date
                // and contributor positions as digit 9.
                codEmpresa = new string[] { "Código do CGC da Empresa", "33", "40", "N" };
                dtVenc = new string[] { "Data de Vencimento", "41", "48", "A" };
                idContribuinte = new string[] { "Identificação do Contribuinte", "49", "56", "A" };
            }
            else
            {
                // Any other digit, and the 0 left by a failed parse: a four-column code at 33-36,
                // the date moved to 37-44 and a 12-column contributor id at 45-56. All three
                // branches end at column 56, so the fields that follow keep fixed positions.
                codEmpresa = new string[] { "Código da Empresa/Órgão", "33", "36", "N" };
                dtVenc = new string[] { "Data de Vencimento", "37", "44", "A" };
                idContribuinte = new string[] { "Identificação do Contribuinte", "45", "56", "A" };
            }
            // From here on the layout is the same for every digit.
            string[] filler1 = new string[] { "Filler", "57", "61", "E", "     ", "Esperado: 5 espaços em branco" };
            string[] filler2 = new string[] { "Filler", "62", "73", "E", "            ", "Esperado: 12 espaços em branco" };
            string[] numDocEmp = new string[] { "Número do documento na Empresa", "74", "79", "N" };
            string[] filler3 = new string[] { "Filler", "80", "93", "E", "              ", "Esperado: 14 espaços em branco" };
            string[] dataLanc = new string[] { "Data Lançamento", "94", "101", "N" };
            // A three-column currency type, checked with type "A" rather than as a number.
            string[] tipoMoeda = new string[] { "Tipo da Moeda", "102", "104", "A" };
            string[] qtdeMoeda = new string[] { "Quantidade de Moeda", "105", "119", "N" };
            string[] vlrLanc = new string[] { "Valor Lançamento", "120", "134", "N" };
            // Unlike the blank-filled fields, this one expects nine zeros across 135-143.
            string[] numDocBanco = new string[] { "Número Documento no banco", "135", "143", "E", "000000000", "Esperado: 000000000" };
            string[] filler4 = new string[] { "Filler", "144", "154", "E", "           ", "Esperado: 11 espaços em branco" };
            string[] dtEfetivacao = new string[] { "Data da efetivação", "155", "162", "N" };
            string[] vlrEfetivacao = new string[] { "Valor da efetivação", "163", "177", "N" };
            // 178 to 217 is 40 columns, matching the 40 spaces of the literal.
            string[] outrasInfo = new string[] { "Outras informações", "178", "217", "E", "                                        ", "Esperado: 40 espaços em branco" };
            string[] usoFebraban = new string[] { "Uso FEBRABAN", "218", "229", "E", "            ", "Esperado: 12 espaços em branco" };
            // A single numeric column between the blank FEBRABAN block and the return block.
            string[] avisoFavorecido = new string[] { "Aviso ao favorecido", "230", "230", "N" };
            string[] ocorrencias = new string[] { "Ocorrências para retorno", "231", "240", "E", "          ", "Esperado: 10 espaços em branco" };

            #endregion

            // Rows are added in column order; the branch-dependent fields go in right after
            // vlrDocumento (22-32).
            dtResultado.Rows.Add(validaCampos(codBanco, linha));
            dtResultado.Rows.Add(validaCampos(loteServico, linha));
            dtResultado.Rows.Add(validaCampos(codigoRegistro, linha));
            dtResultado.Rows.Add(validaCampos(nsr, linha));
            dtResultado.Rows.Add(validaCampos(codSegmento, linha));
            dtResultado.Rows.Add(validaCampos(tipoMovimento, linha));
            dtResultado.Rows.Add(validaCampos(codInstrucao, linha));
            dtResultado.Rows.Add(validaCampos(idProduto, linha));
            dtResultado.Rows.Add(validaCampos(codSegEmpresa, linha));
            dtResultado.Rows.Add(validaCampos(idVlr, linha));
            dtResultado.Rows.Add(validaCampos(dvCodBarras, linha));
            dtResultado.Rows.Add(validaCampos(vlrDocumento, linha));
            dtResultado.Rows.Add(validaCampos(codEmpresa, linha));
            // Same condition as the branch that assigned convSicap; the two tests must change
            // together.
            if (tipoCodigoBarras == 9)
            {
                dtResultado.Rows.Add(validaCampos(convSicap, linha));
            }
            dtResultado.Rows.Add(validaCampos(dtVenc, linha));
            dtResultado.Rows.Add(validaCampos(idContribuinte, linha));
            dtResultado.Rows.Add(validaCampos(filler1, linha));
            dtResultado.Rows.Add(validaCampos(filler2, linha));
            dtResultado.Rows.Add(validaCampos(numDocEmp, linha));
            dtResultado.Rows.Add(validaCampos(filler3, linha));
            dtResultado.Rows.Add(validaCampos(dataLanc, linha));
            dtResultado.Rows.Add(validaCampos(tipoMoeda, linha));
            dtResultado.Rows.Add(validaCampos(qtdeMoeda, linha));
            dtResultado.Rows.Add(validaCampos(vlrLanc, linha));
            dtResultado.Rows.Add(validaCampos(numDocBanco, linha));
            dtResultado.Rows.Add(validaCampos(filler4, linha));
            dtResultado.Rows.Add(validaCampos(dtEfetivacao, linha));
            dtResultado.Rows.Add(validaCampos(vlrEfetivacao, linha));
            dtResultado.Rows.Add(validaCampos(outrasInfo, linha));
            dtResultado.Rows.Add(validaCampos(usoFebraban, linha));
            dtResultado.Rows.Add(validaCampos(avisoFavorecido, linha));
            dtResultado.Rows.Add(validaCampos(ocorrencias, linha));

            // Overflow row as in the other layouts, starting at 241.
            if (tamLinha > 240)
            {
                object[] campoForaLinha = new object[] { "Campo Fora da Linha", 241, tamLinha, "", (tamLinha - 240), "",
                                                 "", "Tamanho da linha maior que o esperado" };
                dtResultado.Rows.Add(campoForaLinha);
            }

            return dtResultado;
        }


        /// <summary>
        /// Error total for segment K. It repeats the column-19 parse and the three-way branch so
        /// that the fields it counts match the rows analisarLinhaSegmentoKACC240 shows for the same
        /// line.
        /// </summary>
        private int contaErrosSegmentoKACC240(string linha)
        {
            int erros = 0;
            int tipoCodigoBarras;
            // Index 18 is column 19. A line of 18 characters or fewer parses "" and leaves 0,
            // which takes the default branch; a '6' at index 18 gives 6 and the eight-column
            // company code.
            Int32.TryParse(linha.Length > 18 ? linha.Substring(18, 1) : "", out tipoCodigoBarras);

            #region CAMPOS
            string[] codBanco = new string[] { "Código do Banco", "1", "3", "E", "104", "Esperado: 104" };
            string[] loteServico = new string[] { "Lote de Serviço", "4", "7", "N" };
            string[] codigoRegistro = new string[] { "Código do registro", "8", "8", "E", "3", "Esperado: 3" };
            string[] nsr = new string[] { "NSR", "9", "13", "N" };
            string[] codSegmento = new string[] { "Código Segmento", "14", "14", "E", "K", "Esperado: K" };
            string[] tipoMovimento = new string[] { "Tipo Movimento", "15", "15", "N" };
            string[] codInstrucao = new string[] { "Código Instrução", "16", "17", "E", "00", "Esperado: 00" };
            string[] idProduto = new string[] { "Identificador do Produto", "18", "18", "N" };
            string[] codSegEmpresa = new string[] { "Código Segmento Empresa", "19", "19", "N" };
            string[] idVlr = new string[] { "Identificador de valor", "20", "20", "N" };
            string[] dvCodBarras = new string[] { "DV do Código de Barras", "21", "21", "N" };
            string[] vlrDocumento = new string[] { "Valor do Documento", "22", "32", "N" };
            string[] codEmpresa;
            // Null unless the digit is 9, matching the guarded call further down.
            string[] convSicap = null;
            string[] dtVenc;
            string[] idContribuinte;
            // Must mirror the branches in analisarLinhaSegmentoKACC240 exactly, positions
            // included.
            if (tipoCodigoBarras == 9)
            {
                codEmpresa = new string[] { "Código do Banco", "33", "36", "N" };
                convSicap = new string[] { "Código do convênio SICAP", "37", "40", "N" };
                dtVenc = new string[] { "Data de vencimento", "41", "48", "A" };
                idContribuinte = new string[] { "Identificação do contribuinte", "49", "56", "A" };
            }
            else if (tipoCodigoBarras == 6)
            {
                codEmpresa = new string[] { "Código do CGC da Empresa", "33", "40", "N" };
                dtVenc = new string[] { "Data de Vencimento", "41", "48", "A" };
                idContribuinte = new string[] { "Identificação do Contribuinte", "49", "56", "A" };
            }
            else
            {
                codEmpresa = new string[] { "Código da Empresa/Órgão", "33", "36", "N" };
                dtVenc = new string[] { "Data de Vencimento", "37", "44", "A" };
                idContribuinte = new string[] { "Identificação do Contribuinte", "45", "56", "A" };
            }
            string[] filler1 = new string[] { "Filler", "57", "61", "E", "     ", "Esperado: 5 espaços em branco" };
            string[] filler2 = new string[] { "Filler", "62", "73", "E", "            ", "Esperado: 12 espaços em branco" };
            string[] numDocEmp = new string[] { "Número do documento na Empresa", "74", "79", "N" };
            string[] filler3 = new string[] { "Filler", "80", "93", "E", "              ", "Esperado: 14 espaços em branco" };
            string[] dataLanc = new string[] { "Data Lançamento", "94", "101", "N" };
            string[] tipoMoeda = new string[] { "Tipo da Moeda", "102", "104", "A" };
            string[] qtdeMoeda = new string[] { "Quantidade de Moeda", "105", "119", "N" };
            string[] vlrLanc = new string[] { "Valor Lançamento", "120", "134", "N" };
            string[] numDocBanco = new string[] { "Número Documento no banco", "135", "143", "E", "000000000", "Esperado: 000000000" };
            string[] filler4 = new string[] { "Filler", "144", "154", "E", "           ", "Esperado: 11 espaços em branco" };
            string[] dtEfetivacao = new string[] { "Data da efetivação", "155", "162", "N" };
            string[] vlrEfetivacao = new string[] { "Valor da efetivação", "163", "177", "N" };
            string[] outrasInfo = new string[] { "Outras informações", "178", "217", "E", "                                        ", "Esperado: 40 espaços em branco" };
            string[] usoFebraban = new string[] { "Uso FEBRABAN", "218", "229", "E", "            ", "Esperado: 12 espaços em branco" };
            string[] avisoFavorecido = new string[] { "Aviso ao favorecido", "230", "230", "N" };
            string[] ocorrencias = new string[] { "Ocorrências para retorno", "231", "240", "E", "          ", "Esperado: 10 espaços em branco" };
            #endregion

            erros += contaErros(codBanco, linha);
            erros += contaErros(loteServico, linha);
            erros += contaErros(codigoRegistro, linha);
            erros += contaErros(nsr, linha);
            erros += contaErros(codSegmento, linha);
            erros += contaErros(tipoMovimento, linha);
            erros += contaErros(codInstrucao, linha);
            erros += contaErros(idProduto, linha);
            erros += contaErros(codSegEmpresa, linha);
            erros += contaErros(idVlr, linha);
            erros += contaErros(dvCodBarras, linha);
            erros += contaErros(vlrDocumento, linha);
            erros += contaErros(codEmpresa, linha);
            // Counted only for digit 9; this test keeps the null descriptor away from contaErros.
            if (tipoCodigoBarras == 9)
            {
                erros += contaErros(convSicap, linha);
            }
            erros += contaErros(dtVenc, linha);
            erros += contaErros(idContribuinte, linha);
            erros += contaErros(filler1, linha);
            erros += contaErros(filler2, linha);
            erros += contaErros(numDocEmp, linha);
            erros += contaErros(filler3, linha);
            erros += contaErros(dataLanc, linha);
            erros += contaErros(tipoMoeda, linha);
            erros += contaErros(qtdeMoeda, linha);
            erros += contaErros(vlrLanc, linha);
            erros += contaErros(numDocBanco, linha);
            erros += contaErros(filler4, linha);
            erros += contaErros(dtEfetivacao, linha);
            erros += contaErros(vlrEfetivacao, linha);
            erros += contaErros(outrasInfo, linha);
            erros += contaErros(usoFebraban, linha);
            erros += contaErros(avisoFavorecido, linha);
            erros += contaErros(ocorrencias, linha);
            // One error for any length beyond column 240.
            if (linha.Length > 240)
            {
                erros++;
            }
            return erros;
        }


    }
}

/*
 * Splits 240-character CNAB records of segments B, G and H into their fields for display, and
 * turns coded values of segments A, B and G into Portuguese text. Each analisar method describes
 * every field as a six-entry string array: label, start, end, occurrence flag, description code
 * and note. It passes each array to validaCampos with the line and the "ACC240"/segment tags, and
 * adds the result as a row of a four-column table in layout order. After the rows, the last
 * field's flag picks verificaOcorrencia240 or limpaOcorrencias, so each call changes that shared
 * occurrence state as well as returning the table. The descricao methods are side-effect-free
 * lookups keyed by a description code and a raw field value, and return an empty string when
 * nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Compression;
using System.Windows.Forms;

namespace ValidaRetorno
{
    public partial class frm_principal : Form
    {
        #region mArquivoCNAB240
        /// <summary>
        /// Translates a segment A field value into text. codigo is the field's description code, as
        /// carried in the fifth entry of the field arrays, and valor is the raw text cut from the
        /// line. Matching is exact and ordinal through string.Equals, so padding or a different
        /// width misses: "0" under code "6" gives "Inclusão", but " 0" or "00" falls through to the
        /// empty result.
        /// </summary>
        private string descricaoSegmentoAACC240(string codigo, string valor)
        {
            // Each case tests only the values listed under it. An unknown code, or a known code
            // with an unlisted value, breaks out of the switch to the shared empty-string return.
            switch (codigo)
            {
                case "6": //Tipo de operação
                    // valor.Equals is an instance call, so a null valor throws
                    // NullReferenceException once a case is matched. A null value under an unknown
                    // code never reaches a comparison and returns "".
                    if (valor.Equals("0"))
                        return "Inclusão";
                    if (valor.Equals("9"))
                        return "Exclusão";
                    break;
                // This code takes three-character values, "018" or "700", unlike the one-character
                // codes above it. The caller must pass the field at its full width for these to
                // match.
                case "8": //Finalidade TED/DOC
                    if (valor.Equals("018"))
                        return "Finalidade TED";
                    if (valor.Equals("700"))
                        return "Finalidade DOC";
                    break;
                case "18": //Tipo de conta
                    if (valor.Equals("0"))
                        return "Sem conta";
                    if (valor.Equals("1"))
                        return "Conta corrente";
                    if (valor.Equals("2"))
                        return "Poupança";
                    break;
                // The currency is compared as three letters ("BRL", "USD", "UFR", "TRD"), and the
                // comparison is case-sensitive, so "brl" returns "".
                case "20": //Código da Moeda
                    if (valor.Equals("BRL"))
                        return "Real";
                    if (valor.Equals("USD"))
                        return "Dólar Americano";
                    if (valor.Equals("UFR"))
                        return "UFIR";
                    if (valor.Equals("TRD"))
                        return "Taxa Referencial Diária";
                    break;
                case "26": //Exclusão permanente
                    if (valor.Equals("S"))
                        return "Bloqueia as demais parcelas";
                    if (valor.Equals("N"))
                        return "Não bloqueia as demais parcelas";
                    break;
                case "27": //Tipo de lançamento
                    if (valor.Equals("1"))
                        return "Data fixa";
                    if (valor.Equals("2"))
                        return "Periódico";
                    if (valor.Equals("3"))
                        return "Dia útil";
                    break;
                // No values are mapped here, so code "28" always yields the empty string, whatever
                // valor holds.
                case "28": //Tipo de repetição
                    //Sem valor definido
                    break;
                // Purpose codes are matched as two-digit, zero-padded strings: "01" maps to
                // "Crédito em conta", while "1" maps to nothing.
                case "33": //Código da Finalidade
                    if (valor.Equals("01"))
                        return "Crédito em conta";
                    if (valor.Equals("02"))
                        return "Pagamento de Aluguel/Condomínio";
                    if (valor.Equals("03"))
                        return "Pagamento de Duplicata/Títulos";
                    if (valor.Equals("04"))
                        return "Pagamento de Dividendos";
                    if (valor.Equals("05"))
                        return "Pagamento de Mensalidade Escolar";
                    if (valor.Equals("06"))
                        return "Pagamento de Salários";
                    if (valor.Equals("07"))
                        return "Pagamento de Fornecedores/Honorários";
                    if (valor.Equals("08"))
                        return "Operações de Câmbios/Fundos/Bolsa de Valores";
                    if (valor.Equals("09"))
                        return "Repasse de Arrecadação/Pagamento de Tributos";
                    if (valor.Equals("10"))
                        return "Transferência Internacional em Real";
                    if (valor.Equals("11"))
                        return "DOC para Poupança";
                    break;
                // Only 0, 2, 5, 6 and 7 are mapped. Other digits, such as "1", give the empty
                // result.
                case "35": //Aviso ao favorecido
                    if (valor.Equals("0"))
                        return "Não Emite Aviso";
                    if (valor.Equals("2"))
                        return "Emite Aviso Somente para o Remetente";
                    if (valor.Equals("5"))
                        return "Emite Aviso Somente para o Favorecido";
                    if (valor.Equals("6"))
                        return "Emite Aviso para o Remetente e Favorecido";
                    if (valor.Equals("7"))
                        return "Emite Aviso para o Favorecido e 2 Vias para o Remetente";
                    break;
            }
            // Empty string is the shared "no description" result for unknown codes, unmapped
            // values and the value-less code "28".
            return "";
        }
        #endregion

        #region mArquivoCNAB240 - Segmento B
        /// <summary>
        /// Builds the field-by-field view of one segment B line. Rows come out in the order the
        /// arrays are passed to validaCampos, which is left-to-right position order in the record.
        /// Besides returning the table, the call always ends in verificaOcorrencia240 or
        /// limpaOcorrencias, so calling it also replaces whatever occurrence state the previous
        /// line left.
        /// </summary>
        private DataTable analisarLinhaSegmentoBACC240(string linha)
        {
            int tamanho = linha.Length;
            DataTable dtbResultado = new DataTable();
            // The four columns are label, content, description and observation. Each value
            // returned by validaCampos is added as a row of this table, so it has to fit these
            // four columns in this order.
            dtbResultado.Columns.AddRange(new DataColumn[] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            dtbResultado.Rows.Clear();
            // Array layout, shared by every field here and in segments G and H: [0] label, [1]
            // start position, [2] end position, [3] occurrence flag, [4] description code, [5]
            // note shown for the field. Positions are 1-based and inclusive, as the layout block
            // in segment H shows: 1 to 3 is 9(03), three characters.
            String[] campos0 = { "Código do Banco", "1", "3", "0", "0", "" };
            // "Retornado conforme recebido" is the note text for fields whose content comes back
            // as sent. Fields with an empty note carry no such remark.
            String[] campos1 = { "Lote de Serviço", "4", "7", "0", "0", "Retornado conforme recebido" };
            String[] campos2 = { "Código do registro", "8", "8", "0", "0", "Retornado conforme recebido" };
            String[] campos3 = { "NSR", "9", "13", "0", "0", "Retornado conforme recebido" };
            String[] campos4 = { "Cód. Segmento", "14", "14", "0", "0", "Retornado conforme recebido" };
            String[] campos5 = { "Uso FEBRABAN", "15", "17", "0", "0", "" };
            // Description code "7" is the key that descricaoSegmentoBACC240 switches on, so "1"
            // here reads "CPF - Pessoa Física" and "2" reads "CNPJ - Pessoa Jurídica". Every other
            // segment B field carries code "0", which that method does not map.
            String[] campos6 = { "Tipo Inscrição", "18", "18", "0", "7", "Retornado conforme recebido" };
            // Positions 19 to 32 give fourteen characters for the registration number. In segment
            // G the number runs 63 to 77 and in segment H 19 to 33, both fifteen characters wide.
            String[] campos7 = { "Número Inscrição", "19", "32", "0", "0", "Retornado conforme recebido" };
            String[] campos8 = { "Logradouro", "33", "62", "0", "0", "Retornado conforme recebido" };
            String[] campos9 = { "Número no local", "63", "67", "0", "0", "Retornado conforme recebido" };
            String[] campos10 = { "Complemento", "68", "82", "0", "0", "Retornado conforme recebido" };
            String[] campos11 = { "Bairro", "83", "97", "0", "0", "Retornado conforme recebido" };
            String[] campos12 = { "Cidade", "98", "117", "0", "0", "Retornado conforme recebido" };
            String[] campos13 = { "CEP", "118", "122", "0", "0", "Retornado conforme recebido" };
            String[] campos14 = { "Complemento CEP", "123", "125", "0", "0", "Retornado conforme recebido" };
            String[] campos15 = { "UF do Estado", "126", "127", "0", "0", "Retornado conforme recebido" };
            String[] campos16 = { "Data do Vencimento", "128", "135", "0", "0", "Retornado conforme recebido" };
            // Money fields span fifteen characters (136 to 150 here). Under the 9(13)V9(02)
            // picture listed in segment H they hold an implied two-decimal value, so
            // "000000000012345" stands for 123.45.
            String[] campos17 = { "Valor do Documento", "136", "150", "0", "0", "" };
            String[] campos18 = { "Valor do Abatimento", "151", "165", "0", "0", "" };
            String[] campos19 = { "Valor do Desconto", "166", "180", "0", "0", "" };
            String[] campos20 = { "Valor da Mora", "181", "195", "0", "0", "" };
            String[] campos21 = { "Valor da Multa", "196", "210", "0", "0", "" };
            String[] campos22 = { "Código Documento Favorecido", "211", "225", "0", "0", "" };
            // This is the only segment B field with flag "1". Positions 226 to 240 close the
            // record, so together the arrays cover characters 1 to 240 with no gap or overlap.
            String[] campos23 = { "Ocorrências", "226", "240", "1", "0", "" };
            // Every call passes the same "ACC240" and "SegmentoB" tags, so rows for this segment
            // differ only by the field array given.
            dtbResultado.Rows.Add(validaCampos(campos0, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos1, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos2, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos3, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos4, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos5, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos6, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos7, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos8, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos9, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos10, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos11, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos12, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos13, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos14, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos15, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos16, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos17, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos18, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos19, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos20, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos21, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos22, linha, "ACC240", "SegmentoB"));
            dtbResultado.Rows.Add(validaCampos(campos23, linha, "ACC240", "SegmentoB"));
            // Index 3 of the occurrences field is the flag. "1" sends the line to
            // verificaOcorrencia240, as in segments A and K.
            if (campos23[3].Equals("1"))
            {
                // The whole line, not just the occurrence slice, is handed over. Reading the 226
                // to 240 slice is left to verificaOcorrencia240.
                verificaOcorrencia240(linha);
            }
            else //limpa as ocorrências se não houver nenhuma
            {
                // Runs whenever the flag is not "1". Without it, occurrence details from an
                // earlier line would stay in place while this line is shown.
                limpaOcorrencias();
            }
            // The returned table holds exactly one row per field array, 24 for segment B.
            return dtbResultado;
        }
        /// <summary>
        /// Segment B lookup: only description code "7" (registration type) is mapped, with values
        /// "1" and "2". Any other code or value returns "".
        /// </summary>
        private string descricaoSegmentoBACC240(string codigo, string valor)
        {
            switch (codigo)
            {
                case "7": //Tipo Inscrição
                    if (valor.Equals("1"))
                        return "CPF - Pessoa Física";
                    if (valor.Equals("2"))
                        return "CNPJ - Pessoa Jurídica";
                    break;
            }
            return "";
        }
        #endregion

        #region mArquivoCNAB240 - Segmento G
        /// <summary>
        /// Builds the field-by-field view of one segment G line, using the same array layout and
        /// row flow as segment B. It has thirty fields, covering positions 1 to 240 contiguously.
        /// </summary>
        private DataTable analisarLinhaSegmentoGACC240(string linha)
        {
            int tamanho = linha.Length;
            DataTable dtbResultado = new DataTable();
            dtbResultado.Columns.AddRange(new DataColumn[] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            dtbResultado.Rows.Clear();
            // Unlike segment B, no segment G field carries a note, so the sixth entry is empty
            // throughout.
            String[] campos0 = { "Código do Banco na compensação", "1", "3", "0", "0", "" };
            String[] campos1 = { "Lote de serviço", "4", "7", "0", "0", "" };
            String[] campos2 = { "Tipo de registro", "8", "8", "0", "0", "" };
            String[] campos3 = { "Nº seqüencial do registro no lote", "9", "13", "0", "0", "" };
            String[] campos4 = { "Cód. Segmento do registro detalhe", "14", "14", "0", "0", "" };
            String[] campos5 = { "Brancos Uso Exclusivo FEBRABAN / CNAB", "15", "15", "0", "0", "" };
            // A non-zero fifth entry marks a field that descricaoSegmentoGACC240 can translate. In
            // this segment those are codes 7, 9, 12, 15, 20, 21, 24 and 27, on the movement,
            // registration type, due date, currency, portfolio, title type, discount and protest
            // fields.
            String[] campos6 = { "Código de movimento remessa", "16", "17", "0", "7", "" };
            // The barcode takes forty-four characters, 18 to 61, the widest field in this segment.
            String[] campos7 = { "Código de barras", "18", "61", "0", "0", "" };
            String[] campos8 = { "Tipo de inscrição do cedente", "62", "62", "0", "9", "" };
            String[] campos9 = { "Número de inscrição do cedente", "63", "77", "0", "0", "" };
            String[] campos10 = { "Nome do cedente", "78", "107", "0", "0", "" };
            // The due date is eight characters. Besides ordinary dates, descricaoSegmentoGACC240
            // recognises the sentinel values "11111111" and "99999999" under code "12".
            String[] campos11 = { "Data de vencimento do título", "108", "115", "0", "12", "" };
            String[] campos12 = { "Valor nominal do título", "116", "130", "0", "0", "" };
            String[] campos13 = { "Quantidade da moeda", "131", "145", "0", "0", "" };
            // Currency is a two-digit code here, translated by the G lookup under code "15". The
            // segment A lookup reads currency as three letters instead.
            String[] campos14 = { "Código da moeda", "146", "147", "0", "15", "" };
            String[] campos15 = { "Número do documento de cobrança", "148", "162", "0", "0", "" };
            String[] campos16 = { "Agência encarregada da cobrança", "163", "167", "0", "0", "" };
            String[] campos17 = { "Dígito verificador da agência", "168", "168", "0", "0", "" };
            String[] campos18 = { "Praça cobradora", "169", "178", "0", "0", "" };
            String[] campos19 = { "Código da carteira", "179", "179", "0", "20", "" };
            String[] campos20 = { "Espécie do título", "180", "181", "0", "21", "" };
            String[] campos21 = { "Data da emissão do título", "182", "189", "0", "0", "" };
            String[] campos22 = { "Juros de mora por dia", "190", "204", "0", "0", "" };
            String[] campos23 = { "Código do desconto 1", "205", "205", "0", "24", "" };
            String[] campos24 = { "Data do desconto 1", "206", "213", "0", "0", "" };
            String[] campos25 = { "Valor / percentual a ser concedido", "214", "228", "0", "0", "" };
            String[] campos26 = { "Código para protesto", "229", "229", "0", "27", "" };
            String[] campos27 = { "Número de dias para protesto", "230", "231", "0", "0", "" };
            String[] campos28 = { "Data limite para pagamento do título", "232", "239", "0", "0", "" };
            // This last field carries flag "0", and its flag is the one read after the rows are
            // added.
            String[] campos29 = { "Uso Exclusivo FEBRABAN / CNAB", "240", "240", "0", "0", "" };
            // Tags "ACC240" and "SegmentoG" go with every field of this segment.
            dtbResultado.Rows.Add(validaCampos(campos0, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos1, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos2, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos3, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos4, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos5, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos6, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos7, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos8, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos9, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos10, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos11, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos12, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos13, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos14, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos15, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos16, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos17, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos18, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos19, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos20, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos21, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos22, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos23, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos24, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos25, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos26, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos27, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos28, linha, "ACC240", "SegmentoG"));
            dtbResultado.Rows.Add(validaCampos(campos29, linha, "ACC240", "SegmentoG"));
            // Same decision as in segment B, but read from campos29, whose flag entry is set to
            // "0" in the array above.
            if (campos29[3].Equals("1"))
            {
                verificaOcorrencia240(linha);
            }
            else
            {
                // With the "0" flag, this branch clears the occurrence state, so nothing from an
                // earlier line stays shown beside a segment G line.
                limpaOcorrencias();
            }
            return dtbResultado;
        }
        /// <summary>
        /// Segment G lookup. Two-character fields such as movement, currency and title type are
        /// matched as zero-padded pairs ("01", not "1"). Single-character fields such as
        /// registration type, portfolio, discount and protest codes are matched as one digit.
        /// </summary>
        private string descricaoSegmentoGACC240(string codigo, string valor)
        {
            switch (codigo)
            {
                // The movement codes are not contiguous: values such as "25" to "29", "32" and
                // "36" to "39" have no entry and return "".
                case "7": //Código de movimento remessa
                    if (valor.Equals("01"))
                        return "Entrada de Títulos";
                    if (valor.Equals("02"))
                        return "Pedido de Baixa";
                    if (valor.Equals("03"))
                        return "Protesto para Fins Falimentares";
                    if (valor.Equals("04"))
                        return "Concessão de Abatimento";
                    if (valor.Equals("05"))
                        return "Cancelamento de Abatimento";
                    if (valor.Equals("06"))
                        return "Alteração de Vencimento";
                    if (valor.Equals("07"))
                        return "Concessão de Desconto";
                    if (valor.Equals("08"))
                        return "Cancelamento de Desconto";
                    if (valor.Equals("09"))
                        return "Protestar";
                    if (valor.Equals("10"))
                        return "Sustar Protesto e Baixar Título";
                    if (valor.Equals("11"))
                        return "Sustar Protesto e Manter em Carteira";
                    if (valor.Equals("12"))
                        return "Alteração de Juros de Mora";
                    if (valor.Equals("13"))
                        return "Dispensar Cobrança de Juros de Mora";
                    if (valor.Equals("14"))
                        return "Alteração de Valor/Percentual de Multa";
                    if (valor.Equals("15"))
                        return "Dispensar Cobrança de Multa";
                    if (valor.Equals("16"))
                        return "Alteração de Valor/Data de Desconto";
                    if (valor.Equals("17"))
                        return "Não conceder Desconto";
                    if (valor.Equals("18"))
                        return "Alteração do Valor de Abatimento";
                    if (valor.Equals("19"))
                        return "Prazo Limite de Recebimento - Alterar";
                    if (valor.Equals("20"))
                        return "Prazo Limite de Recebimento - Dispensar";
                    if (valor.Equals("21"))
                        return "Alterar número do título dado pelo cedente";
                    if (valor.Equals("22"))
                        return "Alterar número controle do Participante";
                    if (valor.Equals("23"))
                        return "Alterar dados do Sacado";
                    if (valor.Equals("24"))
                        return "Alterar dados do Sacador/Avalista";
                    if (valor.Equals("30"))
                        return "Recusa da Alegação do Sacado";
                    if (valor.Equals("31"))
                        return "Alteração de Outros Dados";
                    if (valor.Equals("33"))
                        return "Alteração dos Dados do Rateio de Crédito";
                    if (valor.Equals("34"))
                        return "Pedido de Cancelamento dos Dados do Rateio de Crédito";
                    if (valor.Equals("35"))
                        return "Pedido de Desagendamento do Débito Automático";
                    if (valor.Equals("40"))
                        return "Alteração de Carteira";
                    if (valor.Equals("41"))
                        return "Cancelar protesto";
                    if (valor.Equals("42"))
                        return "Alteração de Espécie de Título";
                    if (valor.Equals("43"))
                        return "Transferência de carteira/modalidade de cobrança";
                    if (valor.Equals("44"))
                        return "Alteração de contrato de cobrança";
                    if (valor.Equals("45"))
                        return "Negativação Sem Protesto";
                    if (valor.Equals("46"))
                        return "Solicitação de Baixa de Título Negativado Sem Protesto";
                    break;
                // Registration type "9" maps to "Outros". Values 4 to 8 are unmapped and return
                // "".
                case "9": //Tipo de inscrição
                    if (valor.Equals("0"))
                        return "Isento/Não Informado";
                    if (valor.Equals("1"))
                        return "CPF";
                    if (valor.Equals("2"))
                        return "CGC/CNPJ";
                    if (valor.Equals("3"))
                        return "PIS/PASEP";
                    if (valor.Equals("9"))
                        return "Outros";
                    break;
                // Only the two sentinel dates are described. Any real date, for example
                // "15032024", falls through to the empty result.
                case "12": //Data de vencimento do título
                    if (valor.Equals("11111111"))
                        return "A vista";
                    if (valor.Equals("99999999"))
                        return "Contra-apresentação";
                    break;
                // "09" maps to "Real" here, so the currency numbering differs from the
                // three-letter codes handled in the segment A lookup.
                case "15": //Código da moeda
                    if (valor.Equals("01"))
                        return "Reservado para Uso Futuro";
                    if (valor.Equals("02"))
                        return "Dólar Americano Comercial (Venda)";
                    if (valor.Equals("03"))
                        return "Dólar Americano Turismo (Venda)";
                    if (valor.Equals("04"))
                        return "ITRD";
                    if (valor.Equals("05"))
                        return "IDTR";
                    if (valor.Equals("06"))
                        return "UFIR Diária";
                    if (valor.Equals("07"))
                        return "UFIR Mensal";
                    if (valor.Equals("08"))
                        return "FAJ-TR";
                    if (valor.Equals("09"))
                        return "Real";
                    if (valor.Equals("10"))
                        return "TR";
                    if (valor.Equals("11"))
                        return "IGPM";
                    if (valor.Equals("12"))
                        return "CDI";
                    if (valor.Equals("13"))
                        return "Percentual do CDI";
                    if (valor.Equals("14"))
                        return "Euro";
                    break;
                case "20": //Código da carteira
                    if (valor.Equals("1"))
                        return "Cobrança Simples";
                    if (valor.Equals("2"))
                        return "Cobrança Vinculada";
                    if (valor.Equals("3"))
                        return "Cobrança Caucionada";
                    if (valor.Equals("4"))
                        return "Cobrança Descontada";
                    if (valor.Equals("5"))
                        return "Cobrança Vendor";
                    break;
                case "21": //Especie do título
                    if (valor.Equals("01"))
                        return "CH Cheque";
                    if (valor.Equals("02"))
                        return "DM Duplicata Mercantil";
                    if (valor.Equals("03"))
                        return "DMI Duplicata Mercantil p/ Indicação";
                    if (valor.Equals("04"))
                        return "DS Duplicata de Serviço";
                    if (valor.Equals("05"))
                        return "DSI Duplicata de Serviço p/ Indicação";
                    if (valor.Equals("06"))
                        return "DR Duplicata Rural";
                    if (valor.Equals("07"))
                        return "LC Letra de Câmbio";
                    if (valor.Equals("08"))
                        return "NCC Nota de Crédito Comercial";
                    if (valor.Equals("09"))
                        return "NCE Nota de Crédito a Exportação";
                    if (valor.Equals("10"))
                        return "NCI Nota de Crédito Industrial";
                    if (valor.Equals("11"))
                        return "NCR Nota de Crédito Rural";
                    if (valor.Equals("12"))
                        return "NP Nota Promissória";
                    if (valor.Equals("13"))
                        return "NPR Nota Promissória Rural";
                    if (valor.Equals("14"))
                        return "TM Triplicata Mercantil";
                    if (valor.Equals("15"))
                        return "TS Triplicata de Serviço";
                    if (valor.Equals("16"))
                        return "NS Nota de Seguro";
                    if (valor.Equals("17"))
                        return "RC Recibo";
                    if (valor.Equals("18"))
                        return "FAT Fatura";
                    if (valor.Equals("19"))
                        return "ND Nota de Débito";
                    break;
                case "24": //Possui desconto
                    if (valor.Equals("1"))
                        return "Valor Fixo Até a Data Informada";
                    if (valor.Equals("2"))
                        return "Percentual Até a Data Informada";
                    if (valor.Equals("3"))
                        return "Valor por Antecipação Dia Corrido";
                    if (valor.Equals("4"))
                        return "Valor por Antecipação Dia Útil";
                    if (valor.Equals("5"))
                        return "Percentual Sobre o Valor Nominal Dia Corrido";
                    if (valor.Equals("6"))
                        return "Percentual Sobre o Valor Nominal Dia Útil";
                    if (valor.Equals("7"))
                        return "Cancelamento de Desconto";
                    break;
                // Protest codes 6 and 7 are absent, so only 1 to 5, 8 and 9 produce text.
                case "27": //Possui protesto
                    if (valor.Equals("1"))
                        return "Protestar Dias Corridos";
                    if (valor.Equals("2"))
                        return "Protestar Dias Úteis";
                    if (valor.Equals("3"))
                        return "Não Protestar";
                    if (valor.Equals("4"))
                        return "Protestar Fim Falimentar - Dias Úteis";
                    if (valor.Equals("5"))
                        return "Protestar Fim Falimentar - Dias Corridos";
                    if (valor.Equals("8"))
                        return "Negativação sem Protesto";
                    if (valor.Equals("9"))
                        return "Cancelamento Protesto Automático";
                    break;
            }
            // Shared empty result for unmapped G codes and values, including every field whose
            // array carries description code "0".
            return "";
        }
        #endregion

        #region mArquivoCNAB240 - Segmento H
        /// <summary>
        /// Builds the field-by-field view of one segment H line, with the same four-column table
        /// and array layout as segments B and G. Its twenty-two fields follow the layout block
        /// below one for one, positions 1 to 240.
        /// </summary>
        private DataTable analisarLinhaSegmentoHACC240(string linha)
        {
            int tamanho = linha.Length;
            DataTable dtbResultado = new DataTable();
            dtbResultado.Columns.AddRange(new DataColumn[] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            dtbResultado.Rows.Clear();
            /*1	3	9(03)	Código do Banco na compensação
4	7	9(04)	Lote de serviço
8	8	9(01)	Tipo de registro
9	13	9(05)	Nº seqüencial do registro no lote
14	14	9(01)	Cód. Segmento do registro detalhe
15	15	X(01)	Brancos Uso Exclusivo FEBRABAN / CNAB
16	17	9(02)	Código de movimento remessa
18	18	9(01)	Tipo de inscrição
19	33	9(15)	Número de inscrição
34	73	X(40)	Nome do sacador / avalista
74	74	9(01)	Código do desconto 2
75	82	9(08)	Data do desconto 2
83	97	9(13)V9(02)	Valor / percentual a ser concedido
98	98	9(01)	Código do desconto 3
99	106	9(08)	Data do desconto 3
107	121	9(13)V9(02)	Valor / percentual a ser aplicado
122	122	9(01)	Código da Multa
123	130	9(08)	Data da multa
131	145	9(13)V9(02)	Valor / percentual a ser concedido
146	160	9(13)V9(02)	Valor do abatimento
161	200	X(40)	Mensagem 1
201	240	X(40)	Mensagem 2*/
            String[] campos0 = { "Código do Banco na compensação", "1", "3", "0", "0", "" };
            // The starts and ends match the block's first two columns. For example, 4 to 7 is the
            // 9(04) batch number, four digits.
            String[] campos1 = { "Lote de serviço", "4", "7", "0", "0", "" };
            String[] campos2 = { "Tipo de registro", "8", "8", "0", "0", "" };
            String[] campos3 = { "Nº seqüencial do registro no lote", "9", "13", "0", "0", "" };
            String[] campos4 = { "Cód. Segmento do registro detalhe", "14", "14", "0", "0", "" };
            String[] campos5 = { "Brancos Uso Exclusivo FEBRABAN / CNAB", "15", "15", "0", "0", "" };
            // Non-zero fifth entries here are 7, 8, 11, 14 and 17, on the movement code,
            // registration type and the discount 2, discount 3 and fine codes.
            String[] campos6 = { "Código de movimento remessa", "16", "17", "0", "7", "" };
            String[] campos7 = { "Tipo de inscrição", "18", "18", "0", "8", "" };
            String[] campos8 = { "Número de inscrição", "19", "33", "0", "0", "" };
            String[] campos9 = { "Nome do sacador / avalista", "34", "73", "0", "0", "" };
            String[] campos10 = { "Código do desconto 2", "74", "74", "0", "11", "" };
            String[] campos11 = { "Data do desconto 2", "75", "82", "0", "0", "" };
            // Value and percentage fields are fifteen characters, 9(13)V9(02) in the block above,
            // so two implied decimals follow thirteen integer digits.
            String[] campos12 = { "Valor / percentual a ser concedido", "83", "97", "0", "0", "" };
            String[] campos13 = { "Código do desconto 3", "98", "98", "0", "14", "" };
            String[] campos14 = { "Data do desconto 3", "99", "106", "0", "0", "" };
            String[] campos15 = { "Valor / percentual a ser aplicado", "107", "121", "0", "0", "" };
            String[] campos16 = { "Código da Multa", "122", "122", "0", "17", "" };
            String[] campos17 = { "Data da multa", "123", "130", "0", "0", "" };
            String[] campos18 = { "Valor / percentual a ser concedido", "131", "145", "0", "0", "" };
            String[] campos19 = { "Valor do abatimento", "146", "160", "0", "0", "" };
            // The two message fields are free text of forty characters each, 161 to 200 and 201 to
            // 240, filling the end of the record.
            String[] campos20 = { "Mensagem 1", "161", "200", "0", "0", "" };
            String[] campos21 = { "Mensagem 2", "201", "240", "0", "0", "" };
            // Each field is passed with the "ACC240" and "SegmentoH" tags.
            dtbResultado.Rows.Add(validaCampos(campos0, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos1, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos2, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos3, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos4, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos5, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos6, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos7, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos8, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos9, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos10, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos11, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos12, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos13, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos14, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos15, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos16, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos17, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos18, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos19, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos20, linha, "ACC240", "SegmentoH"));
            dtbResultado.Rows.Add(validaCampos(campos21, linha, "ACC240", "SegmentoH"));
            // The flag comes from campos21, the second message field, whose array sets it to "0".
            if (campos21[3].Equals("1"))
            {
                verificaOcorrencia240(linha);
            }
            else
            {
                limpaOcorrencias();
            }
            // One row per field array, 22 for segment H, in the same order as the layout block.
            return dtbResultado;
        }
        #endregion
    }
}

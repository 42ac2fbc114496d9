/*
 * Breaks a single CNAB 240 detail line of segment Y-03, J or J-52 into its fixed-width fields and
 * returns them as a four-column DataTable, with one row per field, built by validaCampos. Each
 * field is described by a six-string array: label, first position, last position, a flag, a lookup
 * code and an observation text. The lookup codes match the case labels of the descricao* methods,
 * which turn a field's raw value into readable text and return an empty string for anything they
 * don't list. After the rows are built, each analyzer calls either verificaOcorrencia240 with the
 * whole line or limpaOcorrencias. The choice depends on the flag slot of its last descriptor, so
 * every analysis ends with exactly one of those two calls.
 */
namespace ValidaRetorno
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public partial class frm_principal : Form
    {
        // --- ANALISA CNAB 240 SEGMENTO-HACC240 --- 
        private string descricaoSegmentoHACC240(string codigo, string valor)
        {
            // Returns the readable text for one value of one H-segment field: codigo picks the
            // table and valor must match a listed code exactly, so "1" and "01" are different
            // keys. A code with no case, or an unlisted value, leaves the switch and ends at the
            // empty-string return. valor is only dereferenced once codigo matches a case, and a
            // null valor at that point throws NullReferenceException.
            switch (codigo)
            {
                // Comando/Movimento
                case "7":
                    {
                        // Movement codes are two-digit strings with a leading zero; values between
                        // the listed ones, such as "25" or "32", fall through to the empty result.
                        if (valor.Equals("01")) { return "Entrada de Títulos"; }
                        else if (valor.Equals("02")) { return "Pedido de Baixa"; }
                        else if (valor.Equals("03")) { return "Protesto para Fins Falimentares"; }
                        else if (valor.Equals("04")) { return "Concessão de Abatimento"; }
                        else if (valor.Equals("05")) { return "Cancelamento de Abatimento"; }
                        else if (valor.Equals("06")) { return "Alteração de Vencimento"; }
                        else if (valor.Equals("07")) { return "Concessão de Desconto"; }
                        else if (valor.Equals("08")) { return "Cancelamento de Desconto"; }
                        else if (valor.Equals("09")) { return "Protestar"; }
                        else if (valor.Equals("10")) { return "Sustar Protesto e Baixar Título"; }
                        else if (valor.Equals("11")) { return "Sustar Protesto e Manter em Carteira"; }
                        else if (valor.Equals("12")) { return "Alteração de Juros de Mora"; }
                        else if (valor.Equals("13")) { return "Dispensar Cobrança de Juros de Mora"; }
                        else if (valor.Equals("14")) { return "Alteração de Valor/Percentual de Multa"; }
                        else if (valor.Equals("15")) { return "Dispensar Cobrança de Multa"; }
                        else if (valor.Equals("16")) { return "Alteração de Valor/Data de Desconto"; }
                        else if (valor.Equals("17")) { return "Não conceder Desconto"; }
                        else if (valor.Equals("18")) { return "Alteração do Valor de Abatimento"; }
                        else if (valor.Equals("19")) { return "Prazo Limite de Recebimento - Alterar"; }
                        else if (valor.Equals("20")) { return "Prazo Limite de Recebimento - Dispensar"; }
                        else if (valor.Equals("21")) { return "Alterar número do título dado pelo cedente"; }
                        else if (valor.Equals("22")) { return "Alterar número controle do Participante"; }
                        else if (valor.Equals("23")) { return "Alterar dados do Sacado"; }
                        else if (valor.Equals("24")) { return "Alterar dados do Sacador/Avalista"; }
                        else if (valor.Equals("30")) { return "Recusa da Alegação do Sacado"; }
                        else if (valor.Equals("31")) { return "Alteração de Outros Dados"; }
                        else if (valor.Equals("33")) { return "Alteração dos Dados do Rateio de Crédito"; }
                        else if (valor.Equals("34")) { return "Pedido de Cancelamento dos Dados do Rateio de Crédito"; }
                        else if (valor.Equals("35")) { return "Pedido de Desagendamento do Débito Automático"; }
                        else if (valor.Equals("40")) { return "Alteração de Carteira"; }
                        else if (valor.Equals("41")) { return "Cancelar protesto"; }
                        else if (valor.Equals("42")) { return "Alteração de Espécie de Título"; }
                        else if (valor.Equals("43")) { return "Transferência de carteira/modalidade de cobrança"; }
                        else if (valor.Equals("44")) { return "Alteração de contrato de cobrança"; }
                        else if (valor.Equals("45")) { return "Negativação Sem Protesto"; }
                        else if (valor.Equals("46")) { return "Solicitação de Baixa de Título Negativado Sem Protesto"; }

                        // Reached only when no branch above returned; break leaves the switch so
                        // control reaches the final empty-string return.
                        break;
                    }

                // Tipo de inscrição
                case "8":
                    {
                        // Inscription type is a single character here, so a padded "01" finds no
                        // match and yields an empty string.
                        if (valor.Equals("0")) { return "Isento/Não Informado"; }
                        else if (valor.Equals("1")) { return "CPF"; }
                        else if (valor.Equals("2")) { return "CGC/CNPJ"; }
                        else if (valor.Equals("3")) { return "PIS/PASEP"; }
                        else if (valor.Equals("9")) { return "Outros"; }

                        break;
                    }

                // PG Antecipado
                case "11":
                    {
                        // Same seven entries as the case "14" table below; the two lists are
                        // separate literals, so editing one does not change the other.
                        if (valor.Equals("1")) { return "Valor Fixo Até a Data Informada"; }
                        else if (valor.Equals("2")) { return "Percentual Até a Data Informada"; }
                        else if (valor.Equals("3")) { return "Valor por Antecipação Dia Corrido"; }
                        else if (valor.Equals("4")) { return "Valor por Antecipação Dia Útil"; }
                        else if (valor.Equals("5")) { return "Percentual Sobre o Valor Nominal Dia Corrido"; }
                        else if (valor.Equals("6")) { return "Percentual Sobre o Valor Nominal Dia Útil"; }
                        else if (valor.Equals("7")) { return "Cancelamento de Desconto"; }

                        break;
                    }

                // Desconto 2
                case "14":
                    {
                        // Identical to case "11": codes "1" to "7", one character each.
                        if (valor.Equals("1")) { return "Valor Fixo Até a Data Informada"; }
                        else if (valor.Equals("2")) { return "Percentual Até a Data Informada"; }
                        else if (valor.Equals("3")) { return "Valor por Antecipação Dia Corrido"; }
                        else if (valor.Equals("4")) { return "Valor por Antecipação Dia Útil"; }
                        else if (valor.Equals("5")) { return "Percentual Sobre o Valor Nominal Dia Corrido"; }
                        else if (valor.Equals("6")) { return "Percentual Sobre o Valor Nominal Dia Útil"; }
                        else if (valor.Equals("7")) { return "Cancelamento de Desconto"; }

                        break;
                    }

                // Desconto 3
                case "17":
                    {
                        // Only two entries for this field; "3" to "7", which the two tables above
                        // describe, return an empty string here.
                        if (valor.Equals("1")) { return "Valor Fixo"; }
                        else if (valor.Equals("2")) { return "Percentual"; }

                        break;
                    }
            }

            // An empty string means no description: either the field code has no case or the value
            // is not listed.
            return "";
        }

        // --- ANALISA CNAB 240 SEGMENTO-Y-03 --- 
        private DataTable analisarLinhaSegmentoY03ACC240(string linha)
        {
            // Analyzes one Y-03 line into 18 rows, one per descriptor, in the order the fields
            // appear in the line.
            int tam = linha.Length;

            DataTable analise = new DataTable();
            // Rows added below go into this four-column layout, so a change to the columns here
            // has to stay in step with what validaCampos produces.
            analise.Columns.AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            analise.Rows.Clear();

            // Descriptor slots are label, first position, last position, flag, lookup code and
            // observation. Positions are inclusive and counted from 1, so this field covers
            // characters 1 to 3. The 18 ranges below run from 1 to 240 with no gap or overlap, so
            // moving one boundary means moving its neighbour too.
            string[] campo01 = new string[] { "Código do Banco na compensação", "1", "3", "0", "0", "" };
            string[] campo02 = new string[] { "Lote de serviço", "4", "7", "0", "0", "" };
            string[] campo03 = new string[] { "Tipo de registro", "8", "8", "0", "0", "" };
            // Positions 9 to 13 give a five-character sequence number.
            string[] campo04 = new string[] { "Nº seqüencial do registro no lote", "9", "13", "0", "0", "" };
            string[] campo05 = new string[] { "Cód. Segmento do registro detalhe", "14", "14", "0", "0", "" };
            string[] campo06 = new string[] { "Brancos Uso Exclusivo FEBRABAN / CNAB", "15", "15", "0", "0", "" };
            // Lookup code "7" matches case "7" of descricaoSegmentoY03ACC240, the movement-code
            // table. Descriptors with code "0" match no case there, so a lookup for them would
            // return an empty string.
            string[] campo07 = new string[] { "Código de movimento remessa", "16", "17", "0", "7", "" };
            // Code "8" ties this two-character field to the optional-record table; for example,
            // "52" maps to the identification of the parties in the payment process.
            string[] campo08 = new string[] { "Identificação registro opcional", "18", "19", "0", "8", "" };
            // Code "9" links this one-character field to the inscription-type table, where "2"
            // gives CGC/CNPJ.
            string[] campo09 = new string[] { "Tipo de inscrição", "20", "20", "0", "9", "" };
            // Fifteen characters, 21 to 35, directly after the one-character inscription type.
            string[] campo10 = new string[] { "Número de inscrição", "21", "35", "0", "0", "" };
            // Name and address take forty characters each: 36 to 75 and 76 to 115.
            string[] campo11 = new string[] { "Nome do sacado", "36", "75", "0", "0", "" };
            string[] campo12 = new string[] { "Endereço do sacado", "76", "115", "0", "0", "" };
            string[] campo13 = new string[] { "Bairro", "116", "130", "0", "0", "" };
            // The CEP is split in two: five characters at 131 to 135 and a three-character suffix
            // at 136 to 138.
            string[] campo14 = new string[] { "CEP", "131", "135", "0", "0", "" };
            string[] campo15 = new string[] { "Sufixo do CEP", "136", "138", "0", "0", "" };
            string[] campo16 = new string[] { "Cidade", "139", "153", "0", "0", "" };
            string[] campo17 = new string[] { "Unidade da Federação", "154", "155", "0", "0", "" };
            // The last field spans 156 to 240, 85 characters, and closes the 240-character record.
            string[] campo18 = new string[] { "Brancos Uso exclusivo FEBRABAN / CNAB", "156", "240", "0", "0", "" };

            // validaCampos receives the descriptor, the whole line and the layout and segment
            // names. Rows are added in descriptor order, so the table lists fields as they appear
            // in the line.
            analise.Rows.Add(validaCampos(campo01, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo02, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo03, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo04, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo05, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo06, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo07, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo08, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo09, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo10, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo11, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo12, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo13, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo14, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo15, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo16, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo17, linha, "ACC240", "SegmentoY03"));
            analise.Rows.Add(validaCampos(campo18, linha, "ACC240", "SegmentoY03"));

            // Slot 3 is read after validaCampos had the array; arrays are passed by reference, so
            // any value it writes there decides this branch, otherwise the declared "0" leads to
            // limpaOcorrencias.
            if (campo18[3].Equals("1"))
            {
                // Receives the full line rather than the value of this one field.
                verificaOcorrencia240(linha);
            }
            else
            {
                // Runs whenever the flag holds anything other than "1".
                limpaOcorrencias();
            }

            // The table holds 18 rows once every validaCampos call has succeeded.
            return analise;
        }

        /// <summary>
        /// Lookup for Y-03 fields, keyed by the same codes as the descriptors' fifth slot: "7" is
        /// movement, "8" optional record type and "9" inscription type. Matching is exact and
        /// case-sensitive, and anything not listed returns an empty string.
        /// </summary>
        private string descricaoSegmentoY03ACC240(string codigo, string valor)
        {
            switch (codigo)
            {
                // Código de movimento remessa
                case "7":
                    {
                        // Same movement list as the H-segment table; the two copies are
                        // independent literals.
                        if (valor.Equals("01")) { return "Entrada de Títulos"; }
                        else if (valor.Equals("02")) { return "Pedido de Baixa"; }
                        else if (valor.Equals("03")) { return "Protesto para Fins Falimentares"; }
                        else if (valor.Equals("04")) { return "Concessão de Abatimento"; }
                        else if (valor.Equals("05")) { return "Cancelamento de Abatimento"; }
                        else if (valor.Equals("06")) { return "Alteração de Vencimento"; }
                        else if (valor.Equals("07")) { return "Concessão de Desconto"; }
                        else if (valor.Equals("08")) { return "Cancelamento de Desconto"; }
                        else if (valor.Equals("09")) { return "Protestar"; }
                        else if (valor.Equals("10")) { return "Sustar Protesto e Baixar Título"; }
                        else if (valor.Equals("11")) { return "Sustar Protesto e Manter em Carteira"; }
                        else if (valor.Equals("12")) { return "Alteração de Juros de Mora"; }
                        else if (valor.Equals("13")) { return "Dispensar Cobrança de Juros de Mora"; }
                        else if (valor.Equals("14")) { return "Alteração de Valor/Percentual de Multa"; }
                        else if (valor.Equals("15")) { return "Dispensar Cobrança de Multa"; }
                        else if (valor.Equals("16")) { return "Alteração de Valor/Data de Desconto"; }
                        else if (valor.Equals("17")) { return "Não conceder Desconto"; }
                        else if (valor.Equals("18")) { return "Alteração do Valor de Abatimento"; }
                        else if (valor.Equals("19")) { return "Prazo Limite de Recebimento - Alterar"; }
                        else if (valor.Equals("20")) { return "Prazo Limite de Recebimento - Dispensar"; }
                        else if (valor.Equals("21")) { return "Alterar número do título dado pelo cedente"; }
                        else if (valor.Equals("22")) { return "Alterar número controle do Participante"; }
                        else if (valor.Equals("23")) { return "Alterar dados do Sacado"; }
                        else if (valor.Equals("24")) { return "Alterar dados do Sacador/Avalista"; }
                        else if (valor.Equals("30")) { return "Recusa da Alegação do Sacado"; }
                        else if (valor.Equals("31")) { return "Alteração de Outros Dados"; }
                        else if (valor.Equals("33")) { return "Alteração dos Dados do Rateio de Crédito"; }
                        else if (valor.Equals("34")) { return "Pedido de Cancelamento dos Dados do Rateio de Crédito"; }
                        else if (valor.Equals("35")) { return "Pedido de Desagendamento do Débito Automático"; }
                        else if (valor.Equals("40")) { return "Alteração de Carteira"; }
                        else if (valor.Equals("41")) { return "Cancelar protesto"; }
                        else if (valor.Equals("42")) { return "Alteração de Espécie de Título"; }
                        else if (valor.Equals("43")) { return "Transferência de carteira/modalidade de cobrança"; }
                        else if (valor.Equals("44")) { return "Alteração de contrato de cobrança"; }
                        else if (valor.Equals("45")) { return "Negativação Sem Protesto"; }
                        else if (valor.Equals("46")) { return "Solicitação de Baixa de Título Negativado Sem Protesto"; }

                        break;
                    }

                // Identificação registro opcional
                case "8":
                    {
                        // Optional-record identifiers are two characters; only these eight values
                        // get a description.
                        if (valor.Equals("01")) { return "Informação de Dados do Sacador Avalista"; }
                        else if (valor.Equals("02")) { return "Alegação do Sacado"; }
                        else if (valor.Equals("03")) { return "Informação de Dados do Sacado"; }
                        else if (valor.Equals("04")) { return "Informação de Dados de Cheques Utilizados"; }
                        else if (valor.Equals("11")) { return "Informações sobre dados de parcelas"; }
                        else if (valor.Equals("50")) { return "Informação de Dados para Rateio de Crédito"; }
                        else if (valor.Equals("51")) { return "Informações de Notas Fiscais"; }
                        else if (valor.Equals("52")) { return "Identificação dos entes envolvidos no processo de pagamento"; }

                        break;
                    }

                // Tipo de inscrição
                case "9":
                    {
                        // Single-character inscription type, with the same values as the H-segment
                        // table.
                        if (valor.Equals("0")) { return "Isento/Não Informado"; }
                        else if (valor.Equals("1")) { return "CPF"; }
                        else if (valor.Equals("2")) { return "CGC/CNPJ"; }
                        else if (valor.Equals("3")) { return "PIS/PASEP"; }
                        else if (valor.Equals("9")) { return "Outros"; }

                        break;
                    }
            }

            // Empty string for any unmatched code or value.
            return "";
        }

        // --- ANALISA CNAB 240 SEGMENTO-J --- 
        private DataTable analisarLinhaSegmentoJACC240(string linha)
        {
            // Analyzes one J-segment line into 28 rows in layout order. Most descriptors carry the
            // observation "Retornado conforme recebido". Bank code, payment date, payment amount,
            // both fillers, bank document number, FEBRABAN use and return occurrences carry an
            // empty one.
            int tam = linha.Length;

            DataTable analise = new DataTable();
            analise.Columns.AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            analise.Rows.Clear();

            // Same descriptor shape as the Y-03 analyzer; here the 28 ranges run contiguously from
            // 1 to 240.
            string[] campo01 = new string[] { "Código do Banco", "1", "3", "0", "0", "" };
            string[] campo02 = new string[] { "Lote de Serviço", "4", "7", "0", "0", "Retornado conforme recebido" };
            string[] campo03 = new string[] { "Código do registro", "8", "8", "0", "0", "Retornado conforme recebido" };
            string[] campo04 = new string[] { "NSR", "9", "13", "0", "0", "Retornado conforme recebido" };
            string[] campo05 = new string[] { "Cód. Segmento", "14", "14", "0", "0", "Retornado conforme recebido" };
            // Lookup code "6" points at the movement-type table of descricaoSegmentoJACC240, where
            // "0" is inclusion and "9" is exclusion.
            string[] campo06 = new string[] { "Tipo Movimento", "15", "15", "0", "6", "Retornado conforme recebido" };
            string[] campo07 = new string[] { "Cód. Movimento", "16", "17", "0", "0", "Retornado conforme recebido" };
            string[] campo08 = new string[] { "Banco destino", "18", "20", "0", "0", "Retornado conforme recebido" };
            // Code "9" links this one-character currency field to the table where "9" is Real and
            // "2" is variable currency.
            string[] campo09 = new string[] { "Cód. Moeda", "21", "21", "0", "9", "Retornado conforme recebido" };
            string[] campo10 = new string[] { "DV Cód. Barras", "22", "22", "0", "0", "Retornado conforme recebido" };
            // Four characters, 23 to 26.
            string[] campo11 = new string[] { "Fator de vencimento", "23", "26", "0", "0", "Retornado conforme recebido" };
            // Ten characters, 27 to 36.
            string[] campo12 = new string[] { "Valor do Documento", "27", "36", "0", "0", "Retornado conforme recebido" };
            // Twenty-five characters, 37 to 61.
            string[] campo13 = new string[] { "Campo Livre", "37", "61", "0", "0", "Retornado conforme recebido" };
            string[] campo14 = new string[] { "Nome do Cedente", "62", "91", "0", "0", "Retornado conforme recebido" };
            // Dates take eight characters, here 92 to 99; the payment date below uses 145 to 152.
            string[] campo15 = new string[] { "Data Vencimento", "92", "99", "0", "0", "Retornado conforme recebido" };
            // The three amounts that follow take fifteen characters each: 100 to 114, 115 to 129
            // and 130 to 144.
            string[] campo16 = new string[] { "Valor do Título", "100", "114", "0", "0", "Retornado conforme recebido" };
            string[] campo17 = new string[] { "Valor do desconto + Abatimento", "115", "129", "0", "0", "Retornado conforme recebido" };
            string[] campo18 = new string[] { "Valor da mora + multa", "130", "144", "0", "0", "Retornado conforme recebido" };
            string[] campo19 = new string[] { "Data do Pagamento", "145", "152", "0", "0", "" };
            string[] campo20 = new string[] { "Valor Pagamento", "153", "167", "0", "0", "" };
            string[] campo21 = new string[] { "Quantidade Moeda", "168", "182", "0", "0", "Retornado conforme recebido" };
            string[] campo22 = new string[] { "Número documento atribuído pela empresa", "183", "188", "0", "0", "Retornado conforme recebido" };
            string[] campo23 = new string[] { "Filler", "189", "202", "0", "0", "" };
            string[] campo24 = new string[] { "Número documento atribuído pelo banco", "203", "211", "0", "0", "" };
            string[] campo25 = new string[] { "Filler", "212", "222", "0", "0", "" };
            // Code "26" selects the two-digit currency table, where "09" is Real; a bare "9" is
            // described only by the one-character table that campo09 uses.
            string[] campo26 = new string[] { "Código da Moeda", "223", "224", "0", "26", "Retornado conforme recebido" };
            string[] campo27 = new string[] { "Uso FEBRABAN", "225", "230", "0", "0", "" };
            // The only descriptor among all three analyzers whose fourth slot is "1". It covers
            // the last ten characters, 231 to 240, and its flag is what the branch after the rows
            // tests.
            string[] campo28 = new string[] { "Ocorrências do Retorno", "231", "240", "1", "0", "" };

            // One validaCampos call per descriptor, each with segment name "SegmentoJ"; the order
            // of these calls sets the row order.
            analise.Rows.Add(validaCampos(campo01, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo02, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo03, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo04, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo05, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo06, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo07, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo08, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo09, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo10, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo11, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo12, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo13, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo14, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo15, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo16, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo17, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo18, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo19, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo20, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo21, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo22, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo23, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo24, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo25, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo26, linha, "ACC240", "SegmentoJ"));
            analise.Rows.Add(validaCampos(campo27, linha, "ACC240", "SegmentoJ"));

            // The return-occurrences field is added last, and its descriptor's flag is tested
            // right after.
            analise.Rows.Add(validaCampos(campo28, linha, "ACC240", "SegmentoJ"));

            // campo28 is declared with "1" in slot 3, so unless validaCampos changes that slot
            // through the shared array reference, the line goes to verificaOcorrencia240.
            if (campo28[3].Equals("1"))
            {
                verificaOcorrencia240(linha);
            }
            else
            {
                // Taken only if slot 3 no longer holds "1" after validaCampos.
                limpaOcorrencias();
            }

            // Returns 28 rows, one per descriptor.
            return analise;
        }

        /// <summary>
        /// Lookup for J fields, keyed by the descriptors' fifth slot: "6" is movement type, "9" the
        /// one-character currency code and "26" the two-digit currency code. An unknown code or
        /// value returns an empty string.
        /// </summary>
        private string descricaoSegmentoJACC240(string codigo, string valor)
        {
            switch (codigo)
            {
                // Tipo de movimento
                case "6":
                    {
                        if (valor.Equals("0")) { return "Inclusão"; }
                        else if (valor.Equals("9")) { return "Exclusão"; }

                        break;
                    }

                // Código da moeda
                case "9":
                    {
                        // One-character code where "9" means Real; "09" finds nothing here but
                        // matches in case "26".
                        if (valor.Equals("2")) { return "Moeda variável"; }
                        else if (valor.Equals("9")) { return "Real"; }

                        break;
                    }

                // Código da moeda
                case "26":
                    {
                        // Two-digit codes with a leading zero; a bare "9" gives an empty string
                        // here.
                        if (valor.Equals("02")) { return "Dólar"; }
                        else if (valor.Equals("04")) { return "TRD"; }
                        else if (valor.Equals("06")) { return "UFIR Diária"; }
                        else if (valor.Equals("09")) { return "Real"; }

                        break;
                    }
            }

            // Reached for unlisted codes or values.
            return "";
        }

        // --- ANALISA CNAB 240 SEGMENTO-J-52 --- 
        private DataTable analisarLinhaSegmentoJ52ACC240(string linha)
        {
            // Analyzes one J-52 line into 18 rows covering payer, beneficiary and sacador/avalista
            // identification, each as inscription type, number and name. The fifth slot is "0" in
            // every descriptor, so none of them points at a description table.
            int tam = linha.Length;

            DataTable analise = new DataTable();
            analise.Columns.AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            analise.Rows.Clear();

            // Positions run contiguously from 1 to 240, as in the other analyzers.
            string[] campo01 = new string[] { "Código do Banco", "1", "3", "0", "0", "" };
            string[] campo02 = new string[] { "Lote de Serviço", "4", "7", "0", "0", "Retornado conforme recebido" };
            string[] campo03 = new string[] { "Código do registro", "8", "8", "0", "0", "Retornado conforme recebido" };
            string[] campo04 = new string[] { "NSR", "9", "13", "0", "0", "Retornado conforme recebido" };
            string[] campo05 = new string[] { "Cód. Segmento", "14", "14", "0", "0", "Retornado conforme recebido" };
            string[] campo06 = new string[] { "Uso FEBRABAN", "15", "15", "0", "0", "" };
            string[] campo07 = new string[] { "Cód. Movimento", "16", "17", "0", "0", "Retornado conforme recebido" };
            string[] campo08 = new string[] { "Identificação de Registro", "18", "19", "0", "0", "Retornado conforme recebido" };
            // Inscription type is one character at 20, followed by a fifteen-character number (21
            // to 35) and a forty-character name (36 to 75). The beneficiary and sacador/avalista
            // blocks repeat this 1+15+40 pattern, starting at 76 and at 132.
            string[] campo09 = new string[] { "Tipo de Inscrição do Pagador", "20", "20", "0", "0", "Retornado conforme recebido" };
            string[] campo10 = new string[] { "Número de Inscrição do Pagador", "21", "35", "0", "0", "Retornado conforme recebido" };
            string[] campo11 = new string[] { "Nome do Pagador", "36", "75", "0", "0", "Retornado conforme recebido" };
            string[] campo12 = new string[] { "Tipo de Inscrição do Beneficiário", "76", "76", "0", "0", "Retornado conforme recebido" };
            string[] campo13 = new string[] { "Número de Inscrição do Beneficiário", "77", "91", "0", "0", "Retornado conforme recebido" };
            string[] campo14 = new string[] { "Nome do Beneficiário", "92", "131", "0", "0", "Retornado conforme recebido" };
            string[] campo15 = new string[] { "Tipo de Inscrição do Sacador/Avalista", "132", "132", "0", "0", "Retornado conforme recebido" };
            string[] campo16 = new string[] { "Número de Inscrição do Sacador/Avalista", "133", "147", "0", "0", "Retornado conforme recebido" };
            string[] campo17 = new string[] { "Nome do Sacador/Avalista", "148", "187", "0", "0", "Retornado conforme recebido" };
            // Final block, 188 to 240, 53 characters.
            string[] campo18 = new string[] { "Uso FEBRABAN", "188", "240", "0", "0", "Retornado conforme recebido" };

            // Segment name "SegmentoJ52" goes to validaCampos with each descriptor, and rows
            // follow descriptor order.
            analise.Rows.Add(validaCampos(campo01, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo02, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo03, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo04, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo05, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo06, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo07, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo08, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo09, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo10, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo11, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo12, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo13, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo14, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo15, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo16, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo17, linha, "ACC240", "SegmentoJ52"));
            analise.Rows.Add(validaCampos(campo18, linha, "ACC240", "SegmentoJ52"));

            // campo18 declares "0" in slot 3; the branch follows whatever that slot holds after
            // validaCampos.
            if (campo18[3].Equals("1"))
            {
                verificaOcorrencia240(linha);
            }
            else
            {
                // Ends the analysis with the clearing call whenever the flag is not "1".
                limpaOcorrencias();
            }

            // Returns 18 rows in layout order.
            return analise;
        }
    }
}

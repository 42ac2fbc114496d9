/*
 * Turns fixed-width return-file lines into four-column DataTables with one row per field, and maps
 * two-digit occurrence codes to readable text. The Segment K, Segment Z and GCB400 header parsers
 * each define a six-string descriptor per field: label, first and last 1-based position,
 * occurrence flag, lookup code and note. Each parser passes every descriptor with the raw line to
 * validaCampos and adds the result as a row in position order. Afterwards the Segment K and Z
 * parsers call verificaOcorrencia240 or limpaOcorrencias according to the occurrence descriptor's
 * flag; the header parser can only reach limpaOcorrencias. descricaoSegmentoKACC240 holds the
 * texts for lookup codes 6, 9 and 10, which are the non-zero codes in the Segment K descriptors.
 * The three tipoOcorrenciaGCB400 tables each return a message text and a 0/1 flag for a code.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValidaRetorno
{
    public partial class frm_principal : Form
    {
        // ============================= Segmento - K ==========================
        private DataTable analisarLinhaSegmentoKACC240(String linha)
        {
            int nLength = linha.Length;
            // Zero-based index 18 is position 19, the Código de Segmento de Empresa field, and its
            // digit chooses the layout of positions 33 to 56. Substring throws if the line is
            // shorter than 19 characters, and int.Parse throws if that character is not a digit,
            // so a malformed line fails here before any row is built. Example: a line whose 19th
            // character is '9' takes the SICAP layout below.
            int nTipoFebraban = int.Parse(linha.Substring(18, 1));
            // A new table is built on every call, and its rows appear in the order of the Add
            // calls below, which follows the field positions in the line.
            DataTable dt = new DataTable();
            // Each value that validaCampos returns is passed to Rows.Add, so its contents line up
            // with these four columns in this order: field, content, description, note.
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            dt.Rows.Clear();

            //'Código do Banco',1,3,0,0,''
            string[] acBancoSegmentoK = { "Código do Banco", "1", "3", "0", "0", "" };

            //'Codigo do Lote de Serviço',4,7,0,0,''
            string[] acLoteSegmentoK = { "Lote de Serviço", "4", "7", "0", "0", "Retornado conforme recebido" };

            //'Codigo do Registro',8,8,0,0,''
            string[] acTipoRegistroSegmentoK = { "Código do registro", "8", "8", "0", "0", "Retornado conforme recebido" };

            //'Numero Sequencial do Registro',9,13,0,0,''
            string[] acNSRSegmentoK = { "NSR", "9", "13", "0", "0", "Retornado conforme recebido" };

            //'Código Segmento',14,14,0,0,''
            string[] acCodigoSegmentoSegmentoK = { "Código Segmento", "14", "14", "0", "0", "Retornado conforme recebido" };

            //'Tipo de Movimento',15,15,0,6,''
            string[] acTipoMovimentoSegmentoK = { "Tipo Movimento", "15", "15", "0", "6", "Retornado conforme recebido" };

            //'Código da Instrução',16,17,0,0,''
            string[] acCodigoInstrucaoSegmentoK = { "Código Instrução", "16", "17", "0", "0", "" };

            //'Identificador do Produto',18,18,0,0,''
            string[] acIdProdutoSegmentoK = { "Identificador do Produto", "18", "18", "0", "0", "Retornado conforme recebido" };

            //'Código de Segmento de Empresa',19,19,0,9,''
            string[] acCodigoSegmentoEmpresaSegmentoK = { "Código Segmento Empresa", "19", "19", "0", "9", "Retornado conforme recebido" };

            //'Identificador Valor',20,20,0,10,''
            string[] acCodigoIdValorSegmentoK = { "Identificador de valor", "20", "20", "0", "10", "Retornado conforme recebido" };

            //'DV Código de Barras',21,21,0,0,''
            string[] acDVCBarrasSegmentoK = { "DV do Código de Barras", "21", "21", "0", "0", "Retornado conforme recebido" };

            //'Valor Documento',22,32,0,0,''
            string[] acValorDocumentoSegmentoK = { "Valor do Documento", "22", "32", "0", "0", "Retornado conforme recebido" };

            // Each descriptor has six strings: label, first and last 1-based position (inclusive,
            // so 22 to 32 is the eleven-character document value), occurrence flag, lookup code
            // and note. The lookup code is "0" or one of 6, 9 and 10, the keys that
            // descricaoSegmentoKACC240 switches on. Only the two SICAP descriptors start as null,
            // because only the type-9 branch assigns them. Both branches assign every other array
            // declared here, and C# requires that before the unconditional Add calls below.
            string[] acBancoRecebFebAutSegmentoK = null, acConvenioSICAPSegmentoK = null, acDataVencimentoSegmentoK, acContribuinteSegmentoK, acFiller1SegmentoK, acFiller2SegmentoK, acNumeroControleSegmentoK, acFiller3SegmentoK, acDataLancamentoSegmentoK, acCodigoMoedaSegmentoK, acQtdeMoedaSegmentoK, acValorLancamentoSegmentoK, acNumDocBancoSegmentoK, acFiller4SegmentoK, acDataEfetivacaoSegmentoK, acValorEfetivacaoSegmentoK, acInfComplementaresSegmentoK, acFebrabanSegmentoK, acAvisoSegmentoK, acOcorrenciasSegmentoK;
            // Assigned only outside the type-9 branch, so it stays null for type 9, and the Add
            // calls below must read it only when the type is not 9.
            string[] acCodigoEmpresaSegmentoK = null;
            // Type 9 splits positions 33 to 40 into a four-character receiving bank and a
            // four-character SICAP agreement. From position 41 on it matches the type-6 layout:
            // due date at 41 to 48, contributor at 49 to 56.
            if (nTipoFebraban == 9)
            {

                //'Código Banco Recebedor (Febraban/Autorizacao Empresa)',33,36,0,0,''
                acBancoRecebFebAutSegmentoK = new string[] { "Código do Banco", "33", "36", "0", "0", "Retornado conforme recebido" };

                //'Convênio SICAP',37,40,0,0,''
                acConvenioSICAPSegmentoK = new string[] { "Código do convênio SICAP", "37", "40", "0", "0", "Retornado conforme recebido" };

                //'Data de Vencimento',41,48,0,0,''
                acDataVencimentoSegmentoK = new string[] { "Data de vencimento", "41", "48", "0", "0", "Retornado conforme recebido" };

                //'Identificação do Contribuinte',49,56,0,0,''
                acContribuinteSegmentoK = new string[] { "Identificação do contribuinte", "49", "56", "0", "0", "Retornado conforme recebido" };

                //'Filler',57,61,0,0,''
                acFiller1SegmentoK = new string[] { "Filler", "57", "61", "0", "0", "" };

                //'Filler',62,73,0,0,''
                acFiller2SegmentoK = new string[] { "Filler", "62", "73", "0", "0", "" };

                //'Número Controle do Participante',74,79,0,0,''
                acNumeroControleSegmentoK = new string[] { "Número do documento na Empresa", "74", "79", "0", "0", "Retornado conforme recebido" };

                //'Filler',80,93,0,0,''
                acFiller3SegmentoK = new string[] { "Filler", "80", "93", "0", "0", "" };

                //'Data Lançamento',94,101,0,0,''
                acDataLancamentoSegmentoK = new string[] { "Data Lançamento", "94", "101", "0", "0", "Retornado conforme recebido" };

                //'Tipo da Moeda',102,104,0,0,''
                acCodigoMoedaSegmentoK = new string[] { "Tipo da Moeda", "102", "104", "0", "0", "Retornado conforme recebido" };

                //'Quantidade da Moeda',105,119,0,0,''
                acQtdeMoedaSegmentoK = new string[] { "Quantidade de Moeda", "105", "119", "0", "0", "Retornado conforme recebido" };

                //'Valor Lançamento',120,134,0,0,''
                acValorLancamentoSegmentoK = new string[] { "Valor Lançamento", "120", "134", "0", "0", "Retornado conforme recebido" };

                //'Número Documento no Banco',135,143,0,0,''
                acNumDocBancoSegmentoK = new string[] { "Número Documento no banco", "135", "143", "0", "0", "" };

                //'Filler',144,154,0,0,''
                acFiller4SegmentoK = new string[] { "Filler", "144", "154", "0", "0", "" };

                //'Data da Efetivação',155,162,0,0,''
                acDataEfetivacaoSegmentoK = new string[] { "Data da efetivação", "155", "162", "0", "0", "Data da efetivação do pagamento" };

                //'Valor da Efetivação',163,177,0,0,''
                acValorEfetivacaoSegmentoK = new string[] { "Valor da efetivação", "163", "177", "0", "0", "Valor efetivo do pagamento" };

                //'Outras Informações',178,217,0,0,''
                acInfComplementaresSegmentoK = new string[] { "Outras informações", "178", "217", "0", "0", "" };

                //'Uso Febraban',218,229,0,0,''
                acFebrabanSegmentoK = new string[] { "Uso FEBRABAN", "218", "229", "0", "0", "" };

                //'Aviso ao Favorecido',230,230,0,0,''
                acAvisoSegmentoK = new string[] { "Aviso ao favorecido", "230", "230", "0", "0", "Retornado conforme recebido" };

                //'Ocorrencias',231,240,1,0,''
                acOcorrenciasSegmentoK = new string[] { "Ocorrências para retorno", "231", "240", "1", "0", "" };
            }
            else
            {

                //'Codigo da Empresa',33,40,0,0,''
                if (nTipoFebraban == 6)
                {
                    // Type 6 keeps positions 33 to 40 as one eight-character company field, so the
                    // due date and the contributor start at 41 and 49, as in type 9.
                    acCodigoEmpresaSegmentoK = new string[] { "Código do CGC da Empresa", "33", "40", "0", "0", "Retornado conforme recebido" };

                    //'Data Vencimento',41,48,0,0,''
                    acDataVencimentoSegmentoK = new string[] { "Data de Vencimento", "41", "48", "0", "0", "Retornado conforme recebido" };

                    //'Identificacao do Contribuinte',49,56,0,0,''
                    acContribuinteSegmentoK = new string[] { "Identificação do Contribuinte", "49", "56", "0", "0", "Retornado conforme recebido" };
                }
                else
                {
                    // Any other digit, 0 included, gets a four-character company field at 33 to
                    // 36. The due date then moves to 37 to 44 and the contributor widens to twelve
                    // characters, 45 to 56. All three layouts end at 56, so the fields from 57 on
                    // are the same for every type.
                    acCodigoEmpresaSegmentoK = new string[] { "Código da Empresa/Órgão", "33", "36", "0", "0", "Retornado conforme recebido" };

                    //'Data Vencimento',37,44,0,0,''
                    acDataVencimentoSegmentoK = new string[] { "Data de Vencimento", "37", "44", "0", "0", "Retornado conforme recebido" };

                    //'Identificacao do Contribuinte',45,56,0,0,''
                    acContribuinteSegmentoK = new string[] { "Identificação do Contribuinte", "45", "56", "0", "0", "Retornado conforme recebido" };
                }

                //'Filler',57,61,0,0,''
                acFiller1SegmentoK = new string[] { "Filler", "57", "61", "0", "0", "" };

                //'Filler',62,73,0,0,''
                acFiller2SegmentoK = new string[] { "Filler", "62", "73", "0", "0", "" };

                //'Número Controle do Participante',74,79,0,0,''
                acNumeroControleSegmentoK = new string[] { "Número do documento na Empresa", "74", "79", "0", "0", "Retornado conforme recebido" };

                //'Filler',80,93,0,0,''
                acFiller3SegmentoK = new string[] { "Filler", "80", "93", "0", "0", "" };

                //'Data Lançamento',94,101,0,0,''
                acDataLancamentoSegmentoK = new string[] { "Data Lançamento", "94", "101", "0", "0", "Retornado conforme recebido" };

                //'Tipo da Moeda',102,104,0,0,''
                acCodigoMoedaSegmentoK = new string[] { "Tipo da Moeda", "102", "104", "0", "0", "Retornado conforme recebido" };

                //'Quantidade da Moeda',105,119,0,0,''
                acQtdeMoedaSegmentoK = new string[] { "Quantidade de Moeda", "105", "119", "0", "0", "Retornado conforme recebido" };

                //'Valor Lançamento',120,134,0,0,''
                acValorLancamentoSegmentoK = new string[] { "Valor Lançamento", "120", "134", "0", "0", "Retornado conforme recebido" };

                //'Número Documento no Banco',135,143,0,0,''
                acNumDocBancoSegmentoK = new string[] { "Número Documento no banco", "135", "143", "0", "0", "" };

                //'Filler',144,154,0,0,''
                acFiller4SegmentoK = new string[] { "Filler", "144", "154", "0", "0", "" };

                //'Data da Efetivação',155,162,0,0,''
                acDataEfetivacaoSegmentoK = new string[] { "Data da efetivação", "155", "162", "0", "0", "Data da efetivação do pagamento" };

                //'Valor da Efetivação',163,177,0,0,''
                acValorEfetivacaoSegmentoK = new string[] { "Valor da efetivação", "163", "177", "0", "0", "Valor efetivo do pagamento" };

                //'Outras Informações',178,217,0,0,''
                acInfComplementaresSegmentoK = new string[] { "Outras informações", "178", "217", "0", "0", "" };

                //'Uso Febraban',218,229,0,0,''
                acFebrabanSegmentoK = new string[] { "Uso FEBRABAN", "218", "229", "0", "0", "" };

                //'Aviso ao Favorecido',230,230,0,0,''
                acAvisoSegmentoK = new string[] { "Aviso ao favorecido", "230", "230", "0", "0", "Retornado conforme recebido" };

                //'Ocorrencias',231,240,1,0,''
                acOcorrenciasSegmentoK = new string[] { "Ocorrências para retorno", "231", "240", "1", "0", "" };
            }

            // Rows are added in ascending position order. The first twelve cover positions 1 to
            // 32, which do not depend on the type digit. Each call passes the descriptor, the
            // whole line, the layout name and the record name.
            dt.Rows.Add(validaCampos(acBancoSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acLoteSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acTipoRegistroSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acNSRSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acCodigoSegmentoSegmentoK, linha, "ACC240", "SegmentoK"));
            // The Tipo Movimento descriptor carries lookup code 6, the key under which
            // descricaoSegmentoKACC240 maps 0 and 9 to inclusion and exclusion.
            dt.Rows.Add(validaCampos(acTipoMovimentoSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acCodigoInstrucaoSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acIdProdutoSegmentoK, linha, "ACC240", "SegmentoK"));
            // This descriptor carries code 9, matching the descricaoSegmentoKACC240 table for
            // segment digits 1 to 7 and 9. The character it reads, position 19, is the same one
            // that chose the layout above.
            dt.Rows.Add(validaCampos(acCodigoSegmentoEmpresaSegmentoK, linha, "ACC240", "SegmentoK"));
            // Code 10 matches the descricaoSegmentoKACC240 table in which 6 reads as Real and 7 as
            // variable currency.
            dt.Rows.Add(validaCampos(acCodigoIdValorSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acDVCBarrasSegmentoK, linha, "ACC240", "SegmentoK"));
            // The document value at 22 to 32 is the last field of the part shared by all types.
            dt.Rows.Add(validaCampos(acValorDocumentoSegmentoK, linha, "ACC240", "SegmentoK"));
            // This test must match the one that built the descriptors. For type 9 the company
            // descriptor is null, and for other types both SICAP descriptors are null, so a
            // mismatch would pass a null descriptor to validaCampos.
            if (nTipoFebraban == 9)
            {
                // Receiving bank, positions 33 to 36.
                dt.Rows.Add(validaCampos(acBancoRecebFebAutSegmentoK, linha, "ACC240", "SegmentoK"));
                // SICAP agreement, positions 37 to 40; with the row above it covers the same span
                // that the company row covers for other types.
                dt.Rows.Add(validaCampos(acConvenioSICAPSegmentoK, linha, "ACC240", "SegmentoK"));
            }
            else
            {
                // One row for 33 to 40 (type 6) or 33 to 36 (other types). The width comes from
                // the descriptor chosen above, so nothing else here changes between those two
                // cases.
                dt.Rows.Add(validaCampos(acCodigoEmpresaSegmentoK, linha, "ACC240", "SegmentoK"));
            }
            // From here on the rows are common to all types. The due-date and contributor
            // descriptors carry type-dependent positions, and the rest have identical positions in
            // both branches.
            dt.Rows.Add(validaCampos(acDataVencimentoSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acContribuinteSegmentoK, linha, "ACC240", "SegmentoK"));
            // The fillers at 57 to 61 and 62 to 73 get their own rows, so the rows of any layout
            // together cover positions 1 to 240 with no gap.
            dt.Rows.Add(validaCampos(acFiller1SegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acFiller2SegmentoK, linha, "ACC240", "SegmentoK"));
            // Document number in the company, six characters at 74 to 79.
            dt.Rows.Add(validaCampos(acNumeroControleSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acFiller3SegmentoK, linha, "ACC240", "SegmentoK"));
            // Posting date, eight characters at 94 to 101, followed by the three-character
            // currency type at 102 to 104.
            dt.Rows.Add(validaCampos(acDataLancamentoSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acCodigoMoedaSegmentoK, linha, "ACC240", "SegmentoK"));
            // Currency quantity and posting value are fifteen characters each, at 105 to 119 and
            // 120 to 134.
            dt.Rows.Add(validaCampos(acQtdeMoedaSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acValorLancamentoSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acNumDocBancoSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acFiller4SegmentoK, linha, "ACC240", "SegmentoK"));
            // Effective date and effective value at 155 to 162 and 163 to 177; their notes
            // describe them as the payment's effective date and value.
            dt.Rows.Add(validaCampos(acDataEfetivacaoSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acValorEfetivacaoSegmentoK, linha, "ACC240", "SegmentoK"));
            // Forty characters of other information at 178 to 217, followed by twelve characters
            // of FEBRABAN use at 218 to 229.
            dt.Rows.Add(validaCampos(acInfComplementaresSegmentoK, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acFebrabanSegmentoK, linha, "ACC240", "SegmentoK"));
            // Single-character notice field at 230.
            dt.Rows.Add(validaCampos(acAvisoSegmentoK, linha, "ACC240", "SegmentoK"));
            // The last row covers 231 to 240, and it is the only descriptor in this method whose
            // fourth entry is "1".
            dt.Rows.Add(validaCampos(acOcorrenciasSegmentoK, linha, "ACC240", "SegmentoK"));
            // The occurrences descriptor's flag decides the follow-up. It is "1" in both layouts,
            // so every line that reaches here is passed to verificaOcorrencia240. limpaOcorrencias
            // runs only if that flag is set to something else.
            if (acOcorrenciasSegmentoK[3].Equals("1"))
            {
                // The whole line is passed, not the 231-to-240 substring.
                verificaOcorrencia240(linha);
            }
            else
            {
                // Reached only when the occurrences flag is not "1".
                limpaOcorrencias();
            }


            // The table holds 32 rows for type 9 and 31 for other types; the difference is the
            // split of positions 33 to 40 into two rows.
            return dt;
        }

        /// <summary>
        /// Maps a lookup code and a field value to text. codigo selects the table (6 movement type,
        /// 9 segment, 10 value identifier), and valor is compared as an exact string, so "3"
        /// matches but "03" or " 3" does not. Unknown codes and unmatched values both return the
        /// empty string, never null. valor must not be null when codigo is 6, 9 or 10, because
        /// Equals is called on it. Example: codigo "9" with valor "3" returns "Energia"; codigo "6"
        /// with valor "5" breaks out and returns "".
        /// </summary>
        private string descricaoSegmentoKACC240(string codigo, string valor)
        {
            // String switch; a null codigo matches no case and goes straight to the empty-string
            // return.
            switch (codigo)
            {
                // Movement type: 0 and 9 are the only values with text.
                case "6":
                    {
                        // Exact match on the one-character field value.
                        if (valor.Equals("0"))
                        {
                            return "Inclusão";
                        }
                        else if (valor.Equals("9"))
                        {
                            return "Exclusão";
                        }
                        // Leaves the switch, so unmatched values share the final empty-string
                        // return.
                        break;
                    }
                // Segment digits: 1 through 7 and 9 have text, while 0 and 8 fall through to "".
                case "9":
                    {
                        if (valor.Equals("1"))
                        {
                            return "Prefeituras";
                        }
                        else if (valor.Equals("2"))
                        {
                            return "Saneamento";
                        }
                        else if (valor.Equals("3"))
                        {
                            return "Energia";
                        }
                        else if (valor.Equals("4"))
                        {
                            return "Telefone";
                        }
                        else if (valor.Equals("5"))
                        {
                            return "Órgãos Governamentais";
                        }
                        else if (valor.Equals("6"))
                        {
                            return "Carnês e assemelhados";
                        }
                        else if (valor.Equals("7"))
                        {
                            return "Multas de Trânsito";
                        }
                        else if (valor.Equals("9"))
                        {
                            // Digit 9 is also the value that selects the SICAP layout in
                            // analisarLinhaSegmentoKACC240.
                            return "Exclusivo CAIXA";
                        }
                        break;
                    }
                // Value identifier: only 6 and 7 have text.
                case "10":
                    {
                        if (valor.Equals("6"))
                        {
                            return "Real";
                        }
                        else if (valor.Equals("7"))
                        {
                            return "Moeda Variável";
                        }
                        break;
                    }
            }
            // Common result for every unmatched code or value.
            return "";
        }
        // ================================ Segmento - Z ==============================
        private DataTable analisarLinhaSegmentoZACC240(String linha)
        {
            int nLength = linha.Length;
            // Same four-column shape as the Segment K table, so callers receive the same layout
            // for either segment.
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            dt.Rows.Clear();

            //'Código do Banco',1,3,0,0,''
            string[] acBancoSegmentoZ = { "Código do Banco", "1", "3", "0", "0", "" };

            //'Codigo do Lote de Serviço',4,7,0,0,''
            string[] acLoteSegmentoZ = { "Lote de Serviço", "4", "7", "0", "0", "Retornado conforme recebido" };

            //'Codigo do Registro',8,8,0,0,''
            string[] acTipoRegistroSegmentoZ = { "Código do registro", "8", "8", "0", "0", "Retornado conforme recebido" };

            //'Numero Sequencial do Registro',9,13,0,0,''
            string[] acNSRSegmentoZ = { "NSR", "9", "13", "0", "0", "Retornado conforme recebido" };

            //'Código Segmento',14,14,0,0,''
            string[] acCodigoSegmentoSegmentoZ = { "Código Segmento", "14", "14", "0", "0", "" };

            //'Autenticação para Atender Legislação',15,78,0,0,''
            string[] acAutenticaSegmentoZ = { "Autenticação para atender Legislação", "15", "78", "0", "0", "" };

            //'Autenticação Bancária / Protocolo',79,103,0,0,''
            string[] acProtocoloAutSegmentoZ = { "Autenticação Bancária/Protocolo", "79", "103", "0", "0", "Número do Comprovante de Pagamento" };

            //'Ocorrências',104,240,1,0,''
            string[] acOcorrenciasSegmentoZ = { "Ocorrências", "104", "240", "1", "0", "" };

            // The eight descriptors use the Segment K format and sit end to end: 1-3, 4-7, 8,
            // 9-13, 14, 15-78, 79-103 and 104-240, so their rows cover the whole line. The first
            // five fields match Segment K's leading fields. The legislation authentication takes
            // 64 characters and the bank authentication or protocol takes 25.
            dt.Rows.Add(validaCampos(acBancoSegmentoZ, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acLoteSegmentoZ, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acTipoRegistroSegmentoZ, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acNSRSegmentoZ, linha, "ACC240", "SegmentoK"));
            dt.Rows.Add(validaCampos(acCodigoSegmentoSegmentoZ, linha, "ACC240", "SegmentoK"));
            // Authentication field, 64 characters at 15 to 78.
            dt.Rows.Add(validaCampos(acAutenticaSegmentoZ, linha, "ACC240", "SegmentoK"));
            // Its note describes this 25-character field at 79 to 103 as the payment receipt
            // number.
            dt.Rows.Add(validaCampos(acProtocoloAutSegmentoZ, linha, "ACC240", "SegmentoK"));
            // The occurrences field spans 137 characters, 104 to 240, and is the only descriptor
            // here whose flag is "1".
            dt.Rows.Add(validaCampos(acOcorrenciasSegmentoZ, linha, "ACC240", "SegmentoK"));
            // The flag is "1", so, as in Segment K, the whole line goes to verificaOcorrencia240.
            // limpaOcorrencias is the path only for a different flag value.
            if (acOcorrenciasSegmentoZ[3].Equals("1"))
            {
                verificaOcorrencia240(linha);
            }
            else
            {
                limpaOcorrencias();
            }

            // Eight rows in position order.
            return dt;
        }
        // ================================ Registro Tipo 2 ==============================
        private object[] tipoOcorrenciaGCB400(string codigo)
        {
            // retorna tipo da ocorrencia, 0 - sem ocorrencia, 1 - uma ou várias ocorrencias
            object[] obj = null;

            // Returns a two-element array: the message text, and a boxed int that is 1 for a
            // listed code and 0 otherwise, so a caller unboxing it must use int. Every code from
            // "01" to "71" is listed with flag 1. Matching is on the exact two-character string:
            // "05" gives "05 - Código da Remessa Inválido", but "5" or " 5" falls to the default.
            // "00", blanks, unknown codes and null all yield "Sem ocorrências" with 0.
            switch (codigo)
            {
                // Each case prefixes the message with the code itself, so the text reads "01 -
                // ..." and so on.
                case "01":
                    {
                        obj = new object[] { codigo + " - Remessa sem registro tipo 0", 1 };
                        break;
                    }
                case "02":
                    {
                        obj = new object[] { codigo + " - Identificação inválida da Empresa na CAIXA", 1 };
                        break;
                    }
                case "03":
                    {
                        obj = new object[] { codigo + " - Número Inválido da Remessa", 1 };
                        break;
                    }
                case "04":
                    {
                        obj = new object[] { codigo + " - Beneficiário não pertence a Cobrança Eletrônica", 1 };
                        break;
                    }
                case "05":
                    {
                        obj = new object[] { codigo + " - Código da Remessa Inválido", 1 };
                        break;
                    }
                case "06":
                    {
                        obj = new object[] { codigo + " - Literal da Remessa Inválido", 1 };
                        break;
                    }
                case "07":
                    {
                        obj = new object[] { codigo + " - Código de Serviço Inválido", 1 };
                        break;
                    }
                case "08":
                    {
                        obj = new object[] { codigo + " - Literal de Serviço Inválido", 1 };
                        break;
                    }
                case "09":
                    {
                        obj = new object[] { codigo + " - Código do Banco Inválido", 1 };
                        break;
                    }
                case "10":
                    {
                        obj = new object[] { codigo + " - Nome do Banco Inválido", 1 };
                        break;
                    }
                case "11":
                    {
                        obj = new object[] { codigo + " - Data de gravação Inválida", 1 };
                        break;
                    }
                case "12":
                    {
                        obj = new object[] { codigo + " - Número de Remessa já Processada", 1 };
                        break;
                    }
                case "13":
                    {
                        obj = new object[] { codigo + " - Tipo de registro esperado Inválido", 1 };
                        break;
                    }
                case "14":
                    {
                        obj = new object[] { codigo + " - Tipo de Ocorrência Inválido", 1 };
                        break;
                    }
                case "15":
                    {
                        // Codes 15 and 22 both concern the test-phase literal of the remittance.
                        obj = new object[] { codigo + " - Literal Remessa Inválida para fase de Testes", 1 };
                        break;
                    }
                case "16":
                    {
                        obj = new object[] { codigo + " - Identificação da empresa no Registro tipo 0 difere da identificação no Registro Tipo 1", 1 };
                        break;
                    }
                case "17":
                    {
                        obj = new object[] { codigo + " - Identificação na CAIXA inválida (Nosso Número)", 1 };
                        break;
                    }
                case "18":
                    {
                        obj = new object[] { codigo + " - Código da Carteira inválido", 1 };
                        break;
                    }
                case "19":
                    {
                        obj = new object[] { codigo + " - Número seqüencial do Registro Inválido", 1 };
                        break;
                    }
                case "20":
                    {
                        obj = new object[] { codigo + " - Tipo de Inscrição da empresa Inválido", 1 };
                        break;
                    }
                case "21":
                    {
                        obj = new object[] { codigo + " - Número de Inscrição da empresa Inválido", 1 };
                        break;
                    }
                case "22":
                    {
                        obj = new object[] { codigo + " - Literal REM.TST válida somente para a fase de Testes", 1 };
                        break;
                    }
                case "23":
                    {
                        obj = new object[] { codigo + " - Taxa de Comissão de Permanência Inválida", 1 };
                        break;
                    }
                case "24":
                    {
                        obj = new object[] { codigo + " - Nosso Número inválido para Cobrança Registrada emissão Beneficiário (14)", 1 };
                        break;
                    }
                case "25":
                    {
                        obj = new object[] { codigo + " - Dígito do Nosso Número não confere", 1 };
                        break;
                    }
                case "26":
                    {
                        obj = new object[] { codigo + " - Data de vencimento inválida", 1 };
                        break;
                    }
                case "27":
                    {
                        obj = new object[] { codigo + " - Valor do título inválido", 1 };
                        break;
                    }
                case "28":
                    {
                        obj = new object[] { codigo + " - Espécie de título Inválida", 1 };
                        break;
                    }
                case "29":
                    {
                        obj = new object[] { codigo + " - Código de Aceite Inválido", 1 };
                        break;
                    }
                case "30":
                    {
                        obj = new object[] { codigo + " - Data de emissão do título inválida", 1 };
                        break;
                    }
                case "31":
                    {
                        obj = new object[] { codigo + " - Instrução de Cobrança 1 Inválida", 1 };
                        break;
                    }
                case "32":
                    {
                        obj = new object[] { codigo + " - Instrução de Cobrança 2 Inválida", 1 };
                        break;
                    }
                case "33":
                    {
                        obj = new object[] { codigo + " - Instrução de Cobrança 3 Inválida", 1 };
                        break;
                    }
                case "34":
                    {
                        obj = new object[] { codigo + " - Valor de Juros Inválido", 1 };
                        break;
                    }
                case "35":
                    {
                        obj = new object[] { codigo + " - Data do Desconto Inválida", 1 };
                        break;
                    }
                case "36":
                    {
                        obj = new object[] { codigo + " - Valor do Desconto Inválido", 1 };
                        break;
                    }
                case "37":
                    {
                        obj = new object[] { codigo + " - Valor do IOF Inválido", 1 };
                        break;
                    }
                case "38":
                    {
                        obj = new object[] { codigo + " - Valor do Abatimento Inválido", 1 };
                        break;
                    }
                case "39":
                    {
                        obj = new object[] { codigo + " - Tipo de Inscrição do Pagador Inválido", 1 };
                        break;
                    }
                case "40":
                    {
                        obj = new object[] { codigo + " - Número de Inscrição do Pagador Inválido", 1 };
                        break;
                    }
                case "41":
                    {
                        obj = new object[] { codigo + " - Número de Inscrição do Pagador obrigatório", 1 };
                        break;
                    }
                case "42":
                    {
                        obj = new object[] { codigo + " - Nome do Pagador obrigatório", 1 };
                        break;
                    }
                case "43":
                    {
                        obj = new object[] { codigo + " - Endereço do Pagador obrigatório", 1 };
                        break;
                    }
                case "44":
                    {
                        obj = new object[] { codigo + " - CEP do Pagador Inválido", 1 };
                        break;
                    }
                case "45":
                    {
                        obj = new object[] { codigo + " - Cidade do Pagador obrigatório", 1 };
                        break;
                    }
                case "46":
                    {
                        obj = new object[] { codigo + " - Estado do Pagador obrigatório", 1 };
                        break;
                    }
                case "47":
                    {
                        obj = new object[] { codigo + " - Data da multa inválida", 1 };
                        break;
                    }
                case "48":
                    {
                        obj = new object[] { codigo + " - Valor da multa inválido", 1 };
                        break;
                    }
                case "49":
                    {
                        obj = new object[] { codigo + " - Prazo de protesto/devolução inválido", 1 };
                        break;
                    }
                case "50":
                    {
                        obj = new object[] { codigo + " - Prazo do protesto inválido", 1 };
                        break;
                    }
                case "51":
                    {
                        obj = new object[] { codigo + " - Prazo de devolução inválido", 1 };
                        break;
                    }
                case "52":
                    {
                        obj = new object[] { codigo + " - Moeda inválida", 1 };
                        break;
                    }
                case "53":
                    {
                        obj = new object[] { codigo + " - USO DA EMPRESA obrigatório", 1 };
                        break;
                    }
                case "54":
                    {
                        obj = new object[] { codigo + " - Remessa sem registro tipo 9", 1 };
                        break;
                    }
                case "55":
                    {
                        obj = new object[] { codigo + " - Solicitacao nao permitida para titulo incluido somente para protesto", 1 };
                        break;
                    }
                // Codes 56 through 59 return the same message text, so only the code prefix tells
                // them apart.
                case "56":
                    {
                        obj = new object[] { codigo + " - Identificacao inválida da empresa na CAIXA", 1 };
                        break;
                    }
                case "57":
                    {
                        obj = new object[] { codigo + " - Identificacao inválida da empresa na CAIXA", 1 };
                        break;
                    }
                case "58":
                    {
                        obj = new object[] { codigo + " - Identificacao inválida da empresa na CAIXA", 1 };
                        break;
                    }
                case "59":
                    {
                        obj = new object[] { codigo + " - Identificacao inválida da empresa na CAIXA", 1 };
                        break;
                    }
                case "60":
                    {
                        obj = new object[] { codigo + " - Identificação da emissão do bloqueto inválida", 1 };
                        break;
                    }
                case "61":
                    {
                        obj = new object[] { codigo + " - Tipo de entrega inválido", 1 };
                        break;
                    }
                case "62":
                    {
                        obj = new object[] { codigo + " - Modalidade do titulo inválida", 1 };
                        break;
                    }
                // Codes 63 and 64 differ only in whether the slip is issued by the bank or by the
                // cedente.
                case "63":
                    {
                        obj = new object[] { codigo + " - Forma de entrega de bloq.inválida para emis. banco", 1 };
                        break;
                    }
                case "64":
                    {
                        obj = new object[] { codigo + " - Forma de entrega de bloq.inválida para emis.cedente", 1 };
                        break;
                    }
                case "65":
                    {
                        obj = new object[] { codigo + " - Forma de emissao de bloqueto inválida", 1 };
                        break;
                    }
                case "66":
                    {
                        obj = new object[] { codigo + " - E-mail inválido", 1 };
                        break;
                    }
                // Codes 67 to 71 concern the payer's mobile number and SMS sending.
                case "67":
                    {
                        obj = new object[] { codigo + " - Número do DDD do celular do sacado inválido", 1 };
                        break;
                    }
                case "68":
                    {
                        obj = new object[] { codigo + " - Número do celular do sacado inválido", 1 };
                        break;
                    }
                case "69":
                    {
                        obj = new object[] { codigo + " - Tipo de mensagem de envio SMS inválido", 1 };
                        break;
                    }
                case "70":
                    {
                        obj = new object[] { codigo + " - Envio de sms do cedente inválido", 1 };
                        break;
                    }
                case "71":
                    {
                        obj = new object[] { codigo + " - Reenvio de SMS diferente de SMS ou SMS e postagem inválido", 1 };
                        break;
                    }
                // The default covers every code not listed, null included, and it is the only
                // result whose text has no code prefix.
                default:
                    {
                        obj = new object[] { "Sem ocorrências", 0 };
                        break;
                    }

            }

            // Every branch, the default included, assigns obj, so the result is never null.
            return obj;

        }

        /// <summary>
        /// The same code string means different things in the three tables: "10" is an invalid bank
        /// name in tipoOcorrenciaGCB400, an already existing title here, and a change with slip
        /// reissue in tipoOcorrenciaGCB400N33. The caller has to pick the table that fits the field
        /// being read.
        /// </summary>
        private object[] tipoOcorrenciaGCB400N32(string codigo)
        {
            // retorna tipo da ocorrencia, 0 - sem ocorrencia, 1 - uma ou várias ocorrencias
            object[] obj = null;

            // Same return shape and flag meaning as tipoOcorrenciaGCB400, but the listed codes are
            // sparse: 01, 02, 08 to 10, 12, 13, 20 to 22, 45, 49, 50, 54 to 59, 76, 77 and 81 to
            // 84. A code in a gap, such as "03" or "60", gets "Sem ocorrências" with flag 0, the
            // same result as an empty code. Example: "12" returns "12 - Movimento duplicado" with
            // 1.
            switch (codigo)
            {
                case "01":
                    {
                        obj = new object[] { codigo + " - Movimento sem Beneficiário Correspondente", 1 };
                        break;
                    }
                case "02":
                    {
                        obj = new object[] { codigo + " - Movimento sem Título Correspondente", 1 };
                        break;
                    }
                case "08":
                    {
                        obj = new object[] { codigo + " - Movimento para título já com movimentação no dia", 1 };
                        break;
                    }
                case "09":
                    {
                        obj = new object[] { codigo + " - Nosso Número não pertence ao Beneficiário", 1 };
                        break;
                    }
                case "10":
                    {
                        obj = new object[] { codigo + " - Inclusão de título já existente na base", 1 };
                        break;
                    }
                case "12":
                    {
                        obj = new object[] { codigo + " - Movimento duplicado", 1 };
                        break;
                    }
                case "13":
                    {
                        obj = new object[] { codigo + " - Entrada Inválida para Cobrança Caucionada", 1 };
                        break;
                    }
                case "20":
                    {
                        obj = new object[] { codigo + " - CEP do Pagador não encontrado", 1 };
                        break;
                    }
                case "21":
                    {
                        obj = new object[] { codigo + " - Agência cobradora não encontrada", 1 };
                        break;
                    }
                case "22":
                    {
                        obj = new object[] { codigo + " - Agência Beneficiário não encontrada", 1 };
                        break;
                    }
                case "45":
                    {
                        obj = new object[] { codigo + " - Data de Vencimento com prazo superior ao limite", 1 };
                        break;
                    }
                case "49":
                    {
                        obj = new object[] { codigo + " - Movimento inválido para título Baixado/Liquidado", 1 };
                        break;
                    }
                case "50":
                    {
                        obj = new object[] { codigo + " - Movimento inválido para título enviado a Cartório", 1 };
                        break;
                    }
                case "54":
                    {
                        obj = new object[] { codigo + " - Faixa de CEP da Agência Cobradora não abrange CEP do Pagador", 1 };
                        break;
                    }
                case "55":
                    {
                        obj = new object[] { codigo + " - Título já com opção de Devolução", 1 };
                        break;
                    }
                case "56":
                    {
                        obj = new object[] { codigo + " - Processo de Protesto em andamento", 1 };
                        break;
                    }
                case "57":
                    {
                        obj = new object[] { codigo + " - Título já com opção de Protesto", 1 };
                        break;
                    }
                case "58":
                    {
                        obj = new object[] { codigo + " - Processo de devolução em andamento", 1 };
                        break;
                    }
                case "59":
                    {
                        obj = new object[] { codigo + " - Novo prazo p/ Protesto/Devolução inválido", 1 };
                        break;
                    }
                case "76":
                    {
                        obj = new object[] { codigo + " - Alteração do prazo de protesto inválida", 1 };
                        break;
                    }
                case "77":
                    {
                        obj = new object[] { codigo + " - Alteração do prazo de devolução inválida", 1 };
                        break;
                    }
                case "81":
                    {
                        // Code 81 is an invalid payer postal code, separate from code 20, where
                        // the postal code is not found.
                        obj = new object[] { codigo + " - CEP do Pagador inválido", 1 };
                        break;
                    }
                case "82":
                    {
                        obj = new object[] { codigo + " - CNPJ/CPF do Pagador inválido (dígito não confere)", 1 };
                        break;
                    }
                case "83":
                    {
                        obj = new object[] { codigo + " - Número do Documento (seu número) inválido", 1 };
                        break;
                    }
                case "84":
                    {
                        obj = new object[] { codigo + " - Protesto inválido para título sem Número do documento (seu número)", 1 };
                        break;
                    }
                default:
                    {
                        // Unlisted codes, gaps included, and null all end here with flag 0 and no
                        // code prefix.
                        obj = new object[] { "Sem ocorrências", 0 };
                        break;
                    }

            }

            // Every branch assigns obj, so the result is never null.
            return obj;

        }

        /// <summary>
        /// Every listed code and the default carry flag 0 in this table, so the flag cannot tell a
        /// listed code from an unknown one; only the text differs. Example: "21" gives "21 -
        /// Liquidação" and "24" gives "Sem ocorrências", both with 0.
        /// </summary>
        private object[] tipoOcorrenciaGCB400N33(string codigo)
        {
            // retorna tipo da ocorrencia, 0 - sem ocorrencia, 1 - uma ou várias ocorrencias
            object[] obj = null;

            // Listed codes are 01 to 12, 20 to 23, 25 to 34 and 99; 13 to 19 and 24 fall to the
            // default.
            switch (codigo)
            {
                case "01":
                    {
                        // Unlike the two other tables, a listed code here, such as a confirmed
                        // entry, carries flag 0.
                        obj = new object[] { codigo + " - Entrada Confirmada", 0 };
                        break;
                    }
                case "02":
                    {
                        obj = new object[] { codigo + " - Baixa Manual Confirmada", 0 };
                        break;
                    }
                case "03":
                    {
                        obj = new object[] { codigo + " - Abatimento Concedido", 0 };
                        break;
                    }
                case "04":
                    {
                        obj = new object[] { codigo + " - Abatimento Cancelado", 0 };
                        break;
                    }
                case "05":
                    {
                        obj = new object[] { codigo + " - Vencimento Alterado", 0 };
                        break;
                    }
                case "06":
                    {
                        obj = new object[] { codigo + " - Uso da Empresa Alterado", 0 };
                        break;
                    }
                case "07":
                    {
                        obj = new object[] { codigo + " - Prazo de Protesto Alterado", 0 };
                        break;
                    }
                case "08":
                    {
                        obj = new object[] { codigo + " - Prazo de Devolução Alterado", 0 };
                        break;
                    }
                case "09":
                    {
                        obj = new object[] { codigo + " - Alteração Confirmada", 0 };
                        break;
                    }
                case "10":
                    {
                        obj = new object[] { codigo + " - Alteração com reemissão de Bloqueto Confirmada", 0 };
                        break;
                    }
                case "11":
                    {
                        obj = new object[] { codigo + " - Alteração da opção de Protesto para Devolução Confirmada", 0 };
                        break;
                    }
                case "12":
                    {
                        obj = new object[] { codigo + " - Alteração da opção de Devolução para Protesto Confirmada", 0 };
                        break;
                    }
                case "20":
                    {
                        obj = new object[] { codigo + " - Em Ser", 0 };
                        break;
                    }
                case "21":
                    {
                        obj = new object[] { codigo + " - Liquidação", 0 };
                        break;
                    }
                case "22":
                    {
                        obj = new object[] { codigo + " - Liquidação em Cartório", 0 };
                        break;
                    }
                case "23":
                    {
                        obj = new object[] { codigo + " - Baixa por Devolução", 0 };
                        break;
                    }
                case "25":
                    {
                        obj = new object[] { codigo + " - Baixa por Protesto", 0 };
                        break;
                    }
                case "26":
                    {
                        obj = new object[] { codigo + " - Título enviado para Cartório", 0 };
                        break;
                    }
                case "27":
                    {
                        obj = new object[] { codigo + " - Sustação de Protesto", 0 };
                        break;
                    }
                case "28":
                    {
                        obj = new object[] { codigo + " - Estorno de Protesto", 0 };
                        break;
                    }
                case "29":
                    {
                        obj = new object[] { codigo + " - Estorno de Sustação de Protesto", 0 };
                        break;
                    }
                case "30":
                    {
                        obj = new object[] { codigo + " - Alteração de Título", 0 };
                        break;
                    }
                case "31":
                    {
                        obj = new object[] { codigo + " - Tarifa sobre Título Vencido", 0 };
                        break;
                    }
                case "32":
                    {
                        obj = new object[] { codigo + " - Outras Tarifas de Alteração", 0 };
                        break;
                    }
                case "33":
                    {
                        obj = new object[] { codigo + " - Estorno de Baixa / Liquidação", 0 };
                        break;
                    }
                case "34":
                    {
                        obj = new object[] { codigo + " - Tarifas Diversas", 0 };
                        break;
                    }
                case "99":
                    {
                        // Code 99 also carries flag 0. Its text refers to positions 80 to 82 of
                        // the record, which this method does not read.
                        obj = new object[] { codigo + " - Rejeição do Título – Código rejeição informado nas pos 80 a 82", 0 };
                        break;
                    }
                default:
                    {
                        // Default text with flag 0, for any unlisted code or null.
                        obj = new object[] { "Sem ocorrências", 0 };
                        break;
                    }

            }

            // Every branch assigns obj, so the result is never null.
            return obj;

        }
        // ================================ Registro Tipo 0 ==============================
        private DataTable analisarLinhaHeaderGCB400(String linha)
        {
            int nLength = linha.Length;
            // Same four-column table as the Segment K and Z parsers, one row per header field.
            DataTable dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            dt.Rows.Clear();

            // The descriptors use the same six-string format, but none sets the occurrence flag or
            // a lookup code, and every note is empty. The positions run end to end, so together
            // the rows describe positions 1 to 400.
            string[] acIdentiRegistroHeaderGCB400 = { "Código Identificador do tipo de Registro no Arquivo", "1", "1", "0", "0", "" };

            // Single-character return identifier at position 2, right after the record type at
            // position 1.
            string[] acIdentiRetornoHeaderGCB400 = { "Código Identificador da Retorno para a Empresa", "2", "2", "0", "0", "" };

            // Seven-character literal at 3 to 9 that goes with the code at position 2.
            string[] acLiteralRetornoHeaderGCB400 = { "Literal Correspondente ao Código do Retorno", "3", "9", "0", "0", "" };

            // Two-character service code at 10 to 11, followed by its fifteen-character literal at
            // 12 to 26.
            string[] acCodigoServicoHeaderGCB400 = { "Código Identificador do Tipo de Serviço", "10", "11", "0", "0", "" };

            string[] acLiteralServicoHeaderGCB400 = { "Literal Correspondente ao Código de Serviço", "12", "26", "0", "0", "" };

            string[] acAgenciaCaixaHeaderGCB400 = { "Código da Agência de vinculação do Beneficiário", "27", "30", "0", "0", "" };

            // Company code, six characters at 31 to 36, after the four-character agency at 27 to
            // 30.
            string[] acCodigoEmpresaCaixaHeaderGCB400 = { "Código Identificador da Empresa na CAIXA", "31", "36", "0", "0", "" };

            string[] acExclusivoCaixaHeaderGCB400 = { "Uso Exclusivo CAIXA", "37", "46", "0", "0", "" };

            // Company name, thirty characters at 47 to 76.
            string[] acNomeEmpresaHeaderGCB400 = { "Nome por extenso da Empresa", "47", "76", "0", "0", "" };

            // Three-character bank code at 77 to 79, the same width as the bank code at the start
            // of a Segment K or Z line.
            string[] acCodigoBancoCompensacaoHeaderGCB400 = { "Código do Banco na Compensação", "77", "79", "0", "0", "" };

            string[] acNomeBancoCompensacaoHeaderGCB400 = { "Nome do Banco", "80", "94", "0", "0", "" };

            // The generation date is six characters at 95 to 100, two fewer than the
            // eight-character dates in the Segment K descriptors.
            string[] acDataGeracaoHeaderGCB400 = { "Data de Geração do Arquivo", "95", "100", "0", "0", "" };

            // Return message, 58 characters at 101 to 158.
            string[] acMensagemRetornoHeaderGCB400 = { "Mensagem de Retorno", "101", "158", "0", "0", "" };

            // The widest field: 231 characters at 159 to 389.
            string[] acExclusivoCaixa2HeaderGCB400 = { "Uso Exclusivo CAIXA", "159", "389", "0", "0", "" };

            // File sequence number, five characters at 390 to 394, separate from the record
            // sequence number that follows.
            string[] acNumRetornoHeaderGCB400 = { "Número Seqüencial do Arquivo Retorno", "390", "394", "0", "0", "" };

            // Record sequence number in the last six positions, 395 to 400.
            string[] acNSRHeaderGCB400 = { "Número Sequencial do Registro no Arquivo", "395", "400", "0", "0", "" };

            // Rows are added in position order, with layout name GCB400 and record name Header
            // passed to validaCampos.
            dt.Rows.Add(validaCampos(acIdentiRegistroHeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acIdentiRetornoHeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acLiteralRetornoHeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acCodigoServicoHeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acLiteralServicoHeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acAgenciaCaixaHeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acCodigoEmpresaCaixaHeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acExclusivoCaixaHeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acNomeEmpresaHeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acCodigoBancoCompensacaoHeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acNomeBancoCompensacaoHeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acDataGeracaoHeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acMensagemRetornoHeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acExclusivoCaixa2HeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acNumRetornoHeaderGCB400, linha, "GCB400", "Header"));
            dt.Rows.Add(validaCampos(acNSRHeaderGCB400, linha, "GCB400", "Header"));
            // The NSR descriptor's flag is "0", so the negated test is true and limpaOcorrencias
            // runs for every header line; this parser has no path to verificaOcorrencia240.
            if (!acNSRHeaderGCB400[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            // Sixteen rows, one per descriptor, in position order.
            return dt;
        }
    }
}

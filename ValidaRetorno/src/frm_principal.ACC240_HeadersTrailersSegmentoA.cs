/*
 * Splits one 240-column line of the ACC240 layout into named fixed-width fields, with one analisar
 * method per record type: file header, lot header, lot trailer, file trailer and segment A. Each
 * method describes its fields as six-element string arrays: label, start column, end column, an
 * ocorrência flag, a code and an observation. It hands each array, together with the line, the
 * layout name and a record-type name, to validaCampos, and adds what comes back as one row of a
 * four-column DataTable. After all rows are built, the flag on the last field decides whether the
 * line goes to verificaOcorrencia240 or limpaOcorrencias is called, so exactly one of the two runs
 * per line. The two descricao methods turn a code and a field value into readable text for the
 * file header and the lot header.
 */
namespace ValidaRetorno {
    public partial class frm_principal : System.Windows.Forms.Form {
        /// <summary>
        /// Builds the file header table. The 34 field arrays cover columns 1 through 240 with no
        /// gap or overlap: 1–3, 4–7, 8, 9–17 and so on up to 231–240. That tiling is what lets each
        /// pair of positions be read as a start and end column, counted from 1 with both ends
        /// included.
        /// </summary>
        private System.Data.DataTable analisarLinhaHeaderACC240(string linha) {
            var dtRetorno = new System.Data.DataTable();
            // These four column names fix the shape of the table; every row added below must fit
            // these four columns.
            dtRetorno.Columns.AddRange(new[] { new System.Data.DataColumn("Campos"), new System.Data.DataColumn("Conteúdo"), new System.Data.DataColumn("Descrição"), new System.Data.DataColumn("Observação") });
            dtRetorno.Rows.Clear();

            // Array layout, used the same way in every method of this file: [0] label, [1] start
            // column, [2] end column, [3] "1" marks the field that triggers the ocorrência check,
            // [4] a code that is "0" when the field has no coded meaning, [5] the observation
            // text. For example, "1" to "3" is a 3-character field and "9" to "17" is 9
            // characters.
            var campo001 = new string[] { "Código do Banco", "1", "3", "0", "0", "" };
            var campo002 = new string[] { "Lote de Serviço", "4", "7", "0", "0", "" };
            var campo003 = new string[] { "Código do Registro", "8", "8", "0", "0", "" };
            var campo004 = new string[] { "Filler", "9", "17", "0", "0", "" };
            // The code "5" here, "9" on Ambiente Cliente and "22" on Código de remessa/retorno
            // equal the field's own ordinal. They are the same strings as the case labels in
            // descricaoHeaderACC240.
            var campo005 = new string[] { "Tipo de inscrição", "18", "18", "0", "5", "Retornado conforme recebido" };
            var campo006 = new string[] { "Número de inscrição", "19", "32", "0", "0", "Retornado conforme recebido" };
            var campo007 = new string[] { "Código convênio no Banco", "33", "38", "0", "0", "Retornado conforme recebido" };
            var campo008 = new string[] { "Parâmetro de Transmissão", "39", "40", "0", "0", "Retornado conforme recebido" };
            var campo009 = new string[] { "Ambiente Cliente", "41", "41", "0", "9", "Retornado conforme recebido" };
            var campo010 = new string[] { "Ambiente CAIXA", "42", "42", "0", "0", "" };
            var campo011 = new string[] { "Origem Aplicativo", "43", "45", "0", "0", "" };
            var campo012 = new string[] { "Número de Versão", "46", "49", "0", "0", "" };
            var campo013 = new string[] { "Filler", "50", "52", "0", "0", "" };
            var campo014 = new string[] { "Agência da conta corrente", "53", "57", "0", "0",
                "Retornado conforme recebido" };
            var campo015 = new string[] { "DV da Agência", "58", "58", "0", "0", "Retornado conforme recebido" };
            var campo016 = new string[] { "Número da conta", "59", "70", "0", "0", "Retornado conforme recebido" };
            var campo017 = new string[] { "DV da conta", "71", "71", "0", "0", "Retornado conforme recebido" };
            var campo018 = new string[] { "DV da agência/conta", "72", "72", "0", "0", "" };
            var campo019 = new string[] { "Nome da empresa", "73", "102", "0", "0", "Retornado conforme recebido" };
            var campo020 = new string[] { "Nome do Banco", "103", "132", "0", "0", "Retornado conforme recebido" };
            var campo021 = new string[] { "Filler", "133", "142", "0", "0", "" };
            var campo022 = new string[] { "Código de remessa/retorno", "143", "143", "0", "22", "" };
            var campo023 = new string[] { "Data geração do arquivo", "144", "151", "0", "0", "" };
            var campo024 = new string[] { "Hora geração do arquivo", "152", "157", "0", "0", "" };
            var campo025 = new string[] { "NSA", "158", "163", "0", "0", "" };
            var campo026 = new string[] { "Versão leiaute do arquivo", "164", "166", "0", "0",
                "Retornado conforme recebido" };
            var campo027 = new string[] { "Densidade de gravação", "167", "171", "0", "0",
                "Retornado conforme recebido" };
            var campo028 = new string[] { "Reservado do Banco", "172", "191", "0", "0", "" };
            var campo029 = new string[] { "Reservado da Empresa", "192", "211", "0", "0", "Retornado conforme recebido" };
            var campo030 = new string[] { "Uso exclusivo FEBRABAN", "212", "222", "0", "0", "" };
            var campo031 = new string[] { "Ident. Cobrança", "223", "225", "0", "0", "" };
            var campo032 = new string[] { "Uso exclusivo das VAN", "226", "228", "0", "0", "" };
            var campo033 = new string[] { "Tipo de serviço", "229", "230", "0", "0", "" };
            // Only this last field carries the flag "1", and the check after the rows reads it
            // from this array. The 10 columns 231–240 are the ones handed on as a whole line to
            // verificaOcorrencia240.
            var campo034 = new string[] { "Ocorrência Cob. Sem papel", "231", "240", "1", "0", "" };
            // Rows are added in array order, so row n of the table is field n of the record.
            // Moving, inserting or dropping a line here shifts every row after it.
            dtRetorno.Rows.Add(validaCampos(campo001, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo002, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo003, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo004, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo005, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo006, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo007, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo008, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo009, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo010, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo011, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo012, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo013, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo014, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo015, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo016, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo017, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo018, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo019, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo020, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo021, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo022, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo023, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo024, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo025, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo026, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo027, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo028, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo029, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo030, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo031, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo032, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo033, linha, "ACC240", "Header"));
            dtRetorno.Rows.Add(validaCampos(campo034, linha, "ACC240", "Header"));

            // Runs after every row has been added, so any work done by verificaOcorrencia240 or
            // limpaOcorrencias comes after the field rows already exist. With the flag "1" as
            // written above, a header line always takes the first branch.
            if (campo034[3].Equals("1")) {
                this.verificaOcorrencia240(linha);
            } else {
                this.limpaOcorrencias();
            }

            // A new table is built on each call, so callers never share rows between lines.
            return dtRetorno;
        }

        /// <summary>
        /// Maps a field code and its raw value to text for the file header: code "5" is the
        /// inscription type, "9" is the client environment and "22" is remessa/retorno. Matching
        /// uses string Equals, so the value must match exactly, with no trimming or case folding.
        /// Any other code, or an unlisted value such as "3" under code "5", falls through to the
        /// empty string.
        /// </summary>
        private string descricaoHeaderACC240(string codigo, string valor) {
            switch (codigo) {
                // A null valor throws here, and in the other two cases, because Equals is called
                // on it; a code that matches no case returns "" without reading valor.
                case "5":
                    if (valor.Equals("1"))
                        return "CPF - Pessoa Física";
                    if (valor.Equals("2"))
                        return "CNPJ - Pessoa Jurídica";
                    break;
                case "9":
                    if (valor.Equals("T"))
                        return "T - Teste";
                    if (valor.Equals("P"))
                        return "P - Produção";
                    break;
                case "22":
                    if (valor.Equals("1"))
                        return "1 - Remessa";
                    if (valor.Equals("2"))
                        return "2 - Retorno";
                    break;
            }

            // An empty string stands for "no description", both for unknown codes and for unlisted
            // values.
            return "";
        }

        /// <summary>
        /// Builds the lot header table from 31 fields that tile columns 1 through 240. It uses the
        /// same array layout and the same closing ocorrência check as the file header, with the
        /// record-type name "HeaderLote".
        /// </summary>
        private System.Data.DataTable analisarLinhaHeaderLoteACC240(string linha) {
            var dtRetorno = new System.Data.DataTable();
            var length = linha.Length;
            dtRetorno.Columns.AddRange(new[] { new System.Data.DataColumn("Campos"), new System.Data.DataColumn("Conteúdo"), new System.Data.DataColumn("Descrição"), new System.Data.DataColumn("Observação") });
            dtRetorno.Rows.Clear();

            var campo001 = new string[] { "Código do Banco", "1", "3", "0", "0", "" };
            var campo002 = new string[] { "Lote de Serviço", "4", "7", "0", "0", "Retornado conforme recebido" };
            var campo003 = new string[] { "Código do Registro", "8", "8", "0", "0", "Retornado conforme recebido" };
            // The codes "4", "5", "6", "9" and "12" on the following fields equal their ordinals
            // and match the case labels of descricaoHeaderLoteACC240.
            var campo004 = new string[] { "Tipo de Operação", "9", "9", "0", "4", "Retornado conforme recebido" };
            var campo005 = new string[] { "Tipo de Serviço", "10", "11", "0", "5", "Retornado conforme recebido" };
            var campo006 = new string[] { "Forma de Lançamento", "12", "13", "0", "6", "Retornado conforme recebido" };
            var campo007 = new string[] { "Versão do leiaute do lote", "14", "16", "0", "0",
                "Retornado conforme recebido" };
            var campo008 = new string[] { "Filler", "17", "17", "0", "0", "" };
            var campo009 = new string[] { "Tipo de inscrição", "18", "18", "0", "9", "Retornado conforme recebido" };
            var campo010 = new string[] { "Número da inscrição", "19", "32", "0", "0", "Retornado conforme recebido" };
            var campo011 = new string[] { "Código Convênio no Banco", "33", "38", "0", "0",
                "Retornado conforme recebido" };
            // Tipo de Compromisso occupies two columns, 39–40. Its codes are compared as
            // two-character strings such as "01", so a value like "1" would get no description.
            var campo012 = new string[] { "Tipo de Compromisso", "39", "40", "0", "12", "Retornado conforme recebido" };
            var campo013 = new string[] { "Código do compromisso", "41", "44", "0", "0", "Retornado conforme recebido" };
            var campo014 = new string[] { "Parâmetro de transmissão", "45", "46", "0", "0", "Retornado conforme recebido" };
            var campo015 = new string[] { "Filler", "47", "52", "0", "0", "" };
            var campo016 = new string[] { "Agencia da Conta Corrente", "53", "57", "0", "0",
                "Retornado conforme recebido" };
            var campo017 = new string[] { "DV da Agência", "58", "58", "0", "0", "Retornado conforme recebido" };
            var campo018 = new string[] { "Número da Conta Corrente", "59", "70", "0", "0", "Retornado conforme recebido" };
            var campo019 = new string[] { "DV da Conta Corrente", "71", "71", "0", "0", "Retornado conforme recebido" };
            var campo020 = new string[] { "Dígito da Agência/Conta", "72", "72", "0", "0", "" };
            var campo021 = new string[] { "Nome da Empresa", "73", "102", "0", "0", "Retornado conforme recebido" };
            var campo022 = new string[] { "Mensagem de Aviso 1", "103", "142", "0", "0", "Retornado conforme recebido" };
            var campo023 = new string[] { "Logradouro", "143", "172", "0", "0", "Retornado conforme recebido" };
            var campo024 = new string[] { "Número no local", "173", "177", "0", "0", "Retornado conforme recebido" };
            var campo025 = new string[] { "Complemento", "178", "192", "0", "0", "Retornado conforme recebido" };
            var campo026 = new string[] { "Cidade", "193", "212", "0", "0", "Retornado conforme recebido" };
            var campo027 = new string[] { "CEP", "213", "217", "0", "0", "Retornado conforme recebido" };
            var campo028 = new string[] { "Complemento CEP", "218", "220", "0", "0", "Retornado conforme recebido" };
            var campo029 = new string[] { "Sigla do Estado", "221", "222", "0", "0", "Retornado conforme recebido" };
            var campo030 = new string[] { "Uso exclusivo FEBRABAN", "223", "230", "0", "0", "" };
            // The flag "1" on this last field sends lot header lines down the
            // verificaOcorrencia240 branch below.
            var campo031 = new string[] { "Ocorrências", "231", "240", "1", "0", "" };
            // The record-type name passed here, "HeaderLote", differs from the "Header" used for
            // the file header, even though both layouts start with the same three fields.
            dtRetorno.Rows.Add(validaCampos(campo001, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo002, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo003, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo004, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo005, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo006, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo007, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo008, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo009, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo010, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo011, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo012, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo013, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo014, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo015, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo016, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo017, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo018, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo019, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo020, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo021, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo022, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo023, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo024, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo025, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo026, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo027, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo028, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo029, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo030, linha, "ACC240", "HeaderLote"));
            dtRetorno.Rows.Add(validaCampos(campo031, linha, "ACC240", "HeaderLote"));

            // Same rule as in the file header: the flag is read from the same array just handed to
            // validaCampos, and limpaOcorrencias runs only when it is not "1".
            if (campo031[3].Equals("1")) {
                this.verificaOcorrencia240(linha);
            } else {
                this.limpaOcorrencias();
            }

            return dtRetorno;
        }

        /// <summary>
        /// Lot header codes: "4" operation type (C or D), "5" service type as two digits, "6"
        /// remessa/retorno, "9" inscription type and "12" commitment type as two digits. For
        /// example, code "5" with "30" gives "Pagamento salários", while "3" or "30 " gives "". A
        /// null valor throws once a case is reached.
        /// </summary>
        private string descricaoHeaderLoteACC240(string codigo, string valor) {
            switch (codigo) {
                case "4":
                    if (valor.Equals("C"))
                        return "Compromisso de pagamento";
                    if (valor.Equals("D"))
                        return "Compromisso de recebimento";
                    break;
                // Each value is tested in turn, and the first exact match returns; values not in
                // the list break out to the empty-string result.
                case "5":
                    if (valor.Equals("00"))
                        return "Optantes";
                    if (valor.Equals("05"))
                        return "Débitos/recebimento";
                    if (valor.Equals("10"))
                        return "Pagamento dividendos";
                    if (valor.Equals("20"))
                        return "Pagamento fornecedor";
                    if (valor.Equals("30"))
                        return "Pagamento salários";
                    if (valor.Equals("50"))
                        return "Pagamento sinistros segurados";
                    if (valor.Equals("60"))
                        return "Pagamento despesas viajante em trânsito";
                    if (valor.Equals("70"))
                        return "Pagamento autorizado";
                    if (valor.Equals("75"))
                        return "Pagamento credenciados";
                    if (valor.Equals("80"))
                        return "Pagamento representantes / vendedores autorizados";
                    if (valor.Equals("90"))
                        return "Pagamento benefícios";
                    if (valor.Equals("98"))
                        return "Pagamentos diversos";
                    break;
                case "6":
                    if (valor.Equals("1"))
                        return "1 - Remessa";
                    if (valor.Equals("2"))
                        return "2 - Retorno";
                    break;
                case "9":
                    if (valor.Equals("1"))
                        return "CPF - Pessoa Física";
                    if (valor.Equals("2"))
                        return "CNPJ - Pessoa Jurídica";
                    break;
                // Values are zero-padded pairs, so "06" matches but "6" does not.
                case "12":
                    if (valor.Equals("01"))
                        return "Pagamento a Fornecedor";
                    if (valor.Equals("02"))
                        return "Pagamento de Salários";
                    if (valor.Equals("03"))
                        return "Autopagamento";
                    if (valor.Equals("06"))
                        return "Salário Ampliação de Base";
                    if (valor.Equals("11"))
                        return "Débito em conta";
                    break;
            }

            return "";
        }

        /// <summary>
        /// Builds the lot trailer table from 10 fields that tile columns 1 through 240, under the
        /// record-type name "TrailerLote". No field here has a nonzero code.
        /// </summary>
        private System.Data.DataTable analisarLinhaTrailerLoteACC240(string linha) {
            var dtRetorno = new System.Data.DataTable();
            var length = linha.Length;
            dtRetorno.Columns.AddRange(new[] { new System.Data.DataColumn("Campos"), new System.Data.DataColumn("Conteúdo"), new System.Data.DataColumn("Descrição"), new System.Data.DataColumn("Observação") });
            dtRetorno.Rows.Clear();

            var campo001 = new string[] { "Código do Banco", "1", "3", "0", "0", "" };
            var campo002 = new string[] { "Lote de Serviço", "4", "7", "0", "0", "Retornado conforme recebido" };
            var campo003 = new string[] { "Código do registro", "8", "8", "0", "0", "Retornado conforme recebido" };
            var campo004 = new string[] { "Uso exclusivo FEBRABAN", "9", "17", "0", "0", "" };
            var campo005 = new string[] { "Quantidade de Registros no Lote", "18", "23", "0", "0",
                "Retornado conforme recebido" };
            // Somatória dos Valores spans columns 24–41, which is 18 characters, and Somatório
            // Qtde Moeda spans 42–59, also 18.
            var campo006 = new[] { "Somatória dos Valores", "24", "41", "0", "0", "Retornado conforme recebido" };
            var campo007 = new[] { "Somatório Qtde Moeda", "42", "59", "0", "0", "Retornado conforme recebido" };
            var campo008 = new string[] { "Número Aviso Débito", "60", "65", "0", "0", "" };
            // This filler runs from column 66 to 230, which is 165 characters. The "-2" in its
            // label keeps it apart from the label of the first FEBRABAN filler.
            var campo009 = new string[] { "Uso exclusivo FEBRABAN-2", "66", "230", "0", "0", "" };
            // Unlike the ocorrência fields of the headers and segment A, this one has the flag
            // "0".
            var campo010 = new string[] { "Ocorrências", "231", "240", "0", "0", "" };
            dtRetorno.Rows.Add(validaCampos(campo001, linha, "ACC240", "TrailerLote"));
            dtRetorno.Rows.Add(validaCampos(campo002, linha, "ACC240", "TrailerLote"));
            dtRetorno.Rows.Add(validaCampos(campo003, linha, "ACC240", "TrailerLote"));
            dtRetorno.Rows.Add(validaCampos(campo004, linha, "ACC240", "TrailerLote"));
            dtRetorno.Rows.Add(validaCampos(campo005, linha, "ACC240", "TrailerLote"));
            dtRetorno.Rows.Add(validaCampos(campo006, linha, "ACC240", "TrailerLote"));
            dtRetorno.Rows.Add(validaCampos(campo007, linha, "ACC240", "TrailerLote"));
            dtRetorno.Rows.Add(validaCampos(campo008, linha, "ACC240", "TrailerLote"));
            dtRetorno.Rows.Add(validaCampos(campo009, linha, "ACC240", "TrailerLote"));
            dtRetorno.Rows.Add(validaCampos(campo010, linha, "ACC240", "TrailerLote"));

            // With the flag "0" as written, a lot trailer line always takes the limpaOcorrencias
            // branch.
            if (campo010[3].Equals("1")) {
                this.verificaOcorrencia240(linha);
            } else {
                this.limpaOcorrencias();
            }

            return dtRetorno;
        }

        /// <summary>
        /// Builds the file trailer table from 8 fields, under the record-type name "Trailer". The
        /// last field covers columns 36–240, which is 205 characters, so this record has no
        /// separate 231–240 field.
        /// </summary>
        private System.Data.DataTable analisarLinhaTrailerACC240(string linha) {
            var dtRetorno = new System.Data.DataTable();
            var length = linha.Length;
            dtRetorno.Columns.AddRange(new[] { new System.Data.DataColumn("Campos"), new System.Data.DataColumn("Conteúdo"), new System.Data.DataColumn("Descrição"), new System.Data.DataColumn("Observação") });
            dtRetorno.Rows.Clear();

            var campo001 = new string[] { "Código do Banco", "1", "3", "0", "0", "" };
            var campo002 = new string[] { "Lote de Serviço", "4", "7", "0", "0", "Retornado conforme recebido" };
            var campo003 = new string[] { "Código do registro", "8", "8", "0", "0", "Retornado conforme recebido" };
            var campo004 = new string[] { "Uso exclusivo FEBRABAN", "9", "17", "0", "0", "" };
            // Quantidade de Lotes no Arquivo spans columns 18–23 and Quantidade de Registro do
            // Arquivo spans 24–29, each six characters.
            var campo005 = new string[] { "Quantidade de Lotes no Arquivo", "18", "23", "0", "0",
                "Retornado conforme recebido" };
            var campo006 = new string[] { "Quantidade de Registro do Arquivo", "24", "29", "0", "0",
                "Retornado conforme recebido" };
            var campo007 = new string[] { "Quantidade de Contas para Conciliação", "30", "35", "0", "0", "" };
            // This array and campo004 carry the same label, "Uso exclusivo FEBRABAN", so they can
            // only be told apart in the table by their row order.
            var campo008 = new string[] { "Uso exclusivo FEBRABAN", "36", "240", "0", "0", "" };
            dtRetorno.Rows.Add(validaCampos(campo001, linha, "ACC240", "Trailer"));
            dtRetorno.Rows.Add(validaCampos(campo002, linha, "ACC240", "Trailer"));
            dtRetorno.Rows.Add(validaCampos(campo003, linha, "ACC240", "Trailer"));
            dtRetorno.Rows.Add(validaCampos(campo004, linha, "ACC240", "Trailer"));
            dtRetorno.Rows.Add(validaCampos(campo005, linha, "ACC240", "Trailer"));
            dtRetorno.Rows.Add(validaCampos(campo006, linha, "ACC240", "Trailer"));
            dtRetorno.Rows.Add(validaCampos(campo007, linha, "ACC240", "Trailer"));
            dtRetorno.Rows.Add(validaCampos(campo008, linha, "ACC240", "Trailer"));

            // campo008 has the flag "0", so as written a file trailer line always ends in
            // limpaOcorrencias.
            if (campo008[3].Equals("1")) {
                this.verificaOcorrencia240(linha);
            } else {
                this.limpaOcorrencias();
            }

            return dtRetorno;
        }

        /// <summary>
        /// Builds the segment A detail table from 36 fields that tile columns 1 through 240, under
        /// the record-type name "SegmentoA". Nine fields carry a nonzero code equal to their
        /// ordinal: 6, 8, 18, 20, 26, 27, 28, 33 and 35.
        /// </summary>
        private System.Data.DataTable analisarLinhaSegmentoAACC240(string linha) {
            var dtRetorno = new System.Data.DataTable();
            var length = linha.Length;
            dtRetorno.Columns.AddRange(new[] { new System.Data.DataColumn("Campos"), new System.Data.DataColumn("Conteúdo"), new System.Data.DataColumn("Descrição"), new System.Data.DataColumn("Observação") });
            dtRetorno.Rows.Clear();

            // Every label in this method ends with a space, unlike the labels in the other record
            // types.
            var campo001 = new string[] { "Código do Banco ", "1", "3", "0", "0", "" };
            var campo002 = new string[] { "Lote de Serviço ", "4", "7", "0", "0", "Retornado conforme recebido" };
            var campo003 = new string[] { "Código do registro ", "8", "8", "0", "0", "Retornado conforme recebido" };
            var campo004 = new string[] { "NSR ", "9", "13", "0", "0", "Retornado conforme recebido" };
            var campo005 = new string[] { "Cód. Segmento ", "14", "14", "0", "0", "Retornado conforme recebido" };
            // Tipo Movimento is the single column 15, and Código Instrução Movimento takes the two
            // columns 16–17 that follow it.
            var campo006 = new string[] { "Tipo Movimento ", "15", "15", "0", "6", "Retornado conforme recebido" };
            var campo007 = new string[] { "Código Instrução Movimento ", "16", "17", "0", "0",
                "Retornado conforme recebido" };
            var campo008 = new string[] { "Câmara compensação ", "18", "20", "0", "8", "Retornado conforme recebido" };
            var campo009 = new string[] { "Código Banco Destino ", "21", "23", "0", "0", "Retornado conforme recebido" };
            var campo010 = new string[] { "Código Agencia Destino ", "24", "28", "0", "0", "Retornado conforme recebido" };
            var campo011 = new string[] { "DV Agência Destino ", "29", "29", "0", "0", "Retornado conforme recebido" };
            var campo012 = new string[] { "Conta Corrente Destino ", "30", "41", "0", "0", "Retornado conforme recebido" };
            var campo013 = new string[] { "DV Conta Destino ", "42", "42", "0", "0", "Retornado conforme recebido" };
            var campo014 = new string[] { "DV Agência/Conta Destino ", "43", "43", "0", "0", "" };
            var campo015 = new string[] { "Nome do Terceiro (favorecido) ", "44", "73", "0", "0",
                "Retornado conforme recebido" };
            var campo016 = new string[] { "Número Documento atribuído pela Empresa ", "74", "79", "0", "0",
                "Retornado conforme recebido" };
            var campo017 = new string[] { "Filler ", "80", "92", "0", "0", "Retornado conforme recebido" };
            // Column 93 is one character that carries the code "18", the same value as its
            // ordinal.
            var campo018 = new string[] { "Tipo de conta – Finalidade TED ", "93", "93", "0", "18",
                "Retornado conforme recebido" };
            var campo019 = new string[] { "Data Vencimento ", "94", "101", "0", "0", "Retornado conforme recebido" };
            var campo020 = new string[] { "Tipo da moeda ", "102", "104", "0", "20", "Retornado conforme recebido" };
            var campo021 = new string[] { "Quantidade de moeda ", "105", "119", "0", "0", "Retornado conforme recebido" };
            // Valor Lançamento spans columns 120–134, which is 15 characters; Quantidade de moeda
            // just before it also spans 15 characters, 105–119.
            var campo022 = new string[] { "Valor Lançamento ", "120", "134", "0", "0", "Retornado conforme recebido" };
            var campo023 = new string[] { "Número Documento Banco ", "135", "143", "0", "0", "" };
            var campo024 = new string[] { "Filler ", "144", "146", "0", "0", "" };
            var campo025 = new string[] { "Quantidade de Parcelas ", "147", "148", "0", "0", "Retornado conforme recebido" };
            var campo026 = new string[] { "Indicador de bloqueio ", "149", "149", "0", "26", "Retornado conforme recebido" };
            var campo027 = new string[] { "Indicador forma parcelamento ", "150", "150", "0", "27",
                "Retornado conforme recebido" };
            var campo028 = new string[] { "Período ou dia vencimento ", "151", "152", "0", "28",
                "Retornado conforme recebido" };
            var campo029 = new string[] { "Número Parcela ", "153", "154", "0", "0", "Retornado conforme recebido" };
            // Data da Efetivação (155–162, 8 characters) and Valor Real Efetivado (163–177, 15
            // characters) carry their own observation texts instead of "Retornado conforme
            // recebido".
            var campo030 = new string[] { "Data da Efetivação ", "155", "162", "0", "0", "Data efetiva do lançamento" };
            var campo031 = new[] { "Valor Real Efetivado ", "163", "177", "0", "0", "Valor efetivamente debitado/creditado" };
            var campo032 = new string[] { "Informação 2 ", "178", "217", "0", "0", "" };
            var campo033 = new string[] { "Finalidade DOC ", "218", "219", "0", "33", "Retornado conforme recebido" };
            var campo034 = new string[] { "Uso FEBRABAN ", "220", "229", "0", "0", "" };
            var campo035 = new string[] { "Aviso ao Favorecido ", "230", "230", "0", "35", "Retornado conforme recebido" };
            // The flag "1" here makes segment A lines go to verificaOcorrencia240, just like the
            // two headers.
            var campo036 = new string[] { "Ocorrências ", "231", "240", "1", "0", "" };
            // The 36 calls follow array order, so table rows line up with columns 1 through 240
            // from left to right.
            dtRetorno.Rows.Add(validaCampos(campo001, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo002, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo003, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo004, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo005, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo006, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo007, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo008, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo009, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo010, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo011, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo012, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo013, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo014, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo015, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo016, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo017, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo018, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo019, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo020, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo021, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo022, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo023, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo024, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo025, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo026, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo027, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo028, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo029, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo030, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo031, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo032, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo033, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo034, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo035, linha, "ACC240", "SegmentoA"));
            dtRetorno.Rows.Add(validaCampos(campo036, linha, "ACC240", "SegmentoA"));

            // Runs only after all 36 rows are in the table, with the whole line, not just columns
            // 231–240, passed to verificaOcorrencia240.
            if (campo036[3].Equals("1")) {
                this.verificaOcorrencia240(linha);
            } else {
                this.limpaOcorrencias();
            }

            // The caller receives a new table holding one row per field, in column order.
            return dtRetorno;
        }
    }
}

namespace ValidaRetorno {
    public partial class frm_principal : System.Windows.Forms.Form {
        /// <summary>
        /// Builds the field table for a file header line. Each row array holds, in order: field
        /// name, first column, last column (both 1-based and inclusive), occurrence flag,
        /// description code and note. The ranges run back to back from 1 to 240 with no gaps, so a
        /// change to one range must shift its neighbours.
        /// </summary>
        private System.Data.DataTable analisarLinhaHeaderACC240(string linha) {
            var ReturnValue = new System.Data.DataTable();
            string[] campos;
            // These four column names fix the table shape. Each row that validaCampos returns is
            // added by position into these columns, so the order must stay the same.
            ReturnValue.Columns.AddRange(new[] { new System.Data.DataColumn("Campos"), new System.Data.DataColumn("Conteúdo"), new System.Data.DataColumn("Descrição"), new System.Data.DataColumn("Observação") });
            // The table is new here, so Clear has nothing to remove.
            ReturnValue.Rows.Clear();

            // The width is last minus first plus one. For example, 1..3 gives a 3-character bank
            // code and 4..7 gives a 4-character batch number.
            campos = new[] { "Código do Banco", "1", "3", "0", "0", "" };
            var argrow = new string[] { "Lote de Serviço", "4", "7", "0", "0", "" };
            var argrow1 = new string[] { "Código do Registro", "8", "8", "0", "0", "" };
            var argrow2 = new string[] { "Filler", "9", "17", "0", "0", "" };
            // Code "5" matches the case "5" in descricaoHeaderACC240, which turns 1 or 2 into CPF
            // or CNPJ text.
            var argrow97 = new string[] { "Tipo de inscrição", "18", "18", "0", "5", "Retornado conforme recebido" };
            var argrow98 = new string[] { "Número de inscrição", "19", "32", "0", "0", "Retornado conforme recebido" };
            var argrow99 = new string[] { "Código convênio no Banco", "33", "38", "0", "0", "Retornado conforme recebido" };
            var argrow100 = new string[] { "Parâmetro de Transmissão", "39", "40", "0", "0", "Retornado conforme recebido" };
            // Code "9" matches the case "9" in descricaoHeaderACC240, which reads T as test and P
            // as production.
            var argrow101 = new string[] { "Ambiente Cliente", "41", "41", "0", "9", "Retornado conforme recebido" };
            var argrow102 = new string[] { "Ambiente CAIXA", "42", "42", "0", "0", "" };
            var argrow103 = new string[] { "Origem Aplicativo", "43", "45", "0", "0", "" };
            var argrow104 = new string[] { "Número de Versão", "46", "49", "0", "0", "" };
            var argrow105 = new string[] { "Filler", "50", "52", "0", "0", "" };
            var argrow106 = new string[] { "Agência da conta corrente", "53", "57", "0", "0",
                "Retornado conforme recebido" };
            var argrow107 = new string[] { "DV da Agência", "58", "58", "0", "0", "Retornado conforme recebido" };
            var argrow108 = new string[] { "Número da conta", "59", "70", "0", "0", "Retornado conforme recebido" };
            var argrow109 = new string[] { "DV da conta", "71", "71", "0", "0", "Retornado conforme recebido" };
            var argrow110 = new string[] { "DV da agência/conta", "72", "72", "0", "0", "" };
            var argrow111 = new string[] { "Nome da empresa", "73", "102", "0", "0", "Retornado conforme recebido" };
            var argrow112 = new string[] { "Nome do Banco", "103", "132", "0", "0", "Retornado conforme recebido" };
            var argrow113 = new string[] { "Filler", "133", "142", "0", "0", "" };
            // Code "22" matches the case "22" in descricaoHeaderACC240, which reads 1 as remessa
            // and 2 as retorno.
            var argrow114 = new string[] { "Código de remessa/retorno", "143", "143", "0", "22", "" };
            var argrow115 = new string[] { "Data geração do arquivo", "144", "151", "0", "0", "" };
            var argrow116 = new string[] { "Hora geração do arquivo", "152", "157", "0", "0", "" };
            var argrow117 = new string[] { "NSA", "158", "163", "0", "0", "" };
            var argrow118 = new string[] { "Versão leiaute do arquivo", "164", "166", "0", "0",
                "Retornado conforme recebido" };
            var argrow119 = new string[] { "Densidade de gravação", "167", "171", "0", "0",
                "Retornado conforme recebido" };
            var argrow120 = new string[] { "Reservado do Banco", "172", "191", "0", "0", "" };
            var argrow121 = new string[] { "Reservado da Empresa", "192", "211", "0", "0", "Retornado conforme recebido" };
            var argrow122 = new string[] { "Uso exclusivo FEBRABAN", "212", "222", "0", "0", "" };
            var argrow123 = new string[] { "Ident. Cobrança", "223", "225", "0", "0", "" };
            var argrow124 = new string[] { "Uso exclusivo das VAN", "226", "228", "0", "0", "" };
            var argrow125 = new string[] { "Tipo de serviço", "229", "230", "0", "0", "" };
            // This is the only header field with the occurrence flag set to "1". It covers the
            // last 10 columns (231..240), and the check below depends on that flag.
            var argrow126 = new string[] { "Ocorrência Cob. Sem papel", "231", "240", "1", "0", "" };
            {
                var withBlock = ReturnValue;
                // Rows are added in the same order as the layout, so the table shows the fields
                // from column 1 to column 240.
                withBlock.Rows.Add(validaCampos(campos, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow1, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow2, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow97, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow98, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow99, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow100, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow101, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow102, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow103, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow104, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow105, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow106, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow107, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow108, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow109, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow110, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow111, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow112, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow113, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow114, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow115, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow116, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow117, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow118, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow119, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow120, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow121, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow122, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow123, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow124, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow125, linha, "ACC240", "Header"));
                withBlock.Rows.Add(validaCampos(argrow126, linha, "ACC240", "Header"));
            }

            // The flag is a constant set above, so this header always goes to
            // verificaOcorrencia240. Setting it to "0" would send it to limpaOcorrencias instead.
            if (argrow126[3].Equals("1")) {
                this.verificaOcorrencia240(linha);
            } else {
                this.limpaOcorrencias();
            }

            return ReturnValue;
        }

        /// <summary>
        /// Maps a description code from a header row array to readable text. The values are
        /// compared exactly, so case and leading zeros matter. An unknown code or value returns an
        /// empty string, never null.
        /// </summary>
        private string descricaoHeaderACC240(string codigo, string valor) {
            switch (codigo) {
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

            return "";
        }

        /// <summary>
        /// Builds the field table for a batch header line. It uses the same six-element row arrays
        /// as the file header, and the ranges also cover 1 to 240 without gaps.
        /// </summary>
        private System.Data.DataTable analisarLinhaHeaderLoteACC240(string linha) {
            var ReturnValue = new System.Data.DataTable();
            string[] campos;
            var length = linha.Length;
            ReturnValue.Columns.AddRange(new[] { new System.Data.DataColumn("Campos"), new System.Data.DataColumn("Conteúdo"), new System.Data.DataColumn("Descrição"), new System.Data.DataColumn("Observação") });
            ReturnValue.Rows.Clear();

            campos = new[] { "Código do Banco", "1", "3", "0", "0", "" };
            var argrow127 = new string[] { "Lote de Serviço", "4", "7", "0", "0", "Retornado conforme recebido" };
            var argrow128 = new string[] { "Código do Registro", "8", "8", "0", "0", "Retornado conforme recebido" };
            // Code "4" matches the case "4" in descricaoHeaderLoteACC240, which reads C and D.
            var argrow129 = new string[] { "Tipo de Operação", "9", "9", "0", "4", "Retornado conforme recebido" };
            // Code "5" matches the two-digit case "5" below, so a value of "0" does not match
            // "00".
            var argrow130 = new string[] { "Tipo de Serviço", "10", "11", "0", "5", "Retornado conforme recebido" };
            // Code "6" matches the case "6" in descricaoHeaderLoteACC240.
            var argrow131 = new string[] { "Forma de Lançamento", "12", "13", "0", "6", "Retornado conforme recebido" };
            var argrow132 = new string[] { "Versão do leiaute do lote", "14", "16", "0", "0",
                "Retornado conforme recebido" };
            var argrow133 = new string[] { "Filler", "17", "17", "0", "0", "" };
            // In this method the CPF/CNPJ code is "9", while in the file header it is "5". Each
            // describe method has its own code numbering.
            var argrow134 = new string[] { "Tipo de inscrição", "18", "18", "0", "9", "Retornado conforme recebido" };
            var argrow135 = new string[] { "Número da inscrição", "19", "32", "0", "0", "Retornado conforme recebido" };
            var argrow136 = new string[] { "Código Convênio no Banco", "33", "38", "0", "0",
                "Retornado conforme recebido" };
            // Code "12" matches the case "12" below, and those values are two digits with leading
            // zeros, such as "01".
            var argrow137 = new string[] { "Tipo de Compromisso", "39", "40", "0", "12", "Retornado conforme recebido" };
            var argrow138 = new string[] { "Código do compromisso", "41", "44", "0", "0", "Retornado conforme recebido" };
            var argrow139 = new string[] { "Parâmetro de transmissão", "45", "46", "0", "0", "Retornado conforme recebido" };
            var argrow140 = new string[] { "Filler", "47", "52", "0", "0", "" };
            var argrow141 = new string[] { "Agencia da Conta Corrente", "53", "57", "0", "0",
                "Retornado conforme recebido" };
            var argrow142 = new string[] { "DV da Agência", "58", "58", "0", "0", "Retornado conforme recebido" };
            var argrow143 = new string[] { "Número da Conta Corrente", "59", "70", "0", "0", "Retornado conforme recebido" };
            var argrow144 = new string[] { "DV da Conta Corrente", "71", "71", "0", "0", "Retornado conforme recebido" };
            var argrow145 = new string[] { "Dígito da Agência/Conta", "72", "72", "0", "0", "" };
            // CEP is split into 5 columns (213..217) and a 3-column complement (218..220), so the
            // full value takes 8 characters.
            var argrow146 = new string[] { "Nome da Empresa", "73", "102", "0", "0", "Retornado conforme recebido" };
            var argrow147 = new string[] { "Mensagem de Aviso 1", "103", "142", "0", "0", "Retornado conforme recebido" };
            var argrow148 = new string[] { "Logradouro", "143", "172", "0", "0", "Retornado conforme recebido" };
            var argrow149 = new string[] { "Número no local", "173", "177", "0", "0", "Retornado conforme recebido" };
            var argrow150 = new string[] { "Complemento", "178", "192", "0", "0", "Retornado conforme recebido" };
            var argrow151 = new string[] { "Cidade", "193", "212", "0", "0", "Retornado conforme recebido" };
            var argrow152 = new string[] { "CEP", "213", "217", "0", "0", "Retornado conforme recebido" };
            var argrow153 = new string[] { "Complemento CEP", "218", "220", "0", "0", "Retornado conforme recebido" };
            var argrow154 = new string[] { "Sigla do Estado", "221", "222", "0", "0", "Retornado conforme recebido" };
            var argrow155 = new string[] { "Uso exclusivo FEBRABAN", "223", "230", "0", "0", "" };
            // The occurrence flag is "1", so a batch header always goes to verificaOcorrencia240.
            var argrow156 = new string[] { "Ocorrências", "231", "240", "1", "0", "" };
            {
                var withBlock = ReturnValue;
                withBlock.Rows.Add(validaCampos(campos, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow127, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow128, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow129, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow130, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow131, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow132, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow133, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow134, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow135, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow136, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow137, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow138, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow139, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow140, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow141, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow142, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow143, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow144, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow145, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow146, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow147, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow148, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow149, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow150, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow151, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow152, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow153, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow154, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow155, linha, "ACC240", "HeaderLote"));
                withBlock.Rows.Add(validaCampos(argrow156, linha, "ACC240", "HeaderLote"));
            }

            // The flag comes from the constant above, so this branch never reaches
            // limpaOcorrencias.
            if (argrow156[3].Equals("1")) {
                this.verificaOcorrencia240(linha);
            } else {
                this.limpaOcorrencias();
            }

            return ReturnValue;
        }

        /// <summary>
        /// Describes batch header codes. Returns an empty string when the code or value has no
        /// entry.
        /// </summary>
        private string descricaoHeaderLoteACC240(string codigo, string valor) {
            switch (codigo) {
                case "4":
                    if (valor.Equals("C"))
                        return "Compromisso de pagamento";
                    if (valor.Equals("D"))
                        return "Compromisso de recebimento";
                    break;
                // These values are compared as two-digit strings, for example "05" and not "5".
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
        /// Builds the field table for a batch trailer line. The ranges run back to back from 1 to
        /// 240.
        /// </summary>
        private System.Data.DataTable analisarLinhaTrailerLoteACC240(string linha) {
            var ReturnValue = new System.Data.DataTable();
            string[] campos;
            var length = linha.Length;
            ReturnValue.Columns.AddRange(new[] { new System.Data.DataColumn("Campos"), new System.Data.DataColumn("Conteúdo"), new System.Data.DataColumn("Descrição"), new System.Data.DataColumn("Observação") });
            ReturnValue.Rows.Clear();

            campos = new[] { "Código do Banco", "1", "3", "0", "0", "" };
            var argrow157 = new string[] { "Lote de Serviço", "4", "7", "0", "0", "Retornado conforme recebido" };
            var argrow158 = new string[] { "Código do registro", "8", "8", "0", "0", "Retornado conforme recebido" };
            var argrow159 = new string[] { "Uso exclusivo FEBRABAN", "9", "17", "0", "0", "" };
            var argrow160 = new string[] { "Quantidade de Registros no Lote", "18", "23", "0", "0",
                "Retornado conforme recebido" };
            // The range 24..41 gives an 18-character sum field. Its content is shown as text.
            var argrow161 = new[] { "Somatória dos Valores", "24", "41", "0", "0", "Retornado conforme recebido" };
            var argrow162 = new[] { "Somatório Qtde Moeda", "42", "59", "0", "0", "Retornado conforme recebido" };
            var argrow163 = new string[] { "Número Aviso Débito", "60", "65", "0", "0", "" };
            // This one filler field covers 66..230, which is 165 columns.
            var argrow164 = new string[] { "Uso exclusivo FEBRABAN-2", "66", "230", "0", "0", "" };
            // The occurrence flag here is "0", unlike the headers and segment A.
            var argrow165 = new string[] { "Ocorrências", "231", "240", "0", "0", "" };
            {
                var withBlock = ReturnValue;
                withBlock.Rows.Add(validaCampos(campos, linha, "ACC240", "TrailerLote"));
                withBlock.Rows.Add(validaCampos(argrow157, linha, "ACC240", "TrailerLote"));
                withBlock.Rows.Add(validaCampos(argrow158, linha, "ACC240", "TrailerLote"));
                withBlock.Rows.Add(validaCampos(argrow159, linha, "ACC240", "TrailerLote"));
                withBlock.Rows.Add(validaCampos(argrow160, linha, "ACC240", "TrailerLote"));
                withBlock.Rows.Add(validaCampos(argrow161, linha, "ACC240", "TrailerLote"));
                withBlock.Rows.Add(validaCampos(argrow162, linha, "ACC240", "TrailerLote"));
                withBlock.Rows.Add(validaCampos(argrow163, linha, "ACC240", "TrailerLote"));
                withBlock.Rows.Add(validaCampos(argrow164, linha, "ACC240", "TrailerLote"));
                withBlock.Rows.Add(validaCampos(argrow165, linha, "ACC240", "TrailerLote"));
            }

            // Because the flag above is "0", a batch trailer always goes to limpaOcorrencias.
            if (argrow165[3].Equals("1")) {
                this.verificaOcorrencia240(linha);
            } else {
                this.limpaOcorrencias();
            }

            return ReturnValue;
        }

        /// <summary>
        /// Builds the field table for a file trailer line. The last field takes every column from
        /// 36 to 240, so there is no separate occurrence range.
        /// </summary>
        private System.Data.DataTable analisarLinhaTrailerACC240(string linha) {
            var ReturnValue = new System.Data.DataTable();
            string[] campos;
            var length = linha.Length;
            ReturnValue.Columns.AddRange(new[] { new System.Data.DataColumn("Campos"), new System.Data.DataColumn("Conteúdo"), new System.Data.DataColumn("Descrição"), new System.Data.DataColumn("Observação") });
            ReturnValue.Rows.Clear();

            campos = new[] { "Código do Banco", "1", "3", "0", "0", "" };
            var argrow166 = new string[] { "Lote de Serviço", "4", "7", "0", "0", "Retornado conforme recebido" };
            var argrow167 = new string[] { "Código do registro", "8", "8", "0", "0", "Retornado conforme recebido" };
            var argrow168 = new string[] { "Uso exclusivo FEBRABAN", "9", "17", "0", "0", "" };
            var argrow169 = new string[] { "Quantidade de Lotes no Arquivo", "18", "23", "0", "0",
                "Retornado conforme recebido" };
            var argrow170 = new string[] { "Quantidade de Registro do Arquivo", "24", "29", "0", "0",
                "Retornado conforme recebido" };
            var argrow171 = new string[] { "Quantidade de Contas para Conciliação", "30", "35", "0", "0", "" };
            // This field covers 36..240, 205 columns, and its flag is "0".
            var argrow172 = new string[] { "Uso exclusivo FEBRABAN", "36", "240", "0", "0", "" };
            {
                var withBlock = ReturnValue;
                withBlock.Rows.Add(validaCampos(campos, linha, "ACC240", "Trailer"));
                withBlock.Rows.Add(validaCampos(argrow166, linha, "ACC240", "Trailer"));
                withBlock.Rows.Add(validaCampos(argrow167, linha, "ACC240", "Trailer"));
                withBlock.Rows.Add(validaCampos(argrow168, linha, "ACC240", "Trailer"));
                withBlock.Rows.Add(validaCampos(argrow169, linha, "ACC240", "Trailer"));
                withBlock.Rows.Add(validaCampos(argrow170, linha, "ACC240", "Trailer"));
                withBlock.Rows.Add(validaCampos(argrow171, linha, "ACC240", "Trailer"));
                withBlock.Rows.Add(validaCampos(argrow172, linha, "ACC240", "Trailer"));
            }

            // The flag is "0", so a file trailer always clears the occurrence display.
            if (argrow172[3].Equals("1")) {
                this.verificaOcorrencia240(linha);
            } else {
                this.limpaOcorrencias();
            }

            return ReturnValue;
        }

        /// <summary>
        /// Builds the field table for a segment A payment detail line. The ranges are contiguous
        /// from 1 to 240. These names end with a space, unlike the other record types.
        /// </summary>
        private System.Data.DataTable analisarLinhaSegmentoAACC240(string linha) {
            var ReturnValue = new System.Data.DataTable();
            string[] campos;
            var length = linha.Length;
            ReturnValue.Columns.AddRange(new[] { new System.Data.DataColumn("Campos"), new System.Data.DataColumn("Conteúdo"), new System.Data.DataColumn("Descrição"), new System.Data.DataColumn("Observação") });
            ReturnValue.Rows.Clear();

            campos = new[] { "Código do Banco ", "1", "3", "0", "0", "" };
            var argrow173 = new string[] { "Lote de Serviço ", "4", "7", "0", "0", "Retornado conforme recebido" };
            var argrow174 = new string[] { "Código do registro ", "8", "8", "0", "0", "Retornado conforme recebido" };
            // The range 9..13 gives a 5-character record sequence number inside the batch.
            var argrow175 = new string[] { "NSR ", "9", "13", "0", "0", "Retornado conforme recebido" };
            // Column 14 holds the segment letter for this detail line.
            var argrow176 = new string[] { "Cód. Segmento ", "14", "14", "0", "0", "Retornado conforme recebido" };
            var argrow177 = new string[] { "Tipo Movimento ", "15", "15", "0", "6", "Retornado conforme recebido" };
            var argrow178 = new string[] { "Código Instrução Movimento ", "16", "17", "0", "0",
                "Retornado conforme recebido" };
            var argrow179 = new string[] { "Câmara compensação ", "18", "20", "0", "8", "Retornado conforme recebido" };
            var argrow180 = new string[] { "Código Banco Destino ", "21", "23", "0", "0", "Retornado conforme recebido" };
            var argrow181 = new string[] { "Código Agencia Destino ", "24", "28", "0", "0", "Retornado conforme recebido" };
            var argrow182 = new string[] { "DV Agência Destino ", "29", "29", "0", "0", "Retornado conforme recebido" };
            var argrow183 = new string[] { "Conta Corrente Destino ", "30", "41", "0", "0", "Retornado conforme recebido" };
            var argrow184 = new string[] { "DV Conta Destino ", "42", "42", "0", "0", "Retornado conforme recebido" };
            var argrow185 = new string[] { "DV Agência/Conta Destino ", "43", "43", "0", "0", "" };
            var argrow186 = new string[] { "Nome do Terceiro (favorecido) ", "44", "73", "0", "0",
                "Retornado conforme recebido" };
            var argrow187 = new string[] { "Número Documento atribuído pela Empresa ", "74", "79", "0", "0",
                "Retornado conforme recebido" };
            var argrow188 = new string[] { "Filler ", "80", "92", "0", "0", "Retornado conforme recebido" };
            var argrow189 = new string[] { "Tipo de conta – Finalidade TED ", "93", "93", "0", "18",
                "Retornado conforme recebido" };
            var argrow190 = new string[] { "Data Vencimento ", "94", "101", "0", "0", "Retornado conforme recebido" };
            var argrow191 = new string[] { "Tipo da moeda ", "102", "104", "0", "20", "Retornado conforme recebido" };
            var argrow192 = new string[] { "Quantidade de moeda ", "105", "119", "0", "0", "Retornado conforme recebido" };
            // The range 120..134 gives a 15-character amount. It is shown as text with no decimal
            // point added.
            var argrow193 = new string[] { "Valor Lançamento ", "120", "134", "0", "0", "Retornado conforme recebido" };
            var argrow194 = new string[] { "Número Documento Banco ", "135", "143", "0", "0", "" };
            var argrow195 = new string[] { "Filler ", "144", "146", "0", "0", "" };
            var argrow196 = new string[] { "Quantidade de Parcelas ", "147", "148", "0", "0", "Retornado conforme recebido" };
            var argrow197 = new string[] { "Indicador de bloqueio ", "149", "149", "0", "26", "Retornado conforme recebido" };
            var argrow198 = new string[] { "Indicador forma parcelamento ", "150", "150", "0", "27",
                "Retornado conforme recebido" };
            var argrow199 = new string[] { "Período ou dia vencimento ", "151", "152", "0", "28",
                "Retornado conforme recebido" };
            var argrow200 = new string[] { "Número Parcela ", "153", "154", "0", "0", "Retornado conforme recebido" };
            // The two effective fields have their own notes instead of "Retornado conforme
            // recebido".
            var argrow201 = new string[] { "Data da Efetivação ", "155", "162", "0", "0", "Data efetiva do lançamento" };
            // The range 163..177 is also 15 characters, the same width as the entry amount at
            // 120..134.
            var argrow202 = new[] { "Valor Real Efetivado ", "163", "177", "0", "0", "Valor efetivamente debitado/creditado" };
            var argrow203 = new string[] { "Informação 2 ", "178", "217", "0", "0", "" };
            var argrow204 = new string[] { "Finalidade DOC ", "218", "219", "0", "33", "Retornado conforme recebido" };
            var argrow205 = new string[] { "Uso FEBRABAN ", "220", "229", "0", "0", "" };
            // This one-column field sits at 230, just before the occurrence range.
            var argrow206 = new string[] { "Aviso ao Favorecido ", "230", "230", "0", "35", "Retornado conforme recebido" };
            // The occurrence flag is "1", so segment A lines go to verificaOcorrencia240.
            var argrow207 = new string[] { "Ocorrências ", "231", "240", "1", "0", "" };
            {
                var withBlock = ReturnValue;
                // The type argument "SegmentoA" goes with every row in this table.
                withBlock.Rows.Add(validaCampos(campos, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow173, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow174, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow175, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow176, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow177, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow178, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow179, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow180, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow181, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow182, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow183, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow184, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow185, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow186, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow187, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow188, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow189, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow190, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow191, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow192, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow193, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow194, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow195, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow196, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow197, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow198, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow199, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow200, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow201, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow202, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow203, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow204, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow205, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow206, linha, "ACC240", "SegmentoA"));
                withBlock.Rows.Add(validaCampos(argrow207, linha, "ACC240", "SegmentoA"));
            }

            // The flag is a constant "1", so this branch always calls verificaOcorrencia240.
            if (argrow207[3].Equals("1")) {
                this.verificaOcorrencia240(linha);
            } else {
                this.limpaOcorrencias();
            }

            return ReturnValue;
        }
    }
}

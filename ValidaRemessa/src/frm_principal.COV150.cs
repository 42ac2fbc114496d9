using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ValidaRemessa
{
    public partial class frm_principal : Form
    {
        // ======= Registro CCOV150 =======
        // Código do registro 1 - Sempre 'C'

        // Identificação do cliente na Empresa:
        // Nomenclatura adotada pela empresa para definir a quem se destina o débito.
        // Informação não analisada pelo banco, utilizada somente pela Empresa para identificar o pagamento enviado na linha detalhe (Registro
        // E05).

        // Agência para débito:
        // Número da agência onde a Empresa possui conta correte, para o débito do título.

        // Identificação do cliente no Banco:
        // Código usado pela Empresa para identificar os títulos no banco.
        // Tal código poderá ser alfanumérico, onde:
        // - Os 9 primeiros caracteres definem a Conta do cliente CCOL109
        // - Os 6 últimos caracteres definem a Seqüência identificadora do título

        // Ocorrência 1:
        // Campo contendo qualquer informação que a Empresa julgar conveniente para dar mais detalhes sobre o título em débito.
        // Tais informações serão utilizadas para emissão do aviso ao sacado.

        // Ocorrência 2:
        // Campo contendo qualquer informação que a Empresa julgar conveniente para dar mais detalhes sobre o título em débito.
        // Tais informações serão utilizadas para emissão do aviso ao sacado.

        // Código do movimento 150 - Sempre 0


        /// <summary>
        /// Registros DCOV150
        /// </summary>

        // Código do registro 1 - Sempre 'D'

        // Identificação do cliente na Empresa:
        // Nomenclatura adotada pela empresa para definir a quem se destina o débito no formato anterior.
        // Informação NÃO analisada pelo banco, utilizada somente pela Empresa para identificar o pagamento enviado na linha detalhe (Registro E02). 

        // Agência para débito:
        // Número da agência onde a Empresa possui conta correte, para o débito do título.

        // Identificação do cliente no Banco:
        // Código usado pela Empresa para identificar os títulos no banco. Tal código poderá ser alfanumérico, onde:
        // Os 9 primeiros caracteres definem a Conta do cliente (CCOL109)
        // Os 6 últimos caracteres definem a Sequência identificadora do título

        // Identificação do cliente na Empresa atual:
        // Nomenclatura adotada pela empresa para definir a quem se destina o débito no formato atual.
        // Informação NÃO analisada pelo banco, utilizada somente pela Empresa para identificar o pagamento enviado na linha detalhe (Registro E02, E04 ou E05). 

        // Ocorrência 1:
        // Campo contendo qualquer informação que a Empresa julgar conveniente para dar mais detalhes sobre o título em débito. Tais informações serão
        // utilizadas para emissão do aviso ao sacado.

        // Código do movimento 150 - Sempre '0'


        /// <summary>
        /// Registro E04COV150
        /// </summary>

        // Código do registro 1 = Sempre E

        // Identificação do cliente na Empresa:
        // Nomenclatura adotada pela empresa para definir a quem se destina o débito no formato anterior.
        // Informação não analisada pelo banco, utilizada somente pela Empresa para identificar o pagamento enviado na linha detalhe (Registro
        // E02).

        // Agência para débito:
        // Número da agência onde a Empresa possui conta correte, para o débito do título.

        // Identificação do cliente no Banco:
        // Código usado pela Empresa para identificar os títulos no banco.
        // Tal código poderá ser alfanumérico, onde:
        // Os 9 primeiros caracteres definem a Conta do cliente (CCOL109)
        // Os 6 últimos caracteres definem a Sequência identificadora do título

        // Data do Vencimento:
        // Data em que um título torna-se exigível,no formato “AAAAMMDD”

        // Valor do Débito:
        // Valor correspondente à parcela a ser debitada. O mesmo será debitado na conta corrente da empresa na data estabelecida pelo campo
        // “Data do Vencimento” e “tudo ou nada”, caso seja insuficiente,o valor se resolve no campo "Ocorrência".

        // Tipo de Moeda:
        // Utilizado para a indicação do tipo de moeda na qual a transação está expressa.O campo será composto por 02 (duas) posições alfabéticas,
        // conforme padrão da Resolução BACEN 2.723.

        // Uso da Empresa:
        // Campo contendo qualquer informação que a Empresa julgar conveniente para dar mais detalhes sobre o título em débito.Tais informações
        // serão utilizadas para emissão do aviso ao sacado.

        // Código do movimento 150 - Sempre '0'


        /// <summary>
        /// E05COV150
        /// </summary>

        // Código do registro 1 = Sempre E

        // Identificação do cliente na Empresa:
        // Nomenclatura adotada pela empresa para definir a quem se destina o débito no formato anterior.
        // Informação não analisada pelo banco, utilizada somente pela Empresa para identificar o pagamento enviado na linha detalhe (Registro
        // E02).

        // Agência para débito:
        // Número da agência onde a Empresa possui conta correte, para o débito do título.

        // Identificação do cliente no Banco:
        // Código usado pela Empresa para identificar os títulos no banco.
        // Tal código poderá ser alfanumérico, onde:
        // Os 9 primeiros caracteres definem a Conta do cliente (CCOL109)
        // Os 6 últimos caracteres definem a Sequência identificadora do título

        // Data do Vencimento:
        // Data em que um título torna-se exigível,no formato “AAAAMMDD”

        // Valor do Débito:
        // Valor correspondente à parcela a ser debitada. O mesmo será debitado na conta corrente da empresa na data estabelecida pelo campo
        // “Data do Vencimento” e “tudo ou nada”, caso seja insuficiente,o valor se resolve no campo "Ocorrência".

        // Tipo de Moeda:
        // Utilizado para a indicação do tipo de moeda na qual a transação está expressa.O campo será composto por 02 (duas) posições alfabéticas,
        // conforme padrão da Resolução BACEN 2.723.

        // Uso da Empresa:
        // Campo contendo qualquer informação que a Empresa julgar conveniente para dar mais detalhes sobre o título em débito.Tais informações
        // serão utilizadas para emissão do aviso ao sacado.

        // Tipo Identificação:
        // Informar (1) para CNPJ
        // Informar (2) para CPF

        // Identificação:
        // CNPJ/CPF relativo a identificação do sacado.

        // Código do movimento 150 - Sempre '0'


        /// <summary>
        /// J05COV150
        /// </summary>

        // Código do registro 1 - Sempre J

        // NSA (Número sequencial de arquivo):
        // Imprescindível que seja informado o último NSA da remessa de arquivo duplicidade.
        // Quando transmissões pelo cliente via TBF ou por remessa de arquivo remessa sem nenhum identificador NSA ,será gerado um NSA sequencial
        // pelo sistema.

        // Data de geração do arquivo:
        // Neste campo deve ser informado o conteúdo da linha header da remessa de arquivo duplicidade.
        // Quando transmissões pelo cliente via TBF ou por remessa de arquivo remessa sem nenhum identificador NSA ,será gerado um NSA sequencial
        // pelo sistema.

        // Total de registros no arquivo:
        // Neste campo deve ser informado o total de registros da remessa de arquivo duplicidade (totalizar a quantidade de linhas E05).

        // Valor total dos registros do arquivo:
        // Neste campo deve ser informado o valor total do arquivo duplicidade (totalizar o valor de todos os registros E05).

        // Data de processamento do arquivo:
        // Neste campo deve ser informado a data de processamento do arquivo duplicidade. No formato AAAAMMDD, conforme informado no NSA.

        // Reservado para o futuro:
        // Preencher 119 campos com espaços em branco.


        /// <summary>
        /// Z05COV150
        /// </summary>

        // Código do registro 1 - Sempre Z

        // Total de registro do arquivo:
        // Neste campo deve ser informado o total de registros da remessa de arquivo duplicidade (totalizar a quantidade de linhas E05).

        // Valor total dos registros do arquivo/débito:
        // Neste campo deve ser informado o valor total do arquivo duplicidade (totalizar o valor de todos os registros ‘E’).

        // Filler:
        // Preencher 109 campos com espaços em branco.
        private int contaErrosRegistroCCOV150(string linha)
        {
            // Counts the errors in one 'C' line. Every field checked here must match, in
            // positions, type and expected value, what the report for this record shows, or the
            // error count and the per-field table will disagree.
            int errosEncontrados = 0;

            // 150 campos, total da linha

            // Tipo de dados: A (Alfanumeric), N (numeric), E (filler), D (data YYYYMMDD), V (valor sempre igual a 15 campos), 
            // M (moeda sempre com 2 campos) 
            string[] Registrotipo_de_Registro = { "Código do registro", "1", "1", "E", "C", "Esperado: C" };
            // Each field is described as: name, first position, last position (1-based, both
            // inclusive), expected type, and optionally an exact expected value with its message.
            // For example, 2 to 26 covers 25 characters and 27 to 30 covers 4.
            string[] RegistroIdentificaCliEmp = { "Identificação do cliente na Empresa", "2", "26", "A" };
            string[] RegistroAgenciaDebito = { "Agência para débito", "27", "30", "N" };
            string[] RegistroIdentificaCliBanco = { "Identificação do cliente no Banco", "31", "44", "A" };
            string[] RegistroOcorrencia1 = { "Ocorrência 1", "45", "84", "A" };
            string[] RegistroOcorrencia2 = { "Ocorrência 2", "85", "124", "A" };
            // Positions 125 to 149 are 25 characters, which matches the 25 spaces expected here.
            // If either end moves, the expected blank string must be resized to match.
            string[] RegistroFiller = { "Filler", "125", "149", "E", "                         ", "Esperado: 25 espaços em branco" };
            // Position 150 is the last character of a valid line. The length check below relies on
            // 150 being the final expected position.
            string[] RegistroMovimento = { "Código do movimento", "150", "150", "N" };

            // Fields are checked in the order of their positions, from 1 to 150.
            errosEncontrados += contaErros(Registrotipo_de_Registro, linha);
            errosEncontrados += contaErros(RegistroIdentificaCliEmp, linha);
            errosEncontrados += contaErros(RegistroAgenciaDebito, linha);
            errosEncontrados += contaErros(RegistroIdentificaCliBanco, linha);
            errosEncontrados += contaErros(RegistroOcorrencia1, linha);
            errosEncontrados += contaErros(RegistroOcorrencia2, linha);
            errosEncontrados += contaErros(RegistroFiller, linha);
            errosEncontrados += contaErros(RegistroMovimento, linha);

            // An over-long line adds exactly one error, however many extra characters it has. A
            // line 160 characters long still counts as one error here.
            if (linha.Length > 150)
            {
                errosEncontrados++;
            }

            return errosEncontrados;

        }
        /// <summary>
        /// Builds the per-field report for a 'D' line, with one table row per field in position
        /// order. Its field list must stay identical to the one in contaErrosRegistroDCOV150 so the
        /// table and the error count describe the same checks.
        /// </summary>
        private DataTable analisarLinhaRegistroDCOV150(string linha)
        {
            int tamanho_linha = linha.Length;
            // The column order must match the values in the over-length row added below, because
            // that row is added positionally as an object array.
            DataTable tabela = new DataTable();
            tabela.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("Descrição"),
                new DataColumn("Posição Inicial", typeof(int)),
                new DataColumn("Posição Final", typeof(int)),
                new DataColumn("Tipo Esperado"),
                new DataColumn("Tamanho", typeof(int)),
                new DataColumn("Valor"),
                new DataColumn("Tipo Encontrado"),
                new DataColumn("Resultado")
            });

            tabela.Rows.Clear();

            string[] Registrotipo_de_Registro = { "Código do registro", "1", "1", "E", "D", "Esperado: D" };
            string[] Registro_IDENT_CLI_EMP_ANTERIOR = { "Identificação do cliente na Empresa anterior", "2", "26", "A" };
            string[] Registro_AG_DEB = { "Agência para débito", "27", "30", "N" };
            string[] Registro_IDENT_CLIENT_BCO = { "Identificação do cliente no Banco", "31", "44", "A" };
            string[] Registro_IDENT_CLI_EMP_ATU  = { "Identificação do cliente na Empresa atual", "45", "69", "A" };
            string[] Registro_OCORRENCIA = { "Ocorrência", "70", "129", "A" };
            // Positions 130 to 149 are 20 characters, matching the 20 expected spaces.
            string[] Registro_FILLER = { "Filler", "130", "149", "E", "                    ", "Esperado: 20 espaços em branco" };
            string[] Registro_COD_MOVTO = { "Código do movimento", "150", "150", "N" };

            // Each row is added from whatever validaCampos returns for one field. That value must
            // line up with the eight columns declared above.
            tabela.Rows.Add(validaCampos(Registrotipo_de_Registro, linha));
            tabela.Rows.Add(validaCampos(Registro_IDENT_CLI_EMP_ANTERIOR, linha));
            tabela.Rows.Add(validaCampos(Registro_AG_DEB, linha));
            tabela.Rows.Add(validaCampos(Registro_IDENT_CLIENT_BCO, linha));
            tabela.Rows.Add(validaCampos(Registro_IDENT_CLI_EMP_ATU, linha));
            tabela.Rows.Add(validaCampos(Registro_OCORRENCIA, linha));
            tabela.Rows.Add(validaCampos(Registro_FILLER, linha));
            tabela.Rows.Add(validaCampos(Registro_COD_MOVTO, linha));


            // Characters past position 150 are reported as one extra pseudo-field. For a
            // 153-character line, the row shows start 151, end 153 and size 3.
            if (tamanho_linha > 150)
            {
                object[] campodemaislinha = { "Campo Fora da Linha", 151, tamanho_linha, "", tamanho_linha - 150, "", "", "Tamanho da linha maior que o esperado" };
                tabela.Rows.Add(campodemaislinha);
            }

            return tabela;
        }
        /// <summary>
        /// Error count for a 'D' line. It mirrors analisarLinhaRegistroDCOV150 field for field, so
        /// any change to a field there must be copied here.
        /// </summary>
        private int contaErrosRegistroDCOV150(string linha)
        {
            int errosEncontrados = 0;

            string[] Registrotipo_de_Registro = { "Código do registro", "1", "1", "E", "D", "Esperado: D" };
            string[] Registro_IDENT_CLI_EMP_ANTERIOR = { "Identificação do cliente na Empresa anterior", "2", "26", "A" };
            string[] Registro_AG_DEB = { "Agência para débito", "27", "30", "N" };
            string[] Registro_IDENT_CLIENT_BCO = { "Identificação do cliente no Banco", "31", "44", "A" };
            string[] Registro_IDENT_CLI_EMP_ATU = { "Identificação do cliente na Empresa atual", "45", "69", "A" };
            string[] Registro_OCORRENCIA = { "Ocorrência", "70", "129", "A" };
            string[] Registro_FILLER = { "Filler", "130", "149", "E", "                    ", "Esperado: 20 espaços em branco" };
            string[] Registro_COD_MOVTO = { "Código do movimento", "150", "150", "N" };

            errosEncontrados += contaErros(Registrotipo_de_Registro, linha);
            errosEncontrados += contaErros(Registro_IDENT_CLI_EMP_ANTERIOR, linha);
            errosEncontrados += contaErros(Registro_AG_DEB, linha);
            errosEncontrados += contaErros(Registro_IDENT_CLIENT_BCO, linha);
            errosEncontrados += contaErros(Registro_IDENT_CLI_EMP_ATU, linha);
            errosEncontrados += contaErros(Registro_OCORRENCIA, linha);
            errosEncontrados += contaErros(Registro_FILLER, linha);
            errosEncontrados += contaErros(Registro_COD_MOVTO, linha);

            // An over-length line counts as one error, matching the single extra row the report
            // adds.
            if (linha.Length > 150)
            {
                errosEncontrados++;
            }

            return errosEncontrados;
        }
        /// <summary>
        /// Report for an 'E' line in the E04 layout. It shares positions 1 to 129 with the E05
        /// layout, but E04 uses 130 to 149 as filler, while E05 places the identification fields
        /// there.
        /// </summary>
        private DataTable analisarLinhaRegistroE04COV150(string linha)
        {
            int tamanho_linha = linha.Length;
            DataTable tabela = new DataTable();
            tabela.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("Descrição"),
                new DataColumn("Posição Inicial", typeof(int)),
                new DataColumn("Posição Final", typeof(int)),
                new DataColumn("Tipo Esperado"),
                new DataColumn("Tamanho", typeof(int)),
                new DataColumn("Valor"),
                new DataColumn("Tipo Encontrado"),
                new DataColumn("Resultado")
            });

            tabela.Rows.Clear();

            string[] Registrotipo_de_Registro = { "Código do registro", "1", "1", "E", "E", "Esperado: E" };
            string[] Registro_IDENT_CLI_EMP_ANTERIOR = { "Identificação do cliente na Empresa anterior", "2", "26", "A" };
            string[] Registro_AG_CRED = { "Agência para débito/crédito", "27", "30", "N" };
            string[] Registro_IDENT_CLIENT_BCO = { "Identificação do cliente no Banco", "31", "44", "A" };
            // The due date is checked only as numeric here. Its 8 positions (45 to 52) hold the
            // AAAAMMDD layout.
            string[] Registro_DATA_VENC  = { "Data do vencimento", "45", "52", "N" };
            // The amount takes 15 positions (53 to 67), and the currency code takes 2 (68 to 69).
            string[] Registro_VALOR_DEB_CRED = { "Valor do débito/crédito", "53", "67", "N" };
            string[] Registro_TIPO_MOEDA = { "Código da moeda", "68", "69", "A" };
            string[] Registro_USO_EMP = { "Uso da Empresa", "70", "129", "A" };
            string[] Registro_FILLER = { "Filler", "130", "149", "E", "                    ", "Esperado: 20 espaços em branco" };
            string[] Registro_COD_MOVTO = { "Código do movimento", "150", "150", "N" };

            tabela.Rows.Add(validaCampos(Registrotipo_de_Registro, linha));
            tabela.Rows.Add(validaCampos(Registro_IDENT_CLI_EMP_ANTERIOR, linha));
            tabela.Rows.Add(validaCampos(Registro_AG_CRED, linha));
            tabela.Rows.Add(validaCampos(Registro_IDENT_CLIENT_BCO, linha));
            tabela.Rows.Add(validaCampos(Registro_DATA_VENC, linha));
            tabela.Rows.Add(validaCampos(Registro_VALOR_DEB_CRED, linha));
            tabela.Rows.Add(validaCampos(Registro_TIPO_MOEDA, linha));
            tabela.Rows.Add(validaCampos(Registro_USO_EMP, linha));
            tabela.Rows.Add(validaCampos(Registro_FILLER, linha));
            tabela.Rows.Add(validaCampos(Registro_COD_MOVTO, linha));


            // A line longer than 150 characters gets one extra row covering positions 151 through
            // its real length.
            if (tamanho_linha > 150)
            {
                object[] campodemaislinha = { "Campo Fora da Linha", 151, tamanho_linha, "", tamanho_linha - 150, "", "", "Tamanho da linha maior que o esperado" };
                tabela.Rows.Add(campodemaislinha);
            }

            return tabela;
        }
        /// <summary>
        /// Error count for an E04 line. It must keep the same field list as
        /// analisarLinhaRegistroE04COV150.
        /// </summary>
        private int contaErrosRegistroE04COV150(string linha)
        {
            int errosEncontrados = 0;

            // 150 campos, total da linha

            // Tipo de dados: A (Alfanumeric), N (numeric), E (filler), D (data YYYYMMDD), V (valor sempre igual a 15 campos), 
            // M (moeda sempre com 2 campos) 
            string[] Registrotipo_de_Registro = { "Código do registro", "1", "1", "E", "E", "Esperado: E" };
            string[] Registro_IDENT_CLI_EMP_ANTERIOR = { "Identificação do cliente na Empresa anterior", "2", "26", "A" };
            string[] Registro_AG_CRED = { "Agência para débito/crédito", "27", "30", "N" };
            string[] Registro_IDENT_CLIENT_BCO = { "Identificação do cliente no Banco", "31", "44", "A" };
            string[] Registro_DATA_VENC  = { "Data do vencimento", "45", "52", "N" };
            string[] Registro_VALOR_DEB_CRED = { "Valor do débito/crédito", "53", "67", "N" };
            string[] Registro_TIPO_MOEDA = { "Código da moeda", "68", "69", "A" };
            string[] Registro_USO_EMP = { "Uso da Empresa", "70", "129", "A" };
            string[] Registro_FILLER = { "Filler", "130", "149", "E", "                    ", "Esperado: 20 espaços em branco" };
            string[] Registro_COD_MOVTO = { "Código do movimento", "150", "150", "N" };

            errosEncontrados += contaErros(Registrotipo_de_Registro, linha);
            errosEncontrados += contaErros(Registro_IDENT_CLI_EMP_ANTERIOR, linha);
            errosEncontrados += contaErros(Registro_AG_CRED, linha);
            errosEncontrados += contaErros(Registro_IDENT_CLIENT_BCO, linha);
            errosEncontrados += contaErros(Registro_DATA_VENC, linha);
            errosEncontrados += contaErros(Registro_VALOR_DEB_CRED, linha);
            errosEncontrados += contaErros(Registro_TIPO_MOEDA, linha);
            errosEncontrados += contaErros(Registro_USO_EMP, linha);
            errosEncontrados += contaErros(Registro_FILLER, linha);
            errosEncontrados += contaErros(Registro_COD_MOVTO, linha);

            if (linha.Length > 150)
            {
                errosEncontrados++;
            }

            return errosEncontrados;
        }
        /// <summary>
        /// Report for an 'E' line in the E05 layout. Both E layouts begin with 'E', so this method
        /// does not tell them apart by the first character.
        /// </summary>
        private DataTable analisarLinhaRegistroE05COV150(string linha)
        {
            int tamanho_linha = linha.Length;
            DataTable tabela = new DataTable();
            tabela.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("Descrição"),
                new DataColumn("Posição Inicial", typeof(int)),
                new DataColumn("Posição Final", typeof(int)),
                new DataColumn("Tipo Esperado"),
                new DataColumn("Tamanho", typeof(int)),
                new DataColumn("Valor"),
                new DataColumn("Tipo Encontrado"),
                new DataColumn("Resultado")
            });

            tabela.Rows.Clear();

            string[] Registrotipo_de_Registro = { "Código do registro", "1", "1", "E", "E", "Esperado: E" };
            string[] Registro_IDENT_CLI_EMP_ANTERIOR = { "Identificação do cliente na Empresa anterior", "2", "26", "A" };
            string[] Registro_AG_CRED = { "Agência para débito/crédito", "27", "30", "N" };
            string[] Registro_IDENT_CLIENT_BCO = { "Identificação do cliente no Banco", "31", "44", "A" };
            string[] Registro_DATA_VENC  = { "Data do vencimento", "45", "52", "N" };
            string[] Registro_VALOR_DEB_CRED = { "Valor do débito/crédito", "53", "67", "N" };
            string[] Registro_TIPO_MOEDA = { "Código da moeda", "68", "69", "A" };
            string[] Registro_USO_EMP = { "Uso da Empresa", "70", "129", "A" };
            // The identification type takes one position (130), and the identification itself
            // takes 15 (131 to 145). Both are checked as numeric.
            string[] Registro_TIPO_ID_SACADO = { "Tipo de Identificação", "130", "130", "N" };
            string[] Registro_IDENT_SACADO = { "Identificação", "131", "145", "N" };
            // Positions 146 to 149 are 4 characters, matching the 4 expected spaces.
            string[] Registro_FILLER = { "Filler", "146", "149", "E", "    ", "Esperado: 4 espaços em branco" };
            string[] Registro_COD_MOVTO = { "Código do movimento", "150", "150", "N" };

            tabela.Rows.Add(validaCampos(Registrotipo_de_Registro, linha));
            tabela.Rows.Add(validaCampos(Registro_IDENT_CLI_EMP_ANTERIOR, linha));
            tabela.Rows.Add(validaCampos(Registro_AG_CRED, linha));
            tabela.Rows.Add(validaCampos(Registro_IDENT_CLIENT_BCO, linha));
            tabela.Rows.Add(validaCampos(Registro_DATA_VENC, linha));
            tabela.Rows.Add(validaCampos(Registro_VALOR_DEB_CRED, linha));
            tabela.Rows.Add(validaCampos(Registro_TIPO_MOEDA, linha));
            tabela.Rows.Add(validaCampos(Registro_USO_EMP, linha));
            tabela.Rows.Add(validaCampos(Registro_TIPO_ID_SACADO, linha));
            tabela.Rows.Add(validaCampos(Registro_IDENT_SACADO, linha));
            tabela.Rows.Add(validaCampos(Registro_FILLER, linha));
            tabela.Rows.Add(validaCampos(Registro_COD_MOVTO, linha));


            // The extra row is sized from the real line length. For 151 characters, it shows 151
            // to 151 with size 1.
            if (tamanho_linha > 150)
            {
                object[] campodemaislinha = { "Campo Fora da Linha", 151, tamanho_linha, "", tamanho_linha - 150, "", "", "Tamanho da linha maior que o esperado" };
                tabela.Rows.Add(campodemaislinha);
            }

            return tabela;
        }
        /// <summary>
        /// Error count for an E05 line. It must keep the same field list as
        /// analisarLinhaRegistroE05COV150.
        /// </summary>
        private int contaErrosRegistroE05COV150(string linha)
        {
            int errosEncontrados = 0;

            // 150 campos, total da linha

            // Tipo de dados: A (Alfanumeric), N (numeric), E (filler), D (data YYYYMMDD), V (valor sempre igual a 15 campos), 
            // M (moeda sempre com 2 campos) 
            string[] Registrotipo_de_Registro = { "Código do registro", "1", "1", "E", "E", "Esperado: E" };
            string[] Registro_IDENT_CLI_EMP_ANTERIOR = { "Identificação do cliente na Empresa anterior", "2", "26", "A" };
            string[] Registro_AG_CRED = { "Agência para débito/crédito", "27", "30", "N" };
            string[] Registro_IDENT_CLIENT_BCO = { "Identificação do cliente no Banco", "31", "44", "A" };
            string[] Registro_DATA_VENC  = { "Data do vencimento", "45", "52", "N" };
            string[] Registro_VALOR_DEB_CRED = { "Valor do débito/crédito", "53", "67", "N" };
            string[] Registro_TIPO_MOEDA = { "Código da moeda", "68", "69", "A" };
            string[] Registro_USO_EMP = { "Uso da Empresa", "70", "129", "A" };
            string[] Registro_TIPO_ID_SACADO = { "Tipo de Identificação", "130", "130", "N" };
            string[] Registro_IDENT_SACADO = { "Identificação", "131", "145", "N" };
            string[] Registro_FILLER = { "Filler", "146", "149", "E", "    ", "Esperado: 4 espaços em branco" };
            string[] Registro_COD_MOVTO = { "Código do movimento", "150", "150", "N" };

            errosEncontrados += contaErros(Registrotipo_de_Registro, linha);
            errosEncontrados += contaErros(Registro_IDENT_CLI_EMP_ANTERIOR, linha);
            errosEncontrados += contaErros(Registro_AG_CRED, linha);
            errosEncontrados += contaErros(Registro_IDENT_CLIENT_BCO, linha);
            errosEncontrados += contaErros(Registro_DATA_VENC, linha);
            errosEncontrados += contaErros(Registro_VALOR_DEB_CRED, linha);
            errosEncontrados += contaErros(Registro_TIPO_MOEDA, linha);
            errosEncontrados += contaErros(Registro_USO_EMP, linha);
            errosEncontrados += contaErros(Registro_TIPO_ID_SACADO, linha);
            errosEncontrados += contaErros(Registro_IDENT_SACADO, linha);
            errosEncontrados += contaErros(Registro_FILLER, linha);
            errosEncontrados += contaErros(Registro_COD_MOVTO, linha);

            if (linha.Length > 150)
            {
                errosEncontrados++;
            }

            return errosEncontrados;
        }
        /// <summary>
        /// Report for a 'J' line. Unlike the other records, it has no separate movement code: the
        /// filler runs to position 150.
        /// </summary>
        private DataTable analisarLinhaRegistroJCOV150(string linha)
        {
            int tamanho_linha = linha.Length;
            DataTable tabela = new DataTable();
            tabela.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("Descrição"),
                new DataColumn("Posição Inicial", typeof(int)),
                new DataColumn("Posição Final", typeof(int)),
                new DataColumn("Tipo Esperado"),
                new DataColumn("Tamanho", typeof(int)),
                new DataColumn("Valor"),
                new DataColumn("Tipo Encontrado"),
                new DataColumn("Resultado")
            });

            tabela.Rows.Clear();

            string[] Registrotipo_de_Registro = { "Código do registro", "1", "1", "E", "J", "Esperado: J" };
            // NSA takes 6 positions (2 to 7), and each date takes 8 (8 to 15 and 39 to 46).
            string[] Registro_NSA_BCO_EMP = { "NSA processado pelo Banco ou Empresa", "2", "7", "N" };
            string[] Registro_DATA_GER_ARQ = { "Data de Geração do Arquivo", "8", "15", "N" };
            // The record total takes 6 positions (16 to 21), and the value total takes 17 (22 to
            // 38).
            string[] Registro_QTD_REG = { "Total de Registros do Arquivo", "16", "21", "N" };
            string[] Registro_VALOR_DEB_ARQ  = { "Valor Total do Arquivo", "22", "38", "N" };
            string[] Registro_DATA_PROC_ARQ = { "Data de Processamento do Arquivo", "39", "46", "N" };
            // This filler ends at position 150, so the final character is checked as part of the
            // blank area rather than as a numeric code.
            string[] Registro_FILLER = { "Reservado para o futuro (filler)", "47", "150", "E", "                                                                                                        ", "Esperado: 104 espaços em branco" };

            tabela.Rows.Add(validaCampos(Registrotipo_de_Registro, linha));
            tabela.Rows.Add(validaCampos(Registro_NSA_BCO_EMP, linha));
            tabela.Rows.Add(validaCampos(Registro_DATA_GER_ARQ, linha));
            tabela.Rows.Add(validaCampos(Registro_QTD_REG, linha));
            tabela.Rows.Add(validaCampos(Registro_VALOR_DEB_ARQ, linha));
            tabela.Rows.Add(validaCampos(Registro_DATA_PROC_ARQ, linha));
            tabela.Rows.Add(validaCampos(Registro_FILLER, linha));

            // The over-length row still starts at 151, because the filler above already covers
            // position 150.
            if (tamanho_linha > 150)
            {
                object[] campodemaislinha = { "Campo Fora da Linha", 151, tamanho_linha, "", tamanho_linha - 150, "", "", "Tamanho da linha maior que o esperado" };
                tabela.Rows.Add(campodemaislinha);
            }

            return tabela;
        }
        /// <summary>
        /// Error count for a 'J' line. It must keep the same field list as
        /// analisarLinhaRegistroJCOV150.
        /// </summary>
        private int contaErrosRegistroJCOV150(string linha)
        {
            int errosEncontrados = 0;

            // 150 campos, total da linha

            // Tipo de dados: A (Alfanumeric), N (numeric), E (filler), D (data YYYYMMDD), V (valor sempre igual a 15 campos), 
            // M (moeda sempre com 2 campos) 
            string[] Registrotipo_de_Registro = { "Código do registro", "1", "1", "E", "J", "Esperado: J" };
            string[] Registro_NSA_BCO_EMP = { "NSA processado pelo Banco ou Empresa", "2", "7", "N" };
            string[] Registro_DATA_GER_ARQ = { "Data de Geração do Arquivo", "8", "15", "N" };
            string[] Registro_QTD_REG = { "Total de Registros do Arquivo", "16", "21", "N" };
            string[] Registro_VALOR_DEB_ARQ  = { "Valor Total do Arquivo", "22", "38", "N" };
            string[] Registro_DATA_PROC_ARQ = { "Data de Processamento do Arquivo", "39", "46", "N" };
            string[] Registro_FILLER = { "Reservado para o futuro (filler)", "47", "150", "E", "                                                                                                        ", "Esperado: 104 espaços em branco" };

            errosEncontrados += contaErros(Registrotipo_de_Registro, linha);
            errosEncontrados += contaErros(Registro_NSA_BCO_EMP, linha);
            errosEncontrados += contaErros(Registro_DATA_GER_ARQ, linha);
            errosEncontrados += contaErros(Registro_QTD_REG, linha);
            errosEncontrados += contaErros(Registro_VALOR_DEB_ARQ, linha);
            errosEncontrados += contaErros(Registro_DATA_PROC_ARQ, linha);
            errosEncontrados += contaErros(Registro_FILLER, linha);

            if (linha.Length > 150)
            {
                errosEncontrados++;
            }

            return errosEncontrados;
        }
        /// <summary>
        /// Report for a 'Z' line. It carries two totals, one for debit and one for credit, each 17
        /// positions wide.
        /// </summary>
        private DataTable analisarLinhaRegistroZCOV150(string linha)
        {
            int tamanho_linha = linha.Length;
            DataTable tabela = new DataTable();
            tabela.Columns.AddRange(new DataColumn[]
            {
                new DataColumn("Descrição"),
                new DataColumn("Posição Inicial", typeof(int)),
                new DataColumn("Posição Final", typeof(int)),
                new DataColumn("Tipo Esperado"),
                new DataColumn("Tamanho", typeof(int)),
                new DataColumn("Valor"),
                new DataColumn("Tipo Encontrado"),
                new DataColumn("Resultado")
            });

            tabela.Rows.Clear();

            string[] Registrotipo_de_Registro = { "Código do registro", "1", "1", "E", "Z", "Esperado: Z" };
            // The record total takes 6 positions (2 to 7).
            string[] Registro_QTD_REG = { "Total de registro do arquivo", "2", "7", "N" };
            string[] Registro_VALOR_DEB_ARQ  = { "Valor total dos registros do arquivo/débito", "8", "24", "N" };
            string[] Registro_VALOR_CRED_ARQ = { "Valor total dos registros do arquivo/crédito", "25", "41", "N" };
            // Positions 42 to 150 are 109 characters, matching the 109 expected spaces. The filler
            // also covers the last position of the line.
            string[] Registro_FILLER = { "Filler", "42", "150", "E", "                                                                                                             ", "Esperado: 109 espaço em branco" };

            tabela.Rows.Add(validaCampos(Registrotipo_de_Registro, linha));
            tabela.Rows.Add(validaCampos(Registro_QTD_REG, linha));
            tabela.Rows.Add(validaCampos(Registro_VALOR_DEB_ARQ, linha));
            tabela.Rows.Add(validaCampos(Registro_VALOR_CRED_ARQ, linha));
            tabela.Rows.Add(validaCampos(Registro_FILLER, linha));

            // Anything past 150 gets one extra row, as with the other record types.
            if (tamanho_linha > 150)
            {
                object[] campodemaislinha = { "Campo Fora da Linha", 151, tamanho_linha, "", tamanho_linha - 150, "", "", "Tamanho da linha maior que o esperado" };
                tabela.Rows.Add(campodemaislinha);
            }

            return tabela;
        }
        /// <summary>
        /// Error count for a 'Z' line. It must keep the same field list as
        /// analisarLinhaRegistroZCOV150.
        /// </summary>
        private int contaErrosRegistroZCOV150(string linha)
        {
            int errosEncontrados = 0;

            // 150 campos, total da linha

            // Tipo de dados: A (Alfanumeric), N (numeric), E (filler), D (data YYYYMMDD), V (valor sempre igual a 15 campos), 
            // M (moeda sempre com 2 campos) 
            string[] Registrotipo_de_Registro = { "Código do registro", "1", "1", "E", "Z", "Esperado: Z" };
            string[] Registro_QTD_REG = { "Total de registro do arquivo", "2", "7", "N" };
            string[] Registro_VALOR_DEB_ARQ  = { "Valor total dos registros do arquivo/débito", "8", "24", "N" };
            string[] Registro_VALOR_CRED_ARQ = { "Valor total dos registros do arquivo/crédito", "25", "41", "N" };
            string[] Registro_FILLER = { "Filler", "42", "150", "E", "                                                                                                             ", "Esperado: 109 espaço em branco" };

            errosEncontrados += contaErros(Registrotipo_de_Registro, linha);
            errosEncontrados += contaErros(Registro_QTD_REG, linha);
            errosEncontrados += contaErros(Registro_VALOR_DEB_ARQ, linha);
            errosEncontrados += contaErros(Registro_VALOR_CRED_ARQ, linha);
            errosEncontrados += contaErros(Registro_FILLER, linha);

            if (linha.Length > 150)
            {
                errosEncontrados++;
            }

            return errosEncontrados;
        }

        /// <summary>
        /// Components are released only when called from Dispose, not from a finalizer, and only
        /// when the container was created. The base call always runs, so the form's own resources
        /// are freed either way.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

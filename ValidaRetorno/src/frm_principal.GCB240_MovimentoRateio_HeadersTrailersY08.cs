/*
 * Lays out and decodes the fixed-width lines of the GCB240 layout, one method per record kind:
 * file header, batch header, batch trailer, file trailer and segment Y08. Each analyzer describes
 * every field as a six-slot string array, hands it to validaCampos together with the raw line, the
 * layout name "GCB240" and a record name, and adds the returned row to a new four-column
 * DataTable. The descricao helpers turn coded field values into readable text, chosen by the key
 * each descriptor carries in its fifth slot. The two tipoOcorrencia tables map two-digit codes to
 * a label and a found flag. Every analyzer ends by calling either verificaOcorrenciaGCB240Y08 or
 * limpaOcorrencias, depending on one descriptor's flag.
 */
using Microsoft.Win32;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValidaRetorno
{
    public partial class frm_principal : Form
    {
        /// <summary>
        /// Maps a two-digit movement code to a pair: slot 0 holds the code joined to its label, as
        /// in "06 - Liquidação", and slot 1 holds a boxed int flag. Listed codes give 1 and any
        /// other input gives "Sem ocorrências" with 0, so a caller can test slot 1 without parsing
        /// the text.
        /// </summary>
        private object[] tipoOcorrenciaMovimentoGCB240(string codigo)
        {
            // Slot 0 is a string and slot 1 is a boxed int, so a caller has to cast slot 1 back to
            // int before comparing it as a number.
            object[] o = new object[2];

            // Matching is exact, ordinal string equality: "6", " 06" or "06 " have no case and
            // fall to default. A null codigo also reaches default, because no case handles null.
            switch (codigo)
            {
                case "01":
                    o[0] = codigo + " - Solicitação de Impressão de Títulos Confirmada";
                    // The flag is 1 for confirmations such as "02 - Entrada Confirmada" as well as
                    // for rejections such as "03". It therefore means "code recognised", not
                    // "record failed".
                    o[1] = 1;
                    break;
                case "02":
                    o[0] = codigo + " - Entrada Confirmada";
                    o[1] = 1;
                    break;
                case "03":
                    o[0] = codigo + " - Entrada Rejeitada";
                    o[1] = 1;
                    break;
                case "04":
                    o[0] = codigo + " - Transferência de Carteira/Entrada";
                    o[1] = 1;
                    break;
                case "05":
                    o[0] = codigo + " - Transferência de Carteira/Baixa";
                    o[1] = 1;
                    break;
                case "06":
                    o[0] = codigo + " - Liquidação";
                    o[1] = 1;
                    break;
                case "07":
                    o[0] = codigo + " - Confirmação do Recebimento da Instrução de Desconto";
                    o[1] = 1;
                    break;
                case "08":
                    o[0] = codigo + " - Confirmação do Recebimento do Cancelamento do Desconto";
                    o[1] = 1;
                    break;
                case "09":
                    o[0] = codigo + " - Baixa";
                    o[1] = 1;
                    break;
                // The table skips values: "10", "11", "15" to "18", "21", "22", "29", "31" to
                // "34", "42" and "43" have no case and are reported as "Sem ocorrências".
                case "12":
                    o[0] = codigo + " - Confirmação Recebimento Instrução de Abatimento";
                    o[1] = 1;
                    break;
                case "13":
                    o[0] = codigo + " - Confirmação Recebimento Instrução de Cancelamento Abatimento";
                    o[1] = 1;
                    break;
                case "14":
                    o[0] = codigo + " - Confirmação Recebimento Instrução Alteração de Vencimento";
                    o[1] = 1;
                    break;
                case "19":
                    o[0] = codigo + " - Confirmação Recebimento Instrução de Protesto";
                    o[1] = 1;
                    break;
                case "20":
                    o[0] = codigo + " - Confirmação Recebimento Instrução de Sustação/Cancelamento de Protesto";
                    o[1] = 1;
                    break;
                case "23":
                    o[0] = codigo + " - Remessa a Cartório";
                    o[1] = 1;
                    break;
                case "24":
                    o[0] = codigo + " - Retirada de Cartório";
                    o[1] = 1;
                    break;
               case "25":
                    o[0] = codigo + " - Protestado e Baixado (Baixa por Ter Sido Protestado)";
                    o[1] = 1;
                    break;
                case "26":
                    o[0] = codigo + " - Instrução Rejeitada";
                    o[1] = 1;
                    break;
                case "27":
                    o[0] = codigo + " - Confirmação do Pedido de Alteração de Outros Dados";
                    o[1] = 1;
                    break;
                case "28":
                    o[0] = codigo + " - Débito de Tarifas/Custas";
                    o[1] = 1;
                    break;
                case "30":
                    o[0] = codigo + " - Alteração de Dados Rejeitada";
                    o[1] = 1;
                    break;
                case "35":
                    o[0] = codigo + " - Confirmação de Inclusão Banco de Sacado";
                    o[1] = 1;
                    break;
                case "36":
                    o[0] = codigo + " - Confirmação de Alteração Banco de Sacado";
                    o[1] = 1;
                    break;
                case "37":
                    o[0] = codigo + " - Confirmação de Exclusão Banco de Sacado";
                    o[1] = 1;
                    break;
                case "38":
                    o[0] = codigo + " - Emissão de Bloquetos de Banco de Sacado";
                    o[1] = 1;
                    break;
                case "39":
                    o[0] = codigo + " - Manutenção de Sacado Rejeitada";
                    o[1] = 1;
                    break;
                case "40":
                    o[0] = codigo + " - Entrada de Título via Banco de Sacado Rejeitada";
                    o[1] = 1;
                    break;
                case "41":
                    o[0] = codigo + " - Manutenção de Banco de Sacado Rejeitada";
                    o[1] = 1;
                    break;
                case "44":
                    o[0] = codigo + " - Estorno de Baixa / Liquidação";
                    o[1] = 1;
                    break;
                case "45":
                    o[0] = codigo + " - Alteração de Dados";
                    o[1] = 1;
                    break;
                // The default text leaves out the incoming code. A caller that needs to show which
                // unknown value arrived must keep the code itself.
                default:
                    o[0] = "Sem ocorrências";
                    o[1] = 0;
                    break;
            }

            return o;
        }

        /// <summary>
        /// Same contract as tipoOcorrenciaMovimentoGCB240, but this method covers the payment-split error
        /// codes "01" to "34". The same code value means different things in the two tables, so
        /// callers must pick the table by record type.
        /// </summary>
        private object[] tipoOcorrenciaRateioGCB240(string codigo)
        {
            // Has the same two-slot shape and the same boxed int flag as the movement table, so
            // the same caller logic can read either result.
            object[] o = new object[2];

            switch (codigo)
            {
                case "01":
                    o[0] = codigo + " - Conta Beneficiário Inválida";
                    o[1] = 1;
                    break;
                case "02":
                    o[0] = codigo + " - Conta Corrente Inativa para Rateio";
                    o[1] = 1;
                    break;
                case "03":
                    o[0] = codigo + " - Código de Cálculo do Rateio Diferente de 1, 2 ou 3";
                    o[1] = 1;
                    break;
                case "04":
                    o[0] = codigo + " - Banco/Agência/Conta do Beneficiário Não Numérico";
                    o[1] = 1;
                    break;
                case "05":
                    o[0] = codigo + " - Valor do Rateio Informado Não Numérico";
                    o[1] = 1;
                    break;
                case "06":
                    o[0] = codigo + " - Percentual para Rateio Não Numérico";
                    o[1] = 1;
                    break;
                case "07":
                    o[0] = codigo + " - Tipo de Valor Informado Diferente de 1 ou 2";
                    o[1] = 1;
                    break;
                case "08":
                    o[0] = codigo + " - Banco Não Participante do Rateio";
                    o[1] = 1;
                    break;
                case "09":
                    o[0] = codigo + " - Dígito Agência Beneficiário Não Confere";
                    o[1] = 1;
                    break;
                case "10":
                    o[0] = codigo + " - Dígito Conta Beneficiário Não Confere";
                    o[1] = 1;
                    break;
                case "11":
                    o[0] = codigo + " - Banco/Agência/Conta Beneficiário Igual a Zeros";
                    o[1] = 1;
                    break;
                case "12":
                    o[0] = codigo + " - Nome do Beneficiário Não Informado";
                    o[1] = 1;
                    break;
                case "13":
                    o[0] = codigo + " - Quantidade de Beneficiários Excedida";
                    o[1] = 1;
                    break;
                case "14":
                    o[0] = codigo + " - Floating Beneficiário Inválido";
                    o[1] = 1;
                    break;
                case "15":
                    o[0] = codigo + " - Tipo Valor Informado, Inválido para Código Cálculo Rateio";
                    o[1] = 1;
                    break;
                case "16":
                    o[0] = codigo + " - Beneficiário com Códigos de Cálculo de Rateio Diferentes";
                    o[1] = 1;
                    break;
                case "17":
                    o[0] = codigo + " - Beneficiários Informados em Percentual e Outros em Valor";
                    o[1] = 1;
                    break;
                case "18":
                    o[0] = codigo + " - Somatória dos Valores dos Beneficiários Excedeu Valor do Título";
                    o[1] = 1;
                    break;
                case "19":
                    o[0] = codigo + " - Somatório dos Percentuais dos Beneficiários Excedeu 100%";
                    o[1] = 1;
                    break;
                // Codes that report a finished action, such as "20", "24", "26" and "27", still
                // carry flag 1, just like the rejection codes.
                case "20":
                    o[0] = codigo + " - Acerto do Rateio Efetuado";
                    o[1] = 1;
                    break;
                case "21":
                    o[0] = codigo + " - Cliente Bloqueado para Rateio";
                    o[1] = 1;
                    break;
                case "22":
                    o[0] = codigo + " - Título Não Registrado na Cobrança";
                    o[1] = 1;
                    break;
                case "23":
                    o[0] = codigo + " - Título Não Cadastrado para Rateio, Efetuada a Inclusão";
                    o[1] = 1;
                    break;
                case "24":
                    o[0] = codigo + " - Cancelamento de Rateio Efetuado";
                    o[1] = 1;
                    break;
                case "25":
                    o[0] = codigo + " - Rateio Cancelado, Título Baixado";
                    o[1] = 1;
                    break;
                case "26":
                    o[0] = codigo + " - Rateio Efetuado, Beneficiário Aguardando Crédito";
                    o[1] = 1;
                    break;
                case "27":
                    o[0] = codigo + " - Rateio Efetuado, Beneficiário Já Creditado";
                    o[1] = 1;
                    break;
                case "28":
                    o[0] = codigo + " - Rateio Não Efetuado, Conta Beneficiário Encerrada";
                    o[1] = 1;
                    break;
                case "29":
                    o[0] = codigo + " - Rateio Não Efetuado, Conta Débito Cedente Bloqueada";
                    o[1] = 1;
                    break;
                case "30":
                    o[0] = codigo + " - Rateio Não Efetuado, Código Cálculo 2 (Vlr Registro) e Vlr Pago Menor";
                    o[1] = 1;
                    break;
                case "31":
                    o[0] = codigo + " - Ocorrência Não Possui Rateio";
                    o[1] = 1;
                    break;
                case "32":
                    o[0] = codigo + " - Título Já Cadastrado para Rateio";
                    o[1] = 1;
                    break;
                case "33":
                    o[0] = codigo + " - Número do Documento Inválido (Seu Número)";
                    o[1] = 1;
                    break;
                case "34":
                    o[0] = codigo + " - Título Já Rateado ou Baixado";
                    o[1] = 1;
                    break;
                // Anything outside "01" to "34", including null and one-digit forms such as "1",
                // lands here with flag 0.
                default:
                    o[0] = "Sem ocorrências";
                    o[1] = 0;
                    break;
            }

            return o;
        }

        /// <summary>
        /// Splits a file header line into 25 fields and returns one DataTable row per field, in
        /// layout order. Field extraction, validation and the Descrição text come from validaCampos
        /// under the record name "Header". Afterwards the method may clear the occurrence display
        /// through limpaOcorrencias.
        /// </summary>
        private DataTable analisarLinhaHeaderGCB240(string linha)
        {
            // Reading Length makes a null line throw NullReferenceException here, before any table
            // or row is built.
            int tamanho = linha.Length;

            //Montagem da tabela de dados
            DataTable td = new DataTable();

            //Montagem das colunas
            td.Columns.AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });

            // The table was just created, so at this point the row collection is already empty.
            td.Rows.Clear();

            // Descriptor slots are: label, 1-based start position, inclusive end position, a
            // "0"/"1" flag, a description key ("0" for none) and an observation text. For example,
            // "1" to "3" spans three characters and "4" to "7" begins right after it.
            string[] campo001 = { "Código do Banco na Compensação", "1", "3", "0", "0", "" };
            string[] campo002 = { "Lote de Serviço", "4", "7", "0", "0", "" };
            string[] campo003 = { "Tipo de Registro", "8", "8", "0", "0", "" };
            string[] campo004 = { "Uso Exclusivo FEBRABAN / CNAB", "9", "17", "0", "0", "" };
            // Key "5" equals this field's ordinal in the list and matches case "5" of
            // descricaoHeaderGCB240. That case reads the single character at position 18, so "2"
            // becomes "CNPJ - Pessoa Jurídica".
            string[] campo005 = { "Tipo de Inscrição da Empresa", "18", "18", "0", "5", "" };
            // Spans 19 to 32, fourteen characters. The batch header places the same field at 19 to
            // 33.
            string[] campo006 = { "Número de Inscrição da Empresa", "19", "32", "0", "0", "Número de inscrição da Empresa (CNPJ) ou Pessoa Física (CPF)." };
            string[] campo007 = { "Uso Exclusivo CAIXA", "33", "52", "0", "0", "" };
            string[] campo008 = { "Agência Mantenedora da Conta", "53", "57", "0", "0", "" };
            string[] campo009 = { "Dígito Verificador da Agência", "58", "58", "0", "0", "" };
            string[] campo010 = { "Código do Convênio no Banco", "59", "64", "0", "0", "Código fornecido pela CAIXA, através da agência de relacionamento do cliente." };
            string[] campo011 = { "Uso Exclusivo CAIXA", "65", "71", "0", "0", "" };
            string[] campo012 = { "Uso Exclusivo CAIXA", "72", "72", "0", "0", "" };
            string[] campo013 = { "Nome da Empresa", "73", "102", "0", "0", "" };
            string[] campo014 = { "Nome do Banco", "103", "132", "0", "0", "" };
            string[] campo015 = { "Uso Exclusivo FEBRABAN / CNAB", "133", "142", "0", "0", "" };
            // Key "16" matches case "16" of descricaoHeaderGCB240, which decodes the single
            // character at position 143: "1" is Remessa and "2" is Retorno.
            string[] campo016 = { "Código Remessa / Retorno", "143", "143", "0", "16", "" };
            string[] campo017 = { "Data de Geração do Arquivo", "144", "151", "0", "0", "" };
            string[] campo018 = { "Hora de Geração do Arquivo", "152", "157", "0", "0", "" };
            string[] campo019 = { "Número Seqüencial do Arquivo", "158", "163", "0", "0", "" };
            string[] campo020 = { "No da Versão do Layout do Arquivo", "164", "166", "0", "0", "" };
            string[] campo021 = { "Densidade de Gravação do Arquivo", "167", "171", "0", "0", "" };
            string[] campo022 = { "Para Uso Reservado do Banco", "172", "191", "0", "0", "" };
            string[] campo023 = { "Para Uso Reservado da Empresa", "192", "211", "0", "0", "" };
            string[] campo024 = { "Versão Aplicativo CAIXA", "212", "215", "0", "0", "" };
            // The 25 ranges tile positions 1 to 240 with no gap and no overlap. Widening one field
            // means shifting every field after it, and the last one must still end at 240.
            string[] campo025 = { "Uso Exclusivo FEBRABAN / CNAB", "216", "240", "0", "0", "" };
            
            // The calls run in list order, so row order in the grid follows the layout. Each call
            // receives the whole line rather than a cut piece.
            td.Rows.Add(validaCampos(campo001, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo002, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo003, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo004, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo005, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo006, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo007, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo008, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo009, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo010, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo011, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo012, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo013, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo014, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo015, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo016, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo017, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo018, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo019, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo020, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo021, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo022, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo023, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo024, linha, "GCB240", "Header"));
            td.Rows.Add(validaCampos(campo025, linha, "GCB240", "Header"));
            
            // Slot 3 is read after the array has been passed to validaCampos, so any value
            // validaCampos stored there is what this test sees. Every header descriptor is created
            // with "0", so the clear runs unless that slot became "1".
            if (!campo025[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            // The caller receives a table with exactly 25 rows and the four columns Campos,
            // Conteúdo, Descrição and Observação.
            return td;
        }

        /// <summary>
        /// Turns a coded header value into text. codigo is the descriptor's key and valor is the
        /// field content. Any key other than "5" or "16", or any value not listed under them,
        /// returns an empty string.
        /// </summary>
        private string descricaoHeaderGCB240(string codigo, string valor)
        {
            switch (codigo)
            {
                // Compares exact one-character strings, so a padded " 1" or a "01" gives no match
                // and falls through to the empty result.
                case "5":
                    if (valor.Equals("0"))
                    {
                        return "Não informado";
                    }
                    else if (valor.Equals("1"))
                    {
                        return "CPF - Pessoa Física";
                    }
                    else if (valor.Equals("2"))
                    {
                        return "CNPJ - Pessoa Jurídica";
                    }
                    else if (valor.Equals("9"))
                    {
                        return "Outros";
                    }
                    // A break here leaves the switch without returning, so an unlisted value
                    // reaches the final empty-string return.
                    break;
                // Only values "1" to "5" are decoded. A "0" or any other character at position 143
                // yields "".
                case "16":
                    if (valor.Equals("1"))
                    {
                        return "Remessa";
                    }
                    else if(valor.Equals("2"))
                    {
                        return "Retorno";
                    }
                    else if (valor.Equals("3"))
                    {
                        return "Remessa Processada - Pré-crítica";
                    }
                    else if (valor.Equals("4"))
                    {
                        return "Remessa Processada Parcial - Pré-crítica";
                    }
                    else if (valor.Equals("5"))
                    {
                        return "Remessa Rejeitada - Pré-crítica";
                    }
                    break;
            }
            // An empty string is the "no description" result shared by every unmatched key and
            // value.
            return "";
        }

        /// <summary>
        /// Analisa os dados da linha Header de Lote GCB240
        /// </summary>
        private DataTable analisarLinhaHeaderLoteGCB240(string linha)
        {
            // A null line throws NullReferenceException here, as in the file header analyzer.
            int tamanho = linha.Length;

            //Montagem da tabela de dados
            DataTable td = new DataTable();

            //Montagem das colunas
            td.Columns.AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });

            td.Rows.Clear();

            // Uses the same six-slot descriptors. Keys "4", "5" and "9" again equal their field's
            // ordinal and select the cases of descricaoHeaderLoteGCB240.
            string[] campo001 = { "Código do Banco na Compensação", "1", "3", "0", "0", "" };
            string[] campo002 = { "Lote de Serviço", "4", "7", "0", "0", "" };
            string[] campo003 = { "Tipo de Registro", "8", "8", "0", "0", "" };
            // Position 9 is one character. Case "4" decodes only the uppercase letters "R" and
            // "T", so a lowercase "t" returns "".
            string[] campo004 = { "Tipo de Operação", "9", "9", "0", "4", "" };
            // Positions 10 and 11 give a two-character value, which is why case "5" compares
            // against zero-padded strings such as "01" and "03".
            string[] campo005 = { "Tipo de Serviço", "10", "11", "0", "5", "" };
            string[] campo006 = { "Uso Exclusivo FEBRABAN/CNAB", "12", "13", "0", "0", "" };
            string[] campo007 = { "Nº da Versão do Layout do Lote", "14", "16", "0", "0", "" };
            string[] campo008 = { "Uso Exclusivo FEBRABAN/CNAB", "17", "17", "0", "0", "" };
            // The single character at position 18 is decoded by case "9" with the same four
            // inscription-type texts the file header uses.
            string[] campo009 = { "Tipo de Inscrição da Empresa", "18", "18", "0", "9", "" };     //Trocada a chave
            // Spans 19 to 33, fifteen characters, one wider than the file header's field at 19 to
            // 32. The following fields shift by one accordingly.
            string[] campo010 = { "Nº de Inscrição da Empresa", "19", "33", "0", "0", "Número de inscrição da Empresa (CNPJ) ou Pessoa Física (CPF)." };
            string[] campo011 = { "Código do Cedente no Banco", "34", "39", "0", "0", "" };
            string[] campo012 = { "Uso Exclusivo CAIXA", "40", "53", "0", "0", "" };
            string[] campo013 = { "Agência Mantenedora da Conta", "54", "58", "0", "0", "" };
            string[] campo014 = { "Dígito Verificador da Conta", "59", "59", "0", "0", "" };
            string[] campo015 = { "Código do Convênio no Banco", "60", "65", "0", "0", "" };
            string[] campo016 = { "Código do Modelo Personalizado", "66", "72", "0", "0", "" };
            string[] campo017 = { "Uso Exclusivo CAIXA", "73", "73", "0", "0", "" };
            string[] campo018 = { "Nome da Empresa", "74", "103", "0", "0", "" };
            string[] campo019 = { "Mensagem 1", "104", "143", "0", "0", "" };
            string[] campo020 = { "Mensagem 2", "144", "183", "0", "0", "" };
            string[] campo021 = { "Número Remessa/Retorno", "184", "191", "0", "0", "" };
            string[] campo022 = { "Data de Gravação Remessa/Retorno", "192", "199", "0", "0", "" };
            string[] campo023 = { "Data do Crédito", "200", "207", "0", "0", "" };
            // The 24 ranges tile positions 1 to 240 without gap or overlap. The trailing space in
            // this label becomes part of the Campos cell text.
            string[] campo024 = { "Uso Exclusivo FEBRABAN/CNAB ", "208", "240", "0", "0", "" };

            // The record name "HeaderLote" is the only thing that separates these calls from the
            // file header's calls.
            td.Rows.Add(validaCampos(campo001, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo002, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo003, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo004, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo005, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo006, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo007, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo008, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo009, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo010, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo011, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo012, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo013, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo014, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo015, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo016, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo017, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo018, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo019, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo020, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo021, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo022, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo023, linha, "GCB240", "HeaderLote"));
            td.Rows.Add(validaCampos(campo024, linha, "GCB240", "HeaderLote"));
                        
            // Tests the flag of the last descriptor after validaCampos has handled it. All 24
            // descriptors start at "0", so limpaOcorrencias runs unless that slot became "1".
            if (!campo024[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            return td;
        }

        /// <summary>
        /// Decodes batch header values by key. Any key other than "4", "5" or "9", or any unlisted
        /// value under them, returns "".
        /// </summary>
        private string descricaoHeaderLoteGCB240(string codigo, string valor)
        {
            switch (codigo)
            {
                case "4":
                    // Equals is case-sensitive and ordinal here, so only an uppercase "R" or "T"
                    // is decoded.
                    if (valor.Equals("R"))
                    {
                        return "Arquivo Remessa";
                    }
                    else if (valor.Equals("T"))
                    {
                        return "Arquivo Retorno";
                    }
                    break;
                // Only "01" to "04" are listed. A one-digit "1" or a blank pair gives "".
                case "5":
                    if (valor.Equals("01"))
                    {
                        return "Cobrança Registrada";
                    }
                    else if (valor.Equals("02"))
                    {
                        return "Cobrança Sem Registro / Serviços";
                    }
                    else if (valor.Equals("03"))
                    {
                        return "Desconto de Títulos";
                    }
                    else if (valor.Equals("04"))
                    {
                        return "Caução de Títulos";
                    }
                    break;
                // Returns the same four texts as case "5" of descricaoHeaderGCB240. The two lists
                // are separate copies, so a change to one does not reach the other.
                case "9":
                    if (valor.Equals("0"))
                    {
                        return "Não informado";
                    }
                    else if (valor.Equals("1"))
                    {
                        return "CPF - Pessoa Física";
                    }
                    else if (valor.Equals("2"))
                    {
                        return "CNPJ - Pessoa Jurídica";
                    }
                    else if (valor.Equals("9"))
                    {
                        return "Outros";
                    }
                    break;
            }
            return "";
        }

        /// <summary>
        /// Analisa os dados da linha Trailer de Lote GCB240
        /// </summary>
        private DataTable analisarLinhaTrailerLoteGCB240(string linha)
        {
            // A null line throws NullReferenceException at this point.
            int tamanho = linha.Length;

            //Montagem da tabela de dados
            DataTable td = new DataTable();

            //Montagem das colunas
            td.Columns.AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });

            td.Rows.Clear();

            // Thirteen descriptors, all created with flag "0" and key "0". This record therefore
            // has no description lookup.
            string[] campo001 = { "Código do Banco na Compensação", "1", "3", "0", "0", "" };
            string[] campo002 = { "Lote de Serviço", "4", "7", "0", "0", "" };
            string[] campo003 = { "Tipo de Registro", "8", "8", "0", "0", "" };
            string[] campo004 = { "Uso Exclusivo FEBRABAN/CNAB", "9", "17", "0", "0", "" };
            string[] campo005 = { "Quantidade de Registros no Lote", "18", "23", "0", "0", "" };
            // Fields 6 to 11 are three quantity/value pairs with repeated labels. Each pair is a
            // six-character count followed by a seventeen-character value, for example 24 to 29
            // and then 30 to 46, so rows can be told apart only by their order.
            string[] campo006 = { "Quantidade de Títulos em Cobrança", "24", "29", "0","0", "" };
            string[] campo007 = { "Valor Total dos Títulos em Carteiras", "30", "46", "0", "0", "" };
            string[] campo008 = { "Quantidade de Títulos em Cobrança", "47", "52", "0", "0", "" };
            string[] campo009 = { "Valor Total dos Títulos em Carteiras", "53", "69", "0", "0", "" };
            string[] campo010 = { "Quantidade de Títulos em Cobrança", "70", "75", "0", "0", "" };
            string[] campo011 = { "Valor Total dos Títulos em Carteiras", "76", "92", "0", "0", "" };
            string[] campo012 = { "Uso Exclusivo FEBRABA/CNAB", "93", "123", "0", "0", "" };
            // Positions 124 to 240, 117 characters, end the tiling that starts at position 1 with
            // no gaps.
            string[] campo013 = { "Uso Exclusivo FEBRABAN/CNAB", "124", "240", "0", "0", "" };

            // The record name "TrailerLote" is passed with each descriptor, the same way the
            // header analyzers pass theirs.
            td.Rows.Add(validaCampos(campo001, linha, "GCB240", "TrailerLote"));
            td.Rows.Add(validaCampos(campo002, linha, "GCB240", "TrailerLote"));
            td.Rows.Add(validaCampos(campo003, linha, "GCB240", "TrailerLote"));
            td.Rows.Add(validaCampos(campo004, linha, "GCB240", "TrailerLote"));
            td.Rows.Add(validaCampos(campo005, linha, "GCB240", "TrailerLote"));
            td.Rows.Add(validaCampos(campo006, linha, "GCB240", "TrailerLote"));
            td.Rows.Add(validaCampos(campo007, linha, "GCB240", "TrailerLote"));
            td.Rows.Add(validaCampos(campo008, linha, "GCB240", "TrailerLote"));
            td.Rows.Add(validaCampos(campo009, linha, "GCB240", "TrailerLote"));
            td.Rows.Add(validaCampos(campo010, linha, "GCB240", "TrailerLote"));
            td.Rows.Add(validaCampos(campo011, linha, "GCB240", "TrailerLote"));
            td.Rows.Add(validaCampos(campo012, linha, "GCB240", "TrailerLote"));
            td.Rows.Add(validaCampos(campo013, linha, "GCB240", "TrailerLote"));
                        
            // Every trailer descriptor starts at "0", so the occurrence display is cleared unless
            // validaCampos set the last descriptor's slot 3 to "1".
            if (!campo013[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            return td;
        }

        /// <summary>
        /// Analisa os dados da linha Trailer GCB240
        /// </summary>
        private DataTable analisarLinhaTrailerGCB240(string linha)
        {
            // A null line throws NullReferenceException at this point.
            int tamanho = linha.Length;

            //Montagem da tabela de dados
            DataTable td = new DataTable();

            //Montagem das colunas
            td.Columns.AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });

            td.Rows.Clear();

            string[] campo001 = { "Código do Banco na Compensação", "1", "3", "0", "0", "" };
            string[] campo002 = { "Lote de Serviço", "4", "7", "0", "0", "" };
            string[] campo003 = { "Tipo de Registro", "8", "8", "0", "0", "" };
            string[] campo004 = { "Uso Exclusivo FEBRABAN/CNAB", "9", "17", "0", "0", "" };
            // Positions 18 to 23 give a six-character count, and the record count that follows
            // uses 24 to 29.
            string[] campo005 = { "Quantidade de Lotes do Arquivo", "18", "23", "0", "0", "" };
            string[] campo006 = { "Quantidade de Registros do Arquivo", "24", "29", "0", "0", "" };
            string[] campo007 = { "Uso Exclusivo FEBRABAN/CNAB", "30", "35", "0", "0", "" };
            // Positions 36 to 240 hold the rest of the record, so eight descriptors cover the full
            // 240 characters.
            string[] campo008 = { "Uso Exclusivo FEBRABAN/CNAB", "36", "240", "0", "0", "" };

            // The record name is "Trailer", and the returned table has eight rows.
            td.Rows.Add(validaCampos(campo001, linha, "GCB240", "Trailer"));
            td.Rows.Add(validaCampos(campo002, linha, "GCB240", "Trailer"));
            td.Rows.Add(validaCampos(campo003, linha, "GCB240", "Trailer"));
            td.Rows.Add(validaCampos(campo004, linha, "GCB240", "Trailer"));
            td.Rows.Add(validaCampos(campo005, linha, "GCB240", "Trailer"));
            td.Rows.Add(validaCampos(campo006, linha, "GCB240", "Trailer"));
            td.Rows.Add(validaCampos(campo007, linha, "GCB240", "Trailer"));
            td.Rows.Add(validaCampos(campo008, linha, "GCB240", "Trailer"));

            // As in the other trailers and headers, limpaOcorrencias runs unless validaCampos set
            // this descriptor's slot 3 to "1".
            if (!campo008[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            return td;
        }

        /// <summary>
        /// Analisa os dados da linha Segmento Y08 GCB240
        /// </summary>
        private DataTable analisarLinhaSegmentoY08GCB240(string linha)
        {
            // A null line throws NullReferenceException before anything else happens.
            int tamanho = linha.Length;

            //Montagem da tabela de dados
            DataTable td = new DataTable();

            //Montagem das colunas
            td.Columns.AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });

            td.Rows.Clear();

            string[] campo001 = { "Código do Banco na Compensação", "1", "3", "0", "0", "" };
            string[] campo002 = { "Lote de Serviço", "4", "7", "0", "0", "" };
            string[] campo003 = { "Tipo de Registro", "8", "8", "0", "0", "" };
            string[] campo004 = { "Nº Sequencial do Registro no Lote", "9", "13", "0", "0", "" };
            string[] campo005 = { "Cód. Segmento do Registro Detalhe", "14", "14", "0", "0", "" };
            string[] campo006 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "0", "0", "" };
            string[] campo007 = { "Código de Movimento Remessa", "16", "17", "0", "0", "" };
            string[] campo008 = { "Identificação Registro Opcional", "18", "19", "0", "0", "" };
            // Key "9" selects case "9" of descricaoSegmentoY08GCB240 for the two characters at
            // positions 20 and 21, for example "05".
            string[] campo009 = { "Código de Identificação da Solicitação", "20", "21", "0", "9", "" }; //Trocada a chave
            string[] campo010 = { "ID Número Identificador", "22", "22", "0", "0", "" };
            string[] campo011 = { "Número Identificador da Solicitação", "23", "40", "0", "0", "" };
            // Positions 41 to 200 give a 160-character free-text field.
            string[] campo012 = { "Descrição da Solicitação", "41", "200", "0", "0", "" };
            string[] campo013 = { "Quantidade Solicitada", "201", "204", "0", "0", "" };
            // This field spans positions 205 to 207, three characters. It is the only descriptor
            // in the file created with slot 3 already set to "1", and that slot drives the branch
            // after the rows are built.
            string[] campo014 = { "Código do Erro", "205", "207", "1", "0", "" }; //Fixo, pois aqui está a indicação da ocorrência
            // Positions 208 to 240 close the record. The fifteen ranges tile 1 to 240 without
            // gaps.
            string[] campo015 = { "Uso Exclusivo FEBRABAN/CNAB", "208", "240", "0", "0", "" }; 

            // All fifteen calls pass "SegmentoY08", and rows are added in layout order.
            td.Rows.Add(validaCampos(campo001, linha, "GCB240", "SegmentoY08"));
            td.Rows.Add(validaCampos(campo002, linha, "GCB240", "SegmentoY08"));
            td.Rows.Add(validaCampos(campo003, linha, "GCB240", "SegmentoY08"));
            td.Rows.Add(validaCampos(campo004, linha, "GCB240", "SegmentoY08"));
            td.Rows.Add(validaCampos(campo005, linha, "GCB240", "SegmentoY08"));
            td.Rows.Add(validaCampos(campo006, linha, "GCB240", "SegmentoY08"));
            td.Rows.Add(validaCampos(campo007, linha, "GCB240", "SegmentoY08"));
            td.Rows.Add(validaCampos(campo008, linha, "GCB240", "SegmentoY08"));
            td.Rows.Add(validaCampos(campo009, linha, "GCB240", "SegmentoY08"));
            td.Rows.Add(validaCampos(campo010, linha, "GCB240", "SegmentoY08"));
            td.Rows.Add(validaCampos(campo011, linha, "GCB240", "SegmentoY08"));
            td.Rows.Add(validaCampos(campo012, linha, "GCB240", "SegmentoY08"));
            td.Rows.Add(validaCampos(campo013, linha, "GCB240", "SegmentoY08"));
            td.Rows.Add(validaCampos(campo014, linha, "GCB240", "SegmentoY08"));
            td.Rows.Add(validaCampos(campo015, linha, "GCB240", "SegmentoY08"));

            // The error-code descriptor starts at "1", so verificaOcorrenciaGCB240Y08 is called
            // with the whole line unless validaCampos changed that slot. In that case the
            // occurrence display is cleared instead. The check comes after every row is added, so
            // it sees the slot's final value.
            if (campo014[3].Equals("1"))
            {
                verificaOcorrenciaGCB240Y08(linha);
            }
            else
            {
                limpaOcorrencias();
            }

            return td;
        }

        /// <summary>
        /// Decodes the Y08 request-type code by key. Only key "9" is handled, and only the seven
        /// listed two-digit values produce text.
        /// </summary>
        private string descricaoSegmentoY08GCB240(string codigo, string valor)
        {
            switch (codigo)
            {
                case "9":
                    // Values are compared as exact two-character strings. "01", "04", "08" and
                    // "10" have no branch and return "".
                    if (valor.Equals("02"))
                    {
                        return "Redisponibilização Arquivo Retorno";
                    }
                    else if (valor.Equals("03"))
                    {
                        return "Emissão Bloqueto Pré-impresso Matricial";
                    }
                    else if (valor.Equals("05"))
                    {
                        return "Emissão de 2ª via de Extrato de Cobrança";
                    }
                    else if (valor.Equals("06"))
                    {
                        return "Emissão de Títulos para Banco de Sacados";
                    }
                    else if (valor.Equals("07"))
                    {
                        return "Agendamento de Títulos via Banco de Sacados";
                    }
                    else if (valor.Equals("09"))
                    {
                        return "Emissão de 2ª via de Extrato de Rateio";
                    }
                    else if (valor.Equals("11"))
                    {
                        return "Emissão Bloqueto Pré-impresso A4";
                    }
                    // An unlisted value leaves the switch through this break and ends at the
                    // empty-string return below.
                    break;
            }
            // An empty string means no description, both for an unknown key and for an unknown
            // value.
            return "";
        }
    }
}

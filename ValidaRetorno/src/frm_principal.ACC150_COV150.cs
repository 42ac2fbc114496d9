/*
 * Splits single fixed-width lines of the ACC150 and COV150 layouts into named fields, with one
 * method per record type, and returns each line as a DataTable. Every record method builds a list
 * of field specs and passes each spec, the raw line, the layout name and a segment name to
 * validaCampos, adding what it returns as one row in layout order. Once all rows are added, the
 * F-record methods pass the whole line to the layout's verificaOcorrencia method. The other record
 * methods read the fourth slot of one spec and call limpaOcorrencias unless that slot reads "1".
 * The descricao methods turn a code and a raw value into readable text, and tipoOcorrenciaCOV150
 * maps two-digit COV150 return codes to a message and a 0/1 flag.
 */
using System;
using System.Data;
using System.IO.Compression;
using System.Windows.Forms;

namespace ValidaRetorno
{
    public partial class frm_principal : Form
    {
        /**
        // RETORNO CCAUTOMATICO
        **/


        #region "SegmentoHeaderACC150"
        private DataTable analisarLinhaHeaderACC150(string linha)
        {
            // Builds 17 rows for an ACC150 header line, each tagged "ACC150" and "Header", and
            // then decides whether to call limpaOcorrencias.
            int tamanho_linha = linha.Length;

            DataTable retorno = new DataTable();
            // Every record method in this file builds these same four columns in this order, so
            // each value validaCampos returns is added against Campos, Conteúdo, Descrição and
            // Observação.
            retorno.Columns
                .AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            retorno.Rows.Clear();

            //posição inicial e posição final
            string[] codigo_registro = { "Código do registro", "1", "1", "0", "0", "" };

            // Each spec is {label, start, end, fourth slot, fifth slot, observation}. Start and
            // end count from 1 and include both ends: each field begins one past the previous end,
            // and the last ends at 150. For example, codigo_convenio at 3–14 spans 14 − 3 + 1 = 12
            // characters.
            string[] codigo_remessa = { "Código da Remessa", "2", "2", "0", "0", "" };

            // Here the 12-character convênio is followed by an 8-character filler (15–22), so
            // nome_empresa still starts at 23, as it does in the COV150 header, where the convênio
            // fills all of 3–22.
            string[] codigo_convenio = { "Código do convênio", "3", "14", "0", "0", "" };

            string[] filler_1 = { "Filler", "15", "22", "0", "0", "" };

            string[] nome_empresa = { "Nome da Empresa", "23", "42", "0", "0", "" };

            string[] codigo_banco = { "Código do Banco", "43", "45", "0", "0", "" };

            string[] nome_banco = { "Nome do Banco", "46", "65", "0", "0", "" };

            string[] data_movimento = { "Data do Movimento", "66", "73", "0", "0", "" };

            string[] numero_seq_arquivo = { "Número sequencial do arquivo", "74", "79", "0", "0", "" };

            string[] versao_layout = { "Versão do layout", "80", "81", "0", "0", "" };

            string[] identificacao_servico = { "Identificação do Serviço", "82", "98", "0", "0", "" };

            string[] conta_compromisso = { "Conta Compromisso", "99", "114", "0", "0", "" };

            string[] id_ambiente_cliente = { "Identificação do Ambiente Cliente", "115", "115", "0", "0", "" };

            string[] id_ambiente_caixa = { "Identificação do Ambiente Caixa", "116", "116", "0", "0", "" };

            string[] filler_2 = { "Filler", "117", "143", "0", "0", "" };

            // Six characters (144–149), with a single filler at 150, so the 17 spans add up to
            // exactly 150 positions.
            string[] num_seq_registro = { "Número Seqüencial do Registro", "144", "149", "0", "0", "" };

            string[] filler_3 = { "Filler", "150", "150", "0", "0", "" };

            // The call order fixes the row order, so the table reads the line from left to right,
            // one row per spec.
            retorno.Rows.Add(validaCampos(codigo_registro, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(codigo_remessa, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(codigo_convenio, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(filler_1, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(nome_empresa, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(codigo_banco, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(nome_banco, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(data_movimento, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(numero_seq_arquivo, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(versao_layout, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(identificacao_servico, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(conta_compromisso, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(id_ambiente_cliente, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(id_ambiente_caixa, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(filler_2, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(num_seq_registro, linha, "ACC150", "Header"));
            retorno.Rows.Add(validaCampos(filler_3, linha, "ACC150", "Header"));

            // This runs after every validaCampos call. Because the array is passed by reference,
            // anything validaCampos writes into slot 3 is seen here. As declared the slot holds
            // "0", and in that case limpaOcorrencias is called.
            if (!filler_3[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            // A new table is built on every call, so each line gets its own table with no rows
            // carried over.
            return retorno;
        }
        #endregion
        #region "SegmentoBACC150"
        private DataTable analisarLinhaRegistroBACC150(string linha)
        {
            // Builds seven rows for a B record. Unlike the header, two specs carry a code in their
            // fifth slot: "5" for the date and "7" for the movement code.
            int tamanho_linha = linha.Length;

            DataTable retorno = new DataTable();
            retorno.Columns
                .AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            retorno.Rows.Clear();

            //posição inicial e posição final
            string[] codigo_registro = { "Código do registro", "1", "1", "0", "0", "" };

            string[] id_na_empresa = { "Identificação do cliente na Empresa", "2", "26", "0", "0", "" };

            string[] agencia_debito = { "Agência para débito", "27", "30", "0", "0", "" };

            string[] id_no_banco = { "Identificação do cliente no Banco", "31", "44", "0", "0", "" };

            // Fifth slot "5" matches the case in descricaoSegmentoBACC150 that returns an empty
            // description.
            string[] data_opcao_movimento = { "Data da opção - movimento", "45", "52", "0", "5", "" };

            // One filler spans 53–149, which is 97 characters.
            string[] filler_3 = { "Filler", "53", "149", "0", "0", "" };

            // The single character at 150. Its fifth slot "7" matches the case in
            // descricaoSegmentoBACC150 that turns "1" and "2" into exclusion and inclusion texts.
            string[] codigo_movimento = { "Código do movimento", "150", "150", "0", "7", "" };



            retorno.Rows.Add(validaCampos(codigo_registro, linha, "ACC150", "SegmentoB"));
            retorno.Rows.Add(validaCampos(id_na_empresa, linha, "ACC150", "SegmentoB"));
            retorno.Rows.Add(validaCampos(agencia_debito, linha, "ACC150", "SegmentoB"));
            retorno.Rows.Add(validaCampos(id_no_banco, linha, "ACC150", "SegmentoB"));
            retorno.Rows.Add(validaCampos(data_opcao_movimento, linha, "ACC150", "SegmentoB"));
            retorno.Rows.Add(validaCampos(filler_3, linha, "ACC150", "SegmentoB"));
            retorno.Rows.Add(validaCampos(codigo_movimento, linha, "ACC150", "SegmentoB"));

            // limpaOcorrencias runs unless the movement code's fourth slot reads "1" after
            // validation.
            if (!codigo_movimento[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            return retorno;
        }
        /// <summary>
        /// Switches on codigo. "5" gives an empty text. "7" gives the exclusion text for valor "1"
        /// and the inclusion text for "2". For example, ("7","2") returns the inclusion text, while
        /// ("7","3") breaks out and returns "". A null codigo matches no case and also returns "".
        /// A null valor with codigo "7" throws at Equals.
        /// </summary>
        private string descricaoSegmentoBACC150(string codigo, string valor)
        {
            switch (codigo)
            {
                case "5":
                    return "";
                case "7":
                    {
                        if (valor.Equals("1"))
                        {
                            return "Exclusão de optante por débito automático";
                        }
                        else
                        {
                            if (valor.Equals("2"))
                            {
                                return "Inclusão de optante por débito automático";
                            }
                        }
                        // Any valor other than "1" or "2" reaches the shared empty return below.
                        break;
                    }
            }

            return "";
        }
        #endregion
        #region "SegmentoFACC150"
        private DataTable analisarLinhaRegistroFACC150(string linha)
        {
            // Builds ten rows for an ACC150 F record. Only codigo_retorno has "1" in its fourth
            // slot and "7" in its fifth.
            int tamanho_linha = linha.Length;

            DataTable retorno = new DataTable();
            retorno.Columns
                .AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            retorno.Rows.Clear();

            //posição inicial e posição final
            string[] codigo_registro = { "Código do registro", "1", "1", "0", "0", "" };

            string[] id_na_empresa = { "Identificação do cliente na Empresa", "2", "26", "0", "0", "" };

            string[] agencia_debito = { "Agência para débito/crédito", "27", "30", "0", "0", "" };

            string[] id_no_banco = { "Identificação do cliente no Banco", "31", "44", "0", "0", "" };

            string[] data = { "Data do vencimento débito/crédito", "45", "52", "0", "0", "" };

            // Fifteen characters (53–67), kept as text in the spec like every other field.
            string[] valor_mensal = { "Valor do débito/crédito", "53", "67", "0", "0", "" };

            // Two characters (68–69). Its "7" matches descricaoSegmentoFACC150, which maps the
            // value through tipoOcorrenciaACC150.
            string[] codigo_retorno = { "Código de retorno", "68", "69", "1", "7", "" };

            string[] uso_empresa = { "Uso da Empresa", "70", "129", "0", "0", "" };

            string[] reservado = { "Reservado para o futuro", "130", "149", "0", "0", "" };

            string[] codigo_mov = { "Código do movimento", "150", "150", "0", "0", "" };

            retorno.Rows.Add(validaCampos(codigo_registro, linha, "ACC150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(id_na_empresa, linha, "ACC150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(agencia_debito, linha, "ACC150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(id_no_banco, linha, "ACC150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(data, linha, "ACC150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(valor_mensal, linha, "ACC150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(codigo_retorno, linha, "ACC150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(uso_empresa, linha, "ACC150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(reservado, linha, "ACC150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(codigo_mov, linha, "ACC150", "SegmentoF"));

            // Unlike the conditional limpaOcorrencias in the other ACC150 methods, every F line
            // ends here, and the raw line is passed on only after all ten rows are built.
            verificaOcorrenciaACC150(linha);

            return retorno;
        }
        /// <summary>
        /// Only codigo "7" produces text, namely element 0 of the lookup result for valor. Any
        /// other codigo returns "".
        /// </summary>
        private string descricaoSegmentoFACC150(string codigo, string valor)
        {
            if (codigo == "7")
            {
                // This relies on the lookup always returning a non-empty array. For the ACC150
                // lookup, the default case guarantees that.
                return tipoOcorrenciaACC150(valor)[0].ToString();
            }

            return "";
        }
        #endregion
        #region "SegmentoHACC150"
        private DataTable analisarLinhaRegistroHACC150(string linha)
        {
            // Builds eight rows for an H record. The client's id in the company appears twice, at
            // 2–26 and 45–69, each 25 characters.
            int tamanho_linha = linha.Length;

            DataTable retorno = new DataTable();
            retorno.Columns
                .AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            retorno.Rows.Clear();

            //posição inicial e posição final
            string[] codigo_registro = { "Código do registro", "1", "1", "0", "0", "" };

            string[] id_na_empresa = { "Identificação do cliente na empresa", "2", "26", "0", "0", "" };

            string[] agencia_debito = { "Agência para débito", "27", "30", "0", "0", "" };

            string[] id_no_banco = { "Identificação do cliente no Banco", "31", "44", "0", "0", "" };

            string[] id_na_empresa_2 = { "Identificação do cliente na Empresa ", "45", "69", "0", "0", "" };

            // Fifty-eight characters (70–127). In this method only this spec has preset
            // observation text in its sixth slot.
            string[] ocorrencia = { "Ocorrência", "70", "127", "0", "0", "Mensagem explicativa do não processamento" };

            string[] reservado = { "Reservado para o futuro", "128", "149", "0", "0", "" };

            string[] codigo_mov = { "Código do movimento", "150", "150", "0", "0", "" };


            retorno.Rows.Add(validaCampos(codigo_registro, linha, "ACC150", "SegmentoH"));
            retorno.Rows.Add(validaCampos(id_na_empresa, linha, "ACC150", "SegmentoH"));
            retorno.Rows.Add(validaCampos(agencia_debito, linha, "ACC150", "SegmentoH"));
            retorno.Rows.Add(validaCampos(id_no_banco, linha, "ACC150", "SegmentoH"));
            retorno.Rows.Add(validaCampos(id_na_empresa_2, linha, "ACC150", "SegmentoH"));
            retorno.Rows.Add(validaCampos(ocorrencia, linha, "ACC150", "SegmentoH"));
            retorno.Rows.Add(validaCampos(reservado, linha, "ACC150", "SegmentoH"));
            retorno.Rows.Add(validaCampos(codigo_mov, linha, "ACC150", "SegmentoH"));

            // Same rule as the other non-F records: without a "1" in slot 3, limpaOcorrencias is
            // called.
            if (!codigo_mov[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            return retorno;
        }
        #endregion
        #region "SegmentoJACC150"
        private DataTable analisarLinhaRegistroJACC150(string linha)
        {
            // Builds three rows for a J record: the record code, a 26-character message (2–27) and
            // a filler that covers the rest of the line (28–150).
            int tamanho_linha = linha.Length;

            DataTable retorno = new DataTable();
            retorno.Columns
                .AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            retorno.Rows.Clear();

            //posição inicial e posição final
            string[] codigo_registro = { "Código do registro", "1", "1", "0", "0", "" };

            string[] msg_informativa = { "Mensagem informativa", "2", "27", "0", "0", "Mensagem informativa" };

            string[] filler = { "Filler", "28", "150", "0", "0", "" };


            retorno.Rows.Add(validaCampos(codigo_registro, linha, "ACC150", "SegmentoJ"));
            retorno.Rows.Add(validaCampos(msg_informativa, linha, "ACC150", "SegmentoJ"));
            retorno.Rows.Add(validaCampos(filler, linha, "ACC150", "SegmentoJ"));

            // Checks the last spec, the filler, as the other non-F records do.
            if (!filler[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            return retorno;
        }
        #endregion
        #region "SegmentoXACC150"
        private DataTable analisarLinhaRegistroXACC150(string linha)
        {
            // Builds 11 rows for an X record that describes an agency: code, name, address,
            // number, CEP, city, state, status and a reserved block.
            int tamanho_linha = linha.Length;

            DataTable retorno = new DataTable();
            retorno.Columns
                .AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            retorno.Rows.Clear();

            //posição inicial e posição final
            string[] codigo_registro = { "Código do registro", "1", "1", "0", "0", "" };

            string[] codigo_agencia = { "Código da Agência", "2", "5", "0", "0", "" };

            string[] nome_agencia = { "Nome da Agência", "6", "35", "0", "0", "" };

            string[] endereco_agencia = { "Endereço da Agência", "36", "65", "0", "0", "" };

            string[] numero = { "Número", "66", "70", "0", "0", "" };

            // The CEP is kept as two rows, 5 characters (71–75) plus a 3-character suffix (76–78),
            // 8 in total.
            string[] cep = { "CEP", "71", "75", "0", "0", "" };

            string[] sufixo_cep = { "Sufixo do CEP", "76", "78", "0", "0", "" };

            string[] cidade = { "Cidade", "79", "98", "0", "0", "" };

            // Two characters (99–100), followed by a one-character status at 101 and a reserved
            // block from 102 to 150.
            string[] sigla_estado = { "Sigla do Estado", "99", "100", "0", "0", "" };

            string[] situacao_agencia = { "Situação da Agência", "101", "101", "0", "0", "" };

            string[] filler = { "Reservado para o futuro", "102", "150", "0", "0", "" };


            retorno.Rows.Add(validaCampos(codigo_registro, linha, "ACC150", "SegmentoX"));
            retorno.Rows.Add(validaCampos(codigo_agencia, linha, "ACC150", "SegmentoX"));
            retorno.Rows.Add(validaCampos(nome_agencia, linha, "ACC150", "SegmentoX"));
            retorno.Rows.Add(validaCampos(endereco_agencia, linha, "ACC150", "SegmentoX"));
            retorno.Rows.Add(validaCampos(numero, linha, "ACC150", "SegmentoX"));
            retorno.Rows.Add(validaCampos(cep, linha, "ACC150", "SegmentoX"));
            retorno.Rows.Add(validaCampos(sufixo_cep, linha, "ACC150", "SegmentoX"));
            retorno.Rows.Add(validaCampos(cidade, linha, "ACC150", "SegmentoX"));
            retorno.Rows.Add(validaCampos(sigla_estado, linha, "ACC150", "SegmentoX"));
            retorno.Rows.Add(validaCampos(situacao_agencia, linha, "ACC150", "SegmentoX"));
            retorno.Rows.Add(validaCampos(filler, linha, "ACC150", "SegmentoX"));

            // Same conditional limpaOcorrencias rule, read from the last spec.
            if (!filler[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            return retorno;
        }
        #endregion
        #region "SegmentoTrailerACC150"
        private DataTable analisarLinhaRegistroZACC150(string linha)
        {
            // Builds six rows for the ACC150 trailer (Z record).
            int tamanho_linha = linha.Length;

            DataTable retorno = new DataTable();
            retorno.Columns
                .AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            retorno.Rows.Clear();

            //posição inicial e posição final
            string[] codigo_registro = { "Código do registro", "1", "1", "0", "0", "" };

            // Six characters (2–7) for the record total, followed by 17 characters (8–24) for the
            // value total.
            string[] total_de_registros = { "Total de registro do arquivo", "2", "7", "0", "0", "" };

            string[] total_de_valores = { "Valor total dos registros do arquivo", "8", "24", "0", "0", "" };

            string[] filler_1 = { "Filler", "25", "143", "0", "0", "" };

            string[] numero_seq = { "Número Seqüencial do Registro", "144", "149", "0", "0", "" };

            string[] filler_2 = { "Filler", "150", "150", "0", "0", "" };


            retorno.Rows.Add(validaCampos(codigo_registro, linha, "ACC150", "SegmentoZ"));
            retorno.Rows.Add(validaCampos(total_de_registros, linha, "ACC150", "SegmentoZ"));
            retorno.Rows.Add(validaCampos(total_de_valores, linha, "ACC150", "SegmentoZ"));
            retorno.Rows.Add(validaCampos(filler_1, linha, "ACC150", "SegmentoZ"));
            retorno.Rows.Add(validaCampos(numero_seq, linha, "ACC150", "SegmentoZ"));
            retorno.Rows.Add(validaCampos(filler_2, linha, "ACC150", "SegmentoZ"));

            // Unlike the other methods, this reads numero_seq (144–149) rather than the last spec,
            // filler_2 at 150.
            if (!numero_seq[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            return retorno;
        }
        #endregion


        /**
        // RETORNO COVENAUTOMATICO
        **/


        #region "Função tipo ocorrência COV150"
        private object[] tipoOcorrenciaCOV150(string codigo)
        {
            // Maps a two-character code to {message, flag}. Listed codes give "code - text". Only
            // "00" and the default give flag 0, and every other listed code gives 1. For example,
            // "14" yields {"14 - Débito/Crédito não efetuado - Agência inválida.", 1}. Matching is
            // exact, so "1" or " 1" does not match "01".
            string mensagem = "";
            // Every branch, the default included, replaces this null, so the method never returns
            // null.
            object[] retorno = null;

            switch (codigo)
            {
                // "00" is the only listed code with flag 0, so it shares its flag with unknown
                // codes and differs from them only in its message.
                case "00":
                    mensagem = codigo + " - Débito/Crédito efetuado ou Inclusão Efetuada";
                    retorno = new object[] { mensagem, 0 };
                    break;
                case "01":
                    mensagem = codigo + " - Débito não efetuado - Insuficiência de fundos.";
                    retorno = new object[] { mensagem, 1 };
                    break;
                case "02":
                    mensagem = codigo + " - Débito/Crédito não efetuado - Conta corrente não cadastrada.";
                    retorno = new object[] { mensagem, 1 };
                    break;
                case "04":
                    mensagem = codigo + " - Débito/Crédito não efetuado - Outras restrições.";
                    retorno = new object[] { mensagem, 1 };
                    break;
                case "10":
                    mensagem = codigo + " - Débito/Crédito não efetuado - Agência em regime de encerramento";
                    retorno = new object[] { mensagem, 1 };
                    break;
                case "12":
                    mensagem = codigo + " - Débito/Crédito não efetuado - Valor inválido.";
                    retorno = new object[] { mensagem, 1 };
                    break;
                case "13":
                    mensagem = codigo + " - Débito/Crédito não efetuado - Data do lançamento inválida.";
                    retorno = new object[] { mensagem, 1 };
                    break;
                case "14":
                    mensagem = codigo + " - Débito/Crédito não efetuado - Agência inválida.";
                    retorno = new object[] { mensagem, 1 };
                    break;
                case "15":
                    mensagem = codigo + " - Débito/Crédito não efetuado - Dv da conta inválido.";
                    retorno = new object[] { mensagem, 1 };
                    break;
                case "18":
                    mensagem = codigo + " - Débito/Crédito não efetuado - Data do débito/crédito anterior a do  processamento";
                    retorno = new object[] { mensagem, 1 };
                    break;
                case "30":
                    mensagem = codigo + " - Débito não efetuado - Sem contrato de débito automático.";
                    retorno = new object[] { mensagem, 1 };
                    break;
                case "96":
                    mensagem = codigo + " - Devolução - Manutenção de cadastro.";
                    retorno = new object[] { mensagem, 1 };
                    break;
                case "97":
                    mensagem = codigo + " - Cancelamento - Não encontrado.";
                    retorno = new object[] { mensagem, 1 };
                    break;
                case "98":
                    mensagem = codigo + " - Cancelamento - Não efetuado, fora de tempo hábil.";
                    retorno = new object[] { mensagem, 1 };
                    break;
                case "99":
                    mensagem = codigo + " - Cancelamento - Cancelado conforme solicitação.";
                    retorno = new object[] { mensagem, 1 };
                    break;
                // Unknown codes, the empty string and null all land here. The message has no code
                // prefix, so the incoming code does not appear in it.
                default:
                    mensagem = "Sem ocorrências";
                    retorno = new object[] { mensagem, 0 };
                    break;
            }

            // Element 0 is a string and element 1 is a boxed int, so a caller reading the flag
            // must unbox it as int.
            return retorno;
        }
        #endregion

        #region "SegmentoHeaderCOV150"
        private DataTable analisarLinhaHeaderCOV150(string linha)
        {
            // Builds 11 rows for a COV150 header. Compared with ACC150, position 2 is labelled as
            // the return code, the convênio fills 3–22 with no filler, and everything after 98 is
            // a single 52-character filler (99–150).
            int tamanho_linha = linha.Length;

            DataTable retorno = new DataTable();
            retorno.Columns
                .AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            retorno.Rows.Clear();

            //posição inicial e posição final
            string[] codigo_registro = { "Código do registro", "1", "1", "0", "0", "" };

            string[] codigo_retorno = { "Código do Retorno", "2", "2", "0", "0", "" };

            string[] codigo_convenio = { "Código do convênio", "3", "22", "0", "0", "" };

            string[] nome_empresa = { "Nome da Empresa", "23", "42", "0", "0", "" };

            string[] codigo_banco = { "Código do Banco ", "43", "45", "0", "0", "" };

            string[] nome_banco = { "Nome do Banco", "46", "65", "0", "0", "" };

            string[] data_de_geracao = { "Data da geração do arquivo ", "66", "73", "0", "0", "" };

            string[] seq_arquivo = { "Número sequencial do arquivo ", "74", "79", "0", "0", "" };

            string[] versao_layout = { "Versão do layout", "80", "81", "0", "0", "" };

            string[] identificacao_servico = { "Identificação do Serviço", "82", "98", "0", "0", "" };

            string[] filler = { "Filler", "99", "150", "0", "0", "" };

            retorno.Rows.Add(validaCampos(codigo_registro, linha, "COV150", "Header"));
            retorno.Rows.Add(validaCampos(codigo_retorno, linha, "COV150", "Header"));
            retorno.Rows.Add(validaCampos(codigo_convenio, linha, "COV150", "Header"));
            retorno.Rows.Add(validaCampos(nome_empresa, linha, "COV150", "Header"));
            retorno.Rows.Add(validaCampos(codigo_banco, linha, "COV150", "Header"));
            retorno.Rows.Add(validaCampos(nome_banco, linha, "COV150", "Header"));
            retorno.Rows.Add(validaCampos(data_de_geracao, linha, "COV150", "Header"));
            retorno.Rows.Add(validaCampos(seq_arquivo, linha, "COV150", "Header"));
            retorno.Rows.Add(validaCampos(versao_layout, linha, "COV150", "Header"));
            retorno.Rows.Add(validaCampos(identificacao_servico, linha, "COV150", "Header"));
            retorno.Rows.Add(validaCampos(filler, linha, "COV150", "Header"));

            // Checks the trailing filler, as the other non-F records do.
            if (!filler[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            return retorno;
        }
        #endregion
        #region "SegmentoBCOV150"
        private DataTable analisarLinhaRegistroBCOV150(string linha)
        {
            // Uses the same positions and fifth-slot codes as the ACC150 B record, but tags rows
            // "COV150". Its descriptions come from descricaoSegmentoBCOV150.
            int tamanho_linha = linha.Length;

            DataTable retorno = new DataTable();
            retorno.Columns
                .AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            retorno.Rows.Clear();

            //posição inicial e posição final
            string[] codigo_registro = { "Código do registro", "1", "1", "0", "0", "" };

            string[] id_na_empresa = { "Identificação do cliente na Empresa", "2", "26", "0", "0", "" };

            string[] agencia_debito = { "Agência para débito", "27", "30", "0", "0", "" };

            string[] id_no_banco = { "Identificação do cliente no Banco", "31", "44", "0", "0", "" };

            string[] data_opcao_movimento = { "Data da opção ", "45", "52", "0", "5", "" };

            string[] filler_3 = { "Filler", "53", "149", "0", "0", "" };

            string[] codigo_movimento = { "Código do movimento", "150", "150", "0", "7", "" };



            retorno.Rows.Add(validaCampos(codigo_registro, linha, "COV150", "SegmentoB"));
            retorno.Rows.Add(validaCampos(id_na_empresa, linha, "COV150", "SegmentoB"));
            retorno.Rows.Add(validaCampos(agencia_debito, linha, "COV150", "SegmentoB"));
            retorno.Rows.Add(validaCampos(id_no_banco, linha, "COV150", "SegmentoB"));
            retorno.Rows.Add(validaCampos(data_opcao_movimento, linha, "COV150", "SegmentoB"));
            retorno.Rows.Add(validaCampos(filler_3, linha, "COV150", "SegmentoB"));
            retorno.Rows.Add(validaCampos(codigo_movimento, linha, "COV150", "SegmentoB"));

            // limpaOcorrencias runs unless slot 3 of the movement code reads "1".
            if (!codigo_movimento[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            return retorno;
        }
        /// <summary>
        /// Has the same rules as descricaoSegmentoBACC150 ("5" gives "", "7" with "1" or "2" gives
        /// exclusion or inclusion, anything else gives ""). The texts are held separately, so
        /// editing one method does not change the other.
        /// </summary>
        private string descricaoSegmentoBCOV150(string codigo, string valor)
        {
            switch (codigo)
            {
                case "5":
                    return "";
                case "7":
                    {
                        if (valor.Equals("1"))
                        {
                            return "Exclusão de optante por débito automático";
                        }
                        else
                        {
                            if (valor.Equals("2"))
                            {
                                return "Inclusão de optante por débito automático";
                            }
                        }
                        break;
                    }
            }

            return "";
        }
        #endregion
        #region "SegmentoF04COV150"
        private DataTable analisarLinhaRegistroF04COV150(string linha)
        {
            // Builds 11 rows for the F04 variant. Positions 1–129 match F05 and the ACC150 F
            // record. Here 130–147 is reserved (18 characters) and 148–149 holds a second return
            // code.
            int tamanho_linha = linha.Length;

            DataTable retorno = new DataTable();
            retorno.Columns
                .AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            retorno.Rows.Clear();

            //posição inicial e posição final
            string[] codigo_registro = { "Código do registro", "1", "1", "0", "0", "" };

            string[] id_na_empresa = { "Identificação do cliente na Empresa", "2", "26", "0", "0", "" };

            string[] agencia_debito = { "Agência para débito/crédito", "27", "30", "0", "0", "" };

            string[] id_no_banco = { "Identificação do cliente no Banco", "31", "44", "0", "0", "" };

            string[] data_vencimento_credito = { "Data do vencimento débito/crédito ", "45", "52", "0", "0", "" };

            string[] valor_credito = { "Valor do débito/crédito", "53", "67", "0", "0", "" };

            // The 68–69 return code is the only spec in this method marked "1" and "7", so it is
            // the one that maps to descricaoSegmentoFCOV150's lookup.
            string[] codigo_retorno = { "Código de retorno", "68", "69", "1", "7", "" };

            string[] uso_empresa = { "Uso da Empresa", "70", "129", "0", "0", "" };

            string[] reservado = { "Reservado para o futuro ", "130", "147", "0", "0", "" };

            // This second two-character return code has "0" in both flag slots, so it carries no
            // description code.
            string[] cod_retorno_1 = { "Código de retorno", "148", "149", "0", "0", "" };

            string[] codigo_movimento = { "Código do movimento", "150", "150", "0", "0", "" };


            // Rows are tagged "SegmentoF", the same segment name used by F05.
            retorno.Rows.Add(validaCampos(codigo_registro, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(id_na_empresa, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(agencia_debito, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(id_no_banco, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(data_vencimento_credito, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(valor_credito, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(codigo_retorno, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(uso_empresa, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(reservado, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(cod_retorno_1, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(codigo_movimento, linha, "COV150", "SegmentoF"));


            // As in every F method, the raw line is passed to the layout's occurrence check only
            // after all rows are built.
            verificaOcorrenciaCOV150(linha);

            return retorno;
        }
        #endregion
        #region "SegmentoF05COV150"
        private DataTable analisarLinhaRegistroF05COV150(string linha)
        {
            // Builds 12 rows for the F05 variant. From 130 on it holds a one-character
            // identification type (130), a 15-character identification (131–145) and a reserved
            // block (146–149).
            int tamanho_linha = linha.Length;

            DataTable retorno = new DataTable();
            retorno.Columns
                .AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            retorno.Rows.Clear();

            //posição inicial e posição final
            string[] codigo_registro = { "Código do registro", "1", "1", "0", "0", "" };

            string[] id_na_empresa = { "Identificação do cliente na Empresa", "2", "26", "0", "0", "" };

            string[] agencia_debito = { "Agência para débito/crédito", "27", "30", "0", "0", "" };

            string[] id_no_banco = { "Identificação do cliente no Banco", "31", "44", "0", "0", "" };

            string[] data = { "Data do vencimento débito/crédito ", "45", "52", "0", "0", "" };

            string[] valor_mensal = { "Valor do débito/crédito", "53", "67", "0", "0", "" };

            // The same 68–69 return code as F04, with the same "1"/"7" marking.
            string[] codigo_retorno = { "Código de retorno", "68", "69", "1", "7", "" };

            string[] uso_empresa = { "Uso da Empresa", "70", "129", "0", "0", "" };

            string[] tipo_identificacao = { "Tipo da Identificação", "130", "130", "0", "0", "" };

            string[] identificacao = { "Identificação", "131", "145", "0", "0", "" };

            string[] reservado = { "Reservado para o futuro", "146", "149", "0", "0", "" };

            string[] codigo_mov = { "Código do movimento", "150", "150", "0", "0", "" };

            retorno.Rows.Add(validaCampos(codigo_registro, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(id_na_empresa, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(agencia_debito, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(id_no_banco, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(data, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(valor_mensal, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(codigo_retorno, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(uso_empresa, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(tipo_identificacao, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(identificacao, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(reservado, linha, "COV150", "SegmentoF"));
            retorno.Rows.Add(validaCampos(codigo_mov, linha, "COV150", "SegmentoF"));

            // Ends like F04, by passing the whole line to verificaOcorrenciaCOV150.
            verificaOcorrenciaCOV150(linha);

            return retorno;
        }
        #endregion
        #region "SegmentoFCOV150"
        /// <summary>
        /// Only codigo "7" produces text: element 0 from tipoOcorrenciaCOV150, which always builds
        /// an array. For example, ("7","99") gives "99 - Cancelamento - Cancelado conforme
        /// solicitação.", and ("7","03") gives "Sem ocorrências". Any other codigo returns "".
        /// </summary>
        private string descricaoSegmentoFCOV150(string codigo, string valor)
        {
            if (codigo == "7")
            {
                return tipoOcorrenciaCOV150(valor)[0].ToString();
            }

            return "";
        }
        #endregion
        #region "SegmentoHCOV150"
        private DataTable analisarLinhaRegistroHCOV150(string linha)
        {
            // Same positions as the ACC150 H record, with rows tagged "COV150".
            int tamanho_linha = linha.Length;

            DataTable retorno = new DataTable();
            retorno.Columns
                .AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            retorno.Rows.Clear();

            //posição inicial e posição final
            string[] codigo_registro = { "Código do registro", "1", "1", "0", "0", "" };

            string[] id_na_empresa = { "Identificação do cliente na empresa", "2", "26", "0", "0", "" };

            string[] agencia_debito = { "Agência para débito", "27", "30", "0", "0", "" };

            string[] id_no_banco = { "Identificação do cliente no Banco", "31", "44", "0", "0", "" };

            string[] id_na_empresa_2 = { "Identificação do cliente na Empresa ", "45", "69", "0", "0", "" };

            // Fifty-eight characters (70–127), carrying preset observation text.
            string[] ocorrencia = { "Ocorrência", "70", "127", "0", "0", "Mensagem explicativa do não processamento" };

            string[] reservado = { "Reservado para o futuro", "128", "149", "0", "0", "" };

            string[] codigo_mov = { "Código do movimento", "150", "150", "0", "0", "" };


            retorno.Rows.Add(validaCampos(codigo_registro, linha, "COV150", "SegmentoH"));
            retorno.Rows.Add(validaCampos(id_na_empresa, linha, "COV150", "SegmentoH"));
            retorno.Rows.Add(validaCampos(agencia_debito, linha, "COV150", "SegmentoH"));
            retorno.Rows.Add(validaCampos(id_no_banco, linha, "COV150", "SegmentoH"));
            retorno.Rows.Add(validaCampos(id_na_empresa_2, linha, "COV150", "SegmentoH"));
            retorno.Rows.Add(validaCampos(ocorrencia, linha, "COV150", "SegmentoH"));
            retorno.Rows.Add(validaCampos(reservado, linha, "COV150", "SegmentoH"));
            retorno.Rows.Add(validaCampos(codigo_mov, linha, "COV150", "SegmentoH"));

            // Same conditional limpaOcorrencias rule as the other non-F records.
            if (!codigo_mov[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            return retorno;
        }
        #endregion
        #region "SegmentoJCOV150"
        private DataTable analisarLinhaRegistroJCOV150(string linha)
        {
            // Unlike the ACC150 J record, which holds a message, this one holds file totals: NSA
            // (2–7), generation date (8–15), record total (16–21), a 17-character value total
            // (22–38), processing date (39–46) and a reserved block (47–150).
            int tamanho_linha = linha.Length;

            DataTable retorno = new DataTable();
            retorno.Columns
                .AddRange(new DataColumn[4] { new DataColumn("Campos"), new DataColumn("Conteúdo"), new DataColumn("Descrição"), new DataColumn("Observação") });
            retorno.Rows.Clear();

            //posição inicial e posição final
            string[] codigo_registro = { "Código do registro", "1", "1", "0", "0", "" };

            string[] seq_arquivo = { "NSA processado pelo Banco", "2", "7", "0", "0", "" };

            string[] data_geracao = { "Data de Geração do Arquivo", "8", "15", "0", "0", "" };

            string[] total_registro = { "Total de Registros do Arquivo", "16", "21", "0", "0", "" };

            string[] valor_total = { "Valor Total do Arquivo", "22", "38", "0", "0", "" };

            string[] data_processamento = { "Data de Processamento do Arquivo", "39", "46", "0", "0", "" };

            string[] filler = { "Reservado para o futuro", "47", "150", "0", "0", "" };


            retorno.Rows.Add(validaCampos(codigo_registro, linha, "COV150", "SegmentoJ"));
            retorno.Rows.Add(validaCampos(seq_arquivo, linha, "COV150", "SegmentoJ"));
            retorno.Rows.Add(validaCampos(data_geracao, linha, "COV150", "SegmentoJ"));
            retorno.Rows.Add(validaCampos(total_registro, linha, "COV150", "SegmentoJ"));
            retorno.Rows.Add(validaCampos(valor_total, linha, "COV150", "SegmentoJ"));
            retorno.Rows.Add(validaCampos(data_processamento, linha, "COV150", "SegmentoJ"));
            retorno.Rows.Add(validaCampos(filler, linha, "COV150", "SegmentoJ"));

            // Checks the trailing reserved spec and calls limpaOcorrencias unless its slot 3 reads
            // "1".
            if (!filler[3].Equals("1"))
            {
                limpaOcorrencias();
            }

            return retorno;
        }
        #endregion
    }
}

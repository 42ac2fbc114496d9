using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValidaRemessa
{
    public partial class frm_principal : Form
    {
        /// <summary>
        /// Counts the field errors of a batch header line (record type 1). Each descriptor is
        /// {description, start, end, type, expected value, message}, with 1-based positions. The
        /// last two items appear only for type "E", where the field must equal the expected text.
        /// The field list must stay in step with any analysis method that shows the same record, or
        /// the error count and the table will disagree.
        /// </summary>
        private int contaErrosHeaderLoteGCB240(String linha)
        {
            // Running total. Each field adds whatever contaErros returns for it, and overflow adds
            // at most one more.
            int erros = 0;

            string[] dados;

            //Código do Banco na Compensação
            dados = new string[] { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            // Positions 1..3 span 3 characters, the same length as "104". Any "E" field needs its
            // expected text to be exactly end - start + 1 characters long.
            erros += contaErros(dados, linha);

            //Lote de Serviço
            dados = new string[] { "Lote de Serviço", "4", "7", "N" };
            erros += contaErros(dados, linha);

            //Tipo de Registro
            dados = new string[] { "Tipo de Registro", "8", "8", "E", "1", "Esperado: 1" };
            erros += contaErros(dados, linha);

            //Tipo de Operação
            dados = new string[] { "Tipo de Operação", "9", "9", "A" };
            erros += contaErros(dados, linha);

            //Tipo de Serviço
            dados = new string[] { "Tipo de Serviço", "10", "11", "N" };
            erros += contaErros(dados, linha);

            //Uso Exclusivo FEBRABAN/CNAB
            dados = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "12", "13", "E", "00", "Esperado: 00" };
            erros += contaErros(dados, linha);

            //Nº da Versão do Layout do Lote
            dados = new string[] { "Nº da Versão do Layout do Lote", "14", "16", "E", "030", "Esperado: 030" };
            // Positions 14..16 span 3 characters, so the expected "030" keeps its leading zero.
            // Trimming it to "30" would break the width rule.
            erros += contaErros(dados, linha);

            //Uso Exclusivo FEBRABAN/CNAB
            dados = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "17", "17", "E", " ", "Esperado: 1 espaço em branco" };
            // A single-space expected value. The message spells it out because a blank cannot be
            // seen in the result grid.
            erros += contaErros(dados, linha);

            //Tipo de Inscrição da Empresa
            dados = new string[] { "Tipo de Inscrição da Empresa", "18", "18", "N" };
            erros += contaErros(dados, linha);

            //Nº de Inscrição da Empresa
            dados = new string[] { "Nº de Inscrição da Empresa", "19", "33", "N" };
            erros += contaErros(dados, linha);

            //Código do Cedente no Banco
            dados = new string[] { "Código do Cedente no Banco", "34", "39", "N" };
            erros += contaErros(dados, linha);

            //Uso Exclusivo CAIXA
            dados = new string[] { "Uso Exclusivo CAIXA", "40", "53", "E", "00000000000000", "Esperado: 00000000000000" };
            // Positions 40..53 span 14 characters, so the expected text is 14 zeros.
            erros += contaErros(dados, linha);

            //Agência Mantenedora da Conta
            dados = new string[] { "Agência Mantenedora da Conta", "54", "58", "N" };
            erros += contaErros(dados, linha);

            //Dígito Verificador da Conta
            dados = new string[] { "Dígito Verificador da Conta", "59", "59", "A" };
            erros += contaErros(dados, linha);

            //Código do Convênio no Banco
            dados = new string[] { "Código do Convênio no Banco", "60", "65", "N" };
            erros += contaErros(dados, linha);

            //Código do Modelo Personalizado
            dados = new string[] { "Código do Modelo Personalizado", "66", "72", "N" };
            erros += contaErros(dados, linha);

            //Uso Exclusivo CAIXA
            dados = new string[] { "Uso Exclusivo CAIXA", "73", "73", "E", "0", "Esperado: 0" };
            erros += contaErros(dados, linha);

            //Nome da Empresa
            dados = new string[] { "Nome da Empresa", "74", "103", "A" };
            erros += contaErros(dados, linha);

            //Mensagem 1
            dados = new string[] { "Mensagem 1", "104", "143", "A" };
            erros += contaErros(dados, linha);

            //Mensagem 2
            dados = new string[] { "Mensagem 2", "144", "183", "A" };
            erros += contaErros(dados, linha);

            //Número Remessa/Retorno
            dados = new string[] { "Número Remessa/Retorno", "184", "191", "N" };
            erros += contaErros(dados, linha);

            //Data de Gravação Remessa/Retorno
            dados = new string[] { "Data de Gravação Remessa/Retorno", "192", "199", "N" };
            erros += contaErros(dados, linha);

            //Data do Crédito
            dados = new string[] { "Data do Crédito", "200", "207", "N" };
            erros += contaErros(dados, linha);

            //Uso Exclusivo FEBRABAN/CNAB
            dados = new string[] { "Uso Exclusivo FEBRABAN/CNAB ", "208", "240", "E", "                                 ", "Esperado: 33 espaços em branco" };
            erros += contaErros(dados, linha);

            //Verificação da quantidade de caracteres na linha
            if (linha.Length > 240)
            {
                // One error is counted for the whole excess, whatever its size. A 241- and a
                // 300-character line each add exactly 1, which keeps the total in step with the
                // single "Campo Fora da Linha" row the matching analysis adds.
                erros += 1;
            }

            // A line with no errors returns 0, and the caller can rely on that to treat the line
            // as valid.
            return erros;
        }

        /// <summary>
        /// Builds the per-field result table for a batch trailer (record type 5). It returns one
        /// row per descriptor, in layout order, plus an overflow row when needed.
        /// </summary>
        private DataTable analisarLinhaTrailerLoteGCB240(String linha)
        {
            //Recuperar o tamanho da linha
            int tamanhoAtualLinha = linha.Length;

            //Criando Tabela que será retornada
            DataTable dt;

            // A fresh table is built on every call, so results from earlier lines never mix in.
            dt = new DataTable();
            // The column order here must match the order of the values validaCampos returns and of
            // the overflow row below, because Rows.Add maps array items by position. The integer
            // columns need int-compatible values.
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"),
                                                   new DataColumn("Posição Inicial", typeof(int)),
                                                   new DataColumn("Posição Final", typeof(int)),
                                                   new DataColumn("Tipo Esperado"),
                                                   new DataColumn("Tamanho", typeof(int)),
                                                   new DataColumn("Valor"),
                                                   new DataColumn("Tipo Encontrado"),
                                                   new DataColumn("Resultado") });
            // The table was just created, so it has no rows yet. This call leaves the table
            // unchanged.
            dt.Rows.Clear();

            //Código do Banco na Compensação
            string[] banco = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            dt.Rows.Add(validaCampos(banco, linha));

            //Lote de Serviço
            string[] loteServico = { "Lote de Serviço", "4", "7", "N" };
            dt.Rows.Add(validaCampos(loteServico, linha));

            //Tipo de Registro
            string[] tipoRegistro = { "Tipo de Registro", "8", "8", "E", "5", "Esperado: 5" };
            dt.Rows.Add(validaCampos(tipoRegistro, linha));

            //Uso Exclusivo FEBRABAN/CNAB
            string[] febraban01 = { "Uso Exclusivo FEBRABAN/CNAB", "9", "17", "E", "         ", "Esperado: 9 espaços em branco" };
            dt.Rows.Add(validaCampos(febraban01, linha));

            //Quantidade de Registros no Lote
            string[] qtdRegistrosLote = { "Quantidade de Registros no Lote", "18", "23", "N" };
            dt.Rows.Add(validaCampos(qtdRegistrosLote, linha));

            //Quantidade de Títulos em Cobrança
            string[] qtdTitulosCobrança01 = { "Quantidade de Títulos em Cobrança", "24", "29", "N" };
            dt.Rows.Add(validaCampos(qtdTitulosCobrança01, linha));

            //Valor Total dosTítulos em Carteiras
            string[] valorTotalTitulosCobranca01 = { "Valor Total dosTítulos em Carteiras", "30", "46", "N" };
            dt.Rows.Add(validaCampos(valorTotalTitulosCobranca01, linha));

            //Quantidade de Títulos em Cobrança
            string[] qtdTitulosCobrança02 = { "Quantidade de Títulos em Cobrança", "47", "52", "N" };
            dt.Rows.Add(validaCampos(qtdTitulosCobrança02, linha));

            //Valor Total dosTítulos em Carteiras
            string[] valorTotalTitulosCobranca02 = { "Valor Total dosTítulos em Carteiras", "53", "69", "N" };
            dt.Rows.Add(validaCampos(valorTotalTitulosCobranca02, linha));

            //Quantidade de Títulos em Cobrança
            string[] qtdTitulosCobrança03 = { "Quantidade de Títulos em Cobrança", "70", "75", "N" };
            dt.Rows.Add(validaCampos(qtdTitulosCobrança03, linha));

            //Quantidade de Títulos em Carteiras
            string[] qtdTitulosCarteira = { "Quantidade de Títulos em Carteiras", "76", "92", "N" };
            dt.Rows.Add(validaCampos(qtdTitulosCarteira, linha));

            //"Uso Exclusivo FEBRABAN/CNAB"
            string[] febraban02 = { "Uso Exclusivo FEBRABA/CNAB", "93", "123", "E", "                               ", "Esperado: 31 espaços em branco" };
            dt.Rows.Add(validaCampos(febraban02, linha));

            //"Uso Exclusivo FEBRABAN/CNAB"
            string[] febraban03 = { "Uso Exclusivo FEBRABAN/CNAB", "124", "240", "E", "                                                                                                                     ", "Esperado: 117 espaços em branco" };
            dt.Rows.Add(validaCampos(febraban03, linha));

            //Verificação de Linha maior que o esperado
            if (tamanhoAtualLinha > 240)
            {
                // Extra characters past 240 get one summary row with the same eight columns as the
                // table. Start is fixed at 241, end is the real length, and size is the excess: a
                // 245-character line gives 241..245 with size 5.
                object[] campoFora = { "Campo Fora da Linha", 241, tamanhoAtualLinha, string.Empty, tamanhoAtualLinha - 240, string.Empty, string.Empty, "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(campoFora);
            }

            // Without overflow, the table has exactly one row per descriptor.
            return dt;
        }

        /// <summary>
        /// Counts errors for a batch trailer. The descriptors repeat those in
        /// analisarLinhaTrailerLoteGCB240 one for one, so a change to one list must be made to the
        /// other.
        /// </summary>
        private int contaErrosTrailerLoteGCB240(String linha)
        {
            int erros = 0;

            string[] dados;

            //Código do Banco na Compensação
            dados = new string[] { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            erros += contaErros(dados, linha);

            //Lote de Serviço
            dados = new string[] { "Lote de Serviço", "4", "7", "N" };
            erros += contaErros(dados, linha);

            //Tipo de Registro
            dados = new string[] { "Tipo de Registro", "8", "8", "E", "5", "Esperado: 5" };
            erros += contaErros(dados, linha);

            //Uso Exclusivo FEBRABAN/CNAB
            dados = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "9", "17", "E", "         ", "Esperado: 9 espaços em branco" };
            erros += contaErros(dados, linha);

            //Quantidade de Registros no Lote
            dados = new string[] { "Quantidade de Registros no Lote", "18", "23", "N" };
            erros += contaErros(dados, linha);

            //Quantidade de Títulos em Cobrança
            dados = new string[] { "Quantidade de Títulos em Cobrança", "24", "29", "N" };
            erros += contaErros(dados, linha);

            //Valor Total dosTítulos em Carteiras
            dados = new string[] { "Valor Total dosTítulos em Carteiras", "30", "46", "N" };
            erros += contaErros(dados, linha);

            //Quantidade de Títulos em Cobrança
            dados = new string[] { "Quantidade de Títulos em Cobrança", "47", "52", "N" };
            erros += contaErros(dados, linha);

            //Valor Total dosTítulos em Carteiras
            dados = new string[] { "Valor Total dosTítulos em Carteiras", "53", "69", "N" };
            erros += contaErros(dados, linha);

            //Quantidade de Títulos em Cobrança
            dados = new string[] { "Quantidade de Títulos em Cobrança", "70", "75", "N" };
            erros += contaErros(dados, linha);

            //Quantidade de Títulos em Carteiras
            dados = new string[] { "Quantidade de Títulos em Carteiras", "76", "92", "N" };
            erros += contaErros(dados, linha);

            //"Uso Exclusivo FEBRABAN/CNAB"
            dados = new string[] { "Uso Exclusivo FEBRABA/CNAB", "93", "123", "E", "                               ", "Esperado: 31 espaços em branco" };
            erros += contaErros(dados, linha);

            //"Uso Exclusivo FEBRABAN/CNAB"
            dados = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "124", "240", "E", "                                                                                                                     ", "Esperado: 117 espaços em branco" };
            erros += contaErros(dados, linha);

            //Verificação da quantidade de caracteres na linha
            if (linha.Length > 240)
            {
                // One error is counted for any line longer than 240, however long it is. This
                // matches the single overflow row the analysis table adds.
                erros += 1;
            }

            return erros;
        }

        /// <summary>
        /// Builds the per-field result table for a file trailer. In this record, batch 9999 and
        /// record type 9 are both fixed expected values.
        /// </summary>
        private DataTable analisarLinhaTrailerGCB240(String linha)
        {
            //Recuperar o tamanho da linha
            int tamanhoAtualLinha = linha.Length;

            //Criando Tabela que será retornada
            DataTable dt;

            dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"),
                                                   new DataColumn("Posição Inicial", typeof(int)),
                                                   new DataColumn("Posição Final", typeof(int)),
                                                   new DataColumn("Tipo Esperado"),
                                                   new DataColumn("Tamanho", typeof(int)),
                                                   new DataColumn("Valor"),
                                                   new DataColumn("Tipo Encontrado"),
                                                   new DataColumn("Resultado") });
            dt.Rows.Clear();

            //Código do Banco na Compensação
            string[] banco = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            dt.Rows.Add(validaCampos(banco, linha));

            //Lote de Serviço
            string[] loteServico = { "Lote de Serviço", "4", "7", "E", "9999", "Esperado: 9999" };
            dt.Rows.Add(validaCampos(loteServico, linha));

            //Tipo de Registro
            string[] tipoRegistro = { "Tipo de Registro", "8", "8", "E", "9", "Esperado: 9" };
            dt.Rows.Add(validaCampos(tipoRegistro, linha));

            //Uso Exclusivo FEBRABAN/CNAB
            string[] febraban01 = { "Uso Exclusivo FEBRABAN/CNAB", "9", "17", "E", "         ", "Esperado: 9 espaços em branco" };
            dt.Rows.Add(validaCampos(febraban01, linha));

            //Quantidade de Lotes do Arquivo
            string[] qtdLotesArquivo = { "Quantidade de Lotes do Arquivo", "18", "23", "N" };
            dt.Rows.Add(validaCampos(qtdLotesArquivo, linha));

            //Quantidade de Registros do Arquivo
            string[] qtdRegistrosArquivo = { "Quantidade de Registros do Arquivo", "24", "29", "N" };
            dt.Rows.Add(validaCampos(qtdRegistrosArquivo, linha));

            //"Uso Exclusivo FEBRABAN/CNAB"
            string[] febraban02 = { "Uso Exclusivo FEBRABAN/CNAB", "30", "35", "E", "      ", "Esperado: 6 espaços em branco" };
            dt.Rows.Add(validaCampos(febraban02, linha));

            //Uso Exclusivo FEBRABAN/CNAB
            string[] febraban03 = { "Uso Exclusivo FEBRABAN/CNAB", "36", "240", "E", "                                                                                                                                                                                                             ", "Esperado: 205 espaços em branco" };
            dt.Rows.Add(validaCampos(febraban03, linha));

            //Verificação de Linha maior que o esperado
            if (tamanhoAtualLinha > 240)
            {
                // Extra characters past 240 get one summary row shaped like the other rows. A
                // 250-character line gives start 241, end 250 and size 10.
                object[] campoFora = { "Campo Fora da Linha", 241, tamanhoAtualLinha, string.Empty, tamanhoAtualLinha - 240, string.Empty, string.Empty, "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(campoFora);
            }

            return dt;
        }


        /// <summary>
        /// Counts errors for a file trailer. The field list repeats analisarLinhaTrailerGCB240
        /// entry for entry, so the count stays comparable with the rows that method shows.
        /// </summary>
        private int contaErrosTrailerGCB240(String linha)
        {
            int erros = 0;

            string[] dados;

            //Código do Banco na Compensação
            dados = new string[] { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            erros += contaErros(dados, linha);

            //Lote de Serviço
            dados = new string[] { "Lote de Serviço", "4", "7", "E", "9999", "Esperado: 9999" };
            erros += contaErros(dados, linha);

            //Tipo de Registro
            dados = new string[] { "Tipo de Registro", "8", "8", "E", "9", "Esperado: 9" };
            erros += contaErros(dados, linha);

            //Uso Exclusivo FEBRABAN/CNAB
            dados = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "9", "17", "E", "         ", "Esperado: 9 espaços em branco" };
            erros += contaErros(dados, linha);

            //Quantidade de Lotes do Arquivo
            dados = new string[] { "Quantidade de Lotes do Arquivo", "18", "23", "N" };
            erros += contaErros(dados, linha);

            //Quantidade de Registros do Arquivo
            dados = new string[] { "Quantidade de Registros do Arquivo", "24", "29", "N" };
            erros += contaErros(dados, linha);

            //"Uso Exclusivo FEBRABAN/CNAB"
            dados = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "30", "35", "E", "      ", "Esperado: 6 espaços em branco" };
            erros += contaErros(dados, linha);

            //Uso Exclusivo FEBRABAN/CNAB
            dados = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "36", "240", "E", "                                                                                                                                                                                                             ", "Esperado: 205 espaços em branco" };
            erros += contaErros(dados, linha);

            //Verificação da quantidade de caracteres na linha
            if (linha.Length > 240)
            {
                // One error is counted for any line longer than 240, however long it is. This
                // matches the single overflow row the analysis table adds.
                erros += 1;
            }

            return erros;
        }

        /// <summary>
        /// Builds the result table for detail segment P (record type 3). Position 14 must hold "P",
        /// which tells it apart from segment Q; both share positions 1..13.
        /// </summary>
        private DataTable analisarLinhaSegmentoPGCB240(String linha)
        {
            //Recuperar o tamanho da linha
            int tamanhoAtualLinha = linha.Length;

            //Criando Tabela que será retornada
            DataTable dt;

            dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"),
                                                   new DataColumn("Posição Inicial", typeof(int)),
                                                   new DataColumn("Posição Final", typeof(int)),
                                                   new DataColumn("Tipo Esperado"),
                                                   new DataColumn("Tamanho", typeof(int)),
                                                   new DataColumn("Valor"),
                                                   new DataColumn("Tipo Encontrado"),
                                                   new DataColumn("Resultado") });
            dt.Rows.Clear();

            //Código do Banco na Compensação
            string[] banco = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            dt.Rows.Add(validaCampos(banco, linha));

            //Lote de Serviço
            string[] loteServico = { "Lote de Serviço", "4", "7", "N" };
            dt.Rows.Add(validaCampos(loteServico, linha));

            //Tipo de Registro
            string[] tipoRegistro = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            dt.Rows.Add(validaCampos(tipoRegistro, linha));

            //Nº Sequencial do Registro no Lote
            string[] numSequencial = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            dt.Rows.Add(validaCampos(numSequencial, linha));

            //Código Segmento do Registro Detalhe
            string[] codSegmento = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "P", "Esperado: P" };
            dt.Rows.Add(validaCampos(codSegmento, linha));

            //Uso Exclusivo FEBRABAN/CNAB
            string[] febraban01 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            dt.Rows.Add(validaCampos(febraban01, linha));

            //Código de Movimento Remessa
            string[] codMovimento = { "Código de Movimento Remessa", "16", "17", "N" };
            dt.Rows.Add(validaCampos(codMovimento, linha));

            //Agência Mantenedora da Conta
            string[] agencia = { "Agência Mantenedora da Conta", "18", "22", "N" };
            dt.Rows.Add(validaCampos(agencia, linha));

            //Dígito Verificador da Agência
            string[] dvAgencia = { "Dígito Verificador da Agência", "23", "23", "A" };
            dt.Rows.Add(validaCampos(dvAgencia, linha));

            //Código do Convênio no Banco
            string[] codConvenio = { "Código do Convênio no Banco", "24", "29", "N" };
            dt.Rows.Add(validaCampos(codConvenio, linha));

            //Uso Exclusivo da CAIXA
            string[] usoCaixa01 = { "Uso Exclusivo da CAIXA", "30", "37", "E", "00000000", "Esperado: 00000000" };
            dt.Rows.Add(validaCampos(usoCaixa01, linha));

            //Uso Exclusivo da CAIXA
            string[] usoCaixa02 = { "Uso Exclusivo da CAIXA", "38", "40", "E", "000", "Esperado: 000" };
            dt.Rows.Add(validaCampos(usoCaixa02, linha));

            //Modalidade da Carteira
            string[] modalidadeCarteira = { "Modalidade da Carteira", "41", "42", "N" };
            dt.Rows.Add(validaCampos(modalidadeCarteira, linha));

            //Identificação do Título no Banco
            string[] idTituloBanco = { "Identificação do Título no Banco", "43", "57", "N" };
            dt.Rows.Add(validaCampos(idTituloBanco, linha));

            //Código da Carteira
            string[] codCarteira = { "Código da Carteira", "58", "58", "N" };
            dt.Rows.Add(validaCampos(codCarteira, linha));

            //Forma de Cadastr. do Título no Banco
            string[] formaCadastro = { "Forma de Cadastr. do Título no Banco", "59", "59", "N" };
            dt.Rows.Add(validaCampos(formaCadastro, linha));

            //Tipo de Documento
            string[] tipoDocumento = { "Tipo de Documento", "60", "60", "E", "2", "Esperado: 2" };
            dt.Rows.Add(validaCampos(tipoDocumento, linha));

            //Identificação da Emissão do Bloqueto
            string[] idEmissaoBloqueto = { "Identificação da Emissão do Bloqueto", "61", "61", "N" };
            dt.Rows.Add(validaCampos(idEmissaoBloqueto, linha));

            //Identificação da Entrega do Bloqueto
            string[] idEntregaBloqueto = { "Identificação da Entrega do Bloqueto", "62", "62", "A" };
            dt.Rows.Add(validaCampos(idEntregaBloqueto, linha));

            //Número do Documento de Cobrança
            string[] numDocumento = { "Número do Documento de Cobrança", "63", "73", "A" };
            dt.Rows.Add(validaCampos(numDocumento, linha));

            //Uso Exclusivo CAIXA
            string[] usoCaixa03 = { "Uso Exclusivo CAIXA", "74", "77", "E", "    ", "Esperado: 4 espaços em branco" };
            dt.Rows.Add(validaCampos(usoCaixa03, linha));

            //Data de Vencimento do Título
            string[] dataVencimento = { "Data de Vencimento do Título", "78", "85", "N" };
            dt.Rows.Add(validaCampos(dataVencimento, linha));

            //Valor Nominal do Título
            string[] valorNominal = { "Valor Nominal do Título", "86", "100", "N" };
            dt.Rows.Add(validaCampos(valorNominal, linha));

            //Agência Encarregada da Cobrança
            string[] agenciaCobradora = { "Agência Encarregada da Cobrança", "101", "105", "E", "00000", "Esperado: 00000" };
            dt.Rows.Add(validaCampos(agenciaCobradora, linha));

            //Dígito Verificador da Agência
            string[] dvAgenciaCobradora = { "Dígito Verificador da Agência", "106", "106", "E", "0", "Esperado: 0" };
            dt.Rows.Add(validaCampos(dvAgenciaCobradora, linha));

            //Espécie do Título
            string[] especieTitulo = { "Espécie do Título", "107", "108", "N" };
            dt.Rows.Add(validaCampos(especieTitulo, linha));

            //Identific. de Título Aceito/Não Aceito
            string[] aceite = { "Identific. de Título Aceito/Não Aceito", "109", "109", "A" };
            dt.Rows.Add(validaCampos(aceite, linha));

            //Data da Emissão do Título
            string[] dataEmissao = { "Data da Emissão do Título", "110", "117", "N" };
            dt.Rows.Add(validaCampos(dataEmissao, linha));

            //Código do Juros de Mora
            string[] codJurosMora = { "Código do Juros de Mora", "118", "118", "N" };
            dt.Rows.Add(validaCampos(codJurosMora, linha));

            //Data do Juros de Mora
            string[] dataJurosMora = { "Data do Juros de Mora", "119", "126", "N" };
            dt.Rows.Add(validaCampos(dataJurosMora, linha));

            //Juros de Mora por Dia/Taxa
            string[] jurosMora = { "Juros de Mora por Dia/Taxa", "127", "141", "N" };
            dt.Rows.Add(validaCampos(jurosMora, linha));

            //Código do Desconto 1
            string[] codDesconto1 = { "Código do Desconto 1", "142", "142", "N" };
            dt.Rows.Add(validaCampos(codDesconto1, linha));

            //Data do Desconto 1
            string[] dataDesconto1 = { "Data do Desconto 1", "143", "150", "N" };
            dt.Rows.Add(validaCampos(dataDesconto1, linha));

            //Valor/Percentual a ser Concedido
            string[] valorDesconto1 = { "Valor/Percentual a ser Concedido", "151", "165", "N" };
            dt.Rows.Add(validaCampos(valorDesconto1, linha));

            //Valor do IOF a ser Recolhido
            string[] valorIOF = { "Valor do IOF a ser Recolhido", "166", "180", "N" };
            dt.Rows.Add(validaCampos(valorIOF, linha));

            //Valor do Abatimento
            string[] valorAbatimento = { "Valor do Abatimento", "181", "195", "N" };
            dt.Rows.Add(validaCampos(valorAbatimento, linha));

            //Identificação do Título na Empresa
            string[] idTituloEmpresa = { "Identificação do Título na Empresa", "196", "220", "A" };
            dt.Rows.Add(validaCampos(idTituloEmpresa, linha));

            //Código para Protesto
            string[] codProtesto = { "Código para Protesto", "221", "221", "N" };
            dt.Rows.Add(validaCampos(codProtesto, linha));

            //Número de Dias para Protesto
            string[] diasProtesto = { "Número de Dias para Protesto", "222", "223", "N" };
            dt.Rows.Add(validaCampos(diasProtesto, linha));

            //Código para Baixa/Devolução
            string[] codBaixa = { "Código para Baixa/Devolução", "224", "224", "N" };
            dt.Rows.Add(validaCampos(codBaixa, linha));

            //Número de Dias para Baixa/Devolução
            string[] diasBaixa = { "Número de Dias para Baixa/Devolução", "225", "227", "A" };
            dt.Rows.Add(validaCampos(diasBaixa, linha));

            //Código da Moeda
            string[] codMoeda = { "Código da Moeda", "228", "229", "N" };
            dt.Rows.Add(validaCampos(codMoeda, linha));

            //Uso Exclusivo CAIXA
            string[] usoCaixa04 = { "Uso Exclusivo CAIXA", "230", "239", "E", "0000000000", "Esperado: 0000000000" };
            dt.Rows.Add(validaCampos(usoCaixa04, linha));

            //"Uso Exclusivo FEBRABAN/CNAB"
            string[] febraban02 = { "Uso Exclusivo FEBRABAN/CNAB", "240", "240", "E", " ", "Esperado: 1 espaço em branco" };
            dt.Rows.Add(validaCampos(febraban02, linha));

            //Verificação de Linha maior que o esperado
            if (tamanhoAtualLinha > 240)
            {
                // Extra characters past 240 get one summary row: start 241, end the actual length,
                // size the excess. A 241-character line gives size 1.
                object[] campoFora = { "Campo Fora da Linha", 241, tamanhoAtualLinha, string.Empty, tamanhoAtualLinha - 240, string.Empty, string.Empty, "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(campoFora);
            }

            return dt;
        }

        /// <summary>
        /// Counts errors for segment P. The list mirrors analisarLinhaSegmentoPGCB240 field for
        /// field, so additions must be made in both places.
        /// </summary>
        private int contaErrosSegmentoPGCB240(String linha)
        {
            int erros = 0;

            string[] dados;

            //Código do Banco na Compensação
            dados = new string[] { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            erros += contaErros(dados, linha);

            //Lote de Serviço
            dados = new string[] { "Lote de Serviço", "4", "7", "N" };
            erros += contaErros(dados, linha);

            //Tipo de Registro
            dados = new string[] { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            erros += contaErros(dados, linha);

            //Nº Sequencial do Registro no Lote
            dados = new string[] { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            erros += contaErros(dados, linha);

            //Código Segmento do Registro Detalhe
            dados = new string[] { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "P", "Esperado: P" };
            erros += contaErros(dados, linha);

            //Uso Exclusivo FEBRABAN/CNAB
            dados = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            erros += contaErros(dados, linha);

            //Código de Movimento Remessa
            dados = new string[] { "Código de Movimento Remessa", "16", "17", "N" };
            erros += contaErros(dados, linha);

            //Agência Mantenedora da Conta
            dados = new string[] { "Agência Mantenedora da Conta", "18", "22", "N" };
            erros += contaErros(dados, linha);

            //Dígito Verificador da Agência
            dados = new string[] { "Dígito Verificador da Agência", "23", "23", "A" };
            erros += contaErros(dados, linha);

            //Código do Convênio no Banco
            dados = new string[] { "Código do Convênio no Banco", "24", "29", "N" };
            erros += contaErros(dados, linha);

            //Uso Exclusivo da CAIXA
            dados = new string[] { "Uso Exclusivo da CAIXA", "30", "37", "E", "00000000", "Esperado: 00000000" };
            erros += contaErros(dados, linha);

            //Uso Exclusivo da CAIXA
            dados = new string[] { "Uso Exclusivo da CAIXA", "38", "40", "E", "000", "Esperado: 000" };
            erros += contaErros(dados, linha);

            //Modalidade da Carteira
            dados = new string[] { "Modalidade da Carteira", "41", "42", "N" };
            erros += contaErros(dados, linha);

            //Identificação do Título no Banco
            dados = new string[] { "Identificação do Título no Banco", "43", "57", "N" };
            erros += contaErros(dados, linha);

            //Código da Carteira
            dados = new string[] { "Código da Carteira", "58", "58", "N" };
            erros += contaErros(dados, linha);

            //Forma de Cadastr. do Título no Banco
            dados = new string[] { "Forma de Cadastr. do Título no Banco", "59", "59", "N" };
            erros += contaErros(dados, linha);

            //Tipo de Documento
            dados = new string[] { "Tipo de Documento", "60", "60", "E", "2", "Esperado: 2" };
            erros += contaErros(dados, linha);

            //Identificação da Emissão do Bloqueto
            dados = new string[] { "Identificação da Emissão do Bloqueto", "61", "61", "N" };
            erros += contaErros(dados, linha);

            //Identificação da Entrega do Bloqueto
            dados = new string[] { "Identificação da Entrega do Bloqueto", "62", "62", "A" };
            erros += contaErros(dados, linha);

            //Número do Documento de Cobrança
            dados = new string[] { "Número do Documento de Cobrança", "63", "73", "A" };
            erros += contaErros(dados, linha);

            //Uso Exclusivo CAIXA
            dados = new string[] { "Uso Exclusivo CAIXA", "74", "77", "E", "    ", "Esperado: 4 espaços em branco" };
            erros += contaErros(dados, linha);

            //Data de Vencimento do Título
            dados = new string[] { "Data de Vencimento do Título", "78", "85", "N" };
            erros += contaErros(dados, linha);

            //Valor Nominal do Título
            dados = new string[] { "Valor Nominal do Título", "86", "100", "N" };
            erros += contaErros(dados, linha);

            //Agência Encarregada da Cobrança
            dados = new string[] { "Agência Encarregada da Cobrança", "101", "105", "E", "00000", "Esperado: 00000" };
            erros += contaErros(dados, linha);

            //Dígito Verificador da Agência
            dados = new string[] { "Dígito Verificador da Agência", "106", "106", "E", "0", "Esperado: 0" };
            erros += contaErros(dados, linha);

            //Espécie do Título
            dados = new string[] { "Espécie do Título", "107", "108", "N" };
            erros += contaErros(dados, linha);

            //Identific. de Título Aceito/Não Aceito
            dados = new string[] { "Identific. de Título Aceito/Não Aceito", "109", "109", "A" };
            erros += contaErros(dados, linha);

            //Data da Emissão do Título
            dados = new string[] { "Data da Emissão do Título", "110", "117", "N" };
            erros += contaErros(dados, linha);

            //Código do Juros de Mora
            dados = new string[] { "Código do Juros de Mora", "118", "118", "N" };
            erros += contaErros(dados, linha);

            //Data do Juros de Mora
            dados = new string[] { "Data do Juros de Mora", "119", "126", "N" };
            erros += contaErros(dados, linha);

            //Juros de Mora por Dia/Taxa
            dados = new string[] { "Juros de Mora por Dia/Taxa", "127", "141", "N" };
            erros += contaErros(dados, linha);

            //Código do Desconto 1
            dados = new string[] { "Código do Desconto 1", "142", "142", "N" };
            erros += contaErros(dados, linha);

            //Data do Desconto 1
            dados = new string[] { "Data do Desconto 1", "143", "150", "N" };
            erros += contaErros(dados, linha);

            //Valor/Percentual a ser Concedido
            dados = new string[] { "Valor/Percentual a ser Concedido", "151", "165", "N" };
            erros += contaErros(dados, linha);

            //Valor do IOF a ser Recolhido
            dados = new string[] { "Valor do IOF a ser Recolhido", "166", "180", "N" };
            erros += contaErros(dados, linha);

            //Valor do Abatimento
            dados = new string[] { "Valor do Abatimento", "181", "195", "N" };
            erros += contaErros(dados, linha);

            //Identificação do Título na Empresa
            dados = new string[] { "Identificação do Título na Empresa", "196", "220", "A" };
            erros += contaErros(dados, linha);

            //Código para Protesto
            dados = new string[] { "Código para Protesto", "221", "221", "N" };
            erros += contaErros(dados, linha);

            //Número de Dias para Protesto
            dados = new string[] { "Número de Dias para Protesto", "222", "223", "N" };
            erros += contaErros(dados, linha);

            //Código para Baixa/Devolução
            dados = new string[] { "Código para Baixa/Devolução", "224", "224", "N" };
            erros += contaErros(dados, linha);

            //Número de Dias para Baixa/Devolução
            dados = new string[] { "Número de Dias para Baixa/Devolução", "225", "227", "A" };
            erros += contaErros(dados, linha);

            //Código da Moeda
            dados = new string[] { "Código da Moeda", "228", "229", "N" };
            erros += contaErros(dados, linha);

            //Uso Exclusivo CAIXA
            dados = new string[] { "Uso Exclusivo CAIXA", "230", "239", "E", "0000000000", "Esperado: 0000000000" };
            erros += contaErros(dados, linha);

            //Uso Exclusivo FEBRABAN/CNAB
            dados = new string[] { "Uso Exclusivo FEBRABAN/CNAB", "240", "240", "E", " ", "Esperado: 1 espaço em branco" };
            erros += contaErros(dados, linha);

            //Verificação da quantidade de caracteres na linha
            if (linha.Length > 240)
            {
                // One error is counted for any line longer than 240, however long it is. This
                // matches the single overflow row the analysis table adds.
                erros += 1;
            }

            return erros;
        }

        /// <summary>
        /// Builds the result table for detail segment Q, which is also record type 3 but has "Q" at
        /// position 14. Its fields from position 15 onward are laid out differently from segment P.
        /// </summary>
        private DataTable analisarLinhaSegmentoQGCB240(String linha)
        {
            //Recuperar o tamanho da linha
            int tamanhoAtualLinha = linha.Length;

            //Criando Tabela que será retornada
            DataTable dt;

            dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"),
                                                   new DataColumn("Posição Inicial", typeof(int)),
                                                   new DataColumn("Posição Final", typeof(int)),
                                                   new DataColumn("Tipo Esperado"),
                                                   new DataColumn("Tamanho", typeof(int)),
                                                   new DataColumn("Valor"),
                                                   new DataColumn("Tipo Encontrado"),
                                                   new DataColumn("Resultado") });
            dt.Rows.Clear();

            //Código do Banco na Compensação
            string[] banco = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            dt.Rows.Add(validaCampos(banco, linha));

            //Lote de Serviço
            string[] loteServico = { "Lote de Serviço", "4", "7", "N" };
            dt.Rows.Add(validaCampos(loteServico, linha));

            //Tipo de Registro
            string[] tipoRegistro = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            dt.Rows.Add(validaCampos(tipoRegistro, linha));

            //Nº Sequencial do Registro no Lote
            string[] numSequencial = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            dt.Rows.Add(validaCampos(numSequencial, linha));

            //Código Segmento do Registro Detalhe
            string[] codSegmento = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Q", "Esperado: Q" };
            dt.Rows.Add(validaCampos(codSegmento, linha));

            //Uso Exclusivo FEBRABAN/CNAB
            string[] febraban01 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            dt.Rows.Add(validaCampos(febraban01, linha));

            //Código de Movimento Remessa
            string[] codMovimento = { "Código de Movimento Remessa", "16", "17", "N" };
            dt.Rows.Add(validaCampos(codMovimento, linha));

            //Tipo de Inscrição
            string[] tipoInscricao = { "Tipo de Inscrição", "18", "18", "N" };
            dt.Rows.Add(validaCampos(tipoInscricao, linha));

            //Número de Inscrição
            string[] numInscricao = { "Número de Inscrição", "19", "33", "N" };
            dt.Rows.Add(validaCampos(numInscricao, linha));

            //Nome
            string[] nome = { "Nome", "34", "73", "A" };
            dt.Rows.Add(validaCampos(nome, linha));

            //Endereço
            string[] endereco = { "Endereço", "74", "113", "A" };
            dt.Rows.Add(validaCampos(endereco, linha));

            //Bairro
            string[] bairro = { "Bairro", "114", "128", "A" };
            dt.Rows.Add(validaCampos(bairro, linha));

            //CEP
            string[] cep = { "CEP", "129", "133", "N" };
            dt.Rows.Add(validaCampos(cep, linha));

            //Sufixo do CEP
            string[] sufixoCep = { "Sufixo do CEP", "134", "136", "N" };
            dt.Rows.Add(validaCampos(sufixoCep, linha));

            //Cidade
            string[] cidade = { "Cidade", "137", "151", "A" };
            dt.Rows.Add(validaCampos(cidade, linha));

            //Unidade da Federação
            string[] uf = { "Unidade da Federação", "152", "153", "A" };
            dt.Rows.Add(validaCampos(uf, linha));

            //Tipo de Inscrição
            string[] tipoInscricaoSacador = { "Tipo de Inscrição", "154", "154", "N" };
            dt.Rows.Add(validaCampos(tipoInscricaoSacador, linha));

            //Número de Inscrição
            string[] numInscricaoSacador = { "Número de Inscrição", "155", "169", "N" };
            dt.Rows.Add(validaCampos(numInscricaoSacador, linha));

            //Nome do Sacador/Avalista
            string[] nomeSacador = { "Nome do Sacador/Avalista", "170", "209", "A" };
            dt.Rows.Add(validaCampos(nomeSacador, linha));

            //Cód. Bco. Corresp. na Compensação
            string[] codBancoCorrespondente = { "Cód. Bco. Corresp. na Compensação", "210", "212", "E", "   ", "Esperado: 3 espaços em branco" };
            dt.Rows.Add(validaCampos(codBancoCorrespondente, linha));

            //Nosso Nº no Banco Correspondente
            string[] nossoNumeroCorrespondente = { "Nosso Nº no Banco Correspondente", "213", "232", "A" };
            dt.Rows.Add(validaCampos(nossoNumeroCorrespondente, linha));

            //"Uso Exclusivo FEBRABAN/CNAB"
            string[] febraban02 = { "Uso Exclusivo FEBRABAN/CNAB", "233", "240", "E", "        ", "Esperado: 8 espaços em branco" };
            dt.Rows.Add(validaCampos(febraban02, linha));

            //Verificação de Linha maior que o esperado
            if (tamanhoAtualLinha > 240)
            {
                // Extra characters past 240 get one summary row: start 241, end the actual length,
                // size the excess. The overflow is reported once, not once per extra character.
                object[] campoFora = { "Campo Fora da Linha", 241, tamanhoAtualLinha, string.Empty, tamanhoAtualLinha - 240, string.Empty, string.Empty, "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(campoFora);
            }

            return dt;
        }

    }
}

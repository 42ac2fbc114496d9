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
            DataTable os;

            // A fresh table is built on every call, so results from earlier lines never mix in.
            os = new DataTable();
            // The column order here must match the order of the values validaCampos returns and of
            // the overflow row below, because Rows.Add maps array items by position. The integer
            // columns need int-compatible values.
            os.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"),
                                                   new DataColumn("Posição Inicial", typeof(int)),
                                                   new DataColumn("Posição Final", typeof(int)),
                                                   new DataColumn("Tipo Esperado"),
                                                   new DataColumn("Tamanho", typeof(int)),
                                                   new DataColumn("Valor"),
                                                   new DataColumn("Tipo Encontrado"),
                                                   new DataColumn("Resultado") });
            // The table was just created, so it has no rows yet. This call leaves the table
            // unchanged.
            os.Rows.Clear();

            //Código do Banco na Compensação
            string[] banco = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            os.Rows.Add(validaCampos(banco, linha));

            //Lote de Serviço
            string[] loteServico = { "Lote de Serviço", "4", "7", "N" };
            os.Rows.Add(validaCampos(loteServico, linha));

            //Tipo de Registro
            string[] tipoRegistro = { "Tipo de Registro", "8", "8", "E", "5", "Esperado: 5" };
            os.Rows.Add(validaCampos(tipoRegistro, linha));

            //Uso Exclusivo FEBRABAN/CNAB
            string[] febraban01 = { "Uso Exclusivo FEBRABAN/CNAB", "9", "17", "E", "         ", "Esperado: 9 espaços em branco" };
            os.Rows.Add(validaCampos(febraban01, linha));

            //Quantidade de Registros no Lote
            string[] qtdRegistrosLote = { "Quantidade de Registros no Lote", "18", "23", "N" };
            os.Rows.Add(validaCampos(qtdRegistrosLote, linha));

            //Quantidade de Títulos em Cobrança
            string[] qtdTitulosCobrança01 = { "Quantidade de Títulos em Cobrança", "24", "29", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCobrança01, linha));

            //Valor Total dosTítulos em Carteiras
            string[] valorTotalTitulosCobranca01 = { "Valor Total dosTítulos em Carteiras", "30", "46", "N" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca01, linha));

            //Quantidade de Títulos em Cobrança
            string[] qtdTitulosCobrança02 = { "Quantidade de Títulos em Cobrança", "47", "52", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCobrança02, linha));

            //Valor Total dosTítulos em Carteiras
            string[] valorTotalTitulosCobranca02 = { "Valor Total dosTítulos em Carteiras", "53", "69", "N" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca02, linha));

            //Quantidade de Títulos em Cobrança
            string[] qtdTitulosCobrança03 = { "Quantidade de Títulos em Cobrança", "70", "75", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCobrança03, linha));

            //Quantidade de Títulos em Carteiras
            string[] qtdTitulosCarteira = { "Quantidade de Títulos em Carteiras", "76", "92", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira, linha));

            //"Uso Exclusivo FEBRABAN/CNAB"
            string[] febraban02 = { "Uso Exclusivo FEBRABA/CNAB", "93", "123", "E", "                               ", "Esperado: 31 espaços em branco" };
            os.Rows.Add(validaCampos(febraban02, linha));

            //"Uso Exclusivo FEBRABAN/CNAB"
            string[] febraban03 = { "Uso Exclusivo FEBRABAN/CNAB", "124", "240", "E", "                                                                                                                     ", "Esperado: 117 espaços em branco" };
            os.Rows.Add(validaCampos(febraban03, linha));

            //Verificação de Linha maior que o esperado
            if (tamanhoAtualLinha > 240)
            {
                // Extra characters past 240 get one summary row with the same eight columns as the
                // table. Start is fixed at 241, end is the real length, and size is the excess: a
                // 245-character line gives 241..245 with size 5.
                object[] linhaForaOrdem = { "Campo Fora da Linha", 241, tamanhoAtualLinha, string.Empty, tamanhoAtualLinha - 240, string.Empty, string.Empty, "Tamanho da linha maior que o esperado" };
                os.Rows.Add(linhaForaOrdem);
            }

            // Without overflow, the table has exactly one row per descriptor.
            return os;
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
            DataTable os;

            os = new DataTable();
            os.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"),
                                                   new DataColumn("Posição Inicial", typeof(int)),
                                                   new DataColumn("Posição Final", typeof(int)),
                                                   new DataColumn("Tipo Esperado"),
                                                   new DataColumn("Tamanho", typeof(int)),
                                                   new DataColumn("Valor"),
                                                   new DataColumn("Tipo Encontrado"),
                                                   new DataColumn("Resultado") });
            os.Rows.Clear();

            //Código do Banco na Compensação
            string[] banco = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            os.Rows.Add(validaCampos(banco, linha));

            //Lote de Serviço
            string[] tipoRegistro = { "Lote de Serviço", "4", "7", "E", "9999", "Esperado: 9999" };
            os.Rows.Add(validaCampos(tipoRegistro, linha));

            //Tipo de Registro
            string[] febraban01 = { "Tipo de Registro", "8", "8", "E", "9", "Esperado: 9" };
            os.Rows.Add(validaCampos(febraban01, linha));

            //Uso Exclusivo FEBRABAN/CNAB
            string[] qtdRegistrosLote = { "Uso Exclusivo FEBRABAN/CNAB", "9", "17", "E", "         ", "Esperado: 9 espaços em branco" };
            os.Rows.Add(validaCampos(qtdRegistrosLote, linha));

            //Quantidade de Lotes do Arquivo
            string[] qtdTitulosCobrança01 = { "Quantidade de Lotes do Arquivo", "18", "23", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCobrança01, linha));

            //Quantidade de Registros do Arquivo
            string[] qtdTitulosCobrança02 = { "Quantidade de Registros do Arquivo", "24", "29", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCobrança02, linha));

            //"Uso Exclusivo FEBRABAN/CNAB"
            string[] febraban02 = { "Uso Exclusivo FEBRABAN/CNAB", "30", "35", "E", "      ", "Esperado: 6 espaços em branco" };
            os.Rows.Add(validaCampos(febraban02, linha));

            //Uso Exclusivo FEBRABAN/CNAB
            string[] febraban03 = { "Uso Exclusivo FEBRABAN/CNAB", "36", "240", "E", "                                                                                                                                                                                                             ", "Esperado: 205 espaços em branco" };
            os.Rows.Add(validaCampos(febraban03, linha));

            //Verificação de Linha maior que o esperado
            if (tamanhoAtualLinha > 240)
            {
                // Extra characters past 240 get one summary row shaped like the other rows. A
                // 250-character line gives start 241, end 250 and size 10.
                object[] linhaForaOrdem = { "Campo Fora da Linha", 241, tamanhoAtualLinha, string.Empty, tamanhoAtualLinha - 240, string.Empty, string.Empty, "Tamanho da linha maior que o esperado" };
                os.Rows.Add(linhaForaOrdem);
            }

            return os;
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
            DataTable os;

            os = new DataTable();
            os.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"),
                                                   new DataColumn("Posição Inicial", typeof(int)),
                                                   new DataColumn("Posição Final", typeof(int)),
                                                   new DataColumn("Tipo Esperado"),
                                                   new DataColumn("Tamanho", typeof(int)),
                                                   new DataColumn("Valor"),
                                                   new DataColumn("Tipo Encontrado"),
                                                   new DataColumn("Resultado") });
            os.Rows.Clear();

            //Código do Banco na Compensação
            string[] banco = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            os.Rows.Add(validaCampos(banco, linha));

            //Lote de Serviço
            string[] loteServico = { "Lote de Serviço", "4", "7", "N" };
            os.Rows.Add(validaCampos(loteServico, linha));

            //Tipo de Registro
            string[] tipoRegistro = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            os.Rows.Add(validaCampos(tipoRegistro, linha));

            //Nº Sequencial do Registro no Lote
            string[] qtdRegistrosLote = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            os.Rows.Add(validaCampos(qtdRegistrosLote, linha));

            //Código Segmento do Registro Detalhe
            string[] qtdTitulosCobrança01 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "P", "Esperado: P" };
            os.Rows.Add(validaCampos(qtdTitulosCobrança01, linha));

            //Uso Exclusivo FEBRABAN/CNAB
            string[] qtdTitulosCobrança02 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            os.Rows.Add(validaCampos(qtdTitulosCobrança02, linha));

            //Código de Movimento Remessa
            string[] valorTotalTitulosCobranca01 = { "Código de Movimento Remessa", "16", "17", "N" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca01, linha));

            //Agência Mantenedora da Conta
            string[] valorTotalTitulosCobranca02 = { "Agência Mantenedora da Conta", "18", "22", "N" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca02, linha));

            //Dígito Verificador da Agência
            string[] qtdTitulosCobrança03 = { "Dígito Verificador da Agência", "23", "23", "A" };
            os.Rows.Add(validaCampos(qtdTitulosCobrança03, linha));

            //Código do Convênio no Banco
            string[] qtdTitulosCarteira = { "Código do Convênio no Banco", "24", "29", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira, linha));

            //Uso Exclusivo da CAIXA
            string[] febraban02 = { "Uso Exclusivo da CAIXA", "30", "37", "E", "00000000", "Esperado: 00000000" };
            os.Rows.Add(validaCampos(febraban02, linha));

            //Uso Exclusivo da CAIXA
            string[] febraban03 = { "Uso Exclusivo da CAIXA", "38", "40", "E", "000", "Esperado: 000" };
            os.Rows.Add(validaCampos(febraban03, linha));

            //Modalidade da Carteira
            string[] qtdTitulosCobrança04 = { "Modalidade da Carteira", "41", "42", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCobrança04, linha));

            //Identificação do Título no Banco
            string[] valorTotalTitulosCobranca03 = { "Identificação do Título no Banco", "43", "57", "N" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca03, linha));

            //Código da Carteira
            string[] valorTotalTitulosCobranca04 = { "Código da Carteira", "58", "58", "N" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca04, linha));

            //Forma de Cadastr. do Título no Banco
            string[] valorTotalTitulosCobranca05 = { "Forma de Cadastr. do Título no Banco", "59", "59", "N" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca05, linha));

            //Tipo de Documento
            string[] valorTotalTitulosCobranca06 = { "Tipo de Documento", "60", "60", "E", "2", "Esperado: 2" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca06, linha));

            //Identificação da Emissão do Bloqueto
            string[] valorTotalTitulosCobranca07 = { "Identificação da Emissão do Bloqueto", "61", "61", "N" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca07, linha));

            //Identificação da Entrega do Bloqueto
            string[] valorTotalTitulosCobranca08 = { "Identificação da Entrega do Bloqueto", "62", "62", "A" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca08, linha));

            //Número do Documento de Cobrança
            string[] valorTotalTitulosCobranca09 = { "Número do Documento de Cobrança", "63", "73", "A" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca09, linha));

            //Uso Exclusivo CAIXA
            string[] qtdTitulosCarteira01 = { "Uso Exclusivo CAIXA", "74", "77", "E", "    ", "Esperado: 4 espaços em branco" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira01, linha));

            //Data de Vencimento do Título
            string[] qtdTitulosCarteira02 = { "Data de Vencimento do Título", "78", "85", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira02, linha));

            //Valor Nominal do Título
            string[] qtdTitulosCarteira03 = { "Valor Nominal do Título", "86", "100", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira03, linha));

            //Agência Encarregada da Cobrança
            string[] qtdTitulosCarteira04 = { "Agência Encarregada da Cobrança", "101", "105", "E", "00000", "Esperado: 00000" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira04, linha));

            //Dígito Verificador da Agência
            string[] qtdTitulosCarteira05 = { "Dígito Verificador da Agência", "106", "106", "E", "0", "Esperado: 0" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira05, linha));

            //Espécie do Título
            string[] qtdTitulosCarteira06 = { "Espécie do Título", "107", "108", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira06, linha));

            //Identific. de Título Aceito/Não Aceito
            string[] qtdTitulosCarteira07 = { "Identific. de Título Aceito/Não Aceito", "109", "109", "A" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira07, linha));

            //Data da Emissão do Título
            string[] qtdTitulosCarteira08 = { "Data da Emissão do Título", "110", "117", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira08, linha));

            //Código do Juros de Mora
            string[] qtdTitulosCarteira09 = { "Código do Juros de Mora", "118", "118", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira09, linha));

            //Data do Juros de Mora
            string[] qtdTitulosCarteira10 = { "Data do Juros de Mora", "119", "126", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira10, linha));

            //Juros de Mora por Dia/Taxa
            string[] qtdTitulosCarteira11 = { "Juros de Mora por Dia/Taxa", "127", "141", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira11, linha));

            //Código do Desconto 1
            string[] qtdTitulosCarteira12 = { "Código do Desconto 1", "142", "142", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira12, linha));

            //Data do Desconto 1
            string[] qtdTitulosCarteira13 = { "Data do Desconto 1", "143", "150", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira13, linha));

            //Valor/Percentual a ser Concedido
            string[] qtdTitulosCarteira14 = { "Valor/Percentual a ser Concedido", "151", "165", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira14, linha));

            //Valor do IOF a ser Recolhido
            string[] qtdTitulosCarteira15 = { "Valor do IOF a ser Recolhido", "166", "180", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira15, linha));

            //Valor do Abatimento
            string[] qtdTitulosCarteira16 = { "Valor do Abatimento", "181", "195", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira16, linha));

            //Identificação do Título na Empresa
            string[] qtdTitulosCarteira17 = { "Identificação do Título na Empresa", "196", "220", "A" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira17, linha));

            //Código para Protesto
            string[] qtdTitulosCarteira18 = { "Código para Protesto", "221", "221", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira18, linha));

            //Número de Dias para Protesto
            string[] qtdTitulosCarteira19 = { "Número de Dias para Protesto", "222", "223", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira19, linha));

            //Código para Baixa/Devolução
            string[] qtdTitulosCarteira20 = { "Código para Baixa/Devolução", "224", "224", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira20, linha));

            //Número de Dias para Baixa/Devolução
            string[] qtdTitulosCarteira21 = { "Número de Dias para Baixa/Devolução", "225", "227", "A" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira21, linha));

            //Código da Moeda
            string[] qtdTitulosCarteira22 = { "Código da Moeda", "228", "229", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira22, linha));

            //Uso Exclusivo CAIXA
            string[] qtdTitulosCarteira24 = { "Uso Exclusivo CAIXA", "230", "239", "E", "0000000000", "Esperado: 0000000000" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira24, linha));

            //"Uso Exclusivo FEBRABAN/CNAB"
            string[] qtdTitulosCarteira25 = { "Uso Exclusivo FEBRABAN/CNAB", "240", "240", "E", " ", "Esperado: 1 espaço em branco" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira25, linha));

            //Verificação de Linha maior que o esperado
            if (tamanhoAtualLinha > 240)
            {
                // Extra characters past 240 get one summary row: start 241, end the actual length,
                // size the excess. A 241-character line gives size 1.
                object[] linhaForaOrdem = { "Campo Fora da Linha", 241, tamanhoAtualLinha, string.Empty, tamanhoAtualLinha - 240, string.Empty, string.Empty, "Tamanho da linha maior que o esperado" };
                os.Rows.Add(linhaForaOrdem);
            }

            return os;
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
            DataTable os;

            os = new DataTable();
            os.Columns.AddRange(new DataColumn[] { new DataColumn("Descrição"),
                                                   new DataColumn("Posição Inicial", typeof(int)),
                                                   new DataColumn("Posição Final", typeof(int)),
                                                   new DataColumn("Tipo Esperado"),
                                                   new DataColumn("Tamanho", typeof(int)),
                                                   new DataColumn("Valor"),
                                                   new DataColumn("Tipo Encontrado"),
                                                   new DataColumn("Resultado") });
            os.Rows.Clear();

            //Código do Banco na Compensação
            string[] banco = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            os.Rows.Add(validaCampos(banco, linha));

            //Lote de Serviço
            string[] loteServico = { "Lote de Serviço", "4", "7", "N" };
            os.Rows.Add(validaCampos(loteServico, linha));

            //Tipo de Registro
            string[] tipoRegistro = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            os.Rows.Add(validaCampos(tipoRegistro, linha));

            //Nº Sequencial do Registro no Lote
            string[] qtdRegistrosLote = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            os.Rows.Add(validaCampos(qtdRegistrosLote, linha));

            //Código Segmento do Registro Detalhe
            string[] qtdTitulosCobrança01 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Q", "Esperado: Q" };
            os.Rows.Add(validaCampos(qtdTitulosCobrança01, linha));

            //Uso Exclusivo FEBRABAN/CNAB
            string[] qtdTitulosCobrança02 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            os.Rows.Add(validaCampos(qtdTitulosCobrança02, linha));

            //Código de Movimento Remessa
            string[] valorTotalTitulosCobranca01 = { "Código de Movimento Remessa", "16", "17", "N" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca01, linha));

            //Tipo de Inscrição
            string[] valorTotalTitulosCobranca02 = { "Tipo de Inscrição", "18", "18", "N" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca02, linha));

            //Número de Inscrição
            string[] qtdTitulosCobrança03 = { "Número de Inscrição", "19", "33", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCobrança03, linha));

            //Nome
            string[] qtdTitulosCarteira = { "Nome", "34", "73", "A" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira, linha));

            //Endereço
            string[] febraban02 = { "Endereço", "74", "113", "A" };
            os.Rows.Add(validaCampos(febraban02, linha));

            //Bairro
            string[] febraban03 = { "Bairro", "114", "128", "A" };
            os.Rows.Add(validaCampos(febraban03, linha));

            //CEP
            string[] qtdTitulosCobrança04 = { "CEP", "129", "133", "N" };
            os.Rows.Add(validaCampos(qtdTitulosCobrança04, linha));

            //Sufixo do CEP
            string[] valorTotalTitulosCobranca03 = { "Sufixo do CEP", "134", "136", "N" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca03, linha));

            //Cidade
            string[] valorTotalTitulosCobranca04 = { "Cidade", "137", "151", "A" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca04, linha));

            //Unidade da Federação
            string[] valorTotalTitulosCobranca05 = { "Unidade da Federação", "152", "153", "A" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca05, linha));

            //Tipo de Inscrição
            string[] valorTotalTitulosCobranca06 = { "Tipo de Inscrição", "154", "154", "N" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca06, linha));

            //Número de Inscrição
            string[] valorTotalTitulosCobranca07 = { "Número de Inscrição", "155", "169", "N" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca07, linha));

            //Nome do Sacador/Avalista
            string[] valorTotalTitulosCobranca08 = { "Nome do Sacador/Avalista", "170", "209", "A" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca08, linha));

            //Cód. Bco. Corresp. na Compensação
            string[] valorTotalTitulosCobranca09 = { "Cód. Bco. Corresp. na Compensação", "210", "212", "E", "   ", "Esperado: 3 espaços em branco" };
            os.Rows.Add(validaCampos(valorTotalTitulosCobranca09, linha));

            //Nosso Nº no Banco Correspondente
            string[] qtdTitulosCarteira01 = { "Nosso Nº no Banco Correspondente", "213", "232", "A" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira01, linha));

            //"Uso Exclusivo FEBRABAN/CNAB"
            string[] qtdTitulosCarteira02 = { "Uso Exclusivo FEBRABAN/CNAB", "233", "240", "E", "        ", "Esperado: 8 espaços em branco" };
            os.Rows.Add(validaCampos(qtdTitulosCarteira02, linha));

            //Verificação de Linha maior que o esperado
            if (tamanhoAtualLinha > 240)
            {
                // Extra characters past 240 get one summary row: start 241, end the actual length,
                // size the excess. The overflow is reported once, not once per extra character.
                object[] linhaForaOrdem = { "Campo Fora da Linha", 241, tamanhoAtualLinha, string.Empty, tamanhoAtualLinha - 240, string.Empty, string.Empty, "Tamanho da linha maior que o esperado" };
                os.Rows.Add(linhaForaOrdem);
            }

            return os;
        }

    }
}

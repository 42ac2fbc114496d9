using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValidaRemessa
{
    public partial class frm_principal : Form
    {
        #region Segmento Y22TP1GCB240

        /// <summary>
        /// Analiza os campos e conteúdo da linha de segmento Y22TP1, do arquivo GCB240
        /// </summary>
        /// <param name="linha">Texto do registro de segmento Y22TP1 do arquivo de remessa, no layout GCB 240</param>
        /// <returns>DataTable com as informações da linha</returns>
        DataTable analisarLinhaSegmentoY22TP1GCB240(String linha)
        {
            // The length is read before any field is checked, so a null line throws a
            // NullReferenceException here, before any table is built.
            int tamanhoLinha = linha.Length;

            //criar e inicializar a datatable
            DataTable dtLinha = new DataTable();
            // The column order must match the order of values in the object arrays that
            // validaCampos returns and in the overflow row below. Rows.Add maps values by
            // position, not by name.
            dtLinha.Columns.AddRange(
                new System.Data.DataColumn[]
                {new System.Data.DataColumn(   "Descrição"          ),
                new System.Data.DataColumn(    "Posição Inicial"    ,typeof(int)),
                new System.Data.DataColumn(    "Posição Final"      ,typeof(int)),
                new System.Data.DataColumn(    "Tipo Esperado"      ),
                new System.Data.DataColumn(    "Tamanho"            ,typeof(int)),
                new System.Data.DataColumn(    "Valor"              ),
                new System.Data.DataColumn(    "Tipo Encontrado"    ),
                new System.Data.DataColumn(    "Resultado")});

            //limpar possíveis linhas da datatable
            dtLinha.Rows.Clear();

            //separar o registro caractere a caractere, em posições não sobrepostas, e os analisar
            String[] campo1 =   { "Código do Banco na Compensação",     "1",  "3",   "E"   ,"104"    ,"Esperado: 104"                                         };
            // Each field array holds a description, a 1-based inclusive start and end position,
            // and a type code. Arrays with type "E" also carry the exact expected text and the
            // message to show. Example: positions 1 to 3 cover three characters.
            String[] campo2 =   { "Lote de Serviço",                    "4",  "7",   "N"                                                                   };
            String[] campo3 =   { "Tipo de Registro",                   "8",  "8",   "E"   ,"3"      ,"Esperado: 3"                                           };
            String[] campo4 =   { "Nº Sequencial do Registro no Lote",  "9",  "13",  "N"                                                                   };
            String[] campo5 =   { "Cód. Segmento do Registro Detalhe",  "14", "14",  "E"   ,"Y"      ,"Esperado: Y"                                           };
            // The expected value here is a single space, so an empty or trimmed line fails this
            // check. It does not count as a match.
            String[] campo6 =   { "Uso Exclusivo FEBRABAN/CNAB",        "15", "15",  "E"   ," "      ,"Esperado: 1 espaço em branco"                         };
            String[] campo7 =   { "Código de Movimento Remessa",        "16", "17",  "N"                                                                   };
            String[] campo8 =   { "Identificação Registro Opcional",    "18", "19",  "N"                                                                   };
            String[] campo9 =   { "Tipo de Registro 1 do Modelo 22",    "20", "20",  "N"                                                                   };
            String[] campo10 =  { "Nome do Locatário",                  "21", "60",  "A"                                                                   };
            String[] campo11 =  { "CPF / CNPJ do Locatário",            "61", "74",  "N"                                                                   };
            String[] campo12 =  { "Nome do Locador",                    "75", "114", "A"                                                                   };
            // This field runs to column 240, so the fields of this record tile positions 1 to 240
            // with no gap. Anything past 240 is reported only by the overflow row below.
            String[] campo13 =  { "Uso Exclusivo FEBRABAN/CNAB",        "115","240", "A"                                                                   };

            //inserir na tabela as splits em campos
            dtLinha.Rows.Add(validaCampos(campo1, linha));
            // Rows are added in field order, so the table lists fields left to right as they sit
            // in the record.
            dtLinha.Rows.Add(validaCampos(campo2, linha));
            dtLinha.Rows.Add(validaCampos(campo3, linha));
            dtLinha.Rows.Add(validaCampos(campo4, linha));
            dtLinha.Rows.Add(validaCampos(campo5, linha));
            dtLinha.Rows.Add(validaCampos(campo6, linha));
            dtLinha.Rows.Add(validaCampos(campo7, linha));
            dtLinha.Rows.Add(validaCampos(campo8, linha));
            dtLinha.Rows.Add(validaCampos(campo9, linha));
            dtLinha.Rows.Add(validaCampos(campo10, linha));
            dtLinha.Rows.Add(validaCampos(campo11, linha));
            dtLinha.Rows.Add(validaCampos(campo12, linha));
            dtLinha.Rows.Add(validaCampos(campo13, linha));

            //se o tamanho da linha for maior que 240, indicar o erro na linha
            if (tamanhoLinha > 240)
            {
                // This row reports the characters beyond column 240 as one pseudo-field. For a
                // 245-character line it spans 241 to 245 with size 5. Its values follow the same
                // column order as the table.
                object[] erro =
                {
                    "Campo Fora da Linha",
                    241,
                    tamanhoLinha,
                    "",
                    tamanhoLinha-240,
                    "",
                    "",
                    "Tamanho da linha maior que o esperado"
                };
                // The overflow row is always the last row, after all declared fields.
                dtLinha.Rows.Add(erro);
            }
            // Only lines longer than 240 get an extra row. Shorter lines are judged only through
            // the per-field checks.
            return dtLinha; //dtLinha contem a tabela de analise da linha
        }

        /// <summary>
        /// Válida e retorna o número de erros da linha de segmento Y22TP1, do arquivo GCB240
        /// </summary>
        /// <param name="linha">Texto do registro de segmento Y22TP1 do arquivo de remessa, no layout GCB 240</param>
        /// <returns>Um inteiro contendo a quantidade de erros da linha</returns>
        int contaErrosSegmentoY22TP1GCB240(String linha)
        {
            // This method repeats the field list of analisarLinhaSegmentoY22TP1GCB240. The two
            // must be changed together, or the error count will disagree with the table.
            int countErros = 0;

            //separar o registro caractere a caractere, em posições não sobrepostas, e os analisar para obter o número de erros
            String[] campo1 =   { "Código do Banco na Compensação",     "1",  "3",   "E"   ,"104"    ,"Esperado: 104"     };
            // The positions and expected values must stay identical to the analysis method above.
            String[] campo2 =   { "Lote de Serviço",                    "4",  "7",   "N"                               };
            String[] campo3 =   { "Tipo de Registro",                   "8",  "8",   "E"   ,"3"      ,"Esperado: 3"       };
            String[] campo4 =   { "Nº Sequencial do Registro no Lote",  "9",  "13",  "N"                               };
            String[] campo5 =   { "Cód. Segmento do Registro Detalhe",  "14", "14",  "E"   ,"Y"      ,"Esperado: Y"       };
            String[] campo6 =   { "Uso Exclusivo FEBRABAN/CNAB",        "15", "15",  "E"   ," "      ,"Esperado: 1 espaço em branco"};
            String[] campo7 =   { "Código de Movimento Remessa",        "16", "17",  "N"                               };
            String[] campo8 =   { "Identificação Registro Opcional",    "18", "19",  "N"                               };
            String[] campo9 =   { "Tipo de Registro 1 do Modelo 22",    "20", "20",  "N"                               };
            String[] campo10 =  { "Nome do Locatário",                  "21", "60",  "A"                               };
            String[] campo11 =  { "CPF / CNPJ do Locatário",            "61", "74",  "N"                               };
            String[] campo12 =  { "Nome do Locador",                    "75", "114", "A"                               };
            String[] campo13 =  { "Uso Exclusivo FEBRABAN/CNAB",        "115","240", "A"                               };

            // The total is the sum of the per-field error counts from contaErros, taken in the
            // same field order as the table.
            countErros +=
                contaErros(campo1, linha) +
                contaErros(campo2, linha) +
                contaErros(campo3, linha) +
                contaErros(campo4, linha) +
                contaErros(campo5, linha) +
                contaErros(campo6, linha) +
                contaErros(campo7, linha) +
                contaErros(campo8, linha) +
                contaErros(campo9, linha) +
                contaErros(campo10, linha) +
                contaErros(campo11, linha) +
                contaErros(campo12, linha) +
                contaErros(campo13, linha);

            //se o tamanho da linha for maior que o esperado, contabilizar um erro a mais
            if (linha.Length > 240)
            {
                // A line longer than 240 adds exactly one error, however many extra characters it
                // has. This matches the single overflow row in the table.
                countErros++;
            }
            // Zero means every field passed and the line is at most 240 characters long.
            return countErros;
        }

        #endregion Segmento Y22TP1GCB240

        #region Segmento Y30TP1GCB240

        /// <summary>
        /// Analiza os campos e conteúdo da linha de segmento Y30TP1, do arquivo GCB240
        /// </summary>
        /// <param name="linha">Texto do registro de segmento Y30TP1 do arquivo de remessa, no layout GCB 240</param>
        /// <returns>DataTable com as informações da linha</returns>
        DataTable analisarLinhaSegmentoY30TP1GCB240(String linha)
        {
            // A null line throws here, because the length is read before anything else.
            int tamanhoLinha = linha.Length;

            //criar e inicializar a datatable
            DataTable dtLinha = new DataTable();
            // The column order must match the positional values returned by validaCampos and the
            // overflow row.
            dtLinha.Columns.AddRange(
                new System.Data.DataColumn[]
                {new System.Data.DataColumn(   "Descrição"          ),
                new System.Data.DataColumn(    "Posição Inicial"    ,typeof(int)),
                new System.Data.DataColumn(    "Posição Final"      ,typeof(int)),
                new System.Data.DataColumn(    "Tipo Esperado"      ),
                new System.Data.DataColumn(    "Tamanho"            ,typeof(int)),
                new System.Data.DataColumn(    "Valor"              ),
                new System.Data.DataColumn(    "Tipo Encontrado"    ),
                new System.Data.DataColumn(    "Resultado")});

            //limpar possíveis linhas da datatable
            dtLinha.Rows.Clear();

            //separar o registro caractere a caractere, em posições não sobrepostas, e os analisar
            String[] campo1 =   { "Código do Banco na Compensação",       "1",  "3",  "E",  "104",   "Esperado: 104"                                     };
            // This record has fewer fields than Y22. The last field, positions 27 to 240, takes
            // all of the remaining 214 columns.
            String[] campo2 =   { "Lote de Serviço",                      "4",  "7",  "N"                                                                    };
            String[] campo3 =   { "Tipo de Registro",                     "8",  "8",  "E",  "3",     "Esperado: 3"                                       };
            String[] campo4 =   { "Nº Sequencial do Registro no Lote",    "9",  "13", "N"                                                                    };
            String[] campo5 =   { "Cód. Segmento do Registro Detalhe",    "14", "14", "E",  "Y",     "Esperado: Y"                                       };
            String[] campo6 =   { "Uso Exclusivo FEBRABAN/CNAB",          "15", "15", "E",  " ",     "Esperado: 1 espaço em branco"                     };
            String[] campo7 =   { "Código de Movimento Remessa",          "16", "17", "N"                                                                    };
            String[] campo8 =   { "Identificação Registro Opcional",      "18", "19", "N"                                                                    };
            // Only the description differs from the Y22 record at position 20. Both records
            // declare the same type code for it.
            String[] campo9 =   { "Tipo de Registro 1 do Modelo 30",      "20", "20", "N"                                                                    };
            String[] campo10 =  { "Parcela",                              "21", "23", "N"                                                                    };
            String[] campo11 =  { "Total de Parcelas",                    "24", "26", "N"                                                                    };
            // This field ends at 240, so overflow past the layout shows only as the extra row
            // below.
            String[] campo12 =  { "Uso Exclusivo FEBRABAN/CNAB",          "27", "240","A"                                                                    };

            //inserir na tabela as splits em campos
            dtLinha.Rows.Add(validaCampos(campo1, linha));
            // Rows follow the field order of the record.
            dtLinha.Rows.Add(validaCampos(campo2, linha));
            dtLinha.Rows.Add(validaCampos(campo3, linha));
            dtLinha.Rows.Add(validaCampos(campo4, linha));
            dtLinha.Rows.Add(validaCampos(campo5, linha));
            dtLinha.Rows.Add(validaCampos(campo6, linha));
            dtLinha.Rows.Add(validaCampos(campo7, linha));
            dtLinha.Rows.Add(validaCampos(campo8, linha));
            dtLinha.Rows.Add(validaCampos(campo9, linha));
            dtLinha.Rows.Add(validaCampos(campo10, linha));
            dtLinha.Rows.Add(validaCampos(campo11, linha));
            dtLinha.Rows.Add(validaCampos(campo12, linha));

            //se o tamanho da linha for maior que 240, indicar o erro na linha
            if (tamanhoLinha > 240)
            {
                // For a 250-character line this row spans 241 to 250 with size 10.
                object[] erro =
                {
                    "Campo Fora da Linha",
                    241,
                    tamanhoLinha,
                    "",
                    tamanhoLinha-240,
                    "",
                    "",
                    "Tamanho da linha maior que o esperado"
                };
                // The overflow row is added last, after every field row.
                dtLinha.Rows.Add(erro);
            }
            // The table has 12 field rows, plus one when the line exceeds 240 characters.
            return dtLinha; //dtLinha contem a tabela de analise da linha
        }

        /// <summary>
        /// Válida e retorna o número de erros da linha de segmento Y30TP1, do arquivo GCB240
        /// </summary>
        /// <param name="linha">Texto do registro de segmento Y30TP1 do arquivo de remessa, no layout GCB 240</param>
        /// <returns>Um inteiro contendo a quantidade de erros da linha</returns>
        int contaErrosSegmentoY30TP1GCB240(String linha)
        {
            // This must use the same field list as analisarLinhaSegmentoY30TP1GCB240, so that the
            // counts match the table.
            int countErros = 0;

            //separar o registro caractere a caractere, em posições não sobrepostas, e os analisar para obter o número de erros
            String[] campo1 =   { "Código do Banco na Compensação",       "1",  "3",  "E",  "104",   "Esperado: 104"       };
            // Keep the positions and expected values in step with the analysis method.
            String[] campo2 =   { "Lote de Serviço",                      "4",  "7",  "N"                                 };
            String[] campo3 =   { "Tipo de Registro",                     "8",  "8",  "E",  "3",     "Esperado: 3"         };
            String[] campo4 =   { "Nº Sequencial do Registro no Lote",    "9",  "13", "N"                                 };
            String[] campo5 =   { "Cód. Segmento do Registro Detalhe",    "14", "14", "E",  "Y",     "Esperado: Y"         };
            String[] campo6 =   { "Uso Exclusivo FEBRABAN/CNAB",          "15", "15", "E",  " ",     "Esperado: 1 espaço em branco"};
            String[] campo7 =   { "Código de Movimento Remessa",          "16", "17", "N"                                  };
            String[] campo8 =   { "Identificação Registro Opcional",      "18", "19", "N"                                  };
            String[] campo9 =   { "Tipo de Registro 1 do Modelo 30",      "20", "20", "N"                                  };
            String[] campo10 =  { "Parcela",                              "21", "23", "N"                                  };
            String[] campo11 =  { "Total de Parcelas",                    "24", "26", "N"                                  };
            String[] campo12 =  { "Uso Exclusivo FEBRABAN/CNAB",          "27", "240","A"                                  };

            // The total is the sum of the errors reported by contaErros for each field.
            countErros +=
                contaErros(campo1, linha) +
                contaErros(campo2, linha) +
                contaErros(campo3, linha) +
                contaErros(campo4, linha) +
                contaErros(campo5, linha) +
                contaErros(campo6, linha) +
                contaErros(campo7, linha) +
                contaErros(campo8, linha) +
                contaErros(campo9, linha) +
                contaErros(campo10, linha) +
                contaErros(campo11, linha) +
                contaErros(campo12, linha);

            //se o tamanho da linha for maior que o esperado, contabilizar um erro a mais
            if (linha.Length > 240)
            {
                // One error is added for any length over 240, regardless of the excess.
                countErros++;
            }

            // Zero means no field failed and the line is not too long.
            return countErros;
        }

        #endregion Segmento Y30TP1GCB240

        #region Segmento Y08GCB240

        /// <summary>
        /// Analiza os campos e conteúdo da linha de segmento Y08, do arquivo GCB240
        /// </summary>
        /// <param name="linha">Texto do registro de segmento Y08 do arquivo de remessa, no layout GCB 240</param>
        /// <returns>DataTable com as informações da linha</returns>
        DataTable analisarLinhaSegmentoY08GCB240(String linha)
        {
            // A null line throws here, before the table exists.
            int tamanhoLinha = linha.Length;

            //criar e inicializar a datatable
            DataTable dtLinha = new DataTable();
            // The column order must match the positional values added as rows.
            dtLinha.Columns.AddRange(
                new System.Data.DataColumn[]
                {new System.Data.DataColumn("Descrição"),
                new System.Data.DataColumn("Posição Inicial", typeof(int)),
                new System.Data.DataColumn("Posição Final", typeof(int)),
                new System.Data.DataColumn("Tipo Esperado"),
                new System.Data.DataColumn("Tamanho", typeof(int)),
                new System.Data.DataColumn("Valor"),
                new System.Data.DataColumn("Tipo Encontrado"),
                new System.Data.DataColumn("Resultado")});

            //limpar possíveis linhas da datatable
            dtLinha.Rows.Clear();

            //separar o registro caractere a caractere, em posições não sobrepostas, e os analisar
            String[] campo1 =  {"Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104"};
            // Fields 1 to 6 repeat the common prefix shared with the Y22 and Y30 records.
            String[] campo2 =  {"Lote de Serviço", "4", "7", "N"};
            String[] campo3 =  {"Tipo de Registro", "8", "8", "E", "3", "Esperado: 3"};
            String[] campo4 =  {"Nº Sequencial do Registro no Lote", "9", "13", "N"};
            String[] campo5 =  {"Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y"};
            String[] campo6 =  {"Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco"};
            // This is the first of two numeric fields that also carry a fixed expected value,
            // unlike the plain numeric fields elsewhere.
            String[] campo7 =  {"Código de Movimento Remessa", "16", "17", "N", "40", "Esperado: 40"};
            // The expected value keeps its leading zero, so the comparison is made on the text
            // "08", not on the number 8.
            String[] campo8 =  {"Identificação Registro Opcional", "18", "19", "N", "08", "Esperado: 08"};
            String[] campo9 =  {"Código de Identificação da Solicitação", "20", "21", "N"};
            String[] campo10= {"ID Número Identificador", "22", "22", "N"};
            String[] campo11= {"Número Identificador da Solicitação", "23", "40", "N"};
            // This free-text field spans 160 columns, from position 41 to 200.
            String[] campo12= {"Descrição da Solicitação", "41", "200", "A"};
            String[] campo13= {"Quantidade Solicitada", "201", "204", "N"};
            String[] campo14= {"Código do Erro", "205", "207", "N"};
            // The last field starts at 208 and ends at 240.
            String[] campo15= {"Uso Exclusivo FEBRABAN/CNAB", "208", "240", "E", "                                 ", "Esperado: 33 espaços em branco"};

            //inserir na tabela as splits em campos
            dtLinha.Rows.Add(validaCampos(campo1, linha));
            // Rows are added in field order.
            dtLinha.Rows.Add(validaCampos(campo2, linha));
            dtLinha.Rows.Add(validaCampos(campo3, linha));
            dtLinha.Rows.Add(validaCampos(campo4, linha));
            dtLinha.Rows.Add(validaCampos(campo5, linha));
            dtLinha.Rows.Add(validaCampos(campo6, linha));
            dtLinha.Rows.Add(validaCampos(campo7, linha));
            dtLinha.Rows.Add(validaCampos(campo8, linha));
            dtLinha.Rows.Add(validaCampos(campo9, linha));
            dtLinha.Rows.Add(validaCampos(campo10, linha));
            dtLinha.Rows.Add(validaCampos(campo11, linha));
            dtLinha.Rows.Add(validaCampos(campo12, linha));
            dtLinha.Rows.Add(validaCampos(campo13, linha));
            dtLinha.Rows.Add(validaCampos(campo14, linha));
            dtLinha.Rows.Add(validaCampos(campo15, linha));


            //se o tamanho da linha for maior que 240, indicar o erro na linha
            if (tamanhoLinha > 240)
            {
                // For a 241-character line the overflow row spans 241 to 241 with size 1.
                object[] erro =
                {
                    "Campo Fora da Linha",
                    241,
                    tamanhoLinha,
                    "",
                    tamanhoLinha-240,
                    "",
                    "",
                    "Tamanho da linha maior que o esperado"
                };
                // This row is appended after all 15 field rows.
                dtLinha.Rows.Add(erro);
            }
            // The table has 15 field rows, plus one when the line is too long.
            return dtLinha; //dtLinha contem a tabela de analise da linha
        }

        /// <summary>
        /// Válida e retorna o número de erros da linha de segmento Y08, do arquivo GCB240
        /// </summary>
        /// <param name="linha">Texto do registro de segmento Y08 do arquivo de remessa, no layout GCB 240</param>
        /// <returns>Um inteiro contendo a quantidade de erros da linha</returns>
        int contaErrosSegmentoY08GCB240(String linha)
        {
            // This mirrors the field list of analisarLinhaSegmentoY08GCB240. Both must be edited
            // together.
            int countErros = 0;

            //separar o registro caractere a caractere, em posições não sobrepostas, e os analisar para obter o número de erros
            String[] campo1 = { "Código do Banco na Compensação", "1", "3", "E", "104", "Esperado: 104" };
            // The positions and expected values must be kept identical to the analysis method.
            String[] campo2 = { "Lote de Serviço", "4", "7", "N" };
            String[] campo3 = { "Tipo de Registro", "8", "8", "E", "3", "Esperado: 3" };
            String[] campo4 = { "Nº Sequencial do Registro no Lote", "9", "13", "N" };
            String[] campo5 = { "Cód. Segmento do Registro Detalhe", "14", "14", "E", "Y", "Esperado: Y" };
            String[] campo6 = { "Uso Exclusivo FEBRABAN/CNAB", "15", "15", "E", " ", "Esperado: 1 espaço em branco" };
            String[] campo7 = { "Código de Movimento Remessa", "16", "17", "N", "40", "Esperado: 40" };
            String[] campo8 = { "Identificação Registro Opcional", "18", "19", "N", "08", "Esperado: 08" };
            String[] campo9 = { "Código de Identificação da Solicitação", "20", "21", "N" };
            String[] campo10 ={ "ID Número Identificador", "22", "22", "N" };
            String[] campo11 ={ "Número Identificador da Solicitação", "23", "40", "N" };
            String[] campo12 ={ "Descrição da Solicitação", "41", "200", "A" };
            String[] campo13 ={ "Quantidade Solicitada", "201", "204", "N" };
            String[] campo14 ={ "Código do Erro", "205", "207", "N" };
            String[] campo15 ={ "Uso Exclusivo FEBRABAN/CNAB", "208", "240", "E", "                                 ", "Esperado: 33 espaços em branco" };

            // The total is the sum over all 15 fields, in table order.
            countErros +=
                contaErros(campo1, linha) +
                contaErros(campo2, linha) +
                contaErros(campo3, linha) +
                contaErros(campo4, linha) +
                contaErros(campo5, linha) +
                contaErros(campo6, linha) +
                contaErros(campo7, linha) +
                contaErros(campo8, linha) +
                contaErros(campo9, linha) +
                contaErros(campo10, linha) +
                contaErros(campo11, linha) +
                contaErros(campo12, linha) +
                contaErros(campo13, linha) +
                contaErros(campo14, linha) +
                contaErros(campo15, linha);

            //se o tamanho da linha for maior que o esperado, contabilizar um erro a mais
            if (linha.Length > 240)
            {
                // Exactly one error is added for any excess length.
                countErros++;
            }
            // The result matches the number of failing rows in the analysis table, including the
            // overflow row.
            return countErros;
        }
        #endregion Segmento Y08GCB240

        #region HeaderACC240

        /// <summary>
        /// Analiza os campos e conteúdo da linha header do arquivo ACC240
        /// </summary>
        /// <param name="linha">Texto do registro Header do arquivo de remessa, no layout ACC 240</param>
        /// <returns>DataTable com as informações da linha</returns>
        DataTable analisarLinhaHeaderACC240(String linha)
        {
            // A null line throws here, because the length is read first.
            int tamanhoLinha = linha.Length;

            //criar e inicializar a datatable
            DataTable dtLinha = new DataTable();
            // The column order must match the positional values of each row.
            dtLinha.Columns.AddRange(
                new System.Data.DataColumn[]
                {new System.Data.DataColumn("Descrição"),
                new System.Data.DataColumn("Posição Inicial", typeof(int)),
                new System.Data.DataColumn("Posição Final", typeof(int)),
                new System.Data.DataColumn("Tipo Esperado"),
                new System.Data.DataColumn("Tamanho", typeof(int)),
                new System.Data.DataColumn("Valor"),
                new System.Data.DataColumn("Tipo Encontrado"),
                new System.Data.DataColumn("Resultado")});

            //limpar possíveis linhas da datatable
            dtLinha.Rows.Clear();

            //separar o registro caractere a caractere, em posições não sobrepostas, e os analisar
            String[] campo1 =  {"Código do Banco", "1", "3", "E", "104", "Esperado: 104",};
            // Here the batch number is fixed at "0000", unlike the detail segments, where it is
            // only checked as numeric.
            String[] campo2 =  {"Lote de Serviço", "4", "7","E", "0000", "Esperado: 0000" };
            String[] campo3 =  {"Código do Registro", "8", "8", "E", "0", "Esperado: 0"};
            String[] campo4 =  {"Filler", "9", "17", "E", "         ", "Esperado: 9 espaços em branco"};
            String[] campo5 =  {"Tipo de inscrição", "18", "18", "N"};
            String[] campo6 =  {"Número de inscrição", "19", "32", "N"};
            String[] campo7 =  {"Código convênio no Banco", "33", "38", "N"};
            // The existing note marks fields of uncertain type as "N". Changing them alters both
            // the table and the count.
            String[] campo8 =  {"Parâmetro de Transmissão", "39", "40", "N"}; //considero que todo o resto até a posição 40 é numérico no range conhecido, os tipos desconhecidos e informados como "N", a critério do desenvolvedor mudar
            String[] campo9 =  {"Ambiente Cliente", "41", "41", "A"};
            String[] campo10 = {"Ambiente CAIXA", "42", "42", "E", " ", "Esperado: 1 espaço em branco"};
            String[] campo11 = {"Origem Aplicativo", "43", "45", "E", "   ", "Esperado: 3 espaços em branco"};
            // The comparison is on the text "0000", so the leading zeros matter.
            String[] campo12 = {"Número de Versão", "46", "49", "E", "0000", "Esperado: 0000"};
            String[] campo13 = {"Filler", "50", "52", "E", "   ", "Esperado: 3 espaços em branco"};
            String[] campo14 = {"Agência da conta corrente", "53", "57", "N"};
            String[] campo15 = {"DV da Agência", "58", "58", "N"};
            String[] campo16 = {"Número da conta", "59", "70", "N"};
            String[] campo17 = {"DV da conta", "71", "71", "A"};
            String[] campo18 = {"DV da agência/conta", "72", "72", "E", " ", "Esperado: 1 espaço em branco"};
            String[] campo19 = {"Nome da empresa", "73", "102", "A"};
            // The expected value is CAIXA padded with spaces to fill all 30 columns, from 103 to
            // 132. The message shows only the unpadded name.
            String[] campo20 = {"Nome do Banco", "103", "132", "E", "CAIXA                         ", "Esperado: CAIXA"};
            String[] campo21 = {"Filler", "133", "142", "E", "          ", "Esperado: 10 espaços em branco"};
            String[] campo22 = {"Código de remessa/retorno", "143", "143", "E", "1", "Esperado: 1"};
            String[] campo23 = {"Data geração do arquivo", "144", "151", "N"};
            String[] campo24 = {"Hora geração do arquivo", "152", "157", "N"};
            String[] campo25 = {"NSA", "158", "163", "N"};
            // This expected value keeps its leading zero, as the text "080".
            String[] campo26 = {"Versão leiaute do arquivo", "164", "166", "E", "080", "Esperado: 080"};
            // The expected value keeps its leading zero, as the text "01600", spanning five
            // columns.
            String[] campo27 = {"Densidade de gravação", "167", "171", "E", "01600", "Esperado: 01600"};
            String[] campo28 = {"Reservado do Banco", "172", "191", "E", "                    ", "Esperado: 20 espaços em branco"};
            String[] campo29 = {"Reservado da Empresa", "192", "211", "A"};
            String[] campo30 = {"Uso exclusivo FEBRABAN", "212", "222", "E", "           ", "Esperado: 11 espaços em branco"};
            String[] campo31 = {"Ident. Cobrança", "223", "225", "E", "   ", "Esperado: 3 espaços em branco"};
            String[] campo32 = {"Uso exclusivo das VAN", "226", "228", "E", "000", "Esperado: 000"};
            String[] campo33 = {"Tipo de serviço", "229", "230", "E", "  ", "Esperado: 2 espaços em branco"};
            // The last field ends at 240. Any overflow is reported by the extra row only.
            String[] campo34 = {"Ocorrência Cob. Sem papel", "231", "240", "E", "          ", "Esperado: 10 espaços em branco"};

            //inserir na tabela as splits em campos
            dtLinha.Rows.Add(validaCampos(campo1, linha));
            // The table lists the 34 header fields in record order.
            dtLinha.Rows.Add(validaCampos(campo2, linha));
            dtLinha.Rows.Add(validaCampos(campo3, linha));
            dtLinha.Rows.Add(validaCampos(campo4, linha));
            dtLinha.Rows.Add(validaCampos(campo5, linha));
            dtLinha.Rows.Add(validaCampos(campo6, linha));
            dtLinha.Rows.Add(validaCampos(campo7, linha));
            dtLinha.Rows.Add(validaCampos(campo8, linha));
            dtLinha.Rows.Add(validaCampos(campo9, linha));
            dtLinha.Rows.Add(validaCampos(campo10, linha));
            dtLinha.Rows.Add(validaCampos(campo11, linha));
            dtLinha.Rows.Add(validaCampos(campo12, linha));
            dtLinha.Rows.Add(validaCampos(campo13, linha));
            dtLinha.Rows.Add(validaCampos(campo14, linha));
            dtLinha.Rows.Add(validaCampos(campo15, linha));
            dtLinha.Rows.Add(validaCampos(campo16, linha));
            dtLinha.Rows.Add(validaCampos(campo17, linha));
            dtLinha.Rows.Add(validaCampos(campo18, linha));
            dtLinha.Rows.Add(validaCampos(campo19, linha));
            dtLinha.Rows.Add(validaCampos(campo20, linha));
            dtLinha.Rows.Add(validaCampos(campo21, linha));
            dtLinha.Rows.Add(validaCampos(campo22, linha));
            dtLinha.Rows.Add(validaCampos(campo23, linha));
            dtLinha.Rows.Add(validaCampos(campo24, linha));
            dtLinha.Rows.Add(validaCampos(campo25, linha));
            dtLinha.Rows.Add(validaCampos(campo26, linha));
            dtLinha.Rows.Add(validaCampos(campo27, linha));
            dtLinha.Rows.Add(validaCampos(campo28, linha));
            dtLinha.Rows.Add(validaCampos(campo29, linha));
            dtLinha.Rows.Add(validaCampos(campo30, linha));
            dtLinha.Rows.Add(validaCampos(campo31, linha));
            dtLinha.Rows.Add(validaCampos(campo32, linha));
            dtLinha.Rows.Add(validaCampos(campo33, linha));
            dtLinha.Rows.Add(validaCampos(campo34, linha));

            //se o tamanho da linha for maior que 240, indicar o erro na linha
            if (tamanhoLinha > 240)
            {
                // For a 260-character line the overflow row spans 241 to 260 with size 20.
                object[] erro =
                {
            "Campo Fora da Linha",
            241,
            tamanhoLinha,
            "",
            tamanhoLinha-240,
            "",
            "",
            "Tamanho da linha maior que o esperado"
        };
                // This row is appended after all 34 field rows.
                dtLinha.Rows.Add(erro);
            }
            // The table has 34 rows, plus one when the line exceeds 240 characters.
            return dtLinha; //dtLinha contem a tabela de analise da linha
        }

        /// <summary>
        /// Válida e retorna o número de erros da linha Header do segmento ACC240
        /// </summary>
        /// <param name="linha">Texto do registro Header do arquivo de remessa, no layout ACC 240</param>
        /// <returns>Um inteiro contendo a quantidade de erros da linha</returns>
        int contaErrosHeaderACC240(String linha)
        {
            // This uses the same field list as analisarLinhaHeaderACC240. Both must be changed
            // together, or the count will not match the table.
            int countErros = 0;
            //separar o registro caractere a caractere, em posições não sobrepostas, e os analisar para obter o número de erros
            String[] campo1 =  {"Código do Banco", "1", "3", "E", "104", "Esperado: 104",};
            // The positions and expected values must be kept identical to the analysis method.
            String[] campo2 =  {"Lote de Serviço", "4", "7","E", "0000", "Esperado: 0000" };
            String[] campo3 =  {"Código do Registro", "8", "8", "E", "0", "Esperado: 0"};
            String[] campo4 =  {"Filler", "9", "17", "E", "         ", "Esperado: 9 espaços em branco"};
            String[] campo5 =  {"Tipo de inscrição", "18", "18", "N"};
            String[] campo6 =  {"Número de inscrição", "19", "32", "N"};
            String[] campo7 =  {"Código convênio no Banco", "33", "38", "N"};
            // The note on field types applies here too, and must stay consistent with the analysis
            // method.
            String[] campo8 =  {"Parâmetro de Transmissão", "39", "40", "N"}; //considero que todo o resto até a posição 40 é numérico no range conhecido, os tipos desconhecidos e informados como "N", a critério do desenvolvedor mudar
            String[] campo9 =  {"Ambiente Cliente", "41", "41", "A"};
            String[] campo10 = {"Ambiente CAIXA", "42", "42", "E", " ", "Esperado: 1 espaço em branco"};
            String[] campo11 = {"Origem Aplicativo", "43", "45", "E", "   ", "Esperado: 3 espaços em branco"};
            String[] campo12 = {"Número de Versão", "46", "49", "E", "0000", "Esperado: 0000"};
            String[] campo13 = {"Filler", "50", "52", "E", "   ", "Esperado: 3 espaços em branco"};
            String[] campo14 = {"Agência da conta corrente", "53", "57", "N"};
            String[] campo15 = {"DV da Agência", "58", "58", "N"};
            String[] campo16 = {"Número da conta", "59", "70", "N"};
            String[] campo17 = {"DV da conta", "71", "71", "A"};
            String[] campo18 = {"DV da agência/conta", "72", "72", "E", " ", "Esperado: 1 espaço em branco"};
            String[] campo19 = {"Nome da empresa", "73", "102", "A"};
            // The padded 30-character expected value must match the analysis method exactly.
            String[] campo20 = {"Nome do Banco", "103", "132", "E", "CAIXA                         ", "Esperado: CAIXA"};
            String[] campo21 = {"Filler", "133", "142", "E", "          ", "Esperado: 10 espaços em branco"};
            String[] campo22 = {"Código de remessa/retorno", "143", "143", "E", "1", "Esperado: 1"};
            String[] campo23 = {"Data geração do arquivo", "144", "151", "N"};
            String[] campo24 = {"Hora geração do arquivo", "152", "157", "N"};
            String[] campo25 = {"NSA", "158", "163", "N"};
            String[] campo26 = {"Versão leiaute do arquivo", "164", "166", "E", "080", "Esperado: 080"};
            String[] campo27 = {"Densidade de gravação", "167", "171", "E", "01600", "Esperado: 01600"};
            String[] campo28 = {"Reservado do Banco", "172", "191", "E", "                    ", "Esperado: 20 espaços em branco"};
            String[] campo29 = {"Reservado da Empresa", "192", "211", "A"};
            String[] campo30 = {"Uso exclusivo FEBRABAN", "212", "222", "E", "           ", "Esperado: 11 espaços em branco"};
            String[] campo31 = {"Ident. Cobrança", "223", "225", "E", "   ", "Esperado: 3 espaços em branco"};
            String[] campo32 = {"Uso exclusivo das VAN", "226", "228", "E", "000", "Esperado: 000"};
            String[] campo33 = {"Tipo de serviço", "229", "230", "E", "  ", "Esperado: 2 espaços em branco"};
            String[] campo34 = {"Ocorrência Cob. Sem papel", "231", "240", "E", "          ", "Esperado: 10 espaços em branco"};


            // The total is the sum over the 34 header fields.
            countErros +=
                        contaErros(campo1, linha) +
                        contaErros(campo2, linha) +
                        contaErros(campo3, linha) +
                        contaErros(campo4, linha) +
                        contaErros(campo5, linha) +
                        contaErros(campo6, linha) +
                        contaErros(campo7, linha) +
                        contaErros(campo8, linha) +
                        contaErros(campo9, linha) +
                        contaErros(campo10, linha) +
                        contaErros(campo11, linha) +
                        contaErros(campo12, linha) +
                        contaErros(campo13, linha) +
                        contaErros(campo14, linha) +
                        contaErros(campo15, linha) +
                        contaErros(campo16, linha) +
                        contaErros(campo17, linha) +
                        contaErros(campo18, linha) +
                        contaErros(campo19, linha) +
                        contaErros(campo20, linha) +
                        contaErros(campo21, linha) +
                        contaErros(campo22, linha) +
                        contaErros(campo23, linha) +
                        contaErros(campo24, linha) +
                        contaErros(campo25, linha) +
                        contaErros(campo26, linha) +
                        contaErros(campo27, linha) +
                        contaErros(campo28, linha) +
                        contaErros(campo29, linha) +
                        contaErros(campo30, linha) +
                        contaErros(campo31, linha) +
                        contaErros(campo32, linha) +
                        contaErros(campo33, linha) +
                        contaErros(campo34, linha);

            //se o tamanho da linha for maior que o esperado, contabilizar um erro a mais
            if (linha.Length > 240)
            {
                // One error is added for any line longer than 240 characters.
                countErros++;
            }
            // Zero means all header fields passed and the length is within 240 characters.
            return countErros;
        }
        #endregion HeaderACC240

        #region HeaderLoteACC240

        /// <summary>
        /// Analiza os campos e conteúdo da linha HeaderLote do arquivo ACC240
        /// </summary>
        /// <param name="linha">Texto do registro Header de Lote do arquivo de remessa, no layout ACC 240</param>
        /// <returns>DataTable com as informações da linha</returns>
        DataTable analisarLinhaHeaderLoteACC240(String linha)
        {
            // A null line throws here, before the table is built.
            int tamanhoLinha = linha.Length;

            //criar e inicializar a datatable
            DataTable dtLinha = new DataTable();
            // The column order must match the positional values of each row.
            dtLinha.Columns.AddRange(
                new System.Data.DataColumn[]
                {new System.Data.DataColumn("Descrição"),
                new System.Data.DataColumn("Posição Inicial", typeof(int)),
                new System.Data.DataColumn("Posição Final", typeof(int)),
                new System.Data.DataColumn("Tipo Esperado"),
                new System.Data.DataColumn("Tamanho", typeof(int)),
                new System.Data.DataColumn("Valor"),
                new System.Data.DataColumn("Tipo Encontrado"),
                new System.Data.DataColumn("Resultado")});

            //limpar possíveis linhas da datatable
            dtLinha.Rows.Clear();

            //separar o registro caractere a caractere, em posições não sobrepostas, e os analisar
            String[] campo1 = { "Código do Banco", "1", "3", "E", "104", "Esperado: 104" };
            // In the batch header the batch number is only checked as numeric, while the file
            // header fixes it at "0000".
            String[] campo2 = { "Lote de Serviço", "4", "7", "N" };
            // The record code here is "1", which tells this record apart from the file header,
            // whose code is "0".
            String[] campo3 = { "Código do Registro", "8", "8", "E", "1", "Esperado: 1" };
            String[] campo4 = { "Tipo de Operação", "9", "9", "A" };
            String[] campo5 = { "Tipo de Serviço", "10", "11", "N" };
            String[] campo6 = { "Forma de Lançamento", "12", "13", "N" };
            // The comparison is on the text "041", so the leading zero is kept.
            String[] campo7 = { "Versão do leiaute do lote", "14", "16", "E", "041", "Esperado: 041" };
            String[] campo8 = { "Filler", "17", "17", "E", " ", "Esperado: 1 espaço em branco" };
            String[] campo9 = { "Tipo de inscrição", "18", "18", "N" };
            String[] campo10 = { "Número da inscrição", "19", "32", "N" };
            String[] campo11 = { "Código Convênio no Banco", "33", "38", "N" };
            String[] campo12 = { "Tipo de Compromisso", "39", "40", "N" };
            String[] campo13 = { "Código do compromisso", "41", "44", "N" };
            String[] campo14 = { "Parâmetro de transmissão", "45", "46", "A" };
            String[] campo15 = { "Filler", "47", "52", "E", "      ", "Esperado: 6 espaços em branco" };
            String[] campo16 = { "Agencia da Conta Corrente", "53", "57", "N" };
            // This check digit is declared "A" here, while the file header declares it "N" at the
            // same position.
            String[] campo17 = { "DV da Agência", "58", "58", "A" };
            String[] campo18 = { "Número da Conta Corrente", "59", "70", "N" };
            String[] campo19 = { "DV da Conta Corrente", "71", "71", "A" };
            String[] campo20 = { "Dígito da Agência/Conta", "72", "72", "E", " ", "Esperado: 1 espaço em branco" };
            String[] campo21 = { "Nome da Empresa", "73", "102", "A" };
            String[] campo22 = { "Mensagem de Aviso 1", "103", "142", "A" };
            String[] campo23 = { "Logradouro", "143", "172", "A" };
            String[] campo24 = { "Número no local", "173", "177", "N" };
            String[] campo25 = { "Complemento", "178", "192", "A" };
            String[] campo26 = { "Cidade", "193", "212", "A" };
            // The postal code is split into two fields: a five-digit numeric part at 213 to 217
            // and a three-character suffix at 218 to 220.
            String[] campo27 = { "CEP", "213", "217", "N" };
            String[] campo28 = { "Complemento CEP", "218", "220", "A" };
            String[] campo29 = { "Sigla do Estado", "221", "222", "A" };
            String[] campo30 = { "Uso exclusivo FEBRABAN", "223", "230", "E", "        ", "Esperado: 8 espaços em branco" };
            // The last field ends at 240. Excess characters are reported by the extra row.
            String[] campo31 = { "Ocorrências", "231", "240", "E", "          ", "Esperado: 10 espaços em branco" };

            //inserir na tabela as splits em campos
            dtLinha.Rows.Add(validaCampos(campo1, linha));
            // Rows are added in the record's field order.
            dtLinha.Rows.Add(validaCampos(campo2, linha));
            dtLinha.Rows.Add(validaCampos(campo3, linha));
            dtLinha.Rows.Add(validaCampos(campo4, linha));
            dtLinha.Rows.Add(validaCampos(campo5, linha));
            dtLinha.Rows.Add(validaCampos(campo6, linha));
            dtLinha.Rows.Add(validaCampos(campo7, linha));
            dtLinha.Rows.Add(validaCampos(campo8, linha));
            dtLinha.Rows.Add(validaCampos(campo9, linha));
            dtLinha.Rows.Add(validaCampos(campo10, linha));
            dtLinha.Rows.Add(validaCampos(campo11, linha));
            dtLinha.Rows.Add(validaCampos(campo12, linha));
            dtLinha.Rows.Add(validaCampos(campo13, linha));
            dtLinha.Rows.Add(validaCampos(campo14, linha));
            dtLinha.Rows.Add(validaCampos(campo15, linha));
            dtLinha.Rows.Add(validaCampos(campo16, linha));
            dtLinha.Rows.Add(validaCampos(campo17, linha));
            dtLinha.Rows.Add(validaCampos(campo18, linha));
            dtLinha.Rows.Add(validaCampos(campo19, linha));
            dtLinha.Rows.Add(validaCampos(campo20, linha));
            dtLinha.Rows.Add(validaCampos(campo21, linha));
            dtLinha.Rows.Add(validaCampos(campo22, linha));
            dtLinha.Rows.Add(validaCampos(campo23, linha));
            dtLinha.Rows.Add(validaCampos(campo24, linha));
            dtLinha.Rows.Add(validaCampos(campo25, linha));
            dtLinha.Rows.Add(validaCampos(campo26, linha));
            dtLinha.Rows.Add(validaCampos(campo27, linha));
            dtLinha.Rows.Add(validaCampos(campo28, linha));
            dtLinha.Rows.Add(validaCampos(campo29, linha));
            dtLinha.Rows.Add(validaCampos(campo30, linha));
            dtLinha.Rows.Add(validaCampos(campo31, linha));

            //se o tamanho da linha for maior que 240, indicar o erro na linha
            if (tamanhoLinha > 240)
            {
                // For a 242-character line the overflow row spans 241 to 242 with size 2.
                object[] erro =
                {
            "Campo Fora da Linha",
            241,
            tamanhoLinha,
            "",
            tamanhoLinha-240,
            "",
            "",
            "Tamanho da linha maior que o esperado"
        };
                // This row is appended after all 31 field rows.
                dtLinha.Rows.Add(erro);
            }
            // The table has 31 field rows, plus one when the line is longer than 240 characters.
            return dtLinha; //dtLinha contem a tabela de analise da linha
        }
        #endregion HeaderLoteACC240
    }
}

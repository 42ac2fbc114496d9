/*
 * Checks fixed-width remittance lines of 400 characters, one record kind at a time: a header (type
 * 0), two detail segments (types 1 and 2) and a trailer (type 9). Each record kind has a pair of
 * methods that declare the same field descriptors twice. The analisarLinha method passes each
 * descriptor with the whole line to validaCampos and adds the result as one row of an eight-column
 * DataTable. The contaErros method passes the same descriptors to contaErros and sums the counts.
 * Both methods of a pair add one extra finding when the line runs past position 400, so the table
 * and the count agree only while both descriptor lists stay identical.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ValidaRemessa
{
    public partial class frm_principal : Form
    {

        #region G-CB400, Atualizado em 07/2014

        /// <summary>
        /// Builds the per-field report for the header record. Each of the fifteen descriptors goes
        /// to validaCampos together with the whole line, and the result becomes one row, so rows
        /// appear in the same order as the fields sit in the line. The descriptors cover positions
        /// 1 to 400 with no gap or overlap, each one starting one past the previous end, for
        /// example 3..9 and then 10..11. contaErrosHeaderGCB400 keeps its own identical copy of
        /// this list, so any change to a position or an expected value must be made in both places.
        /// </summary>
        private DataTable analisarLinhaHeaderGCB400(string linha)
        {
            // linha must not be null, because Length is read here first. The length is kept for
            // the overlong-line check that runs after all fields are added.
            int tamanhoLinha = linha.Length;
            //Header
            string[] Header_TIPO_REGISTRO = { "Código Identificador do tipo de Registro no Arquivo", "1", "1", "E", "0", "Esperado: 0" };
            // Descriptor layout: index 0 is the description and indexes 1 and 2 are the first and
            // last position, counted from 1 and inclusive. Index 3 is the type code, and only type
            // E entries add index 4 (expected value) and index 5 (message). A one-character field
            // repeats the same number, as here with 2 and 2, giving a width of 2 - 2 + 1 = 1.
            string[] Header_CODIGO_REMESSA = { "Código Identificador da Remessa para a CAIXA", "2", "2", "E", "1", "Esperado: 1" };
            // Type A and type N entries carry only four elements, with no expected value, so
            // nothing beyond the type code describes what positions 3..9 (seven characters) should
            // hold.
            string[] Header_LITERAL_CODIGO_REMESSA = { "Literal Correspondente ao Código da Remessa", "3", "9", "A" };
            // Two positions, 10..11, so the expected value is written with its leading zero as
            // "01" rather than "1", which keeps it as wide as the range.
            string[] Header_CODIGO_SERVICO = { "Código Identificador do Tipo de Serviço", "10", "11", "E", "01", "Esperado: 01" };
            // The expected text is padded with trailing spaces to the full width of the range.
            // Positions 12..26 span 26 - 12 + 1 = 15, and the value is eight letters followed by
            // seven spaces. An expected value must stay exactly as wide as its range.
            string[] Header_LITERAL_CODIGO_SERVICO = { "Literal Correspondente ao Código de Serviço", "12", "26", "E", "COBRANCA       ", "Esperado: COBRANCA" };
            // Four numeric positions, 27..30, followed directly by six more at 31..36. The two
            // fields share no boundary position.
            string[] Header_COD_AGENCIA_BENEFICIARIO = { "Código da Agência de vinculação do Beneficiário", "27", "30", "N" };
            string[] Header_COD_BENEFICIARIO = { "Código Identificador da Empresa na CAIXA", "31", "36", "N" };
            // 37..46 is 46 - 37 + 1 = 10 positions, the same count the message reports, and the
            // expected value is ten spaces.
            string[] Header_CAMPO_EXCLUSIVO_CAIXA_1 = { "Uso Exclusivo CAIXA", "37", "46", "E", "          ", "Esperado: 10 espaços em branco" };
            string[] Header_NOME_EMPRESA = { "Nome por extenso da Empresa", "47", "76", "A" };
            // Bank code pinned to the exact three-character value 104 at 77..79. The detail
            // records pin the same value at 140..142.
            string[] Header_CODIGO_BANCO = { "Código do Banco na Compensação", "77", "79", "E", "104", "Esperado: 104" };
            string[] Header_BANCO = { "Nome do Banco", "80", "94", "A" };
            // Six positions, 95..100, declared only as type N. No date-specific expected value is
            // given here, so only the type code describes this field.
            string[] Header_DATA_GERACAO = { "Data de Geração do Arquivo", "95", "100", "N" };
            // 101..389 spans 389 - 101 + 1 = 289 positions, the figure given in the message. If
            // either bound moves, both the space string and the message text must be resized with
            // it, here and in the counting copy.
            string[] Header_CAMPO_EXCLUSIVO_CAIXA_2 = { "Uso Exclusivo CAIXA", "101", "389", "E", "                                                                                                                                                                                                                                                                                                 ", "Esperado: 289 espaços em branco" };
            string[] Header_SEQUENCIAL_ARQUIVO = { "Número Seqüencial do Arquivo Remessa", "390", "394", "N" };
            // The header's sequence field is pinned to the exact value 000001, which makes it the
            // first record in the numbering. The detail and trailer records declare their sequence
            // numbers only as type N.
            string[] Header_SEQUENCIAL_HEADER = { "Número Sequencial do Registro no Arquivo", "395", "400", "E", "000001", "Esperado: 000001" };

            // Eight report columns. Start, end and size are typed Int32, and the overlong-line row
            // added below supplies integers in those slots.
            DataColumn Column1 = new DataColumn("Descrição");
            DataColumn Column2 = new DataColumn("Posição Inicial", typeof(System.Int32));
            DataColumn Column3 = new DataColumn("Posição Final", typeof(System.Int32));
            DataColumn Column4 = new DataColumn("Tipo Esperado");
            DataColumn Column5 = new DataColumn("Tamanho", typeof(System.Int32));
            DataColumn Column6 = new DataColumn("Valor");
            DataColumn Column7 = new DataColumn("Tipo Encontrado");
            DataColumn Column8 = new DataColumn("Resultado");
            // Each call creates a new table, so every analysed line gets its own report and
            // nothing is carried over between calls.
            DataTable table = new DataTable();

            // Columns are added in this order, and the object array built for the overlong-line
            // row fills them by position. Reordering these lines would shift its values into the
            // wrong columns.
            table.Columns.Add(Column1);
            table.Columns.Add(Column2);
            table.Columns.Add(Column3);
            table.Columns.Add(Column4);
            table.Columns.Add(Column5);
            table.Columns.Add(Column6);
            table.Columns.Add(Column7);
            table.Columns.Add(Column8);
            table.Rows.Clear();
            // One row per descriptor, in layout order. validaCampos receives the full line rather
            // than a substring, so extracting the field from the line is left to it, based on the
            // descriptor.
            table.Rows.Add(validaCampos(Header_TIPO_REGISTRO, linha));
            table.Rows.Add(validaCampos(Header_CODIGO_REMESSA, linha));
            table.Rows.Add(validaCampos(Header_LITERAL_CODIGO_REMESSA, linha));
            table.Rows.Add(validaCampos(Header_CODIGO_SERVICO, linha));
            table.Rows.Add(validaCampos(Header_LITERAL_CODIGO_SERVICO, linha));
            table.Rows.Add(validaCampos(Header_COD_AGENCIA_BENEFICIARIO, linha));
            table.Rows.Add(validaCampos(Header_COD_BENEFICIARIO, linha));
            table.Rows.Add(validaCampos(Header_CAMPO_EXCLUSIVO_CAIXA_1, linha));
            table.Rows.Add(validaCampos(Header_NOME_EMPRESA, linha));
            table.Rows.Add(validaCampos(Header_CODIGO_BANCO, linha));
            table.Rows.Add(validaCampos(Header_BANCO, linha));
            table.Rows.Add(validaCampos(Header_DATA_GERACAO, linha));
            table.Rows.Add(validaCampos(Header_CAMPO_EXCLUSIVO_CAIXA_2, linha));
            table.Rows.Add(validaCampos(Header_SEQUENCIAL_ARQUIVO, linha));
            table.Rows.Add(validaCampos(Header_SEQUENCIAL_HEADER, linha));

            // Only an overlong line gets an extra row. The descriptors stop at position 400, so
            // characters beyond it would otherwise appear in no row. For a 403-character line the
            // row shows start 401, end 403 and size 403 - 400 = 3.
            if (tamanhoLinha > 400)
            {
                // Values map onto the eight columns in order: description, start 401, end equal to
                // the line length, empty expected type, size of the excess, empty value, empty
                // found type, and the result message.
                object[] erroTamanhoLinha = { "Campo Fora da Linha", 401, tamanhoLinha, "", tamanhoLinha - 400, "", "", "Tamanho da linha maior que o esperado" };
                table.Rows.Add(erroTamanhoLinha);
            }

            // The count of problems for the same line is produced separately by
            // contaErrosHeaderGCB400 from its own copy of these descriptors.
            return table;

        }

        /// <summary>
        /// Returns the number of problems in a header line: the sum of contaErros over the same
        /// fifteen descriptors used by analisarLinhaHeaderGCB400, plus one if the line is overlong.
        /// The descriptor arrays here are a second copy of those in the analysis method. If the two
        /// copies differ, the count no longer matches the rows shown for the same line.
        /// </summary>
        private int contaErrosHeaderGCB400(string linha)
        {
            // Running total that starts at zero; each field check and the length check add to it.
            int quantidadeErros = 0;

            //Header
            //É preciso manter a mesma ordem dos campos do array conforme os parametros esperados no método contaErros
            string[] Header_TIPO_REGISTRO = { "Código Identificador do tipo de Registro no Arquivo", "1", "1", "E", "0", "Esperado: 0" };
            // Same values as the analysis copy, element for element, including the padded expected
            // strings and the message texts.
            string[] Header_CODIGO_REMESSA = { "Código Identificador da Remessa para a CAIXA", "2", "2", "E", "1", "Esperado: 1" };
            string[] Header_LITERAL_CODIGO_REMESSA = { "Literal Correspondente ao Código da Remessa", "3", "9", "A" };
            string[] Header_CODIGO_SERVICO = { "Código Identificador do Tipo de Serviço", "10", "11", "E", "01", "Esperado: 01" };
            // The padded fifteen-character expected value must match the one in
            // analisarLinhaHeaderGCB400 character for character, trailing spaces included.
            string[] Header_LITERAL_CODIGO_SERVICO = { "Literal Correspondente ao Código de Serviço", "12", "26", "E", "COBRANCA       ", "Esperado: COBRANCA" };
            string[] Header_COD_AGENCIA_BENEFICIARIO = { "Código da Agência de vinculação do Beneficiário", "27", "30", "N" };
            string[] Header_COD_BENEFICIARIO = { "Código Identificador da Empresa na CAIXA", "31", "36", "N" };
            string[] Header_CAMPO_EXCLUSIVO_CAIXA_1 = { "Uso Exclusivo CAIXA", "37", "46", "E", "          ", "Esperado: 10 espaços em branco" };
            string[] Header_NOME_EMPRESA = { "Nome por extenso da Empresa", "47", "76", "A" };
            string[] Header_CODIGO_BANCO = { "Código do Banco na Compensação", "77", "79", "E", "104", "Esperado: 104" };
            string[] Header_BANCO = { "Nome do Banco", "80", "94", "A" };
            string[] Header_DATA_GERACAO = { "Data de Geração do Arquivo", "95", "100", "N" };
            // The same 289-position span (101..389) as in the analysis method. Both space strings
            // must keep the same length.
            string[] Header_CAMPO_EXCLUSIVO_CAIXA_2 = { "Uso Exclusivo CAIXA", "101", "389", "E", "                                                                                                                                                                                                                                                                                                 ", "Esperado: 289 espaços em branco" };
            string[] Header_SEQUENCIAL_ARQUIVO = { "Número Seqüencial do Arquivo Remessa", "390", "394", "N" };
            string[] Header_SEQUENCIAL_HEADER = { "Número Sequencial do Registro no Arquivo", "395", "400", "E", "000001", "Esperado: 000001" };

            // Fields are summed in layout order. The order does not change the total, but keeping
            // it the same as the table-building method makes the two lists easy to compare.
            quantidadeErros += contaErros(Header_TIPO_REGISTRO, linha);
            quantidadeErros += contaErros(Header_CODIGO_REMESSA, linha);
            quantidadeErros += contaErros(Header_LITERAL_CODIGO_REMESSA, linha);
            quantidadeErros += contaErros(Header_CODIGO_SERVICO, linha);
            quantidadeErros += contaErros(Header_LITERAL_CODIGO_SERVICO, linha);
            quantidadeErros += contaErros(Header_COD_AGENCIA_BENEFICIARIO, linha);
            quantidadeErros += contaErros(Header_COD_BENEFICIARIO, linha);
            quantidadeErros += contaErros(Header_CAMPO_EXCLUSIVO_CAIXA_1, linha);
            quantidadeErros += contaErros(Header_NOME_EMPRESA, linha);
            quantidadeErros += contaErros(Header_CODIGO_BANCO, linha);
            quantidadeErros += contaErros(Header_BANCO, linha);
            quantidadeErros += contaErros(Header_DATA_GERACAO, linha);
            quantidadeErros += contaErros(Header_CAMPO_EXCLUSIVO_CAIXA_2, linha);
            quantidadeErros += contaErros(Header_SEQUENCIAL_ARQUIVO, linha);
            quantidadeErros += contaErros(Header_SEQUENCIAL_HEADER, linha);

            // Mirrors the extra row in the table. An overlong line adds exactly one, however far
            // it runs past 400, so 403 and 450 characters both add 1. This step checks only excess
            // length; a line shorter than 400 gets nothing extra from it.
            if (linha.Length > 400)
            {
                quantidadeErros += 1;
            }

            return quantidadeErros;
        }

        /// <summary>
        /// Builds the report for the type 1 detail record, whose first character is pinned to 1. It
        /// uses 45 descriptors that again cover positions 1..400 back to back, ending with the
        /// sequence number at 395..400. The counting method contaErrosSegmento1GCB400 keeps an
        /// identical copy that must be edited together with this one.
        /// </summary>
        private DataTable analisarLinhaSegmento1GCB400(string linha)
        {
            int tamanhoLinha = linha.Length;
            //Segmento 1
            string[] Segmento1_TIPO_REGISTRO = { "Código Identificador do Tipo de Registro no Arquivo", "1", "1", "E", "1", "Esperado: 1" };
            // Two numeric positions at 2..3, right after the one-character record type. Each field
            // here starts exactly one past the previous field's end.
            string[] Segmento1_TIPO_INSCRICAO = { "Tipo de Inscrição da Empresa", "2", "3", "N" };
            // 4..17 is 17 - 4 + 1 = 14 numeric positions.
            string[] Segmento1_CNPJ = { "Número de Inscrição da Empresa", "4", "17", "N" };
            string[] Segmento1_AGENCIA = { "Código da Agência de vinculação do Beneficiário", "18", "21", "N" };//Numérico
            string[] Segmento1_CONTRATO = { "Identificação da Empresa na CAIXA", "22", "27", "N" };//Numérico
            // Two single-position numeric fields in a row, 28..28 and 29..29, each using the same
            // number for its start and end.
            string[] Segmento1_EMISSAO = { "Identificação da Emissão do Bloqueto", "28", "28", "N" };//Numérico
            string[] Segmento1_DISTRIBUICAO = { "Identificação da Entrega/Distribuição do Bloqueto", "29", "29", "N" };//Numérico
            string[] Segmento1_COMISSAO = { "Comissão de Permanência", "30", "31", "N" };//Numérico
            // 25 positions (32..56) of free text declared A. It sits between numeric fields, so
            // changing either neighbour's bounds by one would shift it.
            string[] Segmento1_IDTITEMP = { "Identificação do Título na Empresa", "32", "56", "A" };
            string[] Segmento1_MODALIDADE = { "Modalidade Identificação", "57", "58", "N" };
            // Fifteen numeric positions, 59..73. The type 2 record declares the same range for the
            // same field.
            string[] Segmento1_IDTITCAIXA = { "Identificação do Título na CAIXA", "59", "73", "N" };
            // Exact value of three spaces for 74..76, since 76 - 74 + 1 = 3.
            string[] Segmento1_BRANCOS = { "Campos em branco", "74", "76", "E", "   ", "Esperado: 3 espaços em branco" };
            string[] Segmento1_FINALIDADEMSG = { "Mensagem a ser impressa no bloqueto", "77", "106", "A" };
            string[] Segmento1_CARTEIRA = { "Código da Carteira", "107", "108", "N" };
            string[] Segmento1_CODOCORREMESSA = { "Identificação Tipo Ocorrência do arquivo remessa", "109", "110", "N" };//Numérico
            string[] Segmento1_SEUNUMERO = { "Número do Documento de Cobrança (Seu Número)", "111", "120", "A" };
            string[] Segmento1_VENCIMENTO = { "Data de Vencimento do Título", "121", "126", "N" };//Numérico
            // 13 positions (127..139) declared type N. The descriptor gives no decimal places,
            // only the numeric type.
            string[] Segmento1_VALORTITULO = { "Valor Nominal do Título", "127", "139", "N" };
            // Bank code pinned to 104 at 140..142, the same value and width as the header field at
            // 77..79.
            string[] Segmento1_BANCOCOMP = { "Código do Banco na Compensação", "140", "142", "E", "104", "Esperado: 104" };
            // Five zeros at 143..147. Declared E, so it carries an exact expected value rather
            // than only a type, even though its trailing comment calls it numeric.
            string[] Segmento1_AGENCIAENCARGAD = { "Agência Encarregada da Cobrança", "143", "147", "E", "00000", "Esperado: 00000" };//Numérico
            string[] Segmento1_ESPECIE = { "Espécie do Título", "148", "149", "N" };//Numérico
            // One position wide (150..150) and declared alphanumeric, with no list of allowed
            // characters given here.
            string[] Segmento1_ACEITE = { "Identificação de Título - Aceito / Não Aceito", "150", "150", "A" };//Alfanumérico
            string[] Segmento1_EMISSAO_DUPLICATA = { "Data da Emissão do Título", "151", "156", "N" };//Numérico
            string[] Segmento1_1INSTRUCAO = { "Primeira Instrução de Cobrança", "157", "158", "N" };//Numérico
            // The second instruction is pinned to the exact value 00. The first and third
            // instructions, at 157..158 and 390..391, are only typed N.
            string[] Segmento1_2INSTRUCAO = { "Segunda Instrução de Cobrança", "159", "160", "E", "00", "Esperado: 00" };//Numérico
            string[] Segmento1_VALORJUROS = { "Juros de Mora por dia/Valor", "161", "173", "N" };//Numérico
            string[] Segmento1_VENCTODESCONTO = { "Data limite para concessão do desconto", "174", "179", "N" };//Numérico
            string[] Segmento1_VALORDESCONTO = { "Valor do Desconto a ser concedido", "180", "192", "N" };//Numérico
            // Several 13-position value fields follow one another: 161..173, 180..192, 193..205
            // and 206..218, with a six-position date at 174..179 in between.
            string[] Segmento1_VALORIOF = { "Valor do IOF a ser recolhido", "193", "205", "N" };//Numérico
            string[] Segmento1_VALORABATIMENTO = { "Valor do abatimento a ser concedido", "206", "218", "N" };//Numérico
            string[] Segmento1_INSCRICAO = { "Identificador do Tipo de Inscrição do Pagador", "219", "220", "N" };
            string[] Segmento1_CPFCNPJ = { "Número de Inscrição do Pagador", "221", "234", "N" };//Numérico
            string[] Segmento1_NOME = { "Nome do Pagador", "235", "274", "A" };
            string[] Segmento1_ENDERECO = { "Endereço do Pagador", "275", "314", "A" };
            string[] Segmento1_BAIRRO = { "Bairro do Pagador", "315", "326", "A" };
            // Eight numeric positions, 327..334.
            string[] Segmento1_CEP = { "CEP do Pagador", "327", "334", "N" };//Inteiro
            string[] Segmento1_CIDADE = { "Cidade do Pagador", "335", "349", "A" };
            string[] Segmento1_UF = { "Unidade da Federação do Pagador", "350", "351", "A" };
            string[] Segmento1_VENCTOMULTA = { "Definição da data para pagamento de multa", "352", "357", "N" };//Numérico
            string[] Segmento1_VALORMULTA = { "Valor nominal da multa", "358", "367", "N" };//Numérico
            // 22 positions (368..389), ending just before the third instruction at 390.
            string[] Segmento1_SACADORAVALISTA = { "Nome do Sacador/Avalista", "368", "389", "A" };
            string[] Segmento1_3INSTRUCAO = { "Terceira Instrução de Cobrança", "390", "391", "N" };//Numérico
            string[] Segmento1_DIASPROTESTO = { "Número de dias para início do protesto/devolução", "392", "393", "N" };//Numérico
            // One-position code at 394, pinned to 1. Together with the sequence number at
            // 395..400, it closes the record at position 400.
            string[] Segmento1_MOEDACODIGO = { "Código da Moeda", "394", "394", "E", "1", "Esperado: 1" };//Numérico

            // The sequence number is only typed N here. This method does not compare its value
            // with any other line.
            string[] Segmento1_SEQUENCIAL_REGISTRO = { "Número Sequencial do Registro no Arquivo", "395", "400", "N" };//Numérico


            // Same eight-column layout as the header report, so every record type produces a table
            // with identical columns.
            DataColumn Column1 = new DataColumn("Descrição");
            DataColumn Column2 = new DataColumn("Posição Inicial", typeof(System.Int32));
            DataColumn Column3 = new DataColumn("Posição Final", typeof(System.Int32));
            DataColumn Column4 = new DataColumn("Tipo Esperado");
            DataColumn Column5 = new DataColumn("Tamanho", typeof(System.Int32));
            DataColumn Column6 = new DataColumn("Valor");
            DataColumn Column7 = new DataColumn("Tipo Encontrado");
            DataColumn Column8 = new DataColumn("Resultado");
            DataTable table = new DataTable();

            table.Columns.Add(Column1);
            table.Columns.Add(Column2);
            table.Columns.Add(Column3);
            table.Columns.Add(Column4);
            table.Columns.Add(Column5);
            table.Columns.Add(Column6);
            table.Columns.Add(Column7);
            table.Columns.Add(Column8);
            table.Rows.Clear();
            // 45 rows, one per descriptor, in the order of the declarations above.
            table.Rows.Add(validaCampos(Segmento1_TIPO_REGISTRO, linha));
            table.Rows.Add(validaCampos(Segmento1_TIPO_INSCRICAO, linha));
            table.Rows.Add(validaCampos(Segmento1_CNPJ, linha));
            table.Rows.Add(validaCampos(Segmento1_AGENCIA, linha));
            table.Rows.Add(validaCampos(Segmento1_CONTRATO, linha));
            table.Rows.Add(validaCampos(Segmento1_EMISSAO, linha));
            table.Rows.Add(validaCampos(Segmento1_DISTRIBUICAO, linha));
            table.Rows.Add(validaCampos(Segmento1_COMISSAO, linha));
            table.Rows.Add(validaCampos(Segmento1_IDTITEMP, linha));
            table.Rows.Add(validaCampos(Segmento1_MODALIDADE, linha));
            table.Rows.Add(validaCampos(Segmento1_IDTITCAIXA, linha));
            table.Rows.Add(validaCampos(Segmento1_BRANCOS, linha));
            table.Rows.Add(validaCampos(Segmento1_FINALIDADEMSG, linha));
            table.Rows.Add(validaCampos(Segmento1_CARTEIRA, linha));
            table.Rows.Add(validaCampos(Segmento1_CODOCORREMESSA, linha));
            table.Rows.Add(validaCampos(Segmento1_SEUNUMERO, linha));
            table.Rows.Add(validaCampos(Segmento1_VENCIMENTO, linha));
            table.Rows.Add(validaCampos(Segmento1_VALORTITULO, linha));
            table.Rows.Add(validaCampos(Segmento1_BANCOCOMP, linha));
            table.Rows.Add(validaCampos(Segmento1_AGENCIAENCARGAD, linha));
            table.Rows.Add(validaCampos(Segmento1_ESPECIE, linha));
            table.Rows.Add(validaCampos(Segmento1_ACEITE, linha));
            table.Rows.Add(validaCampos(Segmento1_EMISSAO_DUPLICATA, linha));
            table.Rows.Add(validaCampos(Segmento1_1INSTRUCAO, linha));
            table.Rows.Add(validaCampos(Segmento1_2INSTRUCAO, linha));
            table.Rows.Add(validaCampos(Segmento1_VALORJUROS, linha));
            table.Rows.Add(validaCampos(Segmento1_VENCTODESCONTO, linha));
            table.Rows.Add(validaCampos(Segmento1_VALORDESCONTO, linha));
            table.Rows.Add(validaCampos(Segmento1_VALORIOF, linha));
            table.Rows.Add(validaCampos(Segmento1_VALORABATIMENTO, linha));
            table.Rows.Add(validaCampos(Segmento1_INSCRICAO, linha));
            table.Rows.Add(validaCampos(Segmento1_CPFCNPJ, linha));
            table.Rows.Add(validaCampos(Segmento1_NOME, linha));
            table.Rows.Add(validaCampos(Segmento1_ENDERECO, linha));
            table.Rows.Add(validaCampos(Segmento1_BAIRRO, linha));
            table.Rows.Add(validaCampos(Segmento1_CEP, linha));
            table.Rows.Add(validaCampos(Segmento1_CIDADE, linha));
            table.Rows.Add(validaCampos(Segmento1_UF, linha));
            table.Rows.Add(validaCampos(Segmento1_VENCTOMULTA, linha));
            table.Rows.Add(validaCampos(Segmento1_VALORMULTA, linha));
            table.Rows.Add(validaCampos(Segmento1_SACADORAVALISTA, linha));
            table.Rows.Add(validaCampos(Segmento1_3INSTRUCAO, linha));
            table.Rows.Add(validaCampos(Segmento1_DIASPROTESTO, linha));
            table.Rows.Add(validaCampos(Segmento1_MOEDACODIGO, linha));
            table.Rows.Add(validaCampos(Segmento1_SEQUENCIAL_REGISTRO, linha));

            // Same overlong check as the header. A 401-character line adds a row for 401..401 with
            // size 1.
            if (tamanhoLinha > 400)
            {
                object[] erroTamanhoLinha = { "Campo Fora da Linha", 401, tamanhoLinha, "", tamanhoLinha - 400, "", "", "Tamanho da linha maior que o esperado" };
                table.Rows.Add(erroTamanhoLinha);
            }

            return table;

        }

        /// <summary>
        /// Counts problems in a type 1 detail line: contaErros over a second copy of the 45
        /// descriptors in analisarLinhaSegmento1GCB400, plus one for an overlong line. Both copies
        /// must be changed together, or the count and the table will disagree for the same line.
        /// </summary>
        private int contaErrosSegmento1GCB400(string linha)
        {
            int quantidadeErros = 0;

            //Segmento 1
            //É preciso manter a mesma ordem dos campos do array conforme os parametros esperados no método contaErros
            string[] Segmento1_TIPO_REGISTRO = { "Código Identificador do Tipo de Registro no Arquivo", "1", "1", "E", "1", "Esperado: 1" };
            string[] Segmento1_TIPO_INSCRICAO = { "Tipo de Inscrição da Empresa", "2", "3", "N" };
            string[] Segmento1_CNPJ = { "Número de Inscrição da Empresa", "4", "17", "N" };
            string[] Segmento1_AGENCIA = { "Código da Agência de vinculação do Beneficiário", "18", "21", "N" };//Numérico
            string[] Segmento1_CONTRATO = { "Identificação da Empresa na CAIXA", "22", "27", "N" };//Numérico
            string[] Segmento1_EMISSAO = { "Identificação da Emissão do Bloqueto", "28", "28", "N" };//Numérico
            string[] Segmento1_DISTRIBUICAO = { "Identificação da Entrega/Distribuição do Bloqueto", "29", "29", "N" };//Numérico
            string[] Segmento1_COMISSAO = { "Comissão de Permanência", "30", "31", "N" };//Numérico
            string[] Segmento1_IDTITEMP = { "Identificação do Título na Empresa", "32", "56", "A" };
            string[] Segmento1_MODALIDADE = { "Modalidade Identificação", "57", "58", "N" };
            string[] Segmento1_IDTITCAIXA = { "Identificação do Título na CAIXA", "59", "73", "N" };
            string[] Segmento1_BRANCOS = { "Campos em branco", "74", "76", "E", "   ", "Esperado: 3 espaços em branco" };
            string[] Segmento1_FINALIDADEMSG = { "Mensagem a ser impressa no bloqueto", "77", "106", "A" };
            string[] Segmento1_CARTEIRA = { "Código da Carteira", "107", "108", "N" };
            string[] Segmento1_CODOCORREMESSA = { "Identificação Tipo Ocorrência do arquivo remessa", "109", "110", "N" };//Numérico
            string[] Segmento1_SEUNUMERO = { "Número do Documento de Cobrança (Seu Número)", "111", "120", "A" };
            string[] Segmento1_VENCIMENTO = { "Data de Vencimento do Título", "121", "126", "N" };//Numérico
            string[] Segmento1_VALORTITULO = { "Valor Nominal do Título", "127", "139", "N" };
            string[] Segmento1_BANCOCOMP = { "Código do Banco na Compensação", "140", "142", "E", "104", "Esperado: 104" };
            // Same exact value of five zeros as the analysis copy.
            string[] Segmento1_AGENCIAENCARGAD = { "Agência Encarregada da Cobrança", "143", "147", "E", "00000", "Esperado: 00000" };//Numérico
            string[] Segmento1_ESPECIE = { "Espécie do Título", "148", "149", "N" };//Numérico
            string[] Segmento1_ACEITE = { "Identificação de Título - Aceito / Não Aceito", "150", "150", "A" };//Alfanumérico
            string[] Segmento1_EMISSAO_DUPLICATA = { "Data da Emissão do Título", "151", "156", "N" };//Numérico
            string[] Segmento1_1INSTRUCAO = { "Primeira Instrução de Cobrança", "157", "158", "N" };//Numérico
            string[] Segmento1_2INSTRUCAO = { "Segunda Instrução de Cobrança", "159", "160", "E", "00", "Esperado: 00" };//Numérico
            string[] Segmento1_VALORJUROS = { "Juros de Mora por dia/Valor", "161", "173", "N" };//Numérico
            string[] Segmento1_VENCTODESCONTO = { "Data limite para concessão do desconto", "174", "179", "N" };//Numérico
            string[] Segmento1_VALORDESCONTO = { "Valor do Desconto a ser concedido", "180", "192", "N" };//Numérico
            string[] Segmento1_VALORIOF = { "Valor do IOF a ser recolhido", "193", "205", "N" };//Numérico
            string[] Segmento1_VALORABATIMENTO = { "Valor do abatimento a ser concedido", "206", "218", "N" };//Numérico
            string[] Segmento1_INSCRICAO = { "Identificador do Tipo de Inscrição do Pagador", "219", "220", "N" };
            string[] Segmento1_CPFCNPJ = { "Número de Inscrição do Pagador", "221", "234", "N" };//Numérico
            string[] Segmento1_NOME = { "Nome do Pagador", "235", "274", "A" };
            string[] Segmento1_ENDERECO = { "Endereço do Pagador", "275", "314", "A" };
            string[] Segmento1_BAIRRO = { "Bairro do Pagador", "315", "326", "A" };
            string[] Segmento1_CEP = { "CEP do Pagador", "327", "334", "N" };//Inteiro
            string[] Segmento1_CIDADE = { "Cidade do Pagador", "335", "349", "A" };
            string[] Segmento1_UF = { "Unidade da Federação do Pagador", "350", "351", "A" };
            string[] Segmento1_VENCTOMULTA = { "Definição da data para pagamento de multa", "352", "357", "N" };//Numérico
            string[] Segmento1_VALORMULTA = { "Valor nominal da multa", "358", "367", "N" };//Numérico
            string[] Segmento1_SACADORAVALISTA = { "Nome do Sacador/Avalista", "368", "389", "A" };
            string[] Segmento1_3INSTRUCAO = { "Terceira Instrução de Cobrança", "390", "391", "N" };//Numérico
            string[] Segmento1_DIASPROTESTO = { "Número de dias para início do protesto/devolução", "392", "393", "N" };//Numérico
            string[] Segmento1_MOEDACODIGO = { "Código da Moeda", "394", "394", "E", "1", "Esperado: 1" };//Numérico
            string[] Segmento1_SEQUENCIAL_REGISTRO = { "Número Sequencial do Registro no Arquivo", "395", "400", "N" };//Numérico

            // Summed in the same order as the rows of the analysis table, one call per descriptor.
            quantidadeErros += contaErros(Segmento1_TIPO_REGISTRO, linha);
            quantidadeErros += contaErros(Segmento1_TIPO_INSCRICAO, linha);
            quantidadeErros += contaErros(Segmento1_CNPJ, linha);
            quantidadeErros += contaErros(Segmento1_AGENCIA, linha);
            quantidadeErros += contaErros(Segmento1_CONTRATO, linha);
            quantidadeErros += contaErros(Segmento1_EMISSAO, linha);
            quantidadeErros += contaErros(Segmento1_DISTRIBUICAO, linha);
            quantidadeErros += contaErros(Segmento1_COMISSAO, linha);
            quantidadeErros += contaErros(Segmento1_IDTITEMP, linha);
            quantidadeErros += contaErros(Segmento1_MODALIDADE, linha);
            quantidadeErros += contaErros(Segmento1_IDTITCAIXA, linha);
            quantidadeErros += contaErros(Segmento1_BRANCOS, linha);
            quantidadeErros += contaErros(Segmento1_FINALIDADEMSG, linha);
            quantidadeErros += contaErros(Segmento1_CARTEIRA, linha);
            quantidadeErros += contaErros(Segmento1_CODOCORREMESSA, linha);
            quantidadeErros += contaErros(Segmento1_SEUNUMERO, linha);
            quantidadeErros += contaErros(Segmento1_VENCIMENTO, linha);
            quantidadeErros += contaErros(Segmento1_VALORTITULO, linha);
            quantidadeErros += contaErros(Segmento1_BANCOCOMP, linha);
            quantidadeErros += contaErros(Segmento1_AGENCIAENCARGAD, linha);
            quantidadeErros += contaErros(Segmento1_ESPECIE, linha);
            quantidadeErros += contaErros(Segmento1_ACEITE, linha);
            quantidadeErros += contaErros(Segmento1_EMISSAO_DUPLICATA, linha);
            quantidadeErros += contaErros(Segmento1_1INSTRUCAO, linha);
            quantidadeErros += contaErros(Segmento1_2INSTRUCAO, linha);
            quantidadeErros += contaErros(Segmento1_VALORJUROS, linha);
            quantidadeErros += contaErros(Segmento1_VENCTODESCONTO, linha);
            quantidadeErros += contaErros(Segmento1_VALORDESCONTO, linha);
            quantidadeErros += contaErros(Segmento1_VALORIOF, linha);
            quantidadeErros += contaErros(Segmento1_VALORABATIMENTO, linha);
            quantidadeErros += contaErros(Segmento1_INSCRICAO, linha);
            quantidadeErros += contaErros(Segmento1_CPFCNPJ, linha);
            quantidadeErros += contaErros(Segmento1_NOME, linha);
            quantidadeErros += contaErros(Segmento1_ENDERECO, linha);
            quantidadeErros += contaErros(Segmento1_BAIRRO, linha);
            quantidadeErros += contaErros(Segmento1_CEP, linha);
            quantidadeErros += contaErros(Segmento1_CIDADE, linha);
            quantidadeErros += contaErros(Segmento1_UF, linha);
            quantidadeErros += contaErros(Segmento1_VENCTOMULTA, linha);
            quantidadeErros += contaErros(Segmento1_VALORMULTA, linha);
            quantidadeErros += contaErros(Segmento1_SACADORAVALISTA, linha);
            quantidadeErros += contaErros(Segmento1_3INSTRUCAO, linha);
            quantidadeErros += contaErros(Segmento1_DIASPROTESTO, linha);
            quantidadeErros += contaErros(Segmento1_MOEDACODIGO, linha);
            quantidadeErros += contaErros(Segmento1_SEQUENCIAL_REGISTRO, linha);

            // Adds exactly one for any excess length, matching the single extra row in the
            // analysis table.
            if (linha.Length > 400)
            {
                quantidadeErros += 1;
            }

            return quantidadeErros;
        }

        /// <summary>
        /// Builds the report for the type 2 detail record, whose first character is pinned to 2. It
        /// uses 22 descriptors across positions 1..400. Most of the record is six 40-position
        /// message fields at 143..382, and the layout keeps the same company, modality, title and
        /// bank fields at the same positions as type 1.
        /// </summary>
        private DataTable analisarLinhaSegmento2GCB400(string linha)
        {
            int tamanhoLinha = linha.Length;
            //Segmento 2
            string[] Segmento2_TIPO_REGISTRO = { "Código Identificador do Tipo de Registro no Arquivo", "1", "1", "E", "2", "Esperado: 2" };
            string[] Segmento2_TIPO_INSCRICAO = { "Tipo de Inscrição da Empresa", "2", "3", "N" };
            string[] Segmento2_CNPJ = { "Número de Inscrição da Empresa", "4", "17", "N" };
            string[] Segmento2_AGENCIA = { "Código da Agência de vinculação do Beneficiário", "18", "21", "N" };//Numérico
            string[] Segmento2_CONTRATO = { "Identificação da Empresa na CAIXA", "22", "27", "N" };//Numérico
            // 28..31 is four positions, pinned to four spaces as an exact value.
            string[] Segmento2_BRANCOS_1 = { "Uso Exclusivo CAIXA", "28", "31", "E", "    ", "Esperado: 4 espaços em branco" };
            // 32..56 spans 25 positions of spaces. These are the same positions that hold the
            // title identification text in a type 1 record.
            string[] Segmento2_BRANCOS_2 = { "Campo em branco", "32", "56", "E", "                         ", "Esperado: 25 espaços em branco" };
            string[] Segmento2_MODALIDADE = { "Modalidade", "57", "58", "N" };
            string[] Segmento2_IDTITCAIXA = { "Identificação do Título na CAIXA", "59", "73", "N" };
            // Declared A with no expected value. Unlike the blank runs at 28..56 and 383..394,
            // this descriptor does not pin its content to spaces.
            string[] Segmento2_BRANCOS_3 = { "Campos em branco", "74", "106", "A" };
            string[] Segmento2_CARTEIRA = { "Código da Carteira", "107", "108", "N" };
            string[] Segmento2_CODOCORREMESSA = { "Identificação Tipo Ocorrência do arquivo remessa", "109", "110", "N" };//Numérico
            // Likewise, 111..139 (29 positions) is declared A without an expected value.
            string[] Segmento2_BRANCOS_4 = { "Uso Exclusivo CAIXA", "111", "139", "A" };
            string[] Segmento2_BANCOCOMP = { "Código do Banco na Compensação", "140", "142", "E", "104", "Esperado: 104" };
            // Six consecutive message fields of 40 positions each: 143..182, 183..222 and so on up
            // to 343..382, since 143 + 6 × 40 - 1 = 382.
            string[] Segmento2_MENSAGEM_1 = { "Mensagem 1 a ser impressa no bloqueto", "143", "182", "A" };
            string[] Segmento2_MENSAGEM_2 = { "Mensagem 2 a ser impressa no bloqueto", "183", "222", "A" };
            string[] Segmento2_MENSAGEM_3 = { "Mensagem 3 a ser impressa no bloqueto", "223", "262", "A" };
            string[] Segmento2_MENSAGEM_4 = { "Mensagem 4 a ser impressa no bloqueto", "263", "302", "A" };
            string[] Segmento2_MENSAGEM_5 = { "Mensagem 5 a ser impressa no bloqueto", "303", "342", "A" };
            string[] Segmento2_MENSAGEM_6 = { "Mensagem 6 a ser impressa no bloqueto", "343", "382", "A" };
            // 383..394 is twelve positions, pinned to twelve spaces.
            string[] Segmento2_BRANCOS_7 = { "Uso Exclusivo CAIXA", "383", "394", "E", "            ", "Esperado: 12 espaços em branco" };
            // The sequence number is only typed N, as in the type 1 record.
            string[] Segmento2_SEQUENCIAL_REGISTRO = { "Número Sequencial do Registro no Arquivo", "395", "400", "N" };

            // Same eight columns as the other record reports.
            DataColumn Column1 = new DataColumn("Descrição");
            DataColumn Column2 = new DataColumn("Posição Inicial", typeof(System.Int32));
            DataColumn Column3 = new DataColumn("Posição Final", typeof(System.Int32));
            DataColumn Column4 = new DataColumn("Tipo Esperado");
            DataColumn Column5 = new DataColumn("Tamanho", typeof(System.Int32));
            DataColumn Column6 = new DataColumn("Valor");
            DataColumn Column7 = new DataColumn("Tipo Encontrado");
            DataColumn Column8 = new DataColumn("Resultado");
            DataTable table = new DataTable();

            table.Columns.Add(Column1);
            table.Columns.Add(Column2);
            table.Columns.Add(Column3);
            table.Columns.Add(Column4);
            table.Columns.Add(Column5);
            table.Columns.Add(Column6);
            table.Columns.Add(Column7);
            table.Columns.Add(Column8);
            table.Rows.Clear();
            // 22 rows, one per descriptor, in layout order.
            table.Rows.Add(validaCampos(Segmento2_TIPO_REGISTRO, linha));
            table.Rows.Add(validaCampos(Segmento2_TIPO_INSCRICAO, linha));
            table.Rows.Add(validaCampos(Segmento2_CNPJ, linha));
            table.Rows.Add(validaCampos(Segmento2_AGENCIA, linha));
            table.Rows.Add(validaCampos(Segmento2_CONTRATO, linha));
            table.Rows.Add(validaCampos(Segmento2_BRANCOS_1, linha));
            table.Rows.Add(validaCampos(Segmento2_BRANCOS_2, linha));
            table.Rows.Add(validaCampos(Segmento2_MODALIDADE, linha));
            table.Rows.Add(validaCampos(Segmento2_IDTITCAIXA, linha));
            table.Rows.Add(validaCampos(Segmento2_BRANCOS_3, linha));
            table.Rows.Add(validaCampos(Segmento2_CARTEIRA, linha));
            table.Rows.Add(validaCampos(Segmento2_CODOCORREMESSA, linha));
            table.Rows.Add(validaCampos(Segmento2_BRANCOS_4, linha));
            table.Rows.Add(validaCampos(Segmento2_BANCOCOMP, linha));
            table.Rows.Add(validaCampos(Segmento2_MENSAGEM_1, linha));
            table.Rows.Add(validaCampos(Segmento2_MENSAGEM_2, linha));
            table.Rows.Add(validaCampos(Segmento2_MENSAGEM_3, linha));
            table.Rows.Add(validaCampos(Segmento2_MENSAGEM_4, linha));
            table.Rows.Add(validaCampos(Segmento2_MENSAGEM_5, linha));
            table.Rows.Add(validaCampos(Segmento2_MENSAGEM_6, linha));
            table.Rows.Add(validaCampos(Segmento2_BRANCOS_7, linha));
            table.Rows.Add(validaCampos(Segmento2_SEQUENCIAL_REGISTRO, linha));

            // Same overlong-line row as the other records, with the size equal to the number of
            // characters past 400.
            if (tamanhoLinha > 400)
            {
                object[] erroTamanhoLinha = { "Campo Fora da Linha", 401, tamanhoLinha, "", tamanhoLinha - 400, "", "", "Tamanho da linha maior que o esperado" };
                table.Rows.Add(erroTamanhoLinha);
            }

            return table;

        }

        /// <summary>
        /// Counts problems in a type 2 detail line from a second copy of the 22 descriptors in
        /// analisarLinhaSegmento2GCB400, plus one for an overlong line. The copies must stay
        /// identical.
        /// </summary>
        private int contaErrosSegmento2GCB400(string linha)
        {
            int quantidadeErros = 0;

            //Segmento 2
            //É preciso manter a mesma ordem dos campos do array conforme os parametros esperados no método contaErros
            string[] Segmento2_TIPO_REGISTRO = { "Código Identificador do Tipo de Registro no Arquivo", "1", "1", "E", "2", "Esperado: 2" };
            string[] Segmento2_TIPO_INSCRICAO = { "Tipo de Inscrição da Empresa", "2", "3", "N" };
            string[] Segmento2_CNPJ = { "Número de Inscrição da Empresa", "4", "17", "N" };
            string[] Segmento2_AGENCIA = { "Código da Agência de vinculação do Beneficiário", "18", "21", "N" };//Numérico
            string[] Segmento2_CONTRATO = { "Identificação da Empresa na CAIXA", "22", "27", "N" };//Numérico
            // The exact four-space and 25-space values here must keep the same lengths as in the
            // analysis copy.
            string[] Segmento2_BRANCOS_1 = { "Uso Exclusivo CAIXA", "28", "31", "E", "    ", "Esperado: 4 espaços em branco" };
            string[] Segmento2_BRANCOS_2 = { "Campo em branco", "32", "56", "E", "                         ", "Esperado: 25 espaços em branco" };
            string[] Segmento2_MODALIDADE = { "Modalidade", "57", "58", "N" };
            string[] Segmento2_IDTITCAIXA = { "Identificação do Título na CAIXA", "59", "73", "N" };
            string[] Segmento2_BRANCOS_3 = { "Campos em branco", "74", "106", "A" };
            string[] Segmento2_CARTEIRA = { "Código da Carteira", "107", "108", "N" };
            string[] Segmento2_CODOCORREMESSA = { "Identificação Tipo Ocorrência do arquivo remessa", "109", "110", "N" };//Numérico
            string[] Segmento2_BRANCOS_4 = { "Uso Exclusivo CAIXA", "111", "139", "A" };
            string[] Segmento2_BANCOCOMP = { "Código do Banco na Compensação", "140", "142", "E", "104", "Esperado: 104" };
            string[] Segmento2_MENSAGEM_1 = { "Mensagem 1 a ser impressa no bloqueto", "143", "182", "A" };
            string[] Segmento2_MENSAGEM_2 = { "Mensagem 2 a ser impressa no bloqueto", "183", "222", "A" };
            string[] Segmento2_MENSAGEM_3 = { "Mensagem 3 a ser impressa no bloqueto", "223", "262", "A" };
            string[] Segmento2_MENSAGEM_4 = { "Mensagem 4 a ser impressa no bloqueto", "263", "302", "A" };
            string[] Segmento2_MENSAGEM_5 = { "Mensagem 5 a ser impressa no bloqueto", "303", "342", "A" };
            string[] Segmento2_MENSAGEM_6 = { "Mensagem 6 a ser impressa no bloqueto", "343", "382", "A" };
            string[] Segmento2_BRANCOS_7 = { "Uso Exclusivo CAIXA", "383", "394", "E", "            ", "Esperado: 12 espaços em branco" };
            string[] Segmento2_SEQUENCIAL_REGISTRO = { "Número Sequencial do Registro no Arquivo", "395", "400", "N" }; //Numérico

            // One contaErros call per descriptor, added in layout order.
            quantidadeErros += contaErros(Segmento2_TIPO_REGISTRO, linha);
            quantidadeErros += contaErros(Segmento2_TIPO_INSCRICAO, linha);
            quantidadeErros += contaErros(Segmento2_CNPJ, linha);
            quantidadeErros += contaErros(Segmento2_AGENCIA, linha);
            quantidadeErros += contaErros(Segmento2_CONTRATO, linha);
            quantidadeErros += contaErros(Segmento2_BRANCOS_1, linha);
            quantidadeErros += contaErros(Segmento2_BRANCOS_2, linha);
            quantidadeErros += contaErros(Segmento2_MODALIDADE, linha);
            quantidadeErros += contaErros(Segmento2_IDTITCAIXA, linha);
            quantidadeErros += contaErros(Segmento2_BRANCOS_3, linha);
            quantidadeErros += contaErros(Segmento2_CARTEIRA, linha);
            quantidadeErros += contaErros(Segmento2_CODOCORREMESSA, linha);
            quantidadeErros += contaErros(Segmento2_BRANCOS_4, linha);
            quantidadeErros += contaErros(Segmento2_BANCOCOMP, linha);
            quantidadeErros += contaErros(Segmento2_MENSAGEM_1, linha);
            quantidadeErros += contaErros(Segmento2_MENSAGEM_2, linha);
            quantidadeErros += contaErros(Segmento2_MENSAGEM_3, linha);
            quantidadeErros += contaErros(Segmento2_MENSAGEM_4, linha);
            quantidadeErros += contaErros(Segmento2_MENSAGEM_5, linha);
            quantidadeErros += contaErros(Segmento2_MENSAGEM_6, linha);
            quantidadeErros += contaErros(Segmento2_BRANCOS_7, linha);
            quantidadeErros += contaErros(Segmento2_SEQUENCIAL_REGISTRO, linha);

            // One extra count for any excess length, matching the extra table row.
            if (linha.Length > 400)
            {
                quantidadeErros += 1;
            }

            return quantidadeErros;
        }

        /// <summary>
        /// Builds the report for the trailer (record type 9) from three descriptors: the type at
        /// position 1, a single blank run at 2..394, and the sequence number at 395..400.
        /// </summary>
        private DataTable analisarLinhaTrailerGCB400(string linha)
        {
            int tamanhoLinha = linha.Length;
            //Trailer
            string[] Trailer_TIPO_REGISTRO = { "Código Identificador do Tipo de Registro no Arquivo", "1", "1", "E", "9", "Esperado: 9" };
            // 2..394 spans 394 - 2 + 1 = 393 positions, the figure in the message. The expected
            // value is one space string of exactly that length.
            string[] Trailer_CAMPO_EXCLUSIVO_CAIXA = { "Uso Exclusivo CAIXA", "2", "394", "E", "                                                                                                                                                                                                                                                                                                                                                                                                         ", "Esperado: 393 espaços em branco" };
            // Unlike the header's pinned 000001, the trailer's sequence number is only typed N, so
            // this descriptor does not tie its value to the number of lines.
            string[] Trailer_SEQUENCIAL_TRAILER = { "Número Sequencial do Registro no Arquivo", "395", "400", "N" };

            // Same eight columns as the other record reports.
            DataColumn Column1 = new DataColumn("Descrição");
            DataColumn Column2 = new DataColumn("Posição Inicial", typeof(System.Int32));
            DataColumn Column3 = new DataColumn("Posição Final", typeof(System.Int32));
            DataColumn Column4 = new DataColumn("Tipo Esperado");
            DataColumn Column5 = new DataColumn("Tamanho", typeof(System.Int32));
            DataColumn Column6 = new DataColumn("Valor");
            DataColumn Column7 = new DataColumn("Tipo Encontrado");
            DataColumn Column8 = new DataColumn("Resultado");
            DataTable table = new DataTable();

            table.Columns.Add(Column1);
            table.Columns.Add(Column2);
            table.Columns.Add(Column3);
            table.Columns.Add(Column4);
            table.Columns.Add(Column5);
            table.Columns.Add(Column6);
            table.Columns.Add(Column7);
            table.Columns.Add(Column8);
            table.Rows.Clear();
            // Three rows, in layout order.
            table.Rows.Add(validaCampos(Trailer_TIPO_REGISTRO, linha));
            table.Rows.Add(validaCampos(Trailer_CAMPO_EXCLUSIVO_CAIXA, linha));
            table.Rows.Add(validaCampos(Trailer_SEQUENCIAL_TRAILER, linha));

            // Same overlong-line row as the other records.
            if (tamanhoLinha > 400)
            {
                // The size column holds only the excess, so a 410-character line reports 10.
                object[] erroTamanhoLinha = { "Campo Fora da Linha", 401, tamanhoLinha, "", tamanhoLinha - 400, "", "", "Tamanho da linha maior que o esperado" };
                table.Rows.Add(erroTamanhoLinha);
            }

            return table;

        }

        /// <summary>
        /// Counts problems in a trailer line: contaErros over a second copy of the three
        /// descriptors in analisarLinhaTrailerGCB400, plus one for an overlong line.
        /// </summary>
        private int contaErrosTrailerGCB400(string linha)
        {
            int quantidadeErros = 0;

            //Trailer
            //É preciso manter a mesma ordem dos campos do array conforme os parametros esperados no método contaErros
            string[] Trailer_TIPO_REGISTRO = { "Código Identificador do Tipo de Registro no Arquivo", "1", "1", "E", "9", "Esperado: 9" };
            // The 393-space expected value must match the analysis copy in length and content.
            string[] Trailer_CAMPO_EXCLUSIVO_CAIXA = { "Uso Exclusivo CAIXA", "2", "394", "E", "                                                                                                                                                                                                                                                                                                                                                                                                         ", "Esperado: 393 espaços em branco" };
            string[] Trailer_SEQUENCIAL_TRAILER = { "Número Sequencial do Registro no Arquivo", "395", "400", "N" };

            // Summed in the same order as the analysis rows.
            quantidadeErros += contaErros(Trailer_TIPO_REGISTRO, linha);
            quantidadeErros += contaErros(Trailer_CAMPO_EXCLUSIVO_CAIXA, linha);
            quantidadeErros += contaErros(Trailer_SEQUENCIAL_TRAILER, linha);

            // Adds one for any excess length, matching the extra row in the trailer report.
            if (linha.Length > 400)
            {
                quantidadeErros += 1;
            }

            return quantidadeErros;
        }

        #endregion
    }
}

/*
 * Validates fixed-width lines of two layouts, ACC150 and COV150, one record type at a time. For
 * ACC150 these are header A, records B to E and trailer Z; for COV150 they are header A and
 * records B and C. Each record type has an analisar method and, for all but COV150 record C, a
 * contaErros method. The analisar method builds a DataTable with one row per field, produced by
 * validaCampos from a field descriptor and the line. The contaErros method passes the same
 * descriptors through contaErros and sums the results. Both add one extra finding when the line is
 * longer than 150 characters, and each pair repeats its descriptor list, so table and count agree
 * only while both copies match.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValidaRemessa
{
    public partial class frm_principal : Form
    {
        /// <summary>
        /// Builds the display table for an ACC150 header line. Each of the 17 fields from position
        /// 1 to 150 becomes a row through validaCampos. A "Campo Fora da Linha" row is appended
        /// only when the line runs past position 150. The line is used exactly as given: nothing
        /// here trims or pads it, so how a short line is handled is left to validaCampos.
        /// </summary>
        private DataTable analisarLinhaHeaderACC150(string linha)
        {
            // The length is read once and reused for the overflow test and for the end position
            // and size of the extra row.
            int tamanhoLinha = linha.Length;

            var dt = new DataTable();
            // Eight columns, in the same order as the eight values of the overflow row below. The
            // three int-typed columns hold start position, end position and size, so whatever is
            // put there must convert to int.
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Descrição"),
                new DataColumn("Posição Inicial", typeof(int)),
                new DataColumn("Posição Final", typeof(int)),
                new DataColumn("Tipo Esperado"),
                new DataColumn("Tamanho", typeof(int)),
                new DataColumn("Valor"),
                new DataColumn("Tipo Encontrado"),
                new DataColumn("Resultado")
            });
            dt.Rows.Clear();

            // Each descriptor is {description, start, end, type code}, with 1-based inclusive
            // positions kept as strings. Descriptors with type code "E" carry two more entries: a
            // literal whose length equals the field width, and a message. Example: the filler at
            // 15–22 is 22 - 15 + 1 = 8 wide, matching its literal of 8 spaces.
            var c01 = new string[] { "Código do registro", "1", "1", "E", "A", "Esperado: A" };
            var c02 = new string[] { "Código da Remessa", "2", "2", "E", "1", "Esperado: 1" };
            // Convênio occupies 3–14, 12 characters. Together with the filler at 15–22 it covers
            // the same 20 positions that the COV150 header gives to a single convênio field.
            var c03 = new string[] { "Código do convênio", "3", "14", "N" };
            var c04 = new string[] { "Filler", "15", "22", "E", "        ", "Esperado: 8 espaços em branco" };
            var c05 = new string[] { "Nome da Empresa", "23", "42", "A" };
            // Bank code 43–45 is 3 characters, matching the 3-character literal "104".
            var c06 = new string[] { "Código do Banco", "43", "45", "E", "104", "Esperado: 104" };
            var c07 = new string[] { "Nome do Banco", "46", "65", "A" };
            // The movement date at 66–73 is 8 characters; the file sequence number at 74–79 is 6.
            var c08 = new string[] { "Data do Movimento", "66", "73", "N" };
            var c09 = new string[] { "Número sequencial do arquivo", "74", "79", "N" };
            // Layout version 80–81 is held to the two-character literal "04", where the COV150
            // header gives the same span type code N.
            var c10 = new string[] { "Versão do layout", "80", "81", "E", "04", "Esperado: 04" };
            var c11 = new string[] { "Identificação do Serviço", "82", "98", "A" };
            // Conta Compromisso spans 99–114, 16 characters. The two one-character environment
            // fields follow at 115 and 116.
            var c12 = new string[] { "Conta Compromisso", "99", "114", "N" };
            var c13 = new string[] { "Identificação do Ambiente Cliente", "115", "115", "A" };
            var c14 = new string[] { "Identificação do Ambiente Caixa", "116", "116", "A" };
            // Filler 117–143: 143 - 117 + 1 = 27 positions, matching the 27-space literal.
            var c15 = new string[] { "Filler", "117", "143", "E", "                           ", "Esperado: 27 espaços em branco" };
            // In the header, the sequence field at 144–149 is fixed to the literal "000000".
            // Records C, D, E and Z give the same span type code N instead.
            var c16 = new string[] { "Número Seqüencial do Registro", "144", "149", "E", "000000", "Esperado: 000000" };
            // The last descriptor ends at 150, so the 17 spans tile positions 1 to 150 with no gap
            // or overlap. Inserting or resizing a field means shifting its neighbours and
            // rebuilding any literal whose width changes.
            var c17 = new string[] { "Filler", "150", "150", "E", " ", "Esperado: 1 espaço em branco" };

            // Rows are added in descriptor order, so the table lists fields by ascending start
            // position.
            dt.Rows.Add(validaCampos(c01, linha));
            dt.Rows.Add(validaCampos(c02, linha));
            dt.Rows.Add(validaCampos(c03, linha));
            dt.Rows.Add(validaCampos(c04, linha));
            dt.Rows.Add(validaCampos(c05, linha));
            dt.Rows.Add(validaCampos(c06, linha));
            dt.Rows.Add(validaCampos(c07, linha));
            dt.Rows.Add(validaCampos(c08, linha));
            dt.Rows.Add(validaCampos(c09, linha));
            dt.Rows.Add(validaCampos(c10, linha));
            dt.Rows.Add(validaCampos(c11, linha));
            dt.Rows.Add(validaCampos(c12, linha));
            dt.Rows.Add(validaCampos(c13, linha));
            dt.Rows.Add(validaCampos(c14, linha));
            dt.Rows.Add(validaCampos(c15, linha));
            dt.Rows.Add(validaCampos(c16, linha));
            dt.Rows.Add(validaCampos(c17, linha));

            // Anything past position 150 is reported as one pseudo-field rather than split up.
            // Example: a 155-character line gives a row from 151 to 155 with size 155 - 150 = 5. A
            // line of exactly 150 adds nothing.
            if (tamanhoLinha > 150)
            {
                // Values follow the column order. The empty strings leave expected type, value and
                // found type blank, and only the result column carries the message.
                var c18 = new object[] { "Campo Fora da Linha", 151, tamanhoLinha, "", tamanhoLinha - 150, "", "", "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(c18);
            }

            return dt;
        }

        /// <summary>
        /// Counts problems in an ACC150 header line by summing contaErros over the same 17
        /// descriptors used by analisarLinhaHeaderACC150, plus one for an over-long line. The list
        /// here is a separate copy, so an edit to either method's list must be repeated in the
        /// other, or the count will stop matching the rows shown.
        /// </summary>
        private int contaErrosHeaderACC150(string linha)
        {
            int qtdErros = 0;

            // Same descriptors, in the same order, as in analisarLinhaHeaderACC150.
            var c01 = new string[] { "Código do registro", "1", "1", "E", "A", "Esperado: A" };
            var c02 = new string[] { "Código da Remessa", "2", "2", "E", "1", "Esperado: 1" };
            var c03 = new string[] { "Código do convênio", "3", "14", "N" };
            var c04 = new string[] { "Filler", "15", "22", "E", "        ", "Esperado: 8 espaços em branco" };
            var c05 = new string[] { "Nome da Empresa", "23", "42", "A" };
            var c06 = new string[] { "Código do Banco", "43", "45", "E", "104", "Esperado: 104" };
            var c07 = new string[] { "Nome do Banco", "46", "65", "A" };
            var c08 = new string[] { "Data do Movimento", "66", "73", "N" };
            var c09 = new string[] { "Número sequencial do arquivo", "74", "79", "N" };
            var c10 = new string[] { "Versão do layout", "80", "81", "E", "04", "Esperado: 04" };
            var c11 = new string[] { "Identificação do Serviço", "82", "98", "A" };
            var c12 = new string[] { "Conta Compromisso", "99", "114", "N" };
            var c13 = new string[] { "Identificação do Ambiente Cliente", "115", "115", "A" };
            var c14 = new string[] { "Identificação do Ambiente Caixa", "116", "116", "A" };
            var c15 = new string[] { "Filler", "117", "143", "E", "                           ", "Esperado: 27 espaços em branco" };
            var c16 = new string[] { "Número Seqüencial do Registro", "144", "149", "E", "000000", "Esperado: 000000" };
            var c17 = new string[] { "Filler", "150", "150", "E", " ", "Esperado: 1 espaço em branco" };

            // Per-field counts are summed with no cap or early exit, so every field is checked
            // even after an earlier one fails.
            qtdErros += contaErros(c01, linha);
            qtdErros += contaErros(c02, linha);
            qtdErros += contaErros(c03, linha);
            qtdErros += contaErros(c04, linha);
            qtdErros += contaErros(c05, linha);
            qtdErros += contaErros(c06, linha);
            qtdErros += contaErros(c07, linha);
            qtdErros += contaErros(c08, linha);
            qtdErros += contaErros(c09, linha);
            qtdErros += contaErros(c10, linha);
            qtdErros += contaErros(c11, linha);
            qtdErros += contaErros(c12, linha);
            qtdErros += contaErros(c13, linha);
            qtdErros += contaErros(c14, linha);
            qtdErros += contaErros(c15, linha);
            qtdErros += contaErros(c16, linha);
            qtdErros += contaErros(c17, linha);

            // Overflow counts as a single error whatever its size: 151 and 300 characters both add
            // exactly 1. This mirrors the single extra row of the table method.
            if (linha.Length > 150)
            {
                qtdErros++;
            }

            return qtdErros;
        }

        /// <summary>
        /// Builds the table for an ACC150 record B line: seven fields ending in a one-character
        /// movement code at 150, with a long blank filler before it.
        /// </summary>
        private DataTable analisarLinhaRegistroBACC150(string linha)
        {
            int tamanhoLinha = linha.Length;

            var dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Descrição"),
                new DataColumn("Posição Inicial", typeof(int)),
                new DataColumn("Posição Final", typeof(int)),
                new DataColumn("Tipo Esperado"),
                new DataColumn("Tamanho", typeof(int)),
                new DataColumn("Valor"),
                new DataColumn("Tipo Encontrado"),
                new DataColumn("Resultado")
            });
            dt.Rows.Clear();

            // Position 1 is held to the literal "B". Nothing here checks the record type
            // beforehand, so a line of another type passed in is still split into the B fields.
            var c01 = new string[] { "Código do registro", "1", "1", "E", "B", "Esperado: B" };
            // Client id in the company (2–26) is 25 characters, agency (27–30) is 4, and client id
            // at the bank (31–44) is 14.
            var c02 = new string[] { "Identificação do cliente na Empresa", "2", "26", "A" };
            var c03 = new string[] { "Agência para débito", "27", "30", "N" };
            var c04 = new string[] { "Identificação do cliente no Banco", "31", "44", "A" };
            // The option date at 45–52 is 8 characters.
            var c05 = new string[] { "Data da opção - movimento", "45", "52", "N" };
            // Filler 53–149: 149 - 53 + 1 = 97 positions, matching the 97-space literal. Changing
            // either bound means rebuilding the literal at the new width.
            var c06 = new string[] { "Filler", "53", "149", "E", "                                                                                                 ", "Esperado: 97 espaços em branco" };
            // Unlike the header, position 150 here is a data field with type code N, not a blank
            // filler.
            var c07 = new string[] { "Código do movimento", "150", "150", "N" };
            
            dt.Rows.Add(validaCampos(c01, linha));
            dt.Rows.Add(validaCampos(c02, linha));
            dt.Rows.Add(validaCampos(c03, linha));
            dt.Rows.Add(validaCampos(c04, linha));
            dt.Rows.Add(validaCampos(c05, linha));
            dt.Rows.Add(validaCampos(c06, linha));
            dt.Rows.Add(validaCampos(c07, linha));

            // The same overflow row as in the header: start 151, end and size taken from the
            // actual length.
            if (tamanhoLinha > 150)
            {
                var c08 = new object[] { "Campo Fora da Linha", 151, tamanhoLinha, "", tamanhoLinha - 150, "", "", "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(c08);
            }

            return dt;
        }

        /// <summary>
        /// Error count for ACC150 record B. Its seven descriptors duplicate those of
        /// analisarLinhaRegistroBACC150 and must change together with them.
        /// </summary>
        private int contaErrosRegistroBACC150(string linha)
        {
            int qtdErros = 0;

            var c01 = new string[] { "Código do registro", "1", "1", "E", "B", "Esperado: B" };
            var c02 = new string[] { "Identificação do cliente na Empresa", "2", "26", "A" };
            var c03 = new string[] { "Agência para débito", "27", "30", "N" };
            var c04 = new string[] { "Identificação do cliente no Banco", "31", "44", "A" };
            var c05 = new string[] { "Data da opção - movimento", "45", "52", "N" };
            var c06 = new string[] { "Filler", "53", "149", "E", "                                                                                                 ", "Esperado: 97 espaços em branco" };
            var c07 = new string[] { "Código do movimento", "150", "150", "N" };
            
            // Each field adds its own count; all seven are always evaluated.
            qtdErros += contaErros(c01, linha);
            qtdErros += contaErros(c02, linha);
            qtdErros += contaErros(c03, linha);
            qtdErros += contaErros(c04, linha);
            qtdErros += contaErros(c05, linha);
            qtdErros += contaErros(c06, linha);
            qtdErros += contaErros(c07, linha);

            // One extra error for any length over 150, matching the overflow row of the table
            // method.
            if (linha.Length > 150)
            {
                qtdErros++;
            }

            return qtdErros;
        }

        /// <summary>
        /// Builds the table for ACC150 record C: the identity fields of record B, then two
        /// 40-character occurrence texts, a filler, a sequence number and the movement code.
        /// </summary>
        private DataTable analisarLinhaRegistroCACC150(string linha)
        {
            int tamanhoLinha = linha.Length;

            var dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Descrição"),
                new DataColumn("Posição Inicial", typeof(int)),
                new DataColumn("Posição Final", typeof(int)),
                new DataColumn("Tipo Esperado"),
                new DataColumn("Tamanho", typeof(int)),
                new DataColumn("Valor"),
                new DataColumn("Tipo Encontrado"),
                new DataColumn("Resultado")
            });
            dt.Rows.Clear();

            // Position 1 is held to the literal "C"; positions 2–44 have the same spans as in
            // record B.
            var c01 = new string[] { "Código do registro", "1", "1", "E", "C", "Esperado: C" };
            var c02 = new string[] { "Identificação do cliente na Empresa", "2", "26", "A" };
            var c03 = new string[] { "Agência para débito", "27", "30", "N" };
            var c04 = new string[] { "Identificação do cliente no Banco", "31", "44", "A" };
            // Ocorrência 1 spans 45–84 and Ocorrência 2 spans 85–124, each 84 - 45 + 1 = 40
            // characters.
            var c05 = new string[] { "Ocorrência 1", "45", "84", "A" };
            var c06 = new string[] { "Ocorrência 2", "85", "124", "A" };
            // Filler 125–143 is 19 wide, matching the 19-space literal.
            var c07 = new string[] { "Filler", "125", "143", "E", "                   ", "Esperado: 19 espaços em branco" };
            // 144–149 gives a 6-character sequence number with type code N, the same span the
            // header fixes to "000000".
            var c08 = new string[] { "Número Sequencial Registro", "144", "149", "N" };
            var c09 = new string[] { "Código do movimento", "150", "150", "N" };
            
            dt.Rows.Add(validaCampos(c01, linha));
            dt.Rows.Add(validaCampos(c02, linha));
            dt.Rows.Add(validaCampos(c03, linha));
            dt.Rows.Add(validaCampos(c04, linha));
            dt.Rows.Add(validaCampos(c05, linha));
            dt.Rows.Add(validaCampos(c06, linha));
            dt.Rows.Add(validaCampos(c07, linha));
            dt.Rows.Add(validaCampos(c08, linha));
            dt.Rows.Add(validaCampos(c09, linha));

            // Overflow row appended last, after all nine fields, as in the other layouts.
            if (tamanhoLinha > 150)
            {
                var c10 = new object[] { "Campo Fora da Linha", 151, tamanhoLinha, "", tamanhoLinha - 150, "", "", "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(c10);
            }

            return dt;
        }

        /// <summary>
        /// Error count for ACC150 record C: contaErros summed over the nine descriptors copied from
        /// analisarLinhaRegistroCACC150, plus one for overflow.
        /// </summary>
        private int contaErrosRegistroCACC150(string linha)
        {
            int qtdErros = 0;

            var c01 = new string[] { "Código do registro", "1", "1", "E", "C", "Esperado: C" };
            var c02 = new string[] { "Identificação do cliente na Empresa", "2", "26", "A" };
            var c03 = new string[] { "Agência para débito", "27", "30", "N" };
            var c04 = new string[] { "Identificação do cliente no Banco", "31", "44", "A" };
            var c05 = new string[] { "Ocorrência 1", "45", "84", "A" };
            var c06 = new string[] { "Ocorrência 2", "85", "124", "A" };
            var c07 = new string[] { "Filler", "125", "143", "E", "                   ", "Esperado: 19 espaços em branco" };
            var c08 = new string[] { "Número Sequencial Registro", "144", "149", "N" };
            var c09 = new string[] { "Código do movimento", "150", "150", "N" };
            
            // Summed in layout order; any change to the descriptor list above must also be made in
            // analisarLinhaRegistroCACC150.
            qtdErros += contaErros(c01, linha);
            qtdErros += contaErros(c02, linha);
            qtdErros += contaErros(c03, linha);
            qtdErros += contaErros(c04, linha);
            qtdErros += contaErros(c05, linha);
            qtdErros += contaErros(c06, linha);
            qtdErros += contaErros(c07, linha);
            qtdErros += contaErros(c08, linha);
            qtdErros += contaErros(c09, linha);

            // Over-long lines add exactly one error.
            if (linha.Length > 150)
            {
                qtdErros++;
            }

            return qtdErros;
        }

        /// <summary>
        /// Builds the table for ACC150 record D. It carries both the previous (2–26) and the
        /// current (45–69) client identification in the company, each 25 characters, followed by a
        /// 60-character occurrence text.
        /// </summary>
        private DataTable analisarLinhaRegistroDACC150(string linha)
        {
            int tamanhoLinha = linha.Length;

            var dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Descrição"),
                new DataColumn("Posição Inicial", typeof(int)),
                new DataColumn("Posição Final", typeof(int)),
                new DataColumn("Tipo Esperado"),
                new DataColumn("Tamanho", typeof(int)),
                new DataColumn("Valor"),
                new DataColumn("Tipo Encontrado"),
                new DataColumn("Resultado")
            });
            dt.Rows.Clear();

            // Position 1 is held to the literal "D".
            var c01 = new string[] { "Código do registro", "1", "1", "E", "D", "Esperado: D" };
            var c02 = new string[] { "Identificação do cliente na Empresa anterior", "2", "26", "A" };
            var c03 = new string[] { "Agência para débito", "27", "30", "N" };
            var c04 = new string[] { "Identificação do cliente no Banco", "31", "44", "A" };
            // 69 - 45 + 1 = 25, the same width as the previous identification at 2–26.
            var c05 = new string[] { "Identificação do cliente na Empresa atual", "45", "69", "A" };
            // The occurrence text at 70–129 is 60 characters.
            var c06 = new string[] { "Ocorrência", "70", "129", "A" };
            // Filler 130–143 is 14 wide, matching the 14-space literal.
            var c07 = new string[] { "Filler", "130", "143", "E", "              ", "Esperado: 14 espaços em branco" };
            var c08 = new string[] { "Número Sequencial Registro", "144", "149", "N" };
            var c09 = new string[] { "Código do movimento", "150", "150", "N" };
            
            dt.Rows.Add(validaCampos(c01, linha));
            dt.Rows.Add(validaCampos(c02, linha));
            dt.Rows.Add(validaCampos(c03, linha));
            dt.Rows.Add(validaCampos(c04, linha));
            dt.Rows.Add(validaCampos(c05, linha));
            dt.Rows.Add(validaCampos(c06, linha));
            dt.Rows.Add(validaCampos(c07, linha));
            dt.Rows.Add(validaCampos(c08, linha));
            dt.Rows.Add(validaCampos(c09, linha));

            // Same overflow handling: for a 152-character line, the row spans 151–152 with size 2.
            if (tamanhoLinha > 150)
            {
                var c10 = new object[] { "Campo Fora da Linha", 151, tamanhoLinha, "", tamanhoLinha - 150, "", "", "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(c10);
            }

            return dt;
        }

        /// <summary>
        /// Error count for ACC150 record D. The descriptor copy must stay identical to the one in
        /// analisarLinhaRegistroDACC150.
        /// </summary>
        private int contaErrosRegistroDACC150(string linha)
        {
            int qtdErros = 0;

            var c01 = new string[] { "Código do registro", "1", "1", "E", "D", "Esperado: D" };
            var c02 = new string[] { "Identificação do cliente na Empresa anterior", "2", "26", "A" };
            var c03 = new string[] { "Agência para débito", "27", "30", "N" };
            var c04 = new string[] { "Identificação do cliente no Banco", "31", "44", "A" };
            var c05 = new string[] { "Identificação do cliente na Empresa atual", "45", "69", "A" };
            var c06 = new string[] { "Ocorrência", "70", "129", "A" };
            var c07 = new string[] { "Filler", "130", "143", "E", "              ", "Esperado: 14 espaços em branco" };
            var c08 = new string[] { "Número Sequencial Registro", "144", "149", "N" };
            var c09 = new string[] { "Código do movimento", "150", "150", "N" };
            
            // Nine per-field counts, all evaluated and summed.
            qtdErros += contaErros(c01, linha);
            qtdErros += contaErros(c02, linha);
            qtdErros += contaErros(c03, linha);
            qtdErros += contaErros(c04, linha);
            qtdErros += contaErros(c05, linha);
            qtdErros += contaErros(c06, linha);
            qtdErros += contaErros(c07, linha);
            qtdErros += contaErros(c08, linha);
            qtdErros += contaErros(c09, linha);

            // One extra error for any length over 150.
            if (linha.Length > 150)
            {
                qtdErros++;
            }

            return qtdErros;
        }

        /// <summary>
        /// Builds the table for ACC150 record E: twelve fields covering due date, amount, currency
        /// code, a 60-character company area and a client scheduling number, before the filler,
        /// sequence number and movement code.
        /// </summary>
        private DataTable analisarLinhaRegistroEACC150(string linha)
        {
            int tamanhoLinha = linha.Length;

            var dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Descrição"),
                new DataColumn("Posição Inicial", typeof(int)),
                new DataColumn("Posição Final", typeof(int)),
                new DataColumn("Tipo Esperado"),
                new DataColumn("Tamanho", typeof(int)),
                new DataColumn("Valor"),
                new DataColumn("Tipo Encontrado"),
                new DataColumn("Resultado")
            });
            dt.Rows.Clear();

            // Position 1 is held to the literal "E".
            var c01 = new string[] { "Código do registro", "1", "1", "E", "E", "Esperado: E" };
            var c02 = new string[] { "Identificação do cliente na Empresa anterior", "2", "26", "A" };
            var c03 = new string[] { "Agência para débito/crédito", "27", "30", "N" };
            var c04 = new string[] { "Identificação do cliente no Banco", "31", "44", "A" };
            // The due date at 45–52 is 8 characters.
            var c05 = new string[] { "Data do vencimento", "45", "52", "N" };
            // The amount spans 53–67, 15 characters. This code only slices it by position and
            // hands it to validaCampos; no decimal point or scale is applied here.
            var c06 = new string[] { "Valor do débito/crédito", "53", "67", "N" };
            // The currency code at 68–69 is two characters with type code A.
            var c07 = new string[] { "Código da moeda", "68", "69", "A" };
            var c08 = new string[] { "Uso da Empresa", "70", "129", "A" };
            // The scheduling number at 130–135 is 6 characters, leaving 136–143 for the 8-space
            // filler.
            var c09 = new string[] { "Número do Agendamento Cliente", "130", "135", "N" };
            var c10 = new string[] { "Filler", "136", "143", "E", "        ", "Esperado: 8 espaços em branco" };
            // The sequence number at 144–149 and the movement code at 150 match the layout of
            // records C and D.
            var c11 = new string[] { "Número Seqüencial do Registro", "144", "149", "N" };
            var c12 = new string[] { "Código do movimento", "150", "150", "N" };
            
            dt.Rows.Add(validaCampos(c01, linha));
            dt.Rows.Add(validaCampos(c02, linha));
            dt.Rows.Add(validaCampos(c03, linha));
            dt.Rows.Add(validaCampos(c04, linha));
            dt.Rows.Add(validaCampos(c05, linha));
            dt.Rows.Add(validaCampos(c06, linha));
            dt.Rows.Add(validaCampos(c07, linha));
            dt.Rows.Add(validaCampos(c08, linha));
            dt.Rows.Add(validaCampos(c09, linha));
            dt.Rows.Add(validaCampos(c10, linha));
            dt.Rows.Add(validaCampos(c11, linha));
            dt.Rows.Add(validaCampos(c12, linha));

            // Overflow row appended after the twelve field rows.
            if (tamanhoLinha > 150)
            {
                var c13 = new object[] { "Campo Fora da Linha", 151, tamanhoLinha, "", tamanhoLinha - 150, "", "", "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(c13);
            }

            return dt;
        }

        /// <summary>
        /// Error count for ACC150 record E over the twelve descriptors mirrored from
        /// analisarLinhaRegistroEACC150, plus one for overflow.
        /// </summary>
        private int contaErrosRegistroEACC150(string linha)
        {
            int qtdErros = 0;

            var c01 = new string[] { "Código do registro", "1", "1", "E", "E", "Esperado: E" };
            var c02 = new string[] { "Identificação do cliente na Empresa anterior", "2", "26", "A" };
            var c03 = new string[] { "Agência para débito/crédito", "27", "30", "N" };
            var c04 = new string[] { "Identificação do cliente no Banco", "31", "44", "A" };
            var c05 = new string[] { "Data do vencimento", "45", "52", "N" };
            var c06 = new string[] { "Valor do débito/crédito", "53", "67", "N" };
            var c07 = new string[] { "Código da moeda", "68", "69", "A" };
            var c08 = new string[] { "Uso da Empresa", "70", "129", "A" };
            var c09 = new string[] { "Número do Agendamento Cliente", "130", "135", "N" };
            var c10 = new string[] { "Filler", "136", "143", "E", "        ", "Esperado: 8 espaços em branco" };
            var c11 = new string[] { "Número Seqüencial do Registro", "144", "149", "N" };
            var c12 = new string[] { "Código do movimento", "150", "150", "N" };
            
            // Every field is counted, with no early exit after the first error.
            qtdErros += contaErros(c01, linha);
            qtdErros += contaErros(c02, linha);
            qtdErros += contaErros(c03, linha);
            qtdErros += contaErros(c04, linha);
            qtdErros += contaErros(c05, linha);
            qtdErros += contaErros(c06, linha);
            qtdErros += contaErros(c07, linha);
            qtdErros += contaErros(c08, linha);
            qtdErros += contaErros(c09, linha);
            qtdErros += contaErros(c10, linha);
            qtdErros += contaErros(c11, linha);
            qtdErros += contaErros(c12, linha);

            // A single error for any excess length.
            if (linha.Length > 150)
            {
                qtdErros++;
            }

            return qtdErros;
        }

        /// <summary>
        /// Builds the table for the ACC150 trailer Z: record count, total value, a long blank
        /// filler, the sequence number, and a trailing blank at 150.
        /// </summary>
        private DataTable analisarLinhaRegistroZACC150(string linha)
        {
            int tamanhoLinha = linha.Length;

            var dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Descrição"),
                new DataColumn("Posição Inicial", typeof(int)),
                new DataColumn("Posição Final", typeof(int)),
                new DataColumn("Tipo Esperado"),
                new DataColumn("Tamanho", typeof(int)),
                new DataColumn("Valor"),
                new DataColumn("Tipo Encontrado"),
                new DataColumn("Resultado")
            });
            dt.Rows.Clear();

            // Position 1 is held to the literal "Z".
            var c01 = new string[] { "Código do registro", "1", "1", "E", "Z", "Esperado: Z" };
            // The total record count at 2–7 is 6 characters; the total value at 8–24 is 17.
            var c02 = new string[] { "Total de registro do arquivo", "2", "7", "N" };
            var c03 = new string[] { "Valor total dos registros do arquivo", "8", "24", "N" };
            // Filler 25–143: 143 - 25 + 1 = 119 blanks, the longest literal in these layouts. The
            // literal's width and the two bounds have to change together.
            var c04 = new string[] { "Filler", "25", "143", "E", "                                                                                                                       ", "Esperado: 119 espaços em branco" };
            var c05 = new string[] { "Número Seqüencial do Registro", "144", "149", "N" };
            // Position 150 must be a single space here, as in the header, while records B to E put
            // a movement code there.
            var c06 = new string[] { "Filler", "150", "150", "E", " ", "Esperado: 1 espaço em branco" };
            
            dt.Rows.Add(validaCampos(c01, linha));
            dt.Rows.Add(validaCampos(c02, linha));
            dt.Rows.Add(validaCampos(c03, linha));
            dt.Rows.Add(validaCampos(c04, linha));
            dt.Rows.Add(validaCampos(c05, linha));
            dt.Rows.Add(validaCampos(c06, linha));

            // The overflow row follows the six field rows.
            if (tamanhoLinha > 150)
            {
                var c07 = new object[] { "Campo Fora da Linha", 151, tamanhoLinha, "", tamanhoLinha - 150, "", "", "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(c07);
            }

            return dt;
        }

        /// <summary>
        /// Error count for the ACC150 trailer: six mirrored descriptors plus one for overflow.
        /// </summary>
        private int contaErrosRegistroZACC150(string linha)
        {
            int qtdErros = 0;

            var c01 = new string[] { "Código do registro", "1", "1", "E", "Z", "Esperado: Z" };
            var c02 = new string[] { "Total de registro do arquivo", "2", "7", "N" };
            var c03 = new string[] { "Valor total dos registros do arquivo", "8", "24", "N" };
            var c04 = new string[] { "Filler", "25", "143", "E", "                                                                                                                       ", "Esperado: 119 espaços em branco" };
            var c05 = new string[] { "Número Seqüencial do Registro", "144", "149", "N" };
            var c06 = new string[] { "Filler", "150", "150", "E", " ", "Esperado: 1 espaço em branco" };
            
            // Counts are summed over all six fields.
            qtdErros += contaErros(c01, linha);
            qtdErros += contaErros(c02, linha);
            qtdErros += contaErros(c03, linha);
            qtdErros += contaErros(c04, linha);
            qtdErros += contaErros(c05, linha);
            qtdErros += contaErros(c06, linha);

            if (linha.Length > 150)
            {
                qtdErros++;
            }

            return qtdErros;
        }

        /// <summary>
        /// Builds the table for the COV150 header. The spans for record code, remessa code, company
        /// name, bank code and bank name are the same as in the ACC150 header. It differs in three
        /// ways: 3–22 is one 20-character convênio field, the layout version has no fixed literal,
        /// and the line ends in a 52-blank filler from 99 to 150.
        /// </summary>
        private DataTable analisarLinhaHeaderCOV150(string linha)
        {
            int tamanhoLinha = linha.Length;

            var dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Descrição"),
                new DataColumn("Posição Inicial", typeof(int)),
                new DataColumn("Posição Final", typeof(int)),
                new DataColumn("Tipo Esperado"),
                new DataColumn("Tamanho", typeof(int)),
                new DataColumn("Valor"),
                new DataColumn("Tipo Encontrado"),
                new DataColumn("Resultado")
            });
            dt.Rows.Clear();

            var c01 = new string[] { "Código do registro", "1", "1", "E", "A", "Esperado: A" };
            var c02 = new string[] { "Código da Remessa", "2", "2", "E", "1", "Esperado: 1" };
            // Type code A here, against N for the 12-character convênio of ACC150.
            var c03 = new string[] { "Código do convênio", "3", "22", "A" };
            var c04 = new string[] { "Nome da Empresa", "23", "42", "A" };
            var c05 = new string[] { "Código do Banco ", "43", "45", "E", "104", "Esperado: 104" };
            var c06 = new string[] { "Nome do Banco", "46", "65", "A" };
            var c07 = new string[] { "Data da geração do arquivo ", "66", "73", "N" };
            var c08 = new string[] { "Número seqüencial do arquivo ", "74", "79", "N" };
            // Layout version 80–81 has type code N, where ACC150 requires the literal "04".
            var c09 = new string[] { "Versão do layout", "80", "81", "N" };
            var c10 = new string[] { "Identificação do Serviço", "82", "98", "A" };
            // Filler 99–150: 150 - 99 + 1 = 52 spaces. Because it reaches position 150, this
            // header has no separate sequence number or final field.
            var c11 = new string[] { "Filler", "99", "150", "E", "                                                    ", "Esperado: 52 espaços em branco" };

            dt.Rows.Add(validaCampos(c01, linha));
            dt.Rows.Add(validaCampos(c02, linha));
            dt.Rows.Add(validaCampos(c03, linha));
            dt.Rows.Add(validaCampos(c04, linha));
            dt.Rows.Add(validaCampos(c05, linha));
            dt.Rows.Add(validaCampos(c06, linha));
            dt.Rows.Add(validaCampos(c07, linha));
            dt.Rows.Add(validaCampos(c08, linha));
            dt.Rows.Add(validaCampos(c09, linha));
            dt.Rows.Add(validaCampos(c10, linha));
            dt.Rows.Add(validaCampos(c11, linha));

            // Anything past 150 gets one extra row, as in the ACC150 methods.
            if (tamanhoLinha > 150)
            {
                var c12 = new object[] { "Campo Fora da Linha", 151, tamanhoLinha, "", tamanhoLinha - 150, "", "", "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(c12);
            }

            return dt;
        }

        /// <summary>
        /// Error count for the COV150 header over eleven descriptors mirrored from
        /// analisarLinhaHeaderCOV150, plus one for overflow.
        /// </summary>
        private int contaErrosHeaderCOV150(string linha)
        {
            int qtdErros = 0;

            var c01 = new string[] { "Código do registro", "1", "1", "E", "A", "Esperado: A" };
            var c02 = new string[] { "Código da Remessa", "2", "2", "E", "1", "Esperado: 1" };
            var c03 = new string[] { "Código do convênio", "3", "22", "A" };
            var c04 = new string[] { "Nome da Empresa", "23", "42", "A" };
            var c05 = new string[] { "Código do Banco ", "43", "45", "E", "104", "Esperado: 104" };
            var c06 = new string[] { "Nome do Banco", "46", "65", "A" };
            var c07 = new string[] { "Data da geração do arquivo ", "66", "73", "N" };
            var c08 = new string[] { "Número seqüencial do arquivo ", "74", "79", "N" };
            var c09 = new string[] { "Versão do layout", "80", "81", "N" };
            var c10 = new string[] { "Identificação do Serviço", "82", "98", "A" };
            var c11 = new string[] { "Filler", "99", "150", "E", "                                                    ", "Esperado: 52 espaços em branco" };

            // All eleven fields are counted and summed.
            qtdErros += contaErros(c01, linha);
            qtdErros += contaErros(c02, linha);
            qtdErros += contaErros(c03, linha);
            qtdErros += contaErros(c04, linha);
            qtdErros += contaErros(c05, linha);
            qtdErros += contaErros(c06, linha);
            qtdErros += contaErros(c07, linha);
            qtdErros += contaErros(c08, linha);
            qtdErros += contaErros(c09, linha);
            qtdErros += contaErros(c10, linha);
            qtdErros += contaErros(c11, linha);

            if (linha.Length > 150)
            {
                qtdErros++;
            }

            return qtdErros;
        }

        /// <summary>
        /// Builds the table for COV150 record B. Its spans and literals are the same as ACC150
        /// record B; only the description of the date at 45–52 differs.
        /// </summary>
        private DataTable analisarLinhaRegistroBCOV150(string linha)
        {
            int tamanhoLinha = linha.Length;

            var dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Descrição"),
                new DataColumn("Posição Inicial", typeof(int)),
                new DataColumn("Posição Final", typeof(int)),
                new DataColumn("Tipo Esperado"),
                new DataColumn("Tamanho", typeof(int)),
                new DataColumn("Valor"),
                new DataColumn("Tipo Encontrado"),
                new DataColumn("Resultado")
            });
            dt.Rows.Clear();

            var c01 = new string[] { "Código do registro", "1", "1", "E", "B", "Esperado: B" };
            var c02 = new string[] { "Identificação do cliente na Empresa", "2", "26", "A" };
            var c03 = new string[] { "Agência para débito", "27", "30", "N" };
            var c04 = new string[] { "Identificação do cliente no Banco", "31", "44", "A" };
            var c05 = new string[] { "Data da opção ", "45", "52", "N" };
            // The same 97-space filler over 53–149 as in ACC150 record B.
            var c06 = new string[] { "Filler", "53", "149", "E", "                                                                                                 ", "Esperado: 97 espaços em branco" };
            var c07 = new string[] { "Código do movimento", "150", "150", "N" };

            dt.Rows.Add(validaCampos(c01, linha));
            dt.Rows.Add(validaCampos(c02, linha));
            dt.Rows.Add(validaCampos(c03, linha));
            dt.Rows.Add(validaCampos(c04, linha));
            dt.Rows.Add(validaCampos(c05, linha));
            dt.Rows.Add(validaCampos(c06, linha));
            dt.Rows.Add(validaCampos(c07, linha));

            // Overflow row as in the other layouts.
            if (tamanhoLinha > 150)
            {
                var c08 = new object[] { "Campo Fora da Linha", 151, tamanhoLinha, "", tamanhoLinha - 150, "", "", "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(c08);
            }

            return dt;
        }

        /// <summary>
        /// Error count for COV150 record B, mirroring the seven descriptors of
        /// analisarLinhaRegistroBCOV150.
        /// </summary>
        private int contaErrosRegistroBCOV150(string linha)
        {
            int qtdErros = 0;

            var c01 = new string[] { "Código do registro", "1", "1", "E", "B", "Esperado: B" };
            var c02 = new string[] { "Identificação do cliente na Empresa", "2", "26", "A" };
            var c03 = new string[] { "Agência para débito", "27", "30", "N" };
            var c04 = new string[] { "Identificação do cliente no Banco", "31", "44", "A" };
            var c05 = new string[] { "Data da opção ", "45", "52", "N" };
            var c06 = new string[] { "Filler", "53", "149", "E", "                                                                                                 ", "Esperado: 97 espaços em branco" };
            var c07 = new string[] { "Código do movimento", "150", "150", "N" };

            qtdErros += contaErros(c01, linha);
            qtdErros += contaErros(c02, linha);
            qtdErros += contaErros(c03, linha);
            qtdErros += contaErros(c04, linha);
            qtdErros += contaErros(c05, linha);
            qtdErros += contaErros(c06, linha);
            qtdErros += contaErros(c07, linha);

            // One extra error for any length over 150.
            if (linha.Length > 150)
            {
                qtdErros++;
            }

            return qtdErros;
        }

        /// <summary>
        /// Builds the table for COV150 record C. It matches ACC150 record C up to position 124.
        /// Then a single filler runs over 125–149, where ACC150 has a 19-space filler plus the
        /// sequence number.
        /// </summary>
        private DataTable analisarLinhaRegistroCCOV150(string linha)
        {
            int tamanhoLinha = linha.Length;

            var dt = new DataTable();
            dt.Columns.AddRange(new DataColumn[] {
                new DataColumn("Descrição"),
                new DataColumn("Posição Inicial", typeof(int)),
                new DataColumn("Posição Final", typeof(int)),
                new DataColumn("Tipo Esperado"),
                new DataColumn("Tamanho", typeof(int)),
                new DataColumn("Valor"),
                new DataColumn("Tipo Encontrado"),
                new DataColumn("Resultado")
            });
            dt.Rows.Clear();

            // Position 1 is held to the literal "C".
            var c01 = new string[] { "Código do registro", "1", "1", "E", "C", "Esperado: C" };
            var c02 = new string[] { "Identificação do cliente na Empresa", "2", "26", "A" };
            var c03 = new string[] { "Agência para débito", "27", "30", "N" };
            var c04 = new string[] { "Identificação do cliente no Banco", "31", "44", "A" };
            var c05 = new string[] { "Ocorrência 1", "45", "84", "A" };
            var c06 = new string[] { "Ocorrência 2", "85", "124", "A" };
            // 149 - 125 + 1 = 25, matching the 25-space literal.
            var c07 = new string[] { "Filler", "125", "149", "E", "                         ", "Esperado: 25 espaços em branco" };
            // The movement code at 150 completes the 1–150 span.
            var c08 = new string[] { "Código do movimento", "150", "150", "N" };

            dt.Rows.Add(validaCampos(c01, linha));
            dt.Rows.Add(validaCampos(c02, linha));
            dt.Rows.Add(validaCampos(c03, linha));
            dt.Rows.Add(validaCampos(c04, linha));
            dt.Rows.Add(validaCampos(c05, linha));
            dt.Rows.Add(validaCampos(c06, linha));
            dt.Rows.Add(validaCampos(c07, linha));
            dt.Rows.Add(validaCampos(c08, linha));

            // Overflow row appended after the eight field rows.
            if (tamanhoLinha > 150)
            {
                var c09 = new object[] { "Campo Fora da Linha", 151, tamanhoLinha, "", tamanhoLinha - 150, "", "", "Tamanho da linha maior que o esperado" };
                dt.Rows.Add(c09);
            }

            return dt;
        }
    }
}

/*
 * Builds, for one validation occurrence, a small table of the record fields that occurrence
 * concerns: field number, field name, format and the check applied. The single method reads the
 * first two characters of the occurrence text as a code and turns the record type into a segment
 * key through segmentoOcorrencia. It then picks a switch by segment and a case by code. Both
 * inputs are needed because the same code gives different rows in different segments. An
 * occurrence starting with "Se", or any exception, gives a table with no columns; every other
 * input gives the four-column table with at least one row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ValidaRetorno
{
    public partial class frm_principal : Form
    {
        /// <summary>
        /// Returns the field-level notes for one occurrence. Only the first two characters of
        /// ocorrencia are read here, so anything after them is ignored, and tipo_registro is passed
        /// unchanged to segmentoOcorrencia. The result either has the string columns Campo,
        /// Descrição, Formato and Crítica, or has no columns at all. A new table is built on every
        /// call, so the caller owns it and nothing is shared between calls.
        /// </summary>
        private DataTable analisarObservacaoOcorrenciaACC240(String ocorrencia, String tipo_registro)
        {
            // The try covers every step from the Substring on, so a failure at any point returns
            // an empty table instead of reaching the caller. This includes a null or one-character
            // ocorrencia and any exception from segmentoOcorrencia.
            try
            {
                // Substring(0, 2) takes the code, for example "AE" from "AE...". An ocorrencia of
                // exactly two characters works, but shorter text throws
                // ArgumentOutOfRangeException, which the catch turns into an empty table. Every
                // comparison below is ordinal and case-sensitive, so "ae" matches no case.
                String cod = ocorrencia.Substring(0, 2);
                // The key is compared below against "0", "1", "5", "9", "A", "B", "J", "J52" and
                // "K". A null key makes the first Equals call throw, and the catch turns that into
                // an empty table. Any other unmatched key reaches the final else and gets the
                // single fallback row.
                String segmento = segmentoOcorrencia(tipo_registro);
                // Created before the "Se" test so that both paths return this same object; columns
                // are added only on the non-"Se" path.
                DataTable retornoListagem = new DataTable();

                // An occurrence starting with exactly "Se" skips every lookup and yields a table
                // with no columns and no rows. "SE" or "se" goes on to the segment switches,
                // matches no case and gets the fallback row.
                if (!cod.Equals("Se"))
                {
                    // The columns are created by name only, so each has the default string type.
                    // Every Rows.Add below passes four strings in this order: field number, field
                    // name, format, check text. Passing a fifth value would throw
                    // ArgumentException, which the catch would swallow.
                    retornoListagem.Columns.AddRange(new DataColumn[] { new DataColumn("Campo"), new DataColumn("Descrição"), new DataColumn("Formato"), new DataColumn("Crítica") });
                    // The table was created a few lines above, so this clear finds no rows; the
                    // table enters the switches empty and each branch appends only its own rows.
                    retornoListagem.Rows.Clear();
                    // ***** verifica qual é o segmento da ocorrência ****
                    if (segmento.Equals("0"))
                    {
                        // The segment must be resolved before the code because codes repeat across
                        // segments with different fields. For example, cod "AD" adds fields 03 and
                        // 10 here, fields 05 and 06 in segment "1", and fields 09 and 32 in
                        // segment "A".
                        switch (cod)
                        {
                            //Header de Arquivo
                            case "AA":
                                // Each case adds one row per field the code concerns. The Crítica
                                // text here names a fixed value the field is compared with, and it
                                // is shown as written.
                                retornoListagem.Rows.Add("01", "Código do Banco", "Numérico", "Valida se é igual a '104'");                                                                
                                break;
                            case "AD":
                                retornoListagem.Rows.Add("03", "Código de Registro", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("10", "Ambiente Caixa", "Alfanumérico", "Verifica Valores Válidos ");
                                break;
                            case "AF":
                                retornoListagem.Rows.Add("07", "Código convênio no Banco", "Numérico", "Verifica valores válidos");
                                break;
                            case "AJ":
                                retornoListagem.Rows.Add("08", "Parâmetro de transmissão", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AP":
                                retornoListagem.Rows.Add("23", "Data de geração do arquivo", "Numérico", "Válida se é data");
                                break;

                            // HC adds four rows here, fields 07, 09, 11 and 12, in that order,
                            // which is the most of any case in this segment; rows keep insertion
                            // order because the table has no sort or key.
                            case "HC":
                                retornoListagem.Rows.Add("07", "Código convênio no Banco", "Numérico", "Verifica se convênio está com cadastro completo e vigente na CAIXA");
                                retornoListagem.Rows.Add("09", "Ambiente Cliente", "Alfanumérico", "Valida se é igual ao cadastrado na CAIXA ");
                                retornoListagem.Rows.Add("11", "Origem Aplicativo", "Alfanumérico", "Verifica valores válidos");
                                retornoListagem.Rows.Add("12", "Número de versão", "Numérico", "Verifica valores válidos");
                                break;
                            case "HH":
                                retornoListagem.Rows.Add("02", "Lote de serviço", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "HJ":
                                retornoListagem.Rows.Add("03", "Código de Registro", "Numérico", "Verifica valores válidos");
                                break;
                            case "HK":
                                retornoListagem.Rows.Add("22", "Código remessa/retorno", "Numérico", "Verifica valores válidos");
                                break;
                            case "HL":
                                retornoListagem.Rows.Add("12", "Número de versão", "Numérico", "Verifica valores válidos");
                                retornoListagem.Rows.Add("26", "Versão do leiaute do arquivo", "Numérico", "Verifica valores válidos");
                                break;
                            // A code with no case in this segment, such as "TA", still yields one
                            // row. The message goes in Campo and the other three columns get empty
                            // strings, so the table is never empty on this path.
                            default:
                                retornoListagem.Rows.Add("Não há observações para esta ocorrência", "", "", "");
                                break;
                        }
                    }

                    else if (segmento.Equals("1"))
                    {
                        // Segment "1" repeats some codes from segment "0" with different fields.
                        // "AF" here lists fields 11 and 12 instead of 07, and "AJ" lists field 14
                        // as Alfanumérico instead of field 08 as Numérico.
                        switch (cod)
                        {
                            // AA gives the same single row, field 01 with the same check text, in
                            // all nine segments, so that occurrence reads the same wherever it is
                            // raised.
                            case "AA":
                                retornoListagem.Rows.Add("01", "Código do Banco", "Numérico", "Valida se é igual a '104'");
                                break;
                            // Header de Lote
                            case "AB":
                                retornoListagem.Rows.Add("04", "Tipo de Operação", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "AC":
                                retornoListagem.Rows.Add("05", "Tipo de Serviço", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AD":
                                retornoListagem.Rows.Add("05", "Tipo de Serviço", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("06", "Forma de lançamento", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AE":
                                retornoListagem.Rows.Add("09", "Tipo de inscrição", "Numérico", "Valida se é numérico");
                                retornoListagem.Rows.Add("10", "Número de inscrição", "Numérico", "Valida se é numérico");
                                break;
                            case "AF":
                                retornoListagem.Rows.Add("11", "Código convênio no Banco", "Numérico", "Valida se é numérico");
                                retornoListagem.Rows.Add("12", "Tipo de compromisso", "Numérico", "Verifica valores válidos");
                                break;
                            case "AG":
                                retornoListagem.Rows.Add("16", "Agência da conta corrente", "Numérico", "Valida se é numérico");
                                // The Crítica text for field 18 names segment K validation. That
                                // is display text only: this method looks at no segment K data.
                                retornoListagem.Rows.Add("18", "Número da conta", "Numérico", "Valida se é numérico, na validação do Segmento 'K'");
                                break;
                            case "AJ":
                                retornoListagem.Rows.Add("14", "Parâmetro de transmissão", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "AN":
                                retornoListagem.Rows.Add("18", "Número da conta ", "Numérico", "Valida se é numérico");
                                break;

                            // Header de Lote
                            case "HC":
                                // HC in this segment gives three rows, 06, 12 and 13, while in
                                // segment "0" it gives four different fields. Fields 12 and 13
                                // also appear under AF and HL respectively.
                                retornoListagem.Rows.Add("06", "Forma de lançamento", "Numérico", "Verifica valores válidos");
                                retornoListagem.Rows.Add("12", "Tipo de Compromisso", "Numérico", "Verifica valores válidos");
                                retornoListagem.Rows.Add("13", "Código do compromisso", "Numérico", "Verifica valores válidos");
                                break;
                            case "HD":
                                retornoListagem.Rows.Add("18", "Número da conta ", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("21", "Nome da empresa", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "HH":
                                retornoListagem.Rows.Add("02", "Lote de serviço", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "HJ":
                                retornoListagem.Rows.Add("03", "Código de Registro", "Numérico", "Verifica valores válidos");
                                break;
                            case "HL":
                                retornoListagem.Rows.Add("13", "Código do compromisso", "Numérico", "Verifica valores válidos");
                                break;
                            default:
                                retornoListagem.Rows.Add("Não há observações para esta ocorrência", "", "", "");
                                break;
                        }
                    }
                    else if (segmento.Equals("5"))
                    {
                        // Segment "5" has few specific codes. TA here adds fields 05 and 06 as a
                        // batch record count and a sum of values, while TA in segment "9" adds the
                        // same field numbers as file-level counts.
                        switch (cod)
                        {
                            case "AA":
                                retornoListagem.Rows.Add("01", "Código do Banco", "Numérico", "Valida se é igual a '104'");
                                break;
                            // AQ lists field 07, a sum, in this segment, while AQ in segments "A",
                            // "J" and "K" lists currency fields at other positions.
                            case "AQ":
                                retornoListagem.Rows.Add("07", "Somatório de quantidade de moeda", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "HH":
                                retornoListagem.Rows.Add("02", "Lote de serviço", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "HJ":
                                retornoListagem.Rows.Add("03", "Código de Registro", "Numérico", "Verifica valores válidos");
                                break;
                            case "TA":
                                retornoListagem.Rows.Add("05", "Quantidade de registros no lote", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("06", "Somatório dos valores", "Numérico", "Verifica Valores Válidos");
                                break;
                            default:
                                retornoListagem.Rows.Add("Não há observações para esta ocorrência", "", "", "");
                                break;
                        }
                    }
                    else if (segmento.Equals("9"))
                    {
                        // AA and HJ give identical rows in every segment. HH does too everywhere
                        // except segment "A". Here only TA differs from segment "5".
                        switch (cod)
                        {
                            case "AA":
                                retornoListagem.Rows.Add("01", "Código do Banco", "Numérico", "Valida se é igual a '104'");
                                break;
                            case "HH":
                                retornoListagem.Rows.Add("02", "Lote de serviço", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "HJ":
                                retornoListagem.Rows.Add("03", "Código de Registro", "Numérico", "Verifica valores válidos");
                                break;
                            case "TA":
                                retornoListagem.Rows.Add("05", "Quantidade de lotes no arquivo", "Numérico", "Verifica quantidade de lotes");
                                retornoListagem.Rows.Add("06", "Quantidade de registros do arquivo", "Numérico", "Verifica quantidade de registros");
                                break;
                            default:
                                retornoListagem.Rows.Add("Não há observações para esta ocorrência", "", "", "");
                                break;
                        }
                    }
                    else if (segmento.Equals("A"))
                    {
                        // Segment "A" has the largest switch, and several codes overlap on fields.
                        // AB and AN both list field 12, AG and AM both list field 10, and AC and
                        // AD both list field 32, so one field can appear under more than one code.
                        switch (cod)
                        {
                            case "AA":
                                retornoListagem.Rows.Add("01", "Código do Banco", "Numérico", "Valida se é igual a '104'");
                                break;
                            case "AB":
                                retornoListagem.Rows.Add("12", "Conta corrente destino", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AC":
                                retornoListagem.Rows.Add("18", "Tipo de conta finalidade TED", "Alfanumérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("32", "Informação 2", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "AD":
                                retornoListagem.Rows.Add("09", "Código do banco destino", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("32", "Informação 2", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "AG":
                                retornoListagem.Rows.Add("10", "Código da agência destino", "Numérico", "Verifica valores válidos");
                                break;
                            case "AH":
                                // Field 04 appears both here under AH, with a numeric check, and
                                // under HH further down, with a valid-values check.
                                retornoListagem.Rows.Add("04", "NSR", "Numérico", "Valida se é numérico");
                                break;
                            case "AI":
                                retornoListagem.Rows.Add("05", "Código do Segmento", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "AJ":
                                retornoListagem.Rows.Add("06", "Tipo de Movimento", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AK":
                                retornoListagem.Rows.Add("08", "Câmara de compensação", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AM":
                                retornoListagem.Rows.Add("10", "Código da agência destino", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AN":
                                retornoListagem.Rows.Add("12", "Conta corrente destino", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("13", "DV conta destino", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "AO":
                                retornoListagem.Rows.Add("15", "Nome do terceiro (favorecido)", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "AP":
                                retornoListagem.Rows.Add("19", "Data de vencimento", "Numérico", "Verifica valores válidos");
                                break;
                            case "AQ":
                                retornoListagem.Rows.Add("20", "Tipo de moeda", "Alfanumérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("21", "Quantidade de moeda", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AR":
                                retornoListagem.Rows.Add("22", "Valor do Lançamento", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AS":
                                retornoListagem.Rows.Add("34", "Uso FEBRABAN", "Alfanumérico", "Verifica Valores Válidos");
                                break;

                            // HB and HE occur only in this segment. HC lists field 06 here, as it
                            // does in segment "J", but lists other fields in segments "0", "1" and
                            // "J52".
                            case "HB":
                                retornoListagem.Rows.Add("12", "Conta corrente destino", "Numérico", "Verifica se CNPJ da fonte pagadora é igual ao CNPJ do compromisso");
                                break;
                            case "HC":
                                retornoListagem.Rows.Add("06", "Tipo de movimento", "Numérico", "Verifica se convênio está ativo na CAIXA");
                                break;
                            case "HE":
                                retornoListagem.Rows.Add("26", "Indicador de bloqueio", "Alfanumérico", "Verifica valores válidos");
                                break;

                            // Unlike the other segments, HH here adds two rows: field 02 and field
                            // 04.
                            case "HH":
                                retornoListagem.Rows.Add("02", "Lote de serviço", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("04", "NSR", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "HJ":
                                retornoListagem.Rows.Add("03", "Código de Registro", "Numérico", "Verifica valores válidos");
                                break;
                            case "HV":
                                // HV adds three rows. The Crítica of field 27 states a condition,
                                // more than one installment, as text only; this method applies no
                                // condition and always adds all three rows.
                                retornoListagem.Rows.Add("25", "Quantidade de parcelas", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("27", "Indicador de forma de parcelamento", "Numérico", "Verifica Valores Válidos, somente se quantidade de parcelas maior que 1");
                                retornoListagem.Rows.Add("28", "Período ou dia de vencimento", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            default:
                                retornoListagem.Rows.Add("Não há observações para esta ocorrência", "", "", "");
                                break;
                        }
                    }

                    else if (segmento.Equals("B"))
                    {
                        // In segment "B", AN and AT add the same single row, field 08, and AE also
                        // lists field 08 as the second of its three rows.
                        switch (cod)
                        {
                            case "AA":
                                retornoListagem.Rows.Add("01", "Código do Banco", "Numérico", "Valida se é igual a '104'");
                                break;
                            case "AE":
                                retornoListagem.Rows.Add("07", "Tipo de incrição", "Numérico", "Verifica valores válidos");
                                retornoListagem.Rows.Add("08", "Número de inscrição ", "Numérico", "Verifica valores válidos");
                                retornoListagem.Rows.Add("24", "Uso Febraban", "Alfanumérico", "Verifica valores válidos");
                                 break;
                            case "AI":
                                retornoListagem.Rows.Add("05", "Código do Segmento", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "AN":
                                retornoListagem.Rows.Add("08", "Número de inscrição", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AT":
                                retornoListagem.Rows.Add("08", "Número de inscrição", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AU":
                                retornoListagem.Rows.Add("09", "Logradouro", "Alfanumérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("10", "Número do local", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("11", "Complemento", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "AX":
                                // AX adds fields 14, 15 and 16, and AY adds field 16 alone, so
                                // field 16 appears under both codes.
                                retornoListagem.Rows.Add("14", "CEP", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("15", "Complemento de CEP", "Alfanumérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("16", "UF do estado", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "AY":
                                retornoListagem.Rows.Add("16", "UF do estado", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "HH":
                                retornoListagem.Rows.Add("02", "Lote de serviço", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "HJ":
                                retornoListagem.Rows.Add("03", "Código de Registro", "Numérico", "Verifica valores válidos");
                                break;
                            default:
                                retornoListagem.Rows.Add("Não há observações para esta ocorrência", "", "", "");
                                break;
                        }
                    }
                    else if (segmento.Equals("J"))
                    {
                        // In segment "J", field 20 appears under AR, CE and CF, and field 08
                        // appears under CA and CE. Looking up one field therefore does not
                        // identify a single code.
                        switch (cod)
                        {
                            case "AA":
                                retornoListagem.Rows.Add("01", "Código do Banco", "Numérico", "Valida se é igual a '104'");
                                break;
                            case "AI":
                                retornoListagem.Rows.Add("05", "Código do Segmento", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "AJ":
                                retornoListagem.Rows.Add("06", "Tipo de Movimento", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AP":
                                retornoListagem.Rows.Add("15", "Data de vencimento", "Numérico", "Verifica valores válidos");
                                retornoListagem.Rows.Add("19", "Data do pagamento", "Numérico", "Verifica valores válidos");
                                break;
                            case "AQ":
                                // AQ adds three rows, 09, 21 and 26, in the order written, which
                                // is also ascending field order.
                                retornoListagem.Rows.Add("09", "Código moeda", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("21", "Quantidade de moeda", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("26", "Código da moeda", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AR":
                                retornoListagem.Rows.Add("20", "Valor do pagamento", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "CA":
                                retornoListagem.Rows.Add("08", "Banco destino", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "CC":
                                // CC here lists field 10, while CC in segment "K" lists field 17.
                                // The same code points at unrelated fields across segments.
                                retornoListagem.Rows.Add("10", "DV Código de barras", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "CE":
                                retornoListagem.Rows.Add("08", "Banco destino", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("13", "Campo livre", "Alfanumérico", "Valida se é numérico");
                                retornoListagem.Rows.Add("20", "Valor do pagamento", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "CF":
                                retornoListagem.Rows.Add("16", "Valor do título", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("20", "Valor do pagamento", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "HC":
                                retornoListagem.Rows.Add("06", "Tipo de movimento", "Numérico", "Verifica se convênio está ativo na CAIXA");
                                break;
                            case "HH":
                                retornoListagem.Rows.Add("02", "Lote de serviço", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "HJ":
                                retornoListagem.Rows.Add("03", "Código de Registro", "Numérico", "Verifica valores válidos");
                                break;
                            default:
                                retornoListagem.Rows.Add("Não há observações para esta ocorrência", "", "", "");
                                break;
                        }
                    }
                    else if (segmento.Equals("J52"))
                    {
                        // "J52" is the only key longer than one character, so segmentoOcorrencia
                        // must return exactly that string for this branch. AE adds nine rows,
                        // fields 09 through 17, the largest single case in the method.
                        switch (cod)
                        {
                            case "AA":
                                retornoListagem.Rows.Add("01", "Código do Banco", "Numérico", "Valida se é igual a '104'");
                                break;
                            case "AE":
                                retornoListagem.Rows.Add("09", "Tipo de incrição do pagador", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("10", "Número de inscrição do pagador", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("11", "Nome do pagador", "Alfanumérico", "Verifica valores válidos");
                                retornoListagem.Rows.Add("12", "Tipo de inscrição do beneficiário", "Numérico", "Verifica valores válidos");
                                retornoListagem.Rows.Add("13", "Número de inscrição do beneficiário", "Numérico", "Verifica valores válidos");
                                retornoListagem.Rows.Add("14", "Nome do beneficiário", "Alfanumérico", "Verifica valores válidos");
                                retornoListagem.Rows.Add("15", "Tipo de inscrição do sacador/avalista", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("16", "Número de inscrição do sacador/avalista", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("17", "Nome do sacador/avalista", "Alfanumérico", "Verifica valores válidos");
                                break;
                            case "AI":
                                retornoListagem.Rows.Add("05", "Código do Segmento", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "AJ":
                                retornoListagem.Rows.Add("06", "Uso Febraban", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "AO":
                                // AO lists the three name fields 11, 14 and 17, which AE also
                                // includes among its nine rows.
                                retornoListagem.Rows.Add("11", "Nome do pagador", "Alfanumérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("14", "Nome do beneficiário", "Alfanumérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("17", "Nome do sacador/avalista", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "HC":
                                retornoListagem.Rows.Add("07", "Código do movimento", "Numérico", "Verifica se convênio está ativo na CAIXA");
                                break;
                            case "HH":
                                retornoListagem.Rows.Add("02", "Lote de serviço", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "HJ":
                                retornoListagem.Rows.Add("03", "Código de Registro", "Numérico", "Verifica valores válidos");
                                break;
                            default:
                                retornoListagem.Rows.Add("Não há observações para esta ocorrência", "", "", "");
                                break;
                        }
                    }

                    else if (segmento.Equals("K"))
                    {
                        // In segment "K", AP adds three rows (14, 20 and 21), and AQ and AR both
                        // list field 23, so one field can appear under two codes here too.
                        switch (cod)
                        {
                            case "AA":
                                retornoListagem.Rows.Add("01", "Código do Banco", "Numérico", "Valida se é igual a '104'");
                                break;
                            case "AI":
                                retornoListagem.Rows.Add("05", "Código do Segmento", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "AJ":
                                retornoListagem.Rows.Add("06", "Tipo de Movimento", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AP":
                                retornoListagem.Rows.Add("14", "Data de vencimento", "Numérico", "Verifica valores válidos");
                                // Fields 20 and 21 carry the same name and check text. They stay
                                // separate rows because the table has no primary key and Rows.Add
                                // never merges rows.
                                retornoListagem.Rows.Add("20", "Data de lançamento", "Numérico", "Válida se é data");
                                retornoListagem.Rows.Add("21", "Data de lançamento", "Numérico", "Válida se é data");
                                break;
                            case "AQ":
                                retornoListagem.Rows.Add("21", "Tipo de Moeda", "Alfanumérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("22", "Quantidade de moeda", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("23", "Valor do Lançamento", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AR":
                                retornoListagem.Rows.Add("23", "Valor do Lançamento", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("24", "Número documento no banco", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "AU":
                                retornoListagem.Rows.Add("09", "Código segmento empresa", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "CC":
                                retornoListagem.Rows.Add("17", "Filler", "Alfanumérico", "Verifica Valores Válidos");
                                break;
                            case "CD":
                                retornoListagem.Rows.Add("10", "Identificador de valor", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("12", "Valor do documento", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "CE":
                                // CE adds three rows: 08, 09 and 17. Field 09 also appears under
                                // AU in this segment.
                                retornoListagem.Rows.Add("08", "Identificador do produto", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("09", "Código segmento empresa", "Numérico", "Verifica Valores Válidos");
                                retornoListagem.Rows.Add("17", "Valor do desconto+abatimento", "Numérico", "Valida se é numérico");
                                break;
                            case "HH":
                                retornoListagem.Rows.Add("02", "Lote de serviço", "Numérico", "Verifica Valores Válidos");
                                break;
                            case "HJ":
                                retornoListagem.Rows.Add("03", "Código de Registro", "Numérico", "Verifica valores válidos");
                                break;
                            default:
                                retornoListagem.Rows.Add("Não há observações para esta ocorrência", "", "", "");
                                break;
                        }
                    }

                    else
                    {
                        // Reached when the key matches none of the nine handled values, for
                        // example "C". The table still gets its four columns and one fallback row,
                        // the same shape a switch's default case produces.
                        retornoListagem.Rows.Add("Não há observações para esta ocorrência", "", "", "");
                    }
                }
                else
                {
                    // No columns or rows were added on this path, so these clears leave the table
                    // as created. The "Se" result therefore has zero columns, which a caller can
                    // tell apart from the fallback result by Columns.Count.
                    retornoListagem.Columns.Clear();
                    retornoListagem.Rows.Clear();
                }

                // Returned on both paths. A code other than "Se" always comes back with four
                // columns and at least one row, because every case, every default and the final
                // else add a row.
                return retornoListagem;
            }
            catch (Exception)
            {
                // Any exception, such as a too-short ocorrencia or a null segment key, is
                // swallowed and replaced with a table with no columns. That is the same shape as
                // the "Se" result, so a caller cannot tell the two apart from the table alone.
                return new DataTable();
            }
        }
    }
}
